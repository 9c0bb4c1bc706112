/*
 * One order position in the order history, exchanged as a data contract. It holds article
 * identity, prices, quantities and delivery data, each paired with a difference field, plus a list
 * of per-size quantities. HatAenderungen summarizes whether any tracked difference is non-zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Edi.Auftragshistorie
{
  [DataContract]
  public class Auftragsposition
  {
    [DataMember] public int KeyFili { get; set; }
    [DataMember] public short LfdNr { get; set; }
    [DataMember] public DateTime Bearbeitet { get; set; }
    [DataMember] public byte[] Bild { get; set; }
    [DataMember] public string Bildname { get; set; }
    [DataMember] public string IdentNr { get; set; }
    [DataMember] public string ArtikelNr { get; set; }
    [DataMember] public string Hersteller { get; set; }
    [DataMember] public string Herstellerartikelnr { get; set; }
    [DataMember] public string SelviroLieferantenAnr { get; set; }
    [DataMember] public DateTime Liefertermin { get; set; }
    [DataMember] public int LieferterminDifferenz { get; set; }
    [DataMember] public decimal EkBrutto { get; set; }
    [DataMember] public decimal EkBruttoDifferenz { get; set; }
    [DataMember] public decimal Rabatt { get; set; }
    [DataMember] public decimal RabattDifferenz { get; set; }
    [DataMember] public decimal EkNetto { get; set; }
    [DataMember] public decimal EkNettoDifferenz { get; set; }
    [DataMember] public decimal VkWert { get; set; }
    [DataMember] public decimal VkWertDifferenz { get; set; }
    [DataMember] public decimal Offen { get; set; }
    [DataMember] public decimal Menge { get; set; }
    [DataMember] public decimal MengeDifferenz { get; set; }
    [DataMember] public bool Kundenbestellung { get; set; }
    [DataMember] public string AnFiliale { get; set; }
    [DataMember] public decimal AnFilialNr { get; set; }
    [DataMember] public decimal EkKosten { get; set; }
    [DataMember] public int Valuta { get; set; }
    /// <summary>
    /// The per-size breakdown; its values are not checked against Menge or Offen here.
    /// </summary>
    [DataMember] public List<Auftragsmenge> Auftragsmengen { get; set; }

    /// <summary>
    /// True as soon as one of the six difference fields is non-zero. EkKosten, Valuta, Offen and
    /// the per-size MengeDifferenz values are not included. The value is recomputed on each read
    /// and is not serialized.
    /// </summary>
    [IgnoreDataMember]
    public bool HatAenderungen =>
      LieferterminDifferenz != 0 ||
      EkBruttoDifferenz != 0 ||
      RabattDifferenz != 0 ||
      EkNettoDifferenz != 0 ||
      VkWertDifferenz != 0 ||
      MengeDifferenz != 0;
  }
}
