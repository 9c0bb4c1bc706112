/*
 * Holds one order or order confirmation for an order history as a data-contract record. It carries
 * counts, quantities, purchase and sales values and a delivery date, most with a matching
 * Differenz field, plus a list of Auftragspositionen. Every serialized property stores its value
 * by handing its backing field and the new value by reference to CheckPropertyChanged of the base
 * class. Art and AuftragsStatusText are worked out on each read and have no DataMember, so they
 * are not serialized. Equals first compares the position lists as sets and then every field;
 * GetHashCode mixes the same fields except the positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen.Edi.Auftragshistorie
{
    /// <summary>
    /// Stellt einen Auftrag dar.
    /// </summary>
    [DataContract]
    public class Auftrag : AbbildungBasis, IAbbildung, IEquatable<Auftrag>
    {
        /// <summary>
        /// Each backing field belongs to one serialized property. Equals and GetHashCode read these
        /// fields directly, so a new field has to be added to both.
        /// </summary>
        private int _BestellNr;
        private int _Nummer;
        private DateTime _StandVom;
        private int _KeyOrdk;
        private bool _IstAuftrag;
        private bool _IstBestaetigung;
        private string _EigeneAuftragsnummer;
        private string _Bemerkung;
        private string _LieferantenAuftragsnummer;
        private byte _AuftragsStatus;
        private string _Eigenschaft;
        private string _Saison;
        private string _Lieferant;
        private DateTime _Bearbeitet;
        /// <summary>
        /// This is the only nullable backing field. Null equals only null in Equals, and a null
        /// value hashes as 0.
        /// </summary>
        private DateTime? _Veroeffentlicht;
        private int _Artikel;
        private int _ArtikelDifferenz;
        private decimal _Menge;
        private decimal _MengeDifferenz;
        private decimal _EkBrutto;
        private decimal _EkBruttoDifferenz;
        private decimal _Rabatt;
        private decimal _RabattDifferenz;
        private decimal _EkNetto;
        private decimal _EkNettoDifferenz;
        private decimal _VkWert;
        private decimal _VkWertDifferenz;
        private DateTime _Liefertermin;
        private int _LieferterminDifferenz;
        private decimal _Offen;


        /// <summary>
        /// Each property below returns its field and sends both the field and the incoming value by
        /// reference to CheckPropertyChanged. The property name is passed as a plain string, so
        /// renaming a property does not update that string.
        /// </summary>
        [DataMember]
        public int BestellNr
        {
            get { return _BestellNr; }
            set { CheckPropertyChanged("BestellNr", ref _BestellNr, ref value); }
        }

        [DataMember]
        public int Nummer
        {
            get { return _Nummer; }
            set { CheckPropertyChanged("Nummer", ref _Nummer, ref value); }
        }

        [DataMember]
        public DateTime StandVom
        {
            get { return _StandVom; }
            set { CheckPropertyChanged("StandVom", ref _StandVom, ref value); }
        }

        [DataMember]
        public int KeyOrdk
        {
            get { return _KeyOrdk; }
            set { CheckPropertyChanged("KeyOrdk", ref _KeyOrdk, ref value); }
        }

        [DataMember]
        public bool IstAuftrag
        {
            get { return _IstAuftrag; }
            set { CheckPropertyChanged("IstAuftrag", ref _IstAuftrag, ref value); }
        }

        [DataMember]
        public bool IstBestaetigung
        {
            get { return _IstBestaetigung; }
            set { CheckPropertyChanged("IstBestaetigung", ref _IstBestaetigung, ref value); }
        }

        [DataMember]
        public string EigeneAuftragsnummer
        {
            get { return _EigeneAuftragsnummer; }
            set { CheckPropertyChanged("EigeneAuftragsnummer", ref _EigeneAuftragsnummer, ref value); }
        }

        [DataMember]
        public string Bemerkung
        {
            get { return _Bemerkung; }
            set { CheckPropertyChanged("Bemerkung", ref _Bemerkung, ref value); }
        }

        [DataMember]
        public string LieferantenAuftragsnummer
        {
            get { return _LieferantenAuftragsnummer; }
            set { CheckPropertyChanged("LieferantenAuftragsnummer", ref _LieferantenAuftragsnummer, ref value); }
        }

        /// <summary>
        /// The status is kept as a raw byte. AuftragsStatusText is the only shown member that reads
        /// it as a StatusTexte value.
        /// </summary>
        [DataMember]
        public byte AuftragsStatus
        {
            get { return _AuftragsStatus; }
            set { CheckPropertyChanged("AuftragsStatus", ref _AuftragsStatus, ref value); }
        }

        /// <summary>
        /// This property has no setter and no DataMember, so it is derived again from
        /// AuftragsStatus on every read and is never serialized.
        /// </summary>
        public string AuftragsStatusText
        {
            get { return _LokalisierterStatusText(); }
        }

        /// <summary>
        /// The byte is cast straight to StatusTexte. C# does not check enum casts, so a byte with
        /// no matching member is still passed on to GetText.
        /// </summary>
        private string _LokalisierterStatusText()
        {
            return ((StatusTexte) AuftragsStatus).GetText();
        }

        [DataMember]
        public string Eigenschaft
        {
            get { return _Eigenschaft; }
            set { CheckPropertyChanged("Eigenschaft", ref _Eigenschaft, ref value); }
        }

        [DataMember]
        public string Saison
        {
            get { return _Saison; }
            set { CheckPropertyChanged("Saison", ref _Saison, ref value); }
        }

        [DataMember]
        public string Lieferant
        {
            get { return _Lieferant; }
            set { CheckPropertyChanged("Lieferant", ref _Lieferant, ref value); }
        }

        /// <summary>
        /// Picks a resource text from the two flags. The confirmation text wins when
        /// IstBestaetigung and IstAuftrag are both true, and both false gives an empty string. It
        /// reads the fields rather than the properties and is not serialized.
        /// </summary>
        public string Art
        {
            get
            {
                if (_IstBestaetigung)
                {
                    return StaticsResourcen.Resourcen["A"];
                }
                if (_IstAuftrag)
                {
                    return StaticsResourcen.Resourcen["B"];
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        [DataMember]
        public DateTime Bearbeitet
        {
            get { return _Bearbeitet; }
            set { CheckPropertyChanged("Bearbeitet", ref _Bearbeitet, ref value); }
        }

        [DataMember]
        public DateTime? Veroeffentlicht
        {
            get { return _Veroeffentlicht; }
            set { CheckPropertyChanged("Veroeffentlicht", ref _Veroeffentlicht, ref value); }
        }

        [DataMember]
        public int Artikel
        {
            get { return _Artikel; }
            set { CheckPropertyChanged("Artikel", ref _Artikel, ref value); }
        }

        [DataMember]
        public int ArtikelDifferenz
        {
            get { return _ArtikelDifferenz; }
            set { CheckPropertyChanged("ArtikelDifferenz", ref _ArtikelDifferenz, ref value); }
        }

        [DataMember]
        public decimal Menge
        {
            get { return _Menge; }
            set { CheckPropertyChanged("Menge", ref _Menge, ref value); }
        }

        [DataMember]
        public decimal MengeDifferenz
        {
            get { return _MengeDifferenz; }
            set { CheckPropertyChanged("MengeDifferenz", ref _MengeDifferenz, ref value); }
        }

        [DataMember]
        public decimal EkBrutto
        {
            get { return _EkBrutto; }
            set { CheckPropertyChanged("EkBrutto", ref _EkBrutto, ref value); }
        }

        [DataMember]
        public decimal EkBruttoDifferenz
        {
            get { return _EkBruttoDifferenz; }
            set { CheckPropertyChanged("EkBruttoDifferenz", ref _EkBruttoDifferenz, ref value); }
        }

        [DataMember]
        public decimal Rabatt
        {
            get { return _Rabatt; }
            set { CheckPropertyChanged("Rabatt", ref _Rabatt, ref value); }
        }

        [DataMember]
        public decimal RabattDifferenz
        {
            get { return _RabattDifferenz; }
            set { CheckPropertyChanged("RabattDifferenz", ref _RabattDifferenz, ref value); }
        }

        [DataMember]
        public decimal EkNetto
        {
            get { return _EkNetto; }
            set { CheckPropertyChanged("EkNetto", ref _EkNetto, ref value); }
        }

        [DataMember]
        public decimal EkNettoDifferenz
        {
            get { return _EkNettoDifferenz; }
            set { CheckPropertyChanged("EkNettoDifferenz", ref _EkNettoDifferenz, ref value); }
        }

        [DataMember]
        public decimal VkWert
        {
            get { return _VkWert; }
            set { CheckPropertyChanged("VkWert", ref _VkWert, ref value); }
        }

        [DataMember]
        public decimal VkWertDifferenz
        {
            get { return _VkWertDifferenz; }
            set { CheckPropertyChanged("VkWertDifferenz", ref _VkWertDifferenz, ref value); }
        }

        [DataMember]
        public DateTime Liefertermin
        {
            get { return _Liefertermin; }
            set { CheckPropertyChanged("Liefertermin", ref _Liefertermin, ref value); }
        }

        [DataMember]
        public int LieferterminDifferenz
        {
            get { return _LieferterminDifferenz; }
            set { CheckPropertyChanged("LieferterminDifferenz", ref _LieferterminDifferenz, ref value); }
        }

        [DataMember]
        public decimal Offen
        {
            get { return _Offen; }
            set { CheckPropertyChanged("Offen", ref _Offen, ref value); }
        }

        /// <summary>
        /// This is a plain auto-property with no change check. It may be null or empty, and the
        /// equality check treats those two states the same.
        /// </summary>
        [DataMember]
        public IList<Auftragsposition> Auftragspositionen { get; set; }

        /// <summary>
        /// Shows only Nummer and the two flags, so two unequal orders can print the same text.
        /// </summary>
        public override string ToString()
        {
            return $"Nummer {Nummer}, IstAuftrag {IstAuftrag}, IstBestaetigung {IstBestaetigung}";
        }

        /// <summary>
        /// Mandant has no DataMember, so serialization does not carry it and a deserialized
        /// instance holds 0. Equals and GetHashCode both include it all the same.
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// These three base overrides return an empty string for every instance, so they tell no
        /// two orders apart.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        public override object Schluessel
        {
            get { return string.Empty; }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Returns false for null, then compares the positions before any field, so the list
        /// comparison runs even when a cheap field already differs. Strings compare ordinally, and
        /// a null string equals only null.
        /// </summary>
        public bool Equals(Auftrag other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            return this._SindDieListenIdentisch(other)
                && _BestellNr == other._BestellNr && _Nummer == other._Nummer && _StandVom.Equals(other._StandVom)
                && _KeyOrdk == other._KeyOrdk && _IstAuftrag.Equals(other._IstAuftrag) 
                && _IstBestaetigung.Equals(other._IstBestaetigung) && string.Equals(_EigeneAuftragsnummer, other._EigeneAuftragsnummer) 
                && string.Equals(_Bemerkung, other._Bemerkung) && string.Equals(_LieferantenAuftragsnummer, other._LieferantenAuftragsnummer) 
                && _AuftragsStatus == other._AuftragsStatus && string.Equals(_Eigenschaft, other._Eigenschaft) 
                && string.Equals(_Saison, other._Saison) && string.Equals(_Lieferant, other._Lieferant) && _Bearbeitet.Equals(other._Bearbeitet) 
                && _Veroeffentlicht.Equals(other._Veroeffentlicht) && _Artikel == other._Artikel && _ArtikelDifferenz == other._ArtikelDifferenz 
                && _Menge == other._Menge && _MengeDifferenz == other._MengeDifferenz && _EkBrutto == other._EkBrutto 
                && _EkBruttoDifferenz == other._EkBruttoDifferenz && _Rabatt == other._Rabatt && _RabattDifferenz == other._RabattDifferenz 
                && _EkNetto == other._EkNetto && _EkNettoDifferenz == other._EkNettoDifferenz && _VkWert == other._VkWert 
                && _VkWertDifferenz == other._VkWertDifferenz && _Liefertermin.Equals(other._Liefertermin) && _LieferterminDifferenz == other._LieferterminDifferenz 
                && _Offen == other._Offen && Mandant == other.Mandant;
        }

        /// <summary>
        /// Null and empty lists count as the same, so a null list and an empty list compare equal.
        /// When a list has items, each item of one side must be found by Contains in the other, and
        /// the other way round. Order and repeat counts are ignored, so [a, a, b] and [b, a] are
        /// equal here, while [a] and [a, b] are not. The cost grows with the product of the two
        /// lengths.
        /// </summary>
        private bool _SindDieListenIdentisch(Auftrag other)
        {
            // These first two checks end the comparison when exactly one side has items, so the
            // Contains calls further down never run on a null list.
            if (this.Auftragspositionen != null && this.Auftragspositionen.Count > 0
                && (other.Auftragspositionen == null || other.Auftragspositionen.Count == 0))
            {
                return false;
            }

            if (other.Auftragspositionen != null && other.Auftragspositionen.Count > 0
                && (Auftragspositionen == null || Auftragspositionen.Count == 0))
            {
                return false;
            }

            // The result stays true when this side is null or empty, because the checks above have
            // then made sure the other side is null or empty too.
            var compareResult = true;
            if (this.Auftragspositionen != null && this.Auftragspositionen.Count > 0)
            {
                // Contains is passed as a method group, so items are matched by whatever
                // comparison each list's Contains applies to Auftragsposition.
                compareResult = this.Auftragspositionen.All(other.Auftragspositionen.Contains) 
                    && other.Auftragspositionen.All(this.Auftragspositionen.Contains);
            }            

            return compareResult;
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a subclass never equals a plain
        /// Auftrag through this overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Auftrag)obj);
        }

        /// <summary>
        /// Fields that are equal by Equals must hash the same. Adding a field here without adding
        /// it to Equals, or the other way round, breaks dictionary and set lookups. The positions
        /// are left out, since equal orders may hold them in other lists and orders.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-XOR wrap on overflow instead of throwing, even if
            // the project turns overflow checks on.
            unchecked
            {
                // Starts from BestellNr, then for each later field multiplies by 397 and XORs in
                // that field's hash, and a null string counts as 0. With only the first two
                // fields, BestellNr 2 and Nummer 5 give (2 * 397) ^ 5 = 794 ^ 5 = 799.
                var hashCode = _BestellNr;
                hashCode = (hashCode * 397) ^ _Nummer;
                hashCode = (hashCode * 397) ^ _StandVom.GetHashCode();
                hashCode = (hashCode * 397) ^ _KeyOrdk;
                hashCode = (hashCode * 397) ^ _IstAuftrag.GetHashCode();
                hashCode = (hashCode * 397) ^ _IstBestaetigung.GetHashCode();
                hashCode = (hashCode * 397) ^ (_EigeneAuftragsnummer != null ? _EigeneAuftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Bemerkung != null ? _Bemerkung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LieferantenAuftragsnummer != null ? _LieferantenAuftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _AuftragsStatus.GetHashCode();
                hashCode = (hashCode * 397) ^ (_Eigenschaft != null ? _Eigenschaft.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Saison != null ? _Saison.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Lieferant != null ? _Lieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Bearbeitet.GetHashCode();
                // A nullable with no value hashes as 0, so an unset date can collide with a date
                // whose hash is 0. A collision like that is allowed between unequal objects.
                hashCode = (hashCode * 397) ^ _Veroeffentlicht.GetHashCode();
                hashCode = (hashCode * 397) ^ _Artikel;
                hashCode = (hashCode * 397) ^ _ArtikelDifferenz;
                hashCode = (hashCode * 397) ^ _Menge.GetHashCode();
                hashCode = (hashCode * 397) ^ _MengeDifferenz.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkBruttoDifferenz.GetHashCode();
                hashCode = (hashCode * 397) ^ _Rabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ _RabattDifferenz.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ _EkNettoDifferenz.GetHashCode();
                hashCode = (hashCode * 397) ^ _VkWert.GetHashCode();
                hashCode = (hashCode * 397) ^ _VkWertDifferenz.GetHashCode();
                hashCode = (hashCode * 397) ^ _Liefertermin.GetHashCode();
                hashCode = (hashCode * 397) ^ _LieferterminDifferenz;
                hashCode = (hashCode * 397) ^ _Offen.GetHashCode();
                // Every field that goes into the hash is settable. An Auftrag changed after being
                // put into a set, or used as a dictionary key, then hashes differently and is not
                // found again.
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }      
    }
}
