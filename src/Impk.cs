/*
 * Holds one Impk record as a bindable and validatable entity: it has a format, a file name, a
 * creator and recipient, a creation date and a message id and number, and its impk_ properties
 * pass new values to CheckPropertyChanged. The record is identified by impk_key_impk alone, while
 * Impa and Impg begin their composite keys with an impk key column of their own. Equals and
 * GetHashCode cover all 12 fields. Validation messages come from ErmittleFehlermeldung with one
 * static ImpkPruefung.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Nachrichten der Impk Datei
    /// </summary>
    public class Impk : AbbildungBasis, IEquatable<Impk>, IAbbildung, Interfaces.IAbbildungBasis, INotifyPropertyChanged, IDataErrorInfo
    {
        byte _impk_mandant; //                         NOT NULL
        int _impk_key_impk; //                         NOT NULL
        string _impk_format; //                         null
        string _impk_dateiname; //                         null
        string _impk_ersteller; //                         null
        string _impk_empfaenger; //                         null
        /// <summary>
        /// Both DateTime columns are non-nullable, so an unset instance holds DateTime.MinValue in
        /// impk_erstelldatum and impk_editdat, and those defaults count in equality.
        /// </summary>
        DateTime _impk_erstelldatum; //                         NOT NULL
        /// <summary>
        /// impk_nachrichtenid is a NOT NULL int while impk_nachrichtennr is a nullable string; both
        /// appear in ToString and in equality.
        /// </summary>
        int _impk_nachrichtenid; //                         NOT NULL
        string _impk_nachrichtennr; //                         null
        byte _impk_status; //                         NOT NULL
        short _impk_editor; //                         NOT NULL
        DateTime _impk_editdat; //                         NOT NULL

        /// <summary>
        /// Für diese Tabelle unwichtig - muss aber gesetzt werden
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => String.Empty;
        [IgnoreDataMember]
        public override object Schluessel => String.Empty;
        [IgnoreDataMember]
        public override string Bezeichnung => String.Empty;

        #region Operatoren

        public override string ToString()
        {
            // impk_ersteller and impk_empfaenger are printed under the labels GlnErsteller and
            // GlnEmpfaenger. The creation date and edit data are not printed, and null strings
            // show as nothing.
            return $"KeyImpk {impk_key_impk} Format {impk_format} Dateiname {impk_dateiname} GlnErsteller {impk_ersteller} GlnEmpfaenger {impk_empfaenger} NachrichtenId {impk_nachrichtenid} NachrichtenNr {impk_nachrichtennr} Status {impk_status}";
        }

        /// <summary>
        /// Method returns key of Impk
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The identity uses a single column: ErzeugeID gets only impk_key_impk and its value,
            // unlike the two- and three-part keys of Impa and Impg.
            return ErzeugeID("impk_key_impk", impk_key_impk);
        }

        public bool Equals(Impk other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // All 12 fields must match. Strings compare ordinally, with two nulls counted as
            // equal. The DateTime fields compare through Equals, which looks at ticks and ignores
            // Kind.
            return _impk_mandant == other._impk_mandant && _impk_key_impk == other._impk_key_impk && string.Equals(_impk_format, other._impk_format) && string.Equals(_impk_dateiname, other._impk_dateiname) && string.Equals(_impk_ersteller, other._impk_ersteller) && string.Equals(_impk_empfaenger, other._impk_empfaenger) && _impk_erstelldatum.Equals(other._impk_erstelldatum) && _impk_nachrichtenid == other._impk_nachrichtenid && string.Equals(_impk_nachrichtennr, other._impk_nachrichtennr) && _impk_status == other._impk_status && _impk_editor == other._impk_editor && _impk_editdat.Equals(other._impk_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check keeps the relation symmetric when a subclass is compared with
            // an Impk.
            if (obj.GetType() != GetType()) return false;
            return Equals((Impk)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the 397 multiply chain overflow without throwing. With mandant 1 and
            // key 2, the first step gives 1 * 397 ^ 2 = 399, and every later field is folded in
            // the same way in declaration order.
            unchecked
            {
                int hashCode = _impk_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _impk_key_impk;
                hashCode = (hashCode * 397) ^ (_impk_format != null ? _impk_format.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impk_dateiname != null ? _impk_dateiname.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impk_ersteller != null ? _impk_ersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impk_empfaenger != null ? _impk_empfaenger.GetHashCode() : 0);
                // DateTime hashes come from ticks, so the same instant with a different Kind
                // hashes alike, matching Equals.
                hashCode = (hashCode * 397) ^ _impk_erstelldatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _impk_nachrichtenid;
                hashCode = (hashCode * 397) ^ (_impk_nachrichtennr != null ? _impk_nachrichtennr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _impk_status.GetHashCode();
                hashCode = (hashCode * 397) ^ _impk_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _impk_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Routed through object.Equals: two nulls are equal, exactly one null is not, and
        /// otherwise the typed Equals decides.
        /// </summary>
        public static bool operator ==(Impk left, Impk right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Impk left, Impk right)
        {
            return !Equals(left, right);
        }
        #endregion
        /// <summary>
        /// Mandant im Sinn von Mandant x Jahr x Monat x Belegtyp x Belegkreise
        /// hier verwendet für Modul Edi
        /// </summary>
        public byte Mandant
        {
            // Mandant forwards to impk_mandant, so both names share _impk_mandant.
            get { return impk_mandant; }
            set { impk_mandant = value; }
        }

        public byte impk_mandant
        {
            get { return _impk_mandant; }
            set { CheckPropertyChanged("impk_mandant", ref _impk_mandant, ref value); }
        }
        public int impk_key_impk
        {
            get { return _impk_key_impk; }
            set { CheckPropertyChanged("impk_key_impk", ref _impk_key_impk, ref value); }
        }
        /// <summary>
        /// StringLaenge widths are 10 for the format, 255 for the file name and 50 for the creator,
        /// recipient and message number.
        /// </summary>
        [StringLaenge(10)]
        public string impk_format
        {
            get { return _impk_format; }
            set { CheckPropertyChanged("impk_format", ref _impk_format, ref value); }
        }
        [StringLaenge(255)]
        public string impk_dateiname
        {
            get { return _impk_dateiname; }
            set { CheckPropertyChanged("impk_dateiname", ref _impk_dateiname, ref value); }
        }
        [StringLaenge(50)]
        public string impk_ersteller
        {
            get { return _impk_ersteller; }
            set { CheckPropertyChanged("impk_ersteller", ref _impk_ersteller, ref value); }
        }
        [StringLaenge(50)]
        public string impk_empfaenger
        {
            get { return _impk_empfaenger; }
            set { CheckPropertyChanged("impk_empfaenger", ref _impk_empfaenger, ref value); }
        }
        public DateTime impk_erstelldatum
        {
            get { return _impk_erstelldatum; }
            set { CheckPropertyChanged("impk_erstelldatum", ref _impk_erstelldatum, ref value); }
        }
        public int impk_nachrichtenid
        {
            get { return _impk_nachrichtenid; }
            set { CheckPropertyChanged("impk_nachrichtenid", ref _impk_nachrichtenid, ref value); }
        }
        [StringLaenge(50)]
        public string impk_nachrichtennr
        {
            get { return _impk_nachrichtennr; }
            set { CheckPropertyChanged("impk_nachrichtennr", ref _impk_nachrichtennr, ref value); }
        }
        public byte impk_status
        {
            get { return _impk_status; }
            set { CheckPropertyChanged("impk_status", ref _impk_status, ref value); }
        }
        public short impk_editor
        {
            get { return _impk_editor; }
            set { CheckPropertyChanged("impk_editor", ref _impk_editor, ref value); }
        }
        public DateTime impk_editdat
        {
            get { return _impk_editdat; }
            set { CheckPropertyChanged("impk_editdat", ref _impk_editdat, ref value); }
        }
        public  string Error
        {
            // Error passes String.Empty as the column name to get the whole-object message from
            // ErmittleFehlermeldung.
            get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            // Gives the message for one property, as used by data binding, checked with the shared
            // ImpkPruefung.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        // run IPruefungen to check validate impk
        private static readonly IPruefung _Pruefung = new ImpkPruefung();
    }
}
