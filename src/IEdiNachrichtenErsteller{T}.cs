/*
 * Generic form that adds settable properties for the IAbbildung items and server parameters beside
 * the inherited ErstelleEdiNachrichten.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public interface IEdiNachrichtenErsteller<T> : IEdiNachrichtenErsteller where T : IAbbildung
    {
        #region Properties

        IEnumerable<T> Abbildungen { get; set; }
        ServerParameter ServerParameter { get; set; }

        #endregion
    }
}
