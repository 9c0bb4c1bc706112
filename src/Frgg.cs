using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Interfaces;


namespace GlobaleDefinitionen
{
    #region Erweiternde Methoden

    /// <summary>
    /// Eine Methode für die zusätzliche Funktionalität einer
    /// <typeparamref name="List"/> vom Typ <typeparamref name="Frgg"/>
    /// </summary>
    public static class FrggListExtensions
    {
        /// <summary>
        /// Ermittelt das erste Element in der Liste mit der Größe
        ///  <see cref="Frgg.frgg_druckgroesse"/> oder
        ///  <see cref="Frgg.frgg_eingabegroesse"/>
        /// </summary>
        /// <param name="liste">Die Liste, in welcher das Element ermittelt werden soll</param>
        /// <param name="groesse">Die Größe nach der gesucht wird</param>
        /// <returns>Das erste Element das diese Größe hat</returns>
        public static Frgg ErmittleGroesse(this IList<Frgg> liste, string groesse)
        {
            return
                liste.FirstOrDefault(f => String.Equals(groesse, f.frgg_druckgroesse, StringComparison.CurrentCultureIgnoreCase))
                    ?? liste.FirstOrDefault(f => String.Equals(groesse, f.frgg_eingabegroesse, StringComparison.CurrentCultureIgnoreCase));
        }
    }

    #endregion

    #region Class Frgg

    /// <summary>
    /// Wird verwendet zum Speichern der Daten aus der Tabelle: frgg
    /// </summary>
    public class Frgg : AbbildungBasis, IDataErrorInfo
    {
        #region Felder

        private string _frgg_gg;
        private string _frgg_refgg;
        private byte _frgg_pos_ref;
        private string _frgg_druckgroesse;
        private string _frgg_eingabegroesse;

        private byte _frgg_herkunft;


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
                // Returns an empty string, where the EDI records return null. [IgnoreDataMember]
                // keeps these constant members out of serialization.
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

        #region ID

        #region Overrides of AbbildungBasis

        /// <summary>
        /// Ermittelt die eindeutiges ID
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(new object[] {
                                          "frgg_gg", frgg_gg,
                                          "frgg_refgg", frgg_refgg,
                                          "frgg_pos_ref", frgg_pos_ref,
                                          });
        }
        #endregion

        #endregion

        #region Eigenschaften

        /// <summary>
        /// frgg_gg
        /// </summary>
        public string frgg_gg
        {
            get { return _frgg_gg; }
            set { CheckPropertyChanged("frgg_gg", ref _frgg_gg, ref value); }
        }

        /// <summary>
        /// frgg_refgg
        /// </summary>
        public string frgg_refgg
        {
            get { return _frgg_refgg; }
            set { CheckPropertyChanged("frgg_refgg", ref _frgg_refgg, ref value); }
        }

        /// <summary>
        /// frgg_pos_ref
        /// </summary>
        public byte frgg_pos_ref
        {
            get { return _frgg_pos_ref; }
            set { CheckPropertyChanged("frgg_pos_ref", ref _frgg_pos_ref, ref value); }
        }

        /// <summary>
        /// frgg_druckgroesse
        /// </summary>
        public string frgg_druckgroesse
        {
            get { return _frgg_druckgroesse; }
            set { CheckPropertyChanged("frgg_druckgroesse", ref _frgg_druckgroesse, ref value); }
        }

        /// <summary>
        /// frgg_eingabegroesse
        /// </summary>
        public string frgg_eingabegroesse
        {
            get { return _frgg_eingabegroesse; }
            set { CheckPropertyChanged("frgg_eingabegroesse", ref _frgg_eingabegroesse, ref value); }
        }


        /// <summary>
        /// frgg_herkunft
        /// </summary>
        public byte frgg_herkunft
        {
            get { return _frgg_herkunft; }
            set { CheckPropertyChanged("frgg_herkunft", ref _frgg_herkunft, ref value); }
        }

        #endregion

        #region Overrides of Object

        /// <summary>
        /// Gibt die Felder als Text zurück
        /// </summary>
        /// <returns>Felder als Text</returns>
        public override string ToString()
        {
            // Text meant for diagnostics only; null fields appear as empty text.
            return String.Format("frgg_gg {0} frgg_refgg {1} frgg_pos_ref {2} frgg_druckgroesse {3} frgg_eingabegroesse {4} frgg_herkunft {5}", frgg_gg, frgg_refgg, frgg_pos_ref, frgg_druckgroesse, frgg_eingabegroesse, frgg_herkunft);
        }

        #endregion

        #region Implementation of IDataErrorInfo

        /// <summary>
        /// Überprüft die Werte auf Gültigkeit. Wenn mindestens ein Wert nicht gültig ist, muss eine fehlermeldung zurück gegeben werden
        /// </summary>
        private static readonly IPruefung _Pruefung = new FrggPruefung();
        /// <summary>
        /// A single static FrggPruefung is shared by all instances, so it must not hold per-record
        /// state. An empty column name asks for the error of the whole record.
        /// </summary>
        public string Error { get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); } }


        /// <summary>
        /// Überpürt die Änderung der Werte und zeigt einen Fehler am Element an, wenn die Werte nicht zulässig sind
        /// </summary>
        /// <param name="columnName">Das Feld dessen Änderung überprüft werden soll</param>
        /// <returns>Wenn der Wert ungültig ist, wird die Fehlermeldung zurückgegeben</returns>
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion

    }
    #endregion
}
