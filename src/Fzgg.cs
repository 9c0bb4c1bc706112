/*
 * Maps one row of the fzgg table to an object. Property setters report changes through
 * CheckPropertyChanged from AbbildungBasis. Validation goes through a single static FzggPruefung
 * instance and ErmittleFehlermeldung. Equality and hash code cover all five fields. The row
 * identity uses only fzgg_fedas and fzgg_refgg. The == and != operators give the same result as
 * Equals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Interfaces;


namespace GlobaleDefinitionen
{
    #region Class Fzgg

    /// <summary>
    /// Wird verwendet zum Speichern der Daten aus der Tabelle: fzgg
    /// </summary>
    public class Fzgg : AbbildungBasis, IEquatable<Fzgg>, IDataErrorInfo
    {
        #region Felder

        /// <summary>
        /// fedas and refgg together form the ID. The other three fields affect only equality and
        /// hashing.
        /// </summary>
        private string _fzgg_fedas;
        private string _fzgg_refgg;
        private bool _fzgg_aktiv;
        private DateTime _fzgg_editdat;
        private string _fzgg_version;


        #endregion

        #region Overrides of AbbildungBasis

        /// <summary>
        /// Nicht verwendet
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get
            {
                // An empty string, not null as in Edem and Edex. Callers that handle both types
                // must allow for either.
                return String.Empty;
            }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return String.Empty; }
        }
        #endregion

        #region Equals

        /// <summary>
        /// Compares all five fields. Strings are compared ordinally and case-sensitively, and two
        /// null strings count as equal. fzgg_editdat must match exactly for two instances to be
        /// equal. Two rows with the same fedas and refgg but a different editdat or version are
        /// therefore unequal.
        /// </summary>
        public bool Equals(Fzgg other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(_fzgg_fedas, other._fzgg_fedas) && string.Equals(_fzgg_refgg, other._fzgg_refgg) && _fzgg_aktiv.Equals(other._fzgg_aktiv) && _fzgg_editdat.Equals(other._fzgg_editdat) && string.Equals(_fzgg_version, other._fzgg_version);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so a subclass instance never equals a plain Fzgg.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Fzgg) obj);
        }

        public override int GetHashCode()
        {
            // The multiply-by-397 and XOR steps may overflow, so they run unchecked and wrap
            // around instead of throwing.
            unchecked
            {
                // A null string adds 0, which matches Equals treating two nulls as equal. Example:
                // a null fedas and a null refgg give 0, then (0*397)^0 = 0.
                var hashCode = (_fzgg_fedas != null ? _fzgg_fedas.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_fzgg_refgg != null ? _fzgg_refgg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _fzgg_aktiv.GetHashCode();
                hashCode = (hashCode * 397) ^ _fzgg_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ (_fzgg_version != null ? _fzgg_version.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Uses the static object.Equals. Two nulls give true, and one null gives false without
        /// calling an instance method. Otherwise it calls the overridden Equals.
        /// </summary>
        public static bool operator ==(Fzgg left, Fzgg right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Fzgg left, Fzgg right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region ID

        #region Overrides of AbbildungBasis

        /// <summary>
        /// Ermittelt die eindeutiges ID
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Two key columns give four alternating name and value entries. Changing aktiv,
            // editdat or version leaves the ID unchanged.
            return ErzeugeID(new object[] {
                                          "fzgg_fedas", fzgg_fedas,
                                          "fzgg_refgg", fzgg_refgg,
                                          });
        }
        #endregion

        #endregion

        #region Eigenschaften

        /// <summary>
        /// fzgg_fedas
        /// </summary>
        public string fzgg_fedas
        {
            get { return _fzgg_fedas; }
            set { CheckPropertyChanged("fzgg_fedas", ref _fzgg_fedas, ref value); }
        }

        /// <summary>
        /// fzgg_refgg
        /// </summary>
        public string fzgg_refgg
        {
            get { return _fzgg_refgg; }
            set { CheckPropertyChanged("fzgg_refgg", ref _fzgg_refgg, ref value); }
        }

        /// <summary>
        /// fzgg_aktiv
        /// </summary>
        public bool fzgg_aktiv
        {
            get { return _fzgg_aktiv; }
            set { CheckPropertyChanged("fzgg_aktiv", ref _fzgg_aktiv, ref value); }
        }

        /// <summary>
        /// fzgg_editdat
        /// </summary>
        public DateTime fzgg_editdat
        {
            get { return _fzgg_editdat; }
            set { CheckPropertyChanged("fzgg_editdat", ref _fzgg_editdat, ref value); }
        }

        /// <summary>
        /// fzgg_version
        /// </summary>
        public string fzgg_version
        {
            get { return _fzgg_version; }
            set { CheckPropertyChanged("fzgg_version", ref _fzgg_version, ref value); }
        }

        #endregion

        #region Implementation of IDataErrorInfo

        /// <summary>
        /// Überprüft die Werte auf Gültigkeit. Wenn mindestens ein Wert nicht gültig ist muss eine Fehlermeldung zurück gegeben werden
        /// </summary>
        private static readonly IPruefung _Pruefung = new FzggPruefung();
        /// <summary>
        /// Error passes String.Empty instead of a column name, while the indexer passes the name of
        /// the column being checked. Both use the same static checker, which all Fzgg instances
        /// share.
        /// </summary>
        public string Error { get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); } }


        /// <summary>
        /// Überprüft die Änderung der Werte und zeigt einen Fehler am Element an, wenn die Werte nicht zulässig sind
        /// </summary>
        /// <param name="columnName">Das Feld dessen Änderung überprüft werden soll</param>
        /// <returns>Wenn der Wert ungültig ist, wird die Fehlermeldung zurückgegeben</returns>
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }

    #endregion

}
