/*
 * Validation for Kums objects that returns a newly constructed FehlerObjekt unchanged for every
 * property name, including "FeldName", null and empty.
 */
namespace GlobaleDefinitionen
{
  public class KumsPruefung : PruefungBasis<Kums>
  {
    #region Overrides of PruefungBasis<Kums>

    public override FehlerObjekt FuehrePruefungenDurch(Kums element, string propertyName)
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
