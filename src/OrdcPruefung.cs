/*
 * Validation for Ordc objects that returns a newly constructed FehlerObjekt unchanged for every
 * property name, including "FeldName", null and empty.
 */
namespace GlobaleDefinitionen
{
  public class OrdcPruefung : PruefungBasis<Ordc>
  {
    #region Overrides of PruefungBasis<Ordc>

    public override FehlerObjekt FuehrePruefungenDurch(Ordc element, string propertyName)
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
