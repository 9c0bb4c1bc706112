/*
 * Lets a typed check serve callers of IPruefung: the untyped interface method casts the element to
 * T and forwards it to the abstract typed method.
 */
namespace GlobaleDefinitionen
{
    /// <summary>
    /// Typed base of the Pruefung classes.
    /// </summary>
    public abstract class PruefungBasis<T> : IPruefung
    {
        public abstract FehlerObjekt FuehrePruefungenDurch(T element, string propertyName);

        FehlerObjekt IPruefung.FuehrePruefungenDurch(object element, string propertyName)
        {
            return FuehrePruefungenDurch((T)element, propertyName);
        }
    }
}
