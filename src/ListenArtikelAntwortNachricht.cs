/*
 * Response whose Inhalt is a collection of ListenArtikel, with a serialized FehlerObjekt in Fehler
 * alongside the base error text.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class ListenArtikelAntwortNachricht : AntwortNachricht<ObservableCollection<ListenArtikel>>
  {
    [DataMember(EmitDefaultValue = true)]
    public FehlerObjekt Fehler { get; set; }
  }
}
