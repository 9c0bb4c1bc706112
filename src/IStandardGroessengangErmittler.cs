/*
 * Derives a Groessengang name as a string from a list of sizes and a warenGrp string.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public interface IStandardGroessengangErmittler
    {
        #region Ermittle

        string Ermittle(ServerParameter serverParameter, IList<string> groessen, string warenGrp);

        #endregion
    }
}
