/*
 * Turns server parameters and a list of order numbers into an IEdiNachrichtenErsteller, which
 * exposes ErstelleEdiNachrichten.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public interface IBestellungsdatenErmittler
    {
        #region ErmittleBestellungsdaten

        IEdiNachrichtenErsteller ErmittleBestellungsdaten(ServerParameter parameter, List<int> bestellNummern);

        #endregion
    }
}
