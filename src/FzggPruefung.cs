/*
 * Validation for Fzgg objects that returns a newly constructed FehlerObjekt unchanged for every
 * property name, including "FeldName", null and empty.
 */
namespace GlobaleDefinitionen
{
  public class FzggPruefung : PruefungBasis<Fzgg>
  {
    #region Overrides of PruefungBasis<Fzgg>

    public override FehlerObjekt FuehrePruefungenDurch(Fzgg element, string propertyName)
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
