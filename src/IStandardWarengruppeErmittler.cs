/*
 * Resolves a Wgru from two strings, warengruppe and warengruppeBez.
 */
namespace GlobaleDefinitionen
{
    public interface IStandardWarengruppeErmittler
    {
        #region Ermittle

        Wgru Ermittle(ServerParameter serverParameter, string warengruppe, string warengruppeBez);

        #endregion
    }
}
