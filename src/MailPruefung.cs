/*
 * Validation for Mail objects that returns a newly constructed FehlerObjekt unchanged for every
 * property name, including "FeldName", null and empty.
 */
namespace GlobaleDefinitionen
{
  public class MailPruefung : PruefungBasis<Mail>
  {
    #region Overrides of PruefungBasis<Mail>

    public override FehlerObjekt FuehrePruefungenDurch(Mail element, string propertyName)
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
