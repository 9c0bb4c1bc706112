/*
 * WCF service contract with a single operation, Lade, which takes server parameters and returns a
 * BilderListenDowloadInfo.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen.Edi
{
    [ServiceContract]
    public interface IArtikelbilderDowloadService
    {
        #region Lade
        
        [OperationContract]
        BilderListenDowloadInfo Lade(ServerParameter serverParameter);      
        
        #endregion 
    }
}
