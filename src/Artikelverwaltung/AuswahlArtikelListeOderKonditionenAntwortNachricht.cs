/*
 * Response whose Inhalt is a collection of AuswahlArtikel, extended with a single article, its
 * order conditions, an EAN and a FehlerObjekt. Equality and hashing use only these four added
 * members; Inhalt and Fehlermeldung from the base are ignored.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Artikelverwaltung
{
  [DataContract]
  public class AuswahlArtikelListeOderKonditionenAntwortNachricht : AntwortNachricht<ObservableCollection<AuswahlArtikel>>,
    IEquatable<AuswahlArtikelListeOderKonditionenAntwortNachricht>
  {
    [DataMember(EmitDefaultValue = true)]
    public FehlerObjekt Fehler { get; set; }

    [DataMember(EmitDefaultValue = true)]
    public Artikeldaten Artikel { get; set; }

    [DataMember(EmitDefaultValue = true)]
    public Bestellkonditionen Bestellkonditionen { get; set; }

    [DataMember(EmitDefaultValue = true)]
    public string Ean { get; set; }

    #region equality members

    public bool Equals(AuswahlArtikelListeOderKonditionenAntwortNachricht other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // Artikel, Bestellkonditionen and Fehler go through the static object.Equals, so null
      // matches only null; Ean is compared ordinally.
      return Equals(Artikel, other.Artikel) && Equals(Bestellkonditionen, other.Bestellkonditionen) && string.Equals(Ean, other.Ean) && Equals(Fehler, other.Fehler);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != GetType())
        return false;
      return Equals((AuswahlArtikelListeOderKonditionenAntwortNachricht) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Null members contribute 0. Hash codes change whenever a member is reassigned, so an
        // instance kept in a hashed collection must not be modified.
        int result = Artikel != null ? Artikel.GetHashCode() : 0;
        result = (result * 397) ^ (Bestellkonditionen != null ? Bestellkonditionen.GetHashCode() : 0);
        result = (result * 397) ^ (Ean != null ? Ean.GetHashCode() : 0);
        result = (result * 397) ^ (Fehler != null ? Fehler.GetHashCode() : 0);
        return result;
      }
    }

    public static bool operator ==(AuswahlArtikelListeOderKonditionenAntwortNachricht left, AuswahlArtikelListeOderKonditionenAntwortNachricht right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(AuswahlArtikelListeOderKonditionenAntwortNachricht left, AuswahlArtikelListeOderKonditionenAntwortNachricht right)
    {
      return !Equals(left, right);
    }

    #endregion
  }
}
