/*
 * Contracts for EDI import: two importers that take a ServerParameter and a file name, one of them
 * with a settable IstSabu flag, and a proxy that lists WebServiceBild items for aliased article
 * search parameters and stores a ManuellerArtikelBild.
 */
using GlobaleDefinitionen;
using GlobaleDefinitionen.WebService;
using Implementationen.WebService;
using System.Collections.Generic;
using System.ServiceModel;
using WsArtikelListenSuchParameter = GlobaleDefinitionen.ArtikelListenSuchParameter;

namespace ElvoNex.GlobaleDefinitionen.Edi
{
    public interface IImportierer
    {
        void Importiere(ServerParameter parameter, string dateiname);
    }

    public interface IEdifactDateiImportierer
    {
        void Importiere(ServerParameter parameter, string dateiname);
        bool IstSabu { get; set; }
    }


    public interface IWebBildProxy
    {
        IList<WebServiceBild> GetWebServiceBilder(WsArtikelListenSuchParameter suchparameter);

        void Speichere(ServerParameter serverParameter, ManuellerArtikelBild bild);
    }

}

namespace ElvoNex.GlobaleDefinitionen.Edi.Interfaces
{
    /// <summary>
    /// The WCF attributes expose OrdneZu remotely, so its FehlerObjekt result crosses the service
    /// boundary.
    /// </summary>
    [ServiceContract]
    public interface ISarzZuordnungsService
    {
        [OperationContract]
        FehlerObjekt OrdneZu(ServerParameter serverParameter);
    }

}
