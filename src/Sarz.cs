/*
 * Holds a row that ties an integer key to a sarz_ean string, plus an optional group key and two
 * dates, each exposed under its sarz_ column name and written through CheckPropertyChanged of the
 * base class. Equality covers the five fields and Status, while the ID from _ErmittleID uses only
 * the key and the string. Validation runs through IDataErrorInfo against one SarzPruefung shared
 * by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Sarz : AbbildungBasis, IEquatable<Sarz>, IAbbildung, IDataErrorInfo
    {
        private int _sarz_key_wart;
        private string _sarz_ean;
        private int? _sarz_key_agru;
        private DateTime _sarz_editdat;
        private DateTime _sarz_anlagedatum;


        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }


        public bool Equals(Sarz other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Also compares Status, which is not declared in this class. The hash leaves Status
            // out, which still keeps equal objects hashing the same. The nullable group key
            // matches when both sides are null.
            return _sarz_anlagedatum.Equals(other._sarz_anlagedatum) && string.Equals(_sarz_ean, other._sarz_ean) 
                && _sarz_editdat.Equals(other._sarz_editdat) && _sarz_key_agru == other._sarz_key_agru 
                && _sarz_key_wart == other._sarz_key_wart && Status == other.Status;
        }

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
            return Equals((Sarz)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the five fields by multiplying by 397 and XORing in each one. A null
                // string or an empty group key counts as 0.
                var hashCode = _sarz_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (_sarz_ean != null ? _sarz_ean.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _sarz_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _sarz_key_agru.GetHashCode();
                hashCode = (hashCode * 397) ^ _sarz_key_wart;
                return hashCode;
            }
        }

        /// <summary>
        /// Two nulls are equal. Otherwise the virtual Equals(object) decides, and it requires the
        /// same runtime type.
        /// </summary>
        public static bool operator ==(Sarz left, Sarz right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Sarz left, Sarz right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Only sarz_key_wart and sarz_ean form the ID, so rows that differ only in dates or group
        /// key share it.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(new object[]
            {
                "sarz_key_wart", sarz_key_wart,
                "sarz_ean", sarz_ean
            });
        }

        /// <summary>
        /// Mandant is part of neither Equals, GetHashCode nor the ID.
        /// </summary>
        public byte Mandant { get; set; }

        public int sarz_key_wart
        {
            get { return _sarz_key_wart; }
            set { CheckPropertyChanged("sarz_key_wart", ref _sarz_key_wart, ref value); }
        }

        public string sarz_ean
        {
            get { return _sarz_ean; }
            set { CheckPropertyChanged("sarz_ean", ref _sarz_ean, ref value); }
        }

        public int? sarz_key_agru
        {
            get { return _sarz_key_agru; }
            set { CheckPropertyChanged("sarz_key_agru", ref _sarz_key_agru, ref value); }
        }

        public DateTime sarz_editdat
        {
            get { return _sarz_editdat; }
            set { CheckPropertyChanged("sarz_editdat", ref _sarz_editdat, ref value); }
        }

        public DateTime sarz_anlagedatum
        {
            get { return _sarz_anlagedatum; }
            set { CheckPropertyChanged("sarz_anlagedatum", ref _sarz_anlagedatum, ref value); }
        }

        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        /// <summary>
        /// This validator is shared by every instance and created once at type initialization.
        /// </summary>
        private static readonly IPruefung _Pruefung = new SarzPruefung();
    }
}
