/*
 * Saves a list of ManuellerArtikel entries from GlobaleDefinitionen.WebService under the given
 * server parameters and returns nothing.
 */
using System.Collections.Generic;
using GlobaleDefinitionen;
using GlobaleDefinitionen.WebService;

namespace Implementationen.EDI
{
	public interface IWebManuelleArtikelProxy
	{
		#region SpeichereManuelleArtikel

        void SpeichereManuelleArtikel(ServerParameter parameter, IList<ManuellerArtikel> manuelleArtikel);

		#endregion
	}
}
