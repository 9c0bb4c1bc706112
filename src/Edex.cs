/*
 * Maps one row of the edex table, a log of outgoing EAN/EDI sends, to an object with
 * change-tracked properties. Each setter passes its column name and the field by reference to
 * CheckPropertyChanged from AbbildungBasis. Equality and hash code cover all sixteen fields. The
 * row identity from _ErmittleID uses only four of them: branch key, wdh, order number and mandant.
 * Two objects can therefore share an ID and still be unequal.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;


namespace GlobaleDefinitionen
{
    /// <summary> 
    /// ean-sendedaten. Edi-Versandprotokoll
    /// Wird verwendet zum Speichern der Daten aus der Tabelle: edex
    /// </summary>
    public class Edex : AbbildungBasis
    {
        #region Felder

        /// <summary>
        /// Branch key; it is the first field of both the ID and the hash code.
        /// </summary>
        private int _edex_key_fili;
        private byte _edex_wdh;
        private int _edex_BestNr;
        private byte _edex_mandant;
        private string _edex_fili_iln;
        private int _edex_key_lief;
        private decimal _edex_edem;
        private string _edex_Format;
        /// <summary>
        /// Nullable here, unlike the byte column of the same name in Edem, so "not set" is stored
        /// as null rather than 0.
        /// </summary>
        private byte? _edex_Filialweise;
        private string _edex_Datei;
        /// <summary>
        /// Null means no send time is recorded. Equals treats two nulls as equal.
        /// </summary>
        private DateTime? _edex_Gesendet;
        private short _edex_lief_wdh;
        private string _edex_Datei_Id;
        private string _edex_Nachricht_ID;
        /// <summary>
        /// Non-nullable, so an instance that has not been filled holds DateTime.MinValue.
        /// </summary>
        private DateTime _edex_Anlagedatum;
        private short _edex_anlageeditor;


        #endregion

        #region Eigenschaften

        /// <summary>
        /// edex_key_fili
        /// </summary>
        public int edex_key_fili
        {
            get { return _edex_key_fili; }
            set { CheckPropertyChanged("edex_key_fili", ref _edex_key_fili, ref value); }
        }

        /// <summary>
        /// edex_wdh
        /// </summary>
        public byte edex_wdh
        {
            get { return _edex_wdh; }
            set { CheckPropertyChanged("edex_wdh", ref _edex_wdh, ref value); }
        }

        /// <summary>
        /// edex_BestNr
        /// </summary>
        public int edex_BestNr
        {
            get { return _edex_BestNr; }
            set { CheckPropertyChanged("edex_BestNr", ref _edex_BestNr, ref value); }
        }

        /// <summary>
        /// edex_mandant
        /// </summary>
        public byte edex_mandant
        {
            get { return _edex_mandant; }
            set { CheckPropertyChanged("edex_mandant", ref _edex_mandant, ref value); }
        }

        /// <summary>
        /// edex_fili_iln
        /// </summary>
        public string edex_fili_iln
        {
            get { return _edex_fili_iln; }
            set { CheckPropertyChanged("edex_fili_iln", ref _edex_fili_iln, ref value); }
        }

        /// <summary>
        /// edex_key_lief
        /// </summary>
        public int edex_key_lief
        {
            get { return _edex_key_lief; }
            set { CheckPropertyChanged("edex_key_lief", ref _edex_key_lief, ref value); }
        }

        /// <summary>
        /// edex_edem
        /// </summary>
        public decimal edex_edem
        {
            get { return _edex_edem; }
            set { CheckPropertyChanged("edex_edem", ref _edex_edem, ref value); }
        }

        /// <summary>
        /// edex_Format
        /// </summary>
        public string edex_Format
        {
            get { return _edex_Format; }
            set { CheckPropertyChanged("edex_Format", ref _edex_Format, ref value); }
        }

        /// <summary>
        /// edex_Filialweise
        /// </summary>
        public byte? edex_Filialweise
        {
            get { return _edex_Filialweise; }
            set { CheckPropertyChanged("edex_Filialweise", ref _edex_Filialweise, ref value); }
        }

        /// <summary>
        /// edex_Datei
        /// </summary>
        public string edex_Datei
        {
            get { return _edex_Datei; }
            set { CheckPropertyChanged("edex_Datei", ref _edex_Datei, ref value); }
        }

        /// <summary>
        /// edex_Gesendet
        /// </summary>
        public DateTime? edex_Gesendet
        {
            get { return _edex_Gesendet; }
            set { CheckPropertyChanged("edex_Gesendet", ref _edex_Gesendet, ref value); }
        }

        /// <summary>
        /// edex_lief_wdh
        /// </summary>
        public short edex_lief_wdh
        {
            get { return _edex_lief_wdh; }
            set { CheckPropertyChanged("edex_lief_wdh", ref _edex_lief_wdh, ref value); }
        }

        /// <summary>
        /// edex_Datei_Id
        /// </summary>
        public string edex_Datei_Id
        {
            get { return _edex_Datei_Id; }
            set { CheckPropertyChanged("edex_Datei_Id", ref _edex_Datei_Id, ref value); }
        }

        /// <summary>
        /// edex_Nachricht_ID
        /// </summary>
        public string edex_Nachricht_ID
        {
            get { return _edex_Nachricht_ID; }
            set { CheckPropertyChanged("edex_Nachricht_ID", ref _edex_Nachricht_ID, ref value); }
        }

        /// <summary>
        /// edex_Anlagedatum
        /// </summary>
        public DateTime edex_Anlagedatum
        {
            get { return _edex_Anlagedatum; }
            set { CheckPropertyChanged("edex_Anlagedatum", ref _edex_Anlagedatum, ref value); }
        }

        /// <summary>
        /// edex_anlageeditor
        /// </summary>
        public short edex_anlageeditor
        {
            get { return _edex_anlageeditor; }
            set { CheckPropertyChanged("edex_anlageeditor", ref _edex_anlageeditor, ref value); }
        }

        #endregion

        #region Equals

        /// <summary>
        /// Compares each of the sixteen backing fields. Strings are compared ordinally and
        /// case-sensitively, and two null strings count as equal. The nullable byte and nullable
        /// DateTime are equal when both are null or both hold the same value. The caller must pass
        /// a non-null other; only the object overload checks for null.
        /// </summary>
        protected bool Equals(Edex other)
        {
            return _edex_key_fili == other._edex_key_fili && _edex_wdh == other._edex_wdh && _edex_BestNr == other._edex_BestNr && _edex_mandant == other._edex_mandant && string.Equals(_edex_fili_iln, other._edex_fili_iln) && _edex_key_lief == other._edex_key_lief && _edex_edem == other._edex_edem && string.Equals(_edex_Format, other._edex_Format) && _edex_Filialweise == other._edex_Filialweise && string.Equals(_edex_Datei, other._edex_Datei) && _edex_Gesendet.Equals(other._edex_Gesendet) && _edex_lief_wdh == other._edex_lief_wdh && string.Equals(_edex_Datei_Id, other._edex_Datei_Id) && string.Equals(_edex_Nachricht_ID, other._edex_Nachricht_ID) && _edex_Anlagedatum.Equals(other._edex_Anlagedatum) && _edex_anlageeditor == other._edex_anlageeditor;
        }

        public override bool Equals(object obj)
        {
            // A null argument is never equal, and the method returns before reading any field.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type. An instance of a subclass is therefore never
            // equal to an Edex, even if every field matches.
            if (obj.GetType() != GetType()) return false;
            return Equals((Edex)obj);
        }

        public override int GetHashCode()
        {
            // The multiply-and-XOR steps are meant to overflow and wrap around instead of
            // throwing, so the sum is computed unchecked.
            unchecked
            {
                // Each later step multiplies the running value by 397 and XORs the next field into
                // it. Example: key_fili 1 and wdh 2 give 1, then (1*397)^2 = 399.
                int hashCode = _edex_key_fili;
                hashCode = (hashCode * 397) ^ _edex_wdh.GetHashCode();
                hashCode = (hashCode * 397) ^ _edex_BestNr;
                hashCode = (hashCode * 397) ^ _edex_mandant.GetHashCode();
                // A null string adds 0, which matches Equals treating two null strings as equal.
                hashCode = (hashCode * 397) ^ (_edex_fili_iln != null ? _edex_fili_iln.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _edex_key_lief;
                hashCode = (hashCode * 397) ^ _edex_edem.GetHashCode();
                hashCode = (hashCode * 397) ^ (_edex_Format != null ? _edex_Format.GetHashCode() : 0);
                // A null nullable value hashes to 0, so null and a stored 0 add the same amount
                // here; Equals still tells them apart.
                hashCode = (hashCode * 397) ^ _edex_Filialweise.GetHashCode();
                hashCode = (hashCode * 397) ^ (_edex_Datei != null ? _edex_Datei.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _edex_Gesendet.GetHashCode();
                hashCode = (hashCode * 397) ^ _edex_lief_wdh.GetHashCode();
                hashCode = (hashCode * 397) ^ (_edex_Datei_Id != null ? _edex_Datei_Id.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_edex_Nachricht_ID != null ? _edex_Nachricht_ID.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _edex_Anlagedatum.GetHashCode();
                // All fields feed the hash. Changing any property after the object has been put
                // into a hash-based collection changes its hash code, and lookups there can no
                // longer find it.
                hashCode = (hashCode * 397) ^ _edex_anlageeditor.GetHashCode();
                return hashCode;
            }
        }

        #endregion

        #region ID

        #region Overrides of AbbildungBasis

        /// <summary>
        /// Ermittelt die eindeutiges ID
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Four key columns give eight alternating name and value entries for ErzeugeID. The
            // file name, send time and other columns are not part of the ID.
            return ErzeugeID(new object[] {
                                          "edex_key_fili", edex_key_fili,
                                          "edex_wdh", edex_wdh,
                                          "edex_BestNr", edex_BestNr,
                                          "edex_mandant", edex_mandant,
                                          });
        }
        #endregion

        #endregion

        #region Overrides of AbbildungBasis

        /// <summary>
        /// Nicht verwendet
        /// </summary>
        public override IComparable Kennzeichen
        {
            get
            {
                // Returns null, like Edem and unlike Frgg and Fzgg, which return an empty string.
                return null;
            }
        }

        public override object Schluessel
        {
            // The same empty string for every instance, so Schluessel cannot tell Edex rows apart.
            get { return String.Empty; }
        }

        public override string Bezeichnung
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// A new member, not an override. Both accessors go through edex_mandant, so the mandant is
        /// stored only once.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return edex_mandant;
            }
            set
            {
                edex_mandant = value;
            }
        }

        #endregion
    }
}
