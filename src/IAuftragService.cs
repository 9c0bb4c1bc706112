/*
 * WCF contract over IImplementation<Auftrag> with two operations: one returns the Auftrag objects
 * matching an Auswahl as an observable collection, the other stores a remark text for an order
 * number and returns a FehlerObjekt.
 */
#region

using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen.Edi.Auftragshistorie;

#endregion

namespace GlobaleDefinitionen
{
	[ServiceContract]
	public interface IAuftragService : IImplementation<Auftrag>
	{
		#region HoleAuftraegeFuer

		[OperationContract]
		ObservableCollection<Auftrag> HoleAuftraegeFuer(ServerParameter parameter, Auswahl auswahl);

		#endregion
		#region SpeichereBemerkung

		[OperationContract]
		FehlerObjekt SpeichereBemerkung(ServerParameter serverParameter, int bestellNr, string bemerkung);

		#endregion
		
	}
}
