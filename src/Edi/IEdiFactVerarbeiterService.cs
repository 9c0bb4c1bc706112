/*
 * WCF contract with one operation that takes server parameters and returns its result as a plain
 * string.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen.Edi
{
    [ServiceContract]
    public interface IEdiFactVerarbeiterService
    {
        #region VerarbeiteEdiDaten

        [OperationContract]
        string VerarbeiteEdiDaten(ServerParameter serverParameter);

        #endregion
    }
}
