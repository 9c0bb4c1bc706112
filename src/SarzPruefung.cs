/*
 * Validation for Sarz objects that returns a newly constructed FehlerObjekt unchanged for every
 * property name, including "FeldName", null and empty.
 */
namespace GlobaleDefinitionen
{
  public class SarzPruefung : PruefungBasis<Sarz>
  {
    #region Overrides of PruefungBasis<Sarz>

    public override FehlerObjekt FuehrePruefungenDurch(Sarz element, string propertyName)
    {
      var result = new FehlerObjekt();
      switch (propertyName)
      {
        case "FeldName":
          break;

        default:
          if (string.IsNullOrEmpty(propertyName))
            break;
          break;
      }
      return result;
    }

    #endregion
  }
}
