/*
 * Holds one Impa record as a bindable and validatable entity. Each column has a private field and
 * a public impa_ property whose setter passes the field by ref to CheckPropertyChanged, together
 * with the column name. _ErmittleID identifies the record by impa_key_impk plus impa_key_impa.
 * Kennzeichen, Schluessel and Bezeichnung are fixed empty strings kept out of serialization.
 * Equals and GetHashCode cover all 24 fields, so any differing column, including the edit
 * timestamp, makes two instances unequal. IDataErrorInfo lookups go through ErmittleFehlermeldung
 * with one static ImpaPruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Nachrichten der Impa Datei
    /// </summary>
    public class Impa : AbbildungBasis, IEquatable<Impa>, IAbbildung, Interfaces.IAbbildungBasis, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// The trailing NOT NULL and null notes give each column's nullability. Value columns
        /// marked null use nullable types such as short? and decimal?, while string columns are
        /// plain strings either way.
        /// </summary>
        byte _impa_jzkz; //                        NOT NULL
        byte _impa_mandant; //                     NOT NULL
        int _impa_key_impk; //                     NOT NULL
        int _impa_key_impa; //                     NOT NULL
        string _impa_aktion; //                     null
        string _impa_gln_hersteller; //             null
        string _impa_warengrp; //                     null
        string _impa_warengrp_bez; //                     null
        string _impa_lianr; //                     null
        string _impa_libez; //                     null
        string _impa_farbe; //                     null
        string _impa_farbe_bez; //                     null
        short? _impa_key_saison; //                     null
        string _impa_sais_bez; //                     null
        string _impa_trademark; //                     null
        string _impa_trademark_bez; //                     null
        short _impa_mwst_typ; //                     NOT NULL
        decimal? _impa_mwst_satz; //                     null
        short? _impa_key_mwkz; //                     null
        string _impa_beschreibung; //                     null
        string _impa_onlineshop_beschreibung; //                     null
        byte _impa_status; //                     NOT NULL
        short _impa_editor; //                     NOT NULL
        /// <summary>
        /// As a non-nullable DateTime, _impa_editdat stays DateTime.MinValue until it is set, and
        /// that default still takes part in equality and hashing.
        /// </summary>
        DateTime _impa_editdat; //                     NOT NULL

        /// <summary>
        /// Für diese Tabelle unwichtig - muss aber gesetzt werden
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => String.Empty;
        [IgnoreDataMember]
        public override object Schluessel => String.Empty;
        [IgnoreDataMember]
        public override string Bezeichnung => String.Empty;
        /// <summary>
        /// impa_jzkz is declared apart from the other columns, but it is compared first in Equals
        /// and seeds GetHashCode; ToString leaves it out.
        /// </summary>
        public byte impa_jzkz
        {
            get { return _impa_jzkz; }
            set { CheckPropertyChanged("impa_jzkz", ref _impa_jzkz, ref value); }
        }

        #region Operatoren

        public override string ToString()
        {
            // Only the keys, action, GlnHersteller, impa_warengrp, impa_lianr (shown as
            // BestellNr), impa_libez (shown as Modell) and status are printed. Colour, season,
            // trademark, tax and description columns are omitted, and null strings print as
            // nothing.
            return $"KeyImpk {impa_key_impk} KeyImpa {impa_key_impa} Aktion {impa_aktion} GlnHersteller {impa_gln_hersteller} Warengruppe {impa_warengrp} BestellNr {impa_lianr} Modell {impa_libez} Status {impa_status}";
        }

        /// <summary>
        /// Method returns key of Impa
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The identity is composite: ErzeugeID receives both column names, each followed by
            // its value, with the impk key first.
            return ErzeugeID("impa_key_impk", impa_key_impk, "impa_key_impa", impa_key_impa);
        }

        /// <summary>
        /// Field-by-field value equality over every field. Any field added here must also be added
        /// to GetHashCode.
        /// </summary>
        public bool Equals(Impa other)
        {
            // A null argument is never equal, and the same instance returns true before the 24
            // fields are compared.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // string.Equals(a, b) is ordinal and case-sensitive and counts two nulls as equal.
            // Lifted == on short? and decimal? is true for two nulls and false when only one side
            // has a value. Decimals compare by value, so a tax rate of 19.0 equals 19.00 even
            // though their scales differ.
            return _impa_jzkz == other._impa_jzkz && _impa_mandant == other._impa_mandant && _impa_key_impk == other._impa_key_impk && _impa_key_impa == other._impa_key_impa && string.Equals(_impa_aktion, other._impa_aktion) && string.Equals(_impa_gln_hersteller, other._impa_gln_hersteller) && string.Equals(_impa_warengrp, other._impa_warengrp) && string.Equals(_impa_warengrp_bez, other._impa_warengrp_bez) && string.Equals(_impa_lianr, other._impa_lianr) && string.Equals(_impa_libez, other._impa_libez) && string.Equals(_impa_farbe, other._impa_farbe) && string.Equals(_impa_farbe_bez, other._impa_farbe_bez) && _impa_key_saison == other._impa_key_saison && string.Equals(_impa_sais_bez, other._impa_sais_bez) && string.Equals(_impa_trademark, other._impa_trademark) && string.Equals(_impa_trademark_bez, other._impa_trademark_bez) && _impa_mwst_typ == other._impa_mwst_typ && _impa_mwst_satz == other._impa_mwst_satz && _impa_key_mwkz == other._impa_key_mwkz && string.Equals(_impa_beschreibung, other._impa_beschreibung) && string.Equals(_impa_onlineshop_beschreibung, other._impa_onlineshop_beschreibung) && _impa_status == other._impa_status && _impa_editor == other._impa_editor && _impa_editdat.Equals(other._impa_editdat);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Comparing exact runtime types rather than using 'is' keeps a derived instance from
            // equalling a plain Impa, so a.Equals(b) and b.Equals(a) agree.
            if (obj.GetType() != GetType()) return false;
            return Equals((Impa)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply chain wrap around instead of throwing when the project
            // compiles with overflow checking. Each step multiplies the running hash by 397 and
            // XORs in the next field, so field order changes the result: starting from 1 and
            // folding in 2 gives 1 * 397 ^ 2 = 399.
            unchecked
            {
                int hashCode = _impa_jzkz.GetHashCode();
                hashCode = (hashCode * 397) ^ _impa_mandant.GetHashCode();
                // An int key is XORed in as it is, since an int's hash code is its own value.
                hashCode = (hashCode * 397) ^ _impa_key_impk;
                hashCode = (hashCode * 397) ^ _impa_key_impa;
                // A null string adds 0, which is consistent with Equals treating two nulls as
                // equal.
                hashCode = (hashCode * 397) ^ (_impa_aktion != null ? _impa_aktion.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_gln_hersteller != null ? _impa_gln_hersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_warengrp != null ? _impa_warengrp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_warengrp_bez != null ? _impa_warengrp_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_lianr != null ? _impa_lianr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_libez != null ? _impa_libez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_farbe != null ? _impa_farbe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_farbe_bez != null ? _impa_farbe_bez.GetHashCode() : 0);
                // Nullable GetHashCode yields 0 when no value is present, so a null saison key and
                // a saison key of 0 hash the same; Equals still tells them apart.
                hashCode = (hashCode * 397) ^ _impa_key_saison.GetHashCode();
                hashCode = (hashCode * 397) ^ (_impa_sais_bez != null ? _impa_sais_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_trademark != null ? _impa_trademark.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_trademark_bez != null ? _impa_trademark_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _impa_mwst_typ.GetHashCode();
                hashCode = (hashCode * 397) ^ _impa_mwst_satz.GetHashCode();
                hashCode = (hashCode * 397) ^ _impa_key_mwkz.GetHashCode();
                hashCode = (hashCode * 397) ^ (_impa_beschreibung != null ? _impa_beschreibung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_impa_onlineshop_beschreibung != null ? _impa_onlineshop_beschreibung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _impa_status.GetHashCode();
                hashCode = (hashCode * 397) ^ _impa_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _impa_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false if only one is null before
        /// it calls the override, so comparing with null needs no guard.
        /// </summary>
        public static bool operator ==(Impa left, Impa right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Impa left, Impa right)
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
            // Mandant reads and writes through impa_mandant, so a change through either name runs
            // the same CheckPropertyChanged call on one stored value.
            get { return impa_mandant; }
            set { impa_mandant = value; }
        }

        public byte impa_mandant
        {
            get { return _impa_mandant; }
            set { CheckPropertyChanged("impa_mandant", ref _impa_mandant, ref value); }
        }
        public int impa_key_impk
        {
            get { return _impa_key_impk; }
            set { CheckPropertyChanged("impa_key_impk", ref _impa_key_impk, ref value); }
        }
        public int impa_key_impa
        {
            get { return _impa_key_impa; }
            set { CheckPropertyChanged("impa_key_impa", ref _impa_key_impa, ref value); }
        }
        /// <summary>
        /// StringLaenge records the column width, here 3 for the action code; the text columns
        /// below use widths between 10 and 50.
        /// </summary>
        [StringLaenge(3)]
        public string impa_aktion
        {
            get { return _impa_aktion; }
            set { CheckPropertyChanged("impa_aktion", ref _impa_aktion, ref value); }
        }
        [StringLaenge(50)]
        public string impa_gln_hersteller
        {
            get { return _impa_gln_hersteller; }
            set { CheckPropertyChanged("impa_gln_hersteller", ref _impa_gln_hersteller, ref value); }
        }
        [StringLaenge(50)]
        public string impa_warengrp
        {
            get { return _impa_warengrp; }
            set { CheckPropertyChanged("impa_warengrp", ref _impa_warengrp, ref value); }
        }
        [StringLaenge(50)]
        public string impa_warengrp_bez
        {
            get { return _impa_warengrp_bez; }
            set { CheckPropertyChanged("impa_warengrp_bez", ref _impa_warengrp_bez, ref value); }
        }
        [StringLaenge(50)]
        public string impa_lianr
        {
            get { return _impa_lianr; }
            set { CheckPropertyChanged("impa_lianr", ref _impa_lianr, ref value); }
        }
        [StringLaenge(50)]
        public string impa_libez
        {
            get { return _impa_libez; }
            set { CheckPropertyChanged("impa_libez", ref _impa_libez, ref value); }
        }
        [StringLaenge(10)]
        public string impa_farbe
        {
            get { return _impa_farbe; }
            set { CheckPropertyChanged("impa_farbe", ref _impa_farbe, ref value); }
        }
        [StringLaenge(40)]
        public string impa_farbe_bez
        {
            get { return _impa_farbe_bez; }
            set { CheckPropertyChanged("impa_farbe_bez", ref _impa_farbe_bez, ref value); }
        }
        public short? impa_key_saison
        {
            get { return _impa_key_saison; }
            set { CheckPropertyChanged("impa_key_saison", ref _impa_key_saison, ref value); }
        }
        [StringLaenge(30)]
        public string impa_sais_bez
        {
            get { return _impa_sais_bez; }
            set { CheckPropertyChanged("impa_sais_bez", ref _impa_sais_bez, ref value); }
        }
        [StringLaenge(35)]
        public string impa_trademark
        {
            get { return _impa_trademark; }
            set { CheckPropertyChanged("impa_trademark", ref _impa_trademark, ref value); }
        }
        [StringLaenge(35)]
        public string impa_trademark_bez
        {
            get { return _impa_trademark_bez; }
            set { CheckPropertyChanged("impa_trademark_bez", ref _impa_trademark_bez, ref value); }
        }
        public short impa_mwst_typ
        {
            get { return _impa_mwst_typ; }
            set { CheckPropertyChanged("impa_mwst_typ", ref _impa_mwst_typ, ref value); }
        }
        public decimal? impa_mwst_satz
        {
            get { return _impa_mwst_satz; }
            set { CheckPropertyChanged("impa_mwst_satz", ref _impa_mwst_satz, ref value); }
        }
        public short? impa_key_mwkz
        {
            get { return _impa_key_mwkz; }
            set { CheckPropertyChanged("impa_key_mwkz", ref _impa_key_mwkz, ref value); }
        }
        /// <summary>
        /// The two description columns carry no StringLaenge attribute, unlike the shorter text
        /// columns above.
        /// </summary>
        public string impa_beschreibung
        {
            get { return _impa_beschreibung; }
            set { CheckPropertyChanged("impa_beschreibung", ref _impa_beschreibung, ref value); }
        }
        public string impa_onlineshop_beschreibung
        {
            get { return _impa_onlineshop_beschreibung; }
            set { CheckPropertyChanged("impa_onlineshop_beschreibung", ref _impa_onlineshop_beschreibung, ref value); }
        }
        public byte impa_status
        {
            get { return _impa_status; }
            set { CheckPropertyChanged("impa_status", ref _impa_status, ref value); }
        }
        public short impa_editor
        {
            get { return _impa_editor; }
            set { CheckPropertyChanged("impa_editor", ref _impa_editor, ref value); }
        }
        public DateTime impa_editdat
        {
            get { return _impa_editdat; }
            set { CheckPropertyChanged("impa_editdat", ref _impa_editdat, ref value); }
        }
        public  string Error
        {
            // Error is IDataErrorInfo's whole-object message; it calls ErmittleFehlermeldung with
            // String.Empty where the indexer passes a column name.
            get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            // Data binding calls this indexer with a property name such as impa_aktion. Under
            // IDataErrorInfo, an empty or null result signals no error.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        // run IPruefungen to check validate impa
        private static readonly IPruefung _Pruefung = new ImpaPruefung();
    }
}
