/*
 * Holds one Impg record as a bindable and validatable entity: it has an EAN, a size, currencies,
 * exchange rates, a tax rate and prices, and its impg_ properties hand each new value to
 * CheckPropertyChanged. Its identity is the triple impg_key_impk, impg_key_impa and impg_key_impg,
 * which repeats the two key columns Impa uses and adds a third. Kennzeichen, Schluessel and
 * Bezeichnung are fixed empty strings kept out of serialization. Equals and GetHashCode cover all
 * 17 fields in the same order. Validation messages come from ErmittleFehlermeldung with one static
 * ImpgPruefung.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Nachrichten der Impg Datei
    /// </summary>
    public class Impg : AbbildungBasis, IEquatable<Impg>, IAbbildung, Interfaces.IAbbildungBasis, INotifyPropertyChanged, IDataErrorInfo
    {
        byte _impg_mandant; //                         NOT NULL
        int _impg_key_impk; //                         NOT NULL
        int _impg_key_impa; //                         NOT NULL
        int _impg_key_impg; //                         NOT NULL
        /// <summary>
        /// Although _impg_ean and _impg_groesse are marked NOT NULL, they are hashed with the same
        /// null guard as the nullable strings.
        /// </summary>
        string _impg_ean; //                         NOT NULL
        string _impg_groesse; //                         NOT NULL
        string _impg_ek_waehrung; //                         null
        string _impg_vk_waehrung; //                         null
        decimal? _impg_ek_kurs; //                         null
        decimal? _impg_vk_kurs; //                         null
        decimal? _impg_mwst_satz; //                         null
        /// <summary>
        /// The three price fields carry no nullability note but are decimal?, so a missing price is
        /// null rather than 0, and Equals treats null and 0 as different.
        /// </summary>
        decimal? _impg_ek_netto;
        decimal? _impg_vk_soll;
        decimal? _impg_vk_mond;
        byte _impg_status; //                         NOT NULL
        short _impg_editor; //                         NOT NULL
        DateTime _impg_editdat; //                         NOT NULL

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
            // Prints the keys, EAN, size, impg_ek_netto (as EkNetto), impg_vk_soll (as VkSoll) and
            // status. Currencies, rates, tax rate and impg_vk_mond are omitted, and a null price
            // prints as nothing.
            return $"KeyImpk {impg_key_impk} KeyImpa {impg_key_impa} KeyImpg {impg_key_impg} EAN {impg_ean} Groesse {impg_groesse} EkNetto {impg_ek_netto} VkSoll {impg_vk_soll} Status {impg_status}";
        }

        /// <summary>
        /// Method returns key of Impg
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // ErzeugeID gets three name/value pairs, in the order impk, impa, impg. For example,
            // keys 12, 3 and 7 are passed as impg_key_impk 12, impg_key_impa 3 and impg_key_impg
            // 7.
            return ErzeugeID("impg_key_impk", impg_key_impk, "impg_key_impa", impg_key_impa, "impg_key_impg", impg_key_impg);
        }

        /// <summary>
        /// Value equality over keys, barcode, size, currencies, rates, prices and edit data.
        /// </summary>
        public bool Equals(Impg other)
        {
            // Null is never equal, and the same reference returns true at once.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Nullable decimals such as the rates and prices match when both are null or both hold
            // the same value, so 1.5 and 1.50 count as equal. Currency codes compare ordinally, so
            // "eur" and "EUR" differ.
            return _impg_mandant == other._impg_mandant && _impg_key_impk == other._impg_key_impk && _impg_key_impa == other._impg_key_impa && _impg_key_impg == other._impg_key_impg && string.Equals(_impg_ean, other._impg_ean) && string.Equals(_impg_groesse, other._impg_groesse) && string.Equals(_impg_ek_waehrung, other._impg_ek_waehrung) && string.Equals(_impg_vk_waehrung, other._impg_vk_waehrung) && _impg_ek_kurs == other._impg_ek_kurs && _impg_vk_kurs == other._impg_vk_kurs && _impg_mwst_satz == other._impg_mwst_satz && _impg_ek_netto == other._impg_ek_netto && _impg_vk_soll == other._impg_vk_soll && _impg_vk_mond == other._impg_vk_mond && _impg_status == other._impg_status && _impg_editor == other._impg_editor && _impg_editdat.Equals(other._impg_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match keeps subclasses from comparing equal to an Impg, so equality
            // stays symmetric.
            if (obj.GetType() != GetType()) return false;
            return Equals((Impg)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the running product wrap. Each field is folded in as hash * 397 ^
            // field: mandant 1 followed by impk key 2 gives 1 * 397 ^ 2 = 399.
            unchecked
            {
                int hashCode = _impg_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _impg_key_impk;
                hashCode = (hashCode * 397) ^ _impg_key_impa;
                hashCode = (hashCode * 397) ^ _impg_key_impg;
                hashCode = (hashCode * 397) ^ (_impg_ean != null ? _impg_ean.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impg_groesse != null ? _impg_groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impg_ek_waehrung != null ? _impg_ek_waehrung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impg_vk_waehrung != null ? _impg_vk_waehrung.GetHashCode() : 0);
                // Nullable GetHashCode gives 0 for a missing value, so null rates and prices
                // contribute the same as null strings do.
                hashCode = (hashCode * 397) ^ _impg_ek_kurs.GetHashCode();
                hashCode = (hashCode * 397) ^ _impg_vk_kurs.GetHashCode();
                hashCode = (hashCode * 397) ^ _impg_mwst_satz.GetHashCode();
                hashCode = (hashCode * 397) ^ _impg_ek_netto.GetHashCode();
                hashCode = (hashCode * 397) ^ _impg_vk_soll.GetHashCode();
                hashCode = (hashCode * 397) ^ _impg_vk_mond.GetHashCode();
                hashCode = (hashCode * 397) ^ _impg_status.GetHashCode();
                hashCode = (hashCode * 397) ^ _impg_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _impg_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals handles null on either side before calling the override: both null is
        /// true, and exactly one null is false.
        /// </summary>
        public static bool operator ==(Impg left, Impg right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Impg left, Impg right)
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
            // Mandant is an alias over impg_mandant; both names share the single _impg_mandant
            // field.
            get { return impg_mandant; }
            set { impg_mandant = value; }
        }

        public byte impg_mandant
        {
            get { return _impg_mandant; }
            set { CheckPropertyChanged("impg_mandant", ref _impg_mandant, ref value); }
        }
        public int impg_key_impk
        {
            get { return _impg_key_impk; }
            set { CheckPropertyChanged("impg_key_impk", ref _impg_key_impk, ref value); }
        }
        public int impg_key_impa
        {
            get { return _impg_key_impa; }
            set { CheckPropertyChanged("impg_key_impa", ref _impg_key_impa, ref value); }
        }
        public int impg_key_impg
        {
            get { return _impg_key_impg; }
            set { CheckPropertyChanged("impg_key_impg", ref _impg_key_impg, ref value); }
        }
        /// <summary>
        /// StringLaenge gives the column width: 50 for the EAN, 10 for the size and 3 for each
        /// currency code.
        /// </summary>
        [StringLaenge(50)]
        public string impg_ean
        {
            get { return _impg_ean; }
            set { CheckPropertyChanged("impg_ean", ref _impg_ean, ref value); }
        }
        [StringLaenge(10)]
        public string impg_groesse
        {
            get { return _impg_groesse; }
            set { CheckPropertyChanged("impg_groesse", ref _impg_groesse, ref value); }
        }
        [StringLaenge(3)]
        public string impg_ek_waehrung
        {
            get { return _impg_ek_waehrung; }
            set { CheckPropertyChanged("impg_ek_waehrung", ref _impg_ek_waehrung, ref value); }
        }
        [StringLaenge(3)]
        public string impg_vk_waehrung
        {
            get { return _impg_vk_waehrung; }
            set { CheckPropertyChanged("impg_vk_waehrung", ref _impg_vk_waehrung, ref value); }
        }
        public decimal? impg_ek_kurs
        {
            get { return _impg_ek_kurs; }
            set { CheckPropertyChanged("impg_ek_kurs", ref _impg_ek_kurs, ref value); }
        }
        public decimal? impg_vk_kurs
        {
            get { return _impg_vk_kurs; }
            set { CheckPropertyChanged("impg_vk_kurs", ref _impg_vk_kurs, ref value); }
        }
        public decimal? impg_mwst_satz
        {
            get { return _impg_mwst_satz; }
            set { CheckPropertyChanged("impg_mwst_satz", ref _impg_mwst_satz, ref value); }
        }
        public decimal? impg_ek_netto
        {
            get { return _impg_ek_netto; }
            set { CheckPropertyChanged("impg_ek_netto", ref _impg_ek_netto, ref value); }
        }
        public decimal? impg_vk_soll
        {
            get { return _impg_vk_soll; }
            set { CheckPropertyChanged("impg_vk_soll", ref _impg_vk_soll, ref value); }
        }
        public decimal? impg_vk_mond
        {
            get { return _impg_vk_mond; }
            set { CheckPropertyChanged("impg_vk_mond", ref _impg_vk_mond, ref value); }
        }
        public byte impg_status
        {
            get { return _impg_status; }
            set { CheckPropertyChanged("impg_status", ref _impg_status, ref value); }
        }
        public short impg_editor
        {
            get { return _impg_editor; }
            set { CheckPropertyChanged("impg_editor", ref _impg_editor, ref value); }
        }
        public DateTime impg_editdat
        {
            get { return _impg_editdat; }
            set { CheckPropertyChanged("impg_editdat", ref _impg_editdat, ref value); }
        }
        public  string Error
        {
            // Error requests the whole-object message by passing String.Empty as the column name
            // to ErmittleFehlermeldung.
            get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            // Gives the message for one bound property, checked with the shared static
            // ImpgPruefung.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        // run IPruefungen to check validate impg
        private static readonly IPruefung _Pruefung = new ImpgPruefung();
    }
}
