/*
 * Validation for Lein objects that returns a newly constructed FehlerObjekt unchanged for every
 * property name, including "FeldName", null and empty.
 */
namespace GlobaleDefinitionen
{
  public class LeinPruefung : PruefungBasis<Lein>
  {
    #region Overrides of PruefungBasis<Lein>

    public override FehlerObjekt FuehrePruefungenDurch(Lein element, string propertyName)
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
