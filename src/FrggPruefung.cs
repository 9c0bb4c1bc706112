/*
 * Validation for Frgg objects that returns a newly constructed FehlerObjekt unchanged for every
 * property name, including "FeldName", null and empty.
 */
namespace GlobaleDefinitionen
{
  public class FrggPruefung : PruefungBasis<Frgg>
  {
    #region Overrides of PruefungBasis<Frgg>

    public override FehlerObjekt FuehrePruefungenDurch(Frgg element, string propertyName)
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
