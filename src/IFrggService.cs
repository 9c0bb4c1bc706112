/*
 * Extends IImplementation<Frgg>: one method filters Frgg records by criteria and a size count,
 * another checks that a named Groessengang exists; neither carries OperationContract, so WCF does
 * not expose them.
 */
#region

using System.Collections.Generic;
using System.ServiceModel;

#endregion

namespace GlobaleDefinitionen
{
	[ServiceContract]
	public interface IFrggService : IImplementation<Frgg>
	{
        IList<Frgg> HoleDiePassendenGroessengaengeFuer(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien, int anzahlGroessen);

        bool GibtEsDenGroessengang(ServerParameter serverParameter, string groessengang);
	}
}
