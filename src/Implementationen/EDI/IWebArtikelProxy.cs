/*
 * Proxy abstraction for loading article and catalog data, mapping search parameters onto arrays or
 * single objects of GlobaleDefinitionen.WebService types. Several calls come in pairs: a general
 * search taking a sort string and a catalog variant without one. HoleGeaenderteKatalogArtikel
 * returns keys in the same form that HoleKatalogArtikel accepts, linking change detection to bulk
 * loading.
 */
#region

using System;
using GlobaleDefinitionen;
using ArtikelSucheErgebnis = GlobaleDefinitionen.WebService.ArtikelSucheErgebnis;
using KatalogArtikel = GlobaleDefinitionen.WebService.KatalogArtikel;
using KatalogArtikelSchluessel = GlobaleDefinitionen.WebService.KatalogArtikelSchluessel;
using WsArtikelListenSuchParameter = GlobaleDefinitionen.ArtikelListenSuchParameter;
#endregion

namespace Implementationen.EDI
{
    public interface IWebArtikelProxy
    {
        #region HoleKatalogArtikel

        KatalogArtikel[] HoleKatalogArtikel(ServerParameter parameter, string liefGln, string countryId, KatalogArtikelSchluessel[] schluesselliste);

		#endregion 
		
		#region GetArtikelAuswahlNachFilterUndSortierung
        /// <summary>
        /// Qualified with global:: so the name resolves from the root namespace instead of relative
        /// to Implementationen.EDI.
        /// </summary>
        global::GlobaleDefinitionen.AuswahlArtikel[] GetArtikelAuswahlNachFilterUndSortierung(
            WsArtikelListenSuchParameter suchparameter, string sortierung);

		#endregion

		#region GetArtikelAuswahlNachFilterUndSortierungFuerKatalog
		/// <summary>
		/// Same result type as above but takes no sort string.
		/// </summary>
		global::GlobaleDefinitionen.AuswahlArtikel[] GetArtikelAuswahlNachFilterUndSortierungFuerKatalog(
	        WsArtikelListenSuchParameter suchparameter);

		#endregion

		#region HoleKatalogArtikelFuer

		/// <summary>
		/// Returns a single KatalogArtikel, not an array, and takes no ServerParameter.
		/// </summary>
		KatalogArtikel HoleKatalogArtikelFuer(WsArtikelListenSuchParameter suchparameter, string sortierung);

		#endregion

		#region GetKatalogArtikelNachFilterFuerKatalog

		KatalogArtikel GetKatalogArtikelNachFilterFuerKatalog(WsArtikelListenSuchParameter suchparameter);

		#endregion
		
		#region HoleSchaufensterArtikel

		/// <summary>
		/// Takes an actual DateTime, unlike the string date in HoleGeaenderteKatalogArtikel.
		/// </summary>
		SchaufensterArtikelImport HoleSchaufensterArtikel(ServerParameter parameter, DateTime datum);

		#endregion

        #region HoleGeaenderteKatalogArtikel

        /// <summary>
        /// The start date arrives as a string; the returned keys match the schluesselliste
        /// parameter of HoleKatalogArtikel.
        /// </summary>
        KatalogArtikelSchluessel[] HoleGeaenderteKatalogArtikel(string kundenGln, string kundenNr, string abdatum);
		
		#endregion

		#region HoleArtikelSucheErgebnisFuer

		ArtikelSucheErgebnis HoleArtikelSucheErgebnisFuer(WsArtikelListenSuchParameter suchparameter);

		#endregion
    }
}
