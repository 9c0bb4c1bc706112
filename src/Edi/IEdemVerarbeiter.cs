/*
 * WCF contract whose one operation takes server parameters and an Implementationen.Tasks value and
 * returns a FehlerObjekt.
 */
using System.ServiceModel;

namespace GlobaleDefinitionen.Edi
{
    [ServiceContract]
    public interface IEdemVerarbeiter
    {
        [OperationContract]
        FehlerObjekt RufeDateienVonFtpServerAb(ServerParameter serverParameter, Implementationen.Tasks ordRsp);
    }
}
