/*
 * Response whose Inhalt is a collection of AuswahlArtikel, extended with a FehlerObjekt and a list
 * of AeanAnzeige entries. Equality and hashing consider only AeanAnzeigeListe and Fehler, so two
 * responses with different Inhalt or Fehlermeldung can still compare equal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Artikelverwaltung
{
  [DataContract]
  public class AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht : AntwortNachricht<ObservableCollection<AuswahlArtikel>>,
    IEquatable<AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht>
  {
    [DataMember(EmitDefaultValue = true)]
    public FehlerObjekt Fehler { get; set; }

    [DataMember(EmitDefaultValue = true)]
    public IList<AeanAnzeige> AeanAnzeigeListe { get; set; }

    public bool Equals(AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // The lists are compared through the IstGleich extension, and Fehler through the static
      // object.Equals, which treats two nulls as equal.
      return AeanAnzeigeListe.IstGleich(other.AeanAnzeigeListe) && Equals(Fehler, other.Fehler);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != GetType())
        return false;
      return Equals((AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Entries are folded in list order with the same 397 multiply-and-XOR scheme. A null list
        // and an empty list both start from 0, and null entries add 0.
        int result = AeanAnzeigeListe != null ? AeanAnzeigeListe.Aggregate(0, (hash, anzeige) => (hash * 397) ^ (anzeige != null ? anzeige.GetHashCode() : 0)) : 0;
        result = (result * 397) ^ (Fehler != null ? Fehler.GetHashCode() : 0);
        return result;
      }
    }

    public static bool operator ==(AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht left, AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht left, AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht right)
    {
      return !Equals(left, right);
    }
  }
}
