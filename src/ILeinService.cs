/*
 * WCF contract over IImplementation<Lein> with four operations: two yes/no checks and two Lein
 * lookups, each addressed either by an int supplier key or by a GLN string.
 */
#region

using System.ServiceModel;

#endregion

namespace GlobaleDefinitionen
{
	[ServiceContract]
	public interface ILeinService : IImplementation<Lein>
	{
		[OperationContract]
		bool IstManuelleArtikelAnlageErlaubt(ServerParameter serverParameter, int liefkey);
		[OperationContract]
        bool LieferantArbeitetMitAuftragssplitting(ServerParameter serverParameter, string gln);
		/// <summary>
		/// Looks up by GLN, whereas HoleEinstellungenFuer below returns the same Lein type by int
		/// key.
		/// </summary>
		[OperationContract]
		Lein HoleLein(ServerParameter serverParameter, string gln);
		[OperationContract]
		Lein HoleEinstellungenFuer(ServerParameter serverParameter, int keyLief);	
	}
}
