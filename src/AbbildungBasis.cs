using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the table records: change notification and change state per column, the key columns
    /// as ID, and the validation text of the record's Pruefung.
    /// </summary>
    [DataContract]
    public abstract class AbbildungBasis : NotifyPropertyChangedBase, IAbbildung
    {
        public abstract IComparable Kennzeichen { get; }

        public abstract object Schluessel { get; }

        public abstract string Bezeichnung { get; }

        public Dictionary<string, object> ID
        {
            get { return _ErmittleID(); }
        }

        public ElementStatus Status { get; set; }

        public byte Mandant { get; set; }

        /// <summary>
        /// The key columns of the record; a record without an override has an empty identity.
        /// </summary>
        protected virtual Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Takes column names and their values in turn.
        /// </summary>
        protected static Dictionary<string, object> ErzeugeID(params object[] nameAndValuePairs)
        {
            var id = new Dictionary<string, object>();
            for (var i = 0; i < nameAndValuePairs.Length; i += 2)
            {
                id.Add((string)nameAndValuePairs[i], nameAndValuePairs[i + 1]);
            }
            return id;
        }

        /// <summary>
        /// Stores a changed value, marks the record changed and raises PropertyChanged under the
        /// column's name; an equal value changes nothing.
        /// </summary>
        protected void CheckPropertyChanged<T>(string propertyName, ref T field, ref T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            Status = ElementStatus.Geaendert;
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// An empty property name asks for the error text of the whole record.
        /// </summary>
        protected string ErmittleFehlermeldung(string propertyName, IPruefung pruefung, object element)
        {
            return pruefung.FuehrePruefungenDurch(element, propertyName).Fehlermeldung ?? string.Empty;
        }
    }
}
