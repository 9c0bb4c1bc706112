/*
 * Extends IStandardGroessengangErmittler, so implementers also provide Ermittle, with a lookup
 * returning BriGroesseSuche entries for a Groessengang name and its list of sizes.
 */
using System.Collections.Generic;
using GlobaleDefinitionen.Abbildungen.Suche;

namespace GlobaleDefinitionen
{
    public interface IBridgeGroessengangErmittler : IStandardGroessengangErmittler
    {
        #region LadeGroessenFuer

        IList<BriGroesseSuche> LadeGroessenFuer(ServerParameter serverParameter, string groessengang, IList<string> groessen);

        #endregion
    }
}
