/*
 * WCF contract over IImplementation<AuswahlArtikel> for article selection, in which every
 * operation takes a ServerParameter first and answers with a dedicated response message type
 * rather than bare entities. The operations fall into three groups: searching with a filter and a
 * sort string, taking over one or several chosen articles, and loading catalog data or EAN
 * additions keyed by the int keyAgru and byte keyAaus pair. The two catalog loaders and the EAN
 * supplements share that key pair, so callers obtain it once and reuse it across these calls.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAuswahlArtikelService : IImplementation<AuswahlArtikel>
    {
        #region GetArtikelAuswahlNachFilterUndSortierung

        /// <summary>
        /// Filtering comes from ArtikelListenSuchParameter and ordering from a separate sort
        /// string, so a search and its sort order are passed independently.
        /// </summary>
        [OperationContract]
        AuswahlArtikelListeAntwortNachricht GetArtikelAuswahlNachFilterUndSortierung(
            ServerParameter parameter,
            ArtikelListenSuchParameter artikelListenSuchParameter,
            string sortierung);

        #endregion

        #region UebernehmeArtikel

        /// <summary>
        /// Takes over a single AuswahlArtikel; the response type can carry either an article list
        /// or conditions.
        /// </summary>
        [OperationContract]
        AuswahlArtikelListeOderKonditionenAntwortNachricht UebernehmeArtikel(ServerParameter parameter, AuswahlArtikel artikel);

        #endregion

        #region UebernehmeMehrereArtikel

        /// <summary>
        /// Batch form of UebernehmeArtikel: it takes a list of articles and returns a
        /// ListenArtikelAntwortNachricht rather than the list-or-conditions response.
        /// </summary>
        [OperationContract]
        ListenArtikelAntwortNachricht UebernehmeMehrereArtikel(ServerParameter parameter, IList<AuswahlArtikel> artikelListe);

        #endregion

        #region HoleKataloglisteOderKonditionen

        /// <summary>
        /// Delivery date and NOS capability are nullable, so a caller can leave either filter
        /// unset; unlike HoleKatalogArtikelOderKonditionen this call also takes a country string.
        /// </summary>
        [OperationContract]
        AuswahlArtikelListeOderKonditionenAntwortNachricht HoleKataloglisteOderKonditionen(ServerParameter parameter, int keyAgru, byte keyAaus, string land, string liefIlnummer, DateTime? liefertermin, bool? nosFaehig);

        #endregion

        #region GetArtikelMitKonditionenNachFilterUndSortierung

        /// <summary>
        /// Looks up by three plain strings, an EAN, a supplier GLN and a catalog number, with no
        /// search parameter object or sort string.
        /// </summary>
        [OperationContract]
        AuswahlArtikelListeOderKonditionenAntwortNachricht GetArtikelMitKonditionenNachFilterUndSortierung(
            ServerParameter serverParameter, string ean, string lieferantenGln, string katalognummer);

        #endregion

        #region HoleKatalogArtikelOderKonditionen

        /// <summary>
        /// Same parameters as HoleKataloglisteOderKonditionen minus the country string.
        /// </summary>
        [OperationContract]
        AuswahlArtikelListeOderKonditionenAntwortNachricht HoleKatalogArtikelOderKonditionen(ServerParameter parameter, int keyAgru, byte keyAaus, string liefIlnummer, DateTime? liefertermin, bool? nosFaehig);

        #endregion

        #region ErgaenzeEansFuerAuswahlArtikel

        /// <summary>
        /// Adds EANs for one given AuswahlArtikel within the keyAgru and keyAaus pair.
        /// </summary>
        [OperationContract]
        AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht ErgaenzeEansFuerAuswahlArtikel(ServerParameter parameter, AuswahlArtikel auswahlArtikel, int keyAgru, byte keyAaus);

        #endregion

        #region ErgaenzeEansFuerKeyAgru

        /// <summary>
        /// Same response as ErgaenzeEansFuerAuswahlArtikel, but driven only by the key pair,
        /// without a starting article.
        /// </summary>
        [OperationContract]
        AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht ErgaenzeEansFuerKeyAgru(
            ServerParameter parameter, int keyAgru, byte keyAaus);

        #endregion
    }
}
