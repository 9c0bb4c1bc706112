/*
 * Produces EDI messages of the requested EdiNachrichtTyp and returns a FehlerObjekt.
 */
namespace GlobaleDefinitionen
{
    public interface IEdiNachrichtenErsteller
    {
        #region ErstelleEdiNachrichten

        FehlerObjekt ErstelleEdiNachrichten(EdiNachrichtTyp ediNachrichtTyp);

        #endregion
    }

}
