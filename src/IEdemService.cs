/*
 * Extends IImplementation<Edem> with two queries returning Edem collections, one for Dcc and one
 * filtered by an edemFormat string; neither carries OperationContract, so WCF does not expose them
 * as operations.
 */
#region

using System.Collections.ObjectModel;
using System.ServiceModel;

#endregion

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IEdemService : IImplementation<Edem>
    {
        #region ErmittleFtpDatenFuerDcc

        ObservableCollection<Edem> ErmittleFtpDatenFuerDcc(ServerParameter parameter);

        #endregion

        #region ErmittleFtpDatenFuer

        ObservableCollection<Edem> ErmittleFtpDatenFuer(ServerParameter parameter, string edemFormat);

        #endregion
    }
}
