/*
 * Response whose Inhalt is a collection of AuswahlArtikel, adding nothing further.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class AuswahlArtikelListeAntwortNachricht : AntwortNachricht<ObservableCollection<AuswahlArtikel>>
  {
  }
}
