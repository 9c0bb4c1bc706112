/*
 * Extends IImplementation<Sarz> with one parameterless lookup returning a Sarz list; it carries no
 * OperationContract.
 */
#region

using System.Collections.Generic;
using System.ServiceModel;

#endregion

namespace GlobaleDefinitionen
{
	[ServiceContract]
	public interface ISarzService : IImplementation<Sarz>
	{
		#region HoleZugeordneteArtikel

		IList<Sarz> HoleZugeordneteArtikel(ServerParameter serverParameter);

		#endregion
	}
}
