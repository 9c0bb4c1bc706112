/*
 * Holds one row of order columns, each exposed under its ordc_ column name and written through
 * CheckPropertyChanged of the base class. Mandant is a second name for ordc_mandant. Equality and
 * hashing cover all nineteen fields, while _ErmittleID hands only seven key columns to ErzeugeID.
 * So two rows with the same key but different quantities or prices share an ID yet are unequal.
 * Validation runs through IDataErrorInfo: Error and the column indexer both ask
 * ErmittleFehlermeldung, using one static OrdcPruefung shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{    
    public class Ordc : AbbildungBasis, IEquatable<Ordc>, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// The nullable fields may hold no value. Equals treats two empty values as equal, and
        /// GetHashCode maps an empty value to 0.
        /// </summary>
        private byte _ordc_mandant;
        private int _ordc_bestnr;
        private short _ordc_lfd_nr;
        private int _ordc_key_fili;
        private int _ordc_key_agru;
        private byte _ordc_key_aaus;
        private byte _ordc_pos_ref;
        private int _ordc_key_ordk;
        private int? _ordc_menge;
        private DateTime? _ordc_liefertermin;
        private decimal? _ordc_ek_netto;
        private decimal? _ordc_ek_brutto;
        private decimal? _ordc_vk_soll;
        private decimal? _ordc_ek_lief;
        private string _ordc_waer;
        private decimal? _ordc_kurs;
        private DateTime _ordc_anlagedatum;
        private short _ordc_editor;
        private DateTime _ordc_editdat;


        /// <summary>
        /// IgnoreDataMember keeps these three overrides out of serialized data. Each of them
        /// returns an empty string for every instance.
        /// </summary>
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

        /// <summary>
        /// Prints the seven columns that _ErmittleID uses, without Mandant or any value column.
        /// </summary>
        public override string ToString()
        {
            return string.Format("BestNr {0} LfdNr {1} KeyFili {2} KeyAgru {3} KeyAaus {4} PosRef {5} KeyOrdk {6}",
                ordc_bestnr, ordc_lfd_nr, ordc_key_fili, ordc_key_agru, ordc_key_aaus, ordc_pos_ref, ordc_key_ordk
                );
        }


        /// <summary>
        /// Compares every field. A nullable field matches only when both sides are empty or both
        /// hold equal values, and the currency string goes through the static object Equals, so two
        /// nulls match.
        /// </summary>
        public bool Equals(Ordc other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return other._ordc_mandant == _ordc_mandant && other._ordc_bestnr == _ordc_bestnr && 
                other._ordc_lfd_nr == _ordc_lfd_nr && other._ordc_key_fili == _ordc_key_fili && 
                other._ordc_key_agru == _ordc_key_agru && other._ordc_key_aaus == _ordc_key_aaus && 
                other._ordc_pos_ref == _ordc_pos_ref && other._ordc_key_ordk == _ordc_key_ordk && 
                other._ordc_menge.Equals(_ordc_menge) && other._ordc_liefertermin.Equals(_ordc_liefertermin) && 
                other._ordc_ek_netto.Equals(_ordc_ek_netto) && other._ordc_ek_brutto.Equals(_ordc_ek_brutto) && 
                other._ordc_vk_soll.Equals(_ordc_vk_soll) && other._ordc_ek_lief.Equals(_ordc_ek_lief) && 
                Equals(other._ordc_waer, _ordc_waer) && other._ordc_kurs.Equals(_ordc_kurs) && 
                other._ordc_anlagedatum.Equals(_ordc_anlagedatum) && other._ordc_editor == _ordc_editor && 
                other._ordc_editdat.Equals(_ordc_editdat);
        }      

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Checks against typeof(Ordc) rather than GetType(). An object of a subclass of Ordc
            // is therefore never equal through this overload, even with identical fields; only the
            // same reference gets through, via the check above.
            if (obj.GetType() != typeof(Ordc)) return false;
            return Equals((Ordc)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the fields in the same order as Equals, multiplying by 397 and XORing in
                // each one. An empty nullable counts as 0, so a null quantity and a quantity of 0
                // hash the same while Equals still tells them apart.
                var hashCode = _ordc_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ _ordc_bestnr;
                hashCode = (hashCode*397) ^ _ordc_lfd_nr.GetHashCode();
                hashCode = (hashCode*397) ^ _ordc_key_fili;
                hashCode = (hashCode*397) ^ _ordc_key_agru;
                hashCode = (hashCode*397) ^ _ordc_key_aaus.GetHashCode();
                hashCode = (hashCode*397) ^ _ordc_pos_ref.GetHashCode();
                hashCode = (hashCode*397) ^ _ordc_key_ordk;
                hashCode = (hashCode*397) ^ (_ordc_menge.HasValue ? _ordc_menge.Value : 0);
                hashCode = (hashCode*397) ^ (_ordc_liefertermin.HasValue ? _ordc_liefertermin.Value.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_ordc_ek_netto.HasValue ? _ordc_ek_netto.Value.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_ordc_ek_brutto.HasValue ? _ordc_ek_brutto.Value.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_ordc_vk_soll.HasValue ? _ordc_vk_soll.Value.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_ordc_ek_lief.HasValue ? _ordc_ek_lief.Value.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_ordc_waer != null ? _ordc_waer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_ordc_kurs.HasValue ? _ordc_kurs.Value.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _ordc_anlagedatum.GetHashCode();
                hashCode = (hashCode*397) ^ _ordc_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _ordc_editdat.GetHashCode();
                return hashCode;
            }
        }

        
        /// <summary>
        /// The static object.Equals returns true for two nulls and false for one null, and
        /// otherwise calls the virtual Equals(object). == therefore follows the exact-type rule
        /// above.
        /// </summary>
        public static bool operator ==(Ordc left, Ordc right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Ordc left, Ordc right)
        {
            return !Equals(left, right);
        }        

        /// <summary>
        /// Passes column names and values to ErzeugeID as alternating pairs. Mandant and all
        /// quantity, price, currency and date columns are left out of this ID.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(new object[]
            {
                "ordc_bestnr", ordc_bestnr,
                "ordc_lfd_nr", ordc_lfd_nr,
                "ordc_key_fili", ordc_key_fili,
                "ordc_key_agru", ordc_key_agru,
                "ordc_key_aaus", ordc_key_aaus,
                "ordc_pos_ref", ordc_pos_ref,
                "ordc_key_ordk", ordc_key_ordk
            });
        }

        /// <summary>
        /// Reads and writes through ordc_mandant, so setting Mandant runs the change check under
        /// the name "ordc_mandant".
        /// </summary>
        public byte Mandant
        {
            get
            {
                return ordc_mandant;
            }
            set
            {
                ordc_mandant = value;
            }
        }

        public byte ordc_mandant
        {
            get { return _ordc_mandant; }
            set { CheckPropertyChanged("ordc_mandant", ref _ordc_mandant, ref value); }
        }

        public int ordc_bestnr
        {
            get { return _ordc_bestnr; }
            set { CheckPropertyChanged("ordc_bestnr", ref _ordc_bestnr, ref value); }
        }

        public short ordc_lfd_nr
        {
            get { return _ordc_lfd_nr; }
            set { CheckPropertyChanged("ordc_lfd_nr", ref _ordc_lfd_nr, ref value); }
        }

        public int ordc_key_fili
        {
            get { return _ordc_key_fili; }
            set { CheckPropertyChanged("ordc_key_fili", ref _ordc_key_fili, ref value); }
        }

        public int ordc_key_agru
        {
            get { return _ordc_key_agru; }
            set { CheckPropertyChanged("ordc_key_agru", ref _ordc_key_agru, ref value); }
        }

        public byte ordc_key_aaus
        {
            get { return _ordc_key_aaus; }
            set { CheckPropertyChanged("ordc_key_aaus", ref _ordc_key_aaus, ref value); }
        }

        public byte ordc_pos_ref
        {
            get { return _ordc_pos_ref; }
            set { CheckPropertyChanged("ordc_pos_ref", ref _ordc_pos_ref, ref value); }
        }

        public int ordc_key_ordk
        {
            get { return _ordc_key_ordk; }
            set { CheckPropertyChanged("ordc_key_ordk", ref _ordc_key_ordk, ref value); }
        }

        public int? ordc_menge
        {
            get { return _ordc_menge; }
            set { CheckPropertyChanged("ordc_menge", ref _ordc_menge, ref value); }
        }

        public DateTime? ordc_liefertermin
        {
            get { return _ordc_liefertermin; }
            set { CheckPropertyChanged("ordc_liefertermin", ref _ordc_liefertermin, ref value); }
        }

        public decimal? ordc_ek_netto
        {
            get { return _ordc_ek_netto; }
            set { CheckPropertyChanged("ordc_ek_netto", ref _ordc_ek_netto, ref value); }
        }

        public decimal? ordc_ek_brutto
        {
            get { return _ordc_ek_brutto; }
            set { CheckPropertyChanged("ordc_ek_brutto", ref _ordc_ek_brutto, ref value); }
        }

        public decimal? ordc_vk_soll
        {
            get { return _ordc_vk_soll; }
            set { CheckPropertyChanged("ordc_vk_soll", ref _ordc_vk_soll, ref value); }
        }

        public decimal? ordc_ek_lief
        {
            get { return _ordc_ek_lief; }
            set { CheckPropertyChanged("ordc_ek_lief", ref _ordc_ek_lief, ref value); }
        }

        public string ordc_waer
        {
            get { return _ordc_waer; }
            set { CheckPropertyChanged("ordc_waer", ref _ordc_waer, ref value); }
        }

        public decimal? ordc_kurs
        {
            get { return _ordc_kurs; }
            set { CheckPropertyChanged("ordc_kurs", ref _ordc_kurs, ref value); }
        }

        public DateTime ordc_anlagedatum
        {
            get { return _ordc_anlagedatum; }
            set { CheckPropertyChanged("ordc_anlagedatum", ref _ordc_anlagedatum, ref value); }
        }

        public short ordc_editor
        {
            get { return _ordc_editor; }
            set { CheckPropertyChanged("ordc_editor", ref _ordc_editor, ref value); }
        }

        public DateTime ordc_editdat
        {
            get { return _ordc_editdat; }
            set { CheckPropertyChanged("ordc_editdat", ref _ordc_editdat, ref value); }
        }

        /// <summary>
        /// Asks the shared validator with an empty column name, which is how this class requests
        /// the message for the whole object.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Gives the message for one column under IDataErrorInfo and passes columnName on unchanged
        /// to the shared validator.
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        /// <summary>
        /// One validator serves all Ordc objects. Being static readonly, it is created once at type
        /// initialization, before Error or the indexer can run.
        /// </summary>
        private static readonly IPruefung _Pruefung = new OrdcPruefung();
    }
}
