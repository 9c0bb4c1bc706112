/*
 * Extends IImplementation<Mail> with one query returning Mail records for a byte Verarbeitungsart;
 * without OperationContract it is not a WCF operation.
 */
#region

using System.Collections.ObjectModel;
using System.ServiceModel;

#endregion

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IMailService : IImplementation<Mail>
    {
        #region HoleAlleFuerVerarbeitungsart

        ObservableCollection<Mail> HoleAlleFuerVerarbeitungsart(ServerParameter serverParameter, byte verarbeitungsart);

        #endregion

    }
}
