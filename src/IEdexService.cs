/*
 * Extends IImplementation<Edex> with one lookup by order number and supplier key; lacking
 * OperationContract, it is not a WCF operation.
 */
#region

using System.ServiceModel;

#endregion

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IEdexService : IImplementation<Edex>
    {
        #region ErmittleNaechsteWiederholungen

        Edex ErmittleNaechsteWiederholungen(ServerParameter parameter, int bestNr, int keyLief);

        #endregion
    }
}
