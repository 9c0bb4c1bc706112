/*
 * Search criteria for the article list, exchanged as a data contract. IstGueltig decides whether a
 * request may be sent: customer GLN, customer number and country are mandatory, and at least one
 * narrowing criterion must be present. ToString lists only the fields that carry a value. The
 * equality members compare and hash every serialized field, so two instances holding the same
 * values are equal and produce the same hash.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
  /// <summary>
  ///   Suchparameter für die Artikelsuche in der große Artikelliste
  /// </summary>
  [DataContract(Name = "ArtikelListenSuchParameter", Namespace = "http://www.web-ipos-data.de")]
  public class ArtikelListenSuchParameter : IEquatable<ArtikelListenSuchParameter>
  {
    #region properties

    /// <summary>
    /// Alias for KundenIln with no storage of its own. It is not serialized, so only KundenIln
    /// travels; reading or writing either name touches the same value.
    /// </summary>
    [IgnoreDataMember]
    public string KundenGln
    {
      get
      {
        return KundenIln;
      }
      set
      {
        KundenIln = value;
      }
    }

    /// <summary>
    ///   Bestellnummer
    /// </summary>
    [DataMember]
    public string BestNr { get; set; }

    /// <summary>
    ///   Hersteller-Gln
    /// </summary>
    [DataMember]
    public string LiefHerstGln { get; set; }

    /// <summary>
    ///   Länder Id wenn mehrere mit ; trennen
    /// </summary>
    [DataMember]
    public string CountryId { get; set; }

    /// <summary>
    ///   Warengruppe
    /// </summary>
    [DataMember]
    public string Warengruppe { get; set; }

    /// <summary>
    ///   Fedas Nummer
    /// </summary>
    [DataMember]
    public string Fedas { get; set; }

    /// <summary>
    ///   Jahr des Saisonziels
    /// </summary>
    [DataMember]
    public int SaisonJahr { get; set; }

    /// <summary>
    ///   Jahreszeitenkennziffer
    /// </summary>
    [DataMember]
    public int JzKz { get; set; }

    /// <summary>
    ///   Katalog
    /// </summary>
    [DataMember]
    public string Katalog { get; set; }

    /// <summary>
    ///   Kunden GLN
    /// </summary>
    [DataMember]
    public string KundenIln { get; set; }

    /// <summary>
    ///   Kunden Id
    /// </summary>
    [DataMember]
    public string KundenNr { get; set; }

    /// <summary>
    ///   Liefertermin
    /// </summary>
    [DataMember]
    public DateTime? Liefertermin { get; set; }

    /// <summary>
    /// Three states: null means no restriction, and only then does ToString leave it out.
    /// </summary>
    [DataMember]
    public bool? NosFaehig { get; set; }

    /// <summary>
    ///   Modell
    /// </summary>
    [DataMember]
    public string Modell { get; set; }

    /// <summary>
    /// Compared and hashed element by element.
    /// </summary>
    [DataMember]
    public string[] Eanliste { get; set; }

    [DataMember]
    public string HandelsmarkenBez { get; set; }

    [DataMember]
    public string Saisonbezeichnung { get; set; }

    [DataMember]
    public DateTime? LetzteArtikelaenderung { get; set; }

    [DataMember]
    public string Ausfuehrung { get; set; }

    /// <summary>
    /// Prüft ob das Objekt in der richtigen Art gefüllt ist und dem Web-Service übergeben werden kann
    /// </summary>
    /// <returns>Boolean ob das Objekt im richtig gefüllt ist</returns>
    public bool IstGueltig()
    {
      // The three identifying fields are mandatory; null and "" both fail here, though
      // whitespace-only text passes.
      if (string.IsNullOrEmpty(KundenGln))
      {
        return false;
      }
      if (string.IsNullOrEmpty(KundenNr))
      {
        return false;
      }
      if (string.IsNullOrEmpty(CountryId))
      {
        return false;
      }
      // From here, the first criterion found makes the request valid; the order only decides which
      // check returns first.
      if (!string.IsNullOrEmpty(Warengruppe))
      {
        return true;
      }
      if (!string.IsNullOrEmpty(Fedas))
      {
        return true;
      }
      // A season needs a non-zero year; JzKz 0 passes but a negative JzKz does not. Example:
      // SaisonJahr 5, JzKz 0 gives true; SaisonJahr 0 with any JzKz falls through to the next
      // check.
      if (SaisonJahr != 0 && JzKz >= 0)
      {
        return true;
      }
      if (!string.IsNullOrEmpty(Katalog))
      {
        return true;
      }
      // Together with the next check, any non-empty LiefHerstGln is accepted whether or not BestNr
      // is set, while a BestNr without LiefHerstGln is not.
      if (_BestellNummerUndLieferantVorhanden())
      {
        return true;
      }
      if (_KeineBestellNummerAberLieferant())
      {
        return true;
      }
      return false;
    }

    private bool _BestellNummerUndLieferantVorhanden()
    {
      return !string.IsNullOrEmpty(BestNr) && !string.IsNullOrEmpty(LiefHerstGln);
    }

    private bool _KeineBestellNummerAberLieferant()
    {
      return string.IsNullOrEmpty(BestNr) && !string.IsNullOrEmpty(LiefHerstGln);
    }

    #endregion

    /// <summary>
    /// Each field that has a value is appended as "Name: value " with a trailing space, so the
    /// result ends in a space; with nothing set it is an empty string. JzKz 0 and SaisonJahr 0 are
    /// omitted. HandelsmarkenBez, Saisonbezeichnung, LetzteArtikelaenderung and Ausfuehrung never
    /// appear.
    /// </summary>
    public override string ToString()
    {
      string ausgabe = string.Empty;
      if (!string.IsNullOrWhiteSpace(BestNr))
      {
        ausgabe += $"BestNr: {BestNr} ";
      }
      if (!string.IsNullOrWhiteSpace(LiefHerstGln))
      {
        ausgabe += $"LiefHerstGln: {LiefHerstGln} ";
      }
      if (!string.IsNullOrWhiteSpace(CountryId))
      {
        ausgabe += $"CountryId: {CountryId} ";
      }
      if (!string.IsNullOrWhiteSpace(Warengruppe))
      {
        ausgabe += $"Warengruppe: {Warengruppe} ";
      }
      if (!string.IsNullOrWhiteSpace(Fedas))
      {
        ausgabe += $"Fedas: {Fedas} ";
      }
      if (SaisonJahr != 0)
      {
        ausgabe += $"SaisonJahr: {SaisonJahr} ";
      }
      if (JzKz != 0)
      {
        ausgabe += $"JzKz: {JzKz} ";
      }
      if (!string.IsNullOrWhiteSpace(Katalog))
      {
        ausgabe += $"Katalog: {Katalog} ";
      }
      if (!string.IsNullOrWhiteSpace(KundenIln))
      {
        ausgabe += $"KundenIln: {KundenIln} ";
      }
      if (!string.IsNullOrWhiteSpace(KundenNr))
      {
        ausgabe += $"KundenNr: {KundenNr} ";
      }
      if (Liefertermin.HasValue)
      {
        ausgabe += $"Liefertermin: {Liefertermin} ";
      }
      if (NosFaehig.HasValue)
      {
        ausgabe += $"NosFaehig: {NosFaehig} ";
      }
      if (!string.IsNullOrWhiteSpace(Modell))
      {
        ausgabe += $"Modell: {Modell} ";
      }
      if (Eanliste != null && Eanliste.Length > 0)
      {
        ausgabe += $"Eanliste: {string.Join(", ", Eanliste)} ";
      }
      return ausgabe;
    }

    #region equality members

    /// <summary>
    /// Strings are compared ordinally and case-sensitively through string.Equals, where null equals
    /// only null. Nullable dates and flags match when both are null or both hold the same value.
    /// </summary>
    public bool Equals(ArtikelListenSuchParameter other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      return string.Equals(BestNr, other.BestNr) && string.Equals(LiefHerstGln, other.LiefHerstGln) && string.Equals(CountryId, other.CountryId) && string.Equals(Warengruppe, other.Warengruppe) && string.Equals(Fedas, other.Fedas) && SaisonJahr == other.SaisonJahr && JzKz == other.JzKz && string.Equals(Katalog, other.Katalog) && string.Equals(KundenIln, other.KundenIln) && string.Equals(KundenNr, other.KundenNr) && Liefertermin.Equals(other.Liefertermin) && NosFaehig.Equals(other.NosFaehig) && string.Equals(Modell, other.Modell) && Eanliste.IstGleich(other.Eanliste) && string.Equals(HandelsmarkenBez, other.HandelsmarkenBez) && string.Equals(Saisonbezeichnung, other.Saisonbezeichnung) && LetzteArtikelaenderung.Equals(other.LetzteArtikelaenderung) && string.Equals(Ausfuehrung, other.Ausfuehrung);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      // Requires the exact runtime type, so an instance of a derived class never equals a base
      // instance.
      if (obj.GetType() != GetType())
        return false;
      return Equals((ArtikelListenSuchParameter)obj);
    }

    /// <summary>
    /// Each field is folded in as result * 397 XOR field hash, inside unchecked so overflow wraps
    /// instead of throwing. Null strings add 0; for example, with BestNr and LiefHerstGln both
    /// null, result is still 0 after two steps.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int result = BestNr != null ? BestNr.GetHashCode() : 0;
        result = (result * 397) ^ (LiefHerstGln != null ? LiefHerstGln.GetHashCode() : 0);
        result = (result * 397) ^ (CountryId != null ? CountryId.GetHashCode() : 0);
        result = (result * 397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
        result = (result * 397) ^ (Fedas != null ? Fedas.GetHashCode() : 0);
        result = (result * 397) ^ SaisonJahr;
        result = (result * 397) ^ JzKz;
        result = (result * 397) ^ (Katalog != null ? Katalog.GetHashCode() : 0);
        result = (result * 397) ^ (KundenIln != null ? KundenIln.GetHashCode() : 0);
        result = (result * 397) ^ (KundenNr != null ? KundenNr.GetHashCode() : 0);
        result = (result * 397) ^ Liefertermin.GetHashCode();
        result = (result * 397) ^ NosFaehig.GetHashCode();
        result = (result * 397) ^ (Modell != null ? Modell.GetHashCode() : 0);
        // EANs are folded in order, so the same codes in another order usually hash differently; a
        // null array and an empty array both contribute 0.
        result = (result * 397) ^ (Eanliste != null ? Eanliste.Aggregate(0, (hash, ean) => (hash * 397) ^ (ean != null ? ean.GetHashCode() : 0)) : 0);
        result = (result * 397) ^ (HandelsmarkenBez != null ? HandelsmarkenBez.GetHashCode() : 0);
        result = (result * 397) ^ (Saisonbezeichnung != null ? Saisonbezeichnung.GetHashCode() : 0);
        result = (result * 397) ^ LetzteArtikelaenderung.GetHashCode();
        result = (result * 397) ^ (Ausfuehrung != null ? Ausfuehrung.GetHashCode() : 0);
        return result;
      }
    }

    /// <summary>
    /// The static object.Equals returns true for two nulls and false when only one side is null;
    /// otherwise it calls the virtual Equals above.
    /// </summary>
    public static bool operator ==(ArtikelListenSuchParameter left, ArtikelListenSuchParameter right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(ArtikelListenSuchParameter left, ArtikelListenSuchParameter right)
    {
      return !Equals(left, right);
    }

    #endregion
  }
}
