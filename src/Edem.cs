/*
 * Maps one row of the edem table to an object, with one backing field per column. Every property
 * setter passes its column name and the backing field by reference to CheckPropertyChanged from
 * AbbildungBasis. _ErmittleID builds the row's identity from edem_edem and edem_mandant only. The
 * display members Kennzeichen, Schluessel and Bezeichnung return constants and carry no row data.
 * Mandant reads and writes the same field as edem_mandant.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    #region Class Edem

    /// <summary>
    /// Wird verwendet zum Speichern der Daten aus der Tabelle: edem
    /// </summary>
    public class Edem : AbbildungBasis
    {
        #region Felder

        /// <summary>
        /// Declared decimal, so the key compares by numeric value. 1.0 and 1.00 are the same key.
        /// </summary>
        private decimal _edem_edem;
        private byte _edem_mandant;
        private string _edem_bez;
        private byte _edem_Transferart;
        private string _edem_Server1;
        private string _edem_Server2;
        private string _edem_Login;
        /// <summary>
        /// The private and public password values are held as plain strings in the backing fields
        /// and are returned unchanged by their getters.
        /// </summary>
        private string _edem_Password_private;
        private string _edem_Password_public;
        private string _edem_format;
        private string _edem_Pfad_Order;
        private string _edem_Pfad_Kataloge;
        private string _edem_Pfad_bilder;
        private string _edem_Pfad_DesAdv;
        private string _edem_edi_Keine_Zuordnung;
        /// <summary>
        /// Stored as a byte. The related column in Edex is a nullable byte, so a value copied from
        /// there must have a value before it can be assigned here.
        /// </summary>
        private byte _edem_Filialweise;
        private byte _edem_ExpImp;
        private bool _edem_Passives_Ftp;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// edem_edem
        /// </summary>
        public decimal edem_edem
        {
            get { return _edem_edem; }
            // Every setter follows this pattern: the column name given here must match the
            // property name so that the base class reports the right member. The value is passed
            // by ref together with the backing field.
            set { CheckPropertyChanged("edem_edem", ref _edem_edem, ref value); }
        }

        /// <summary>
        /// edem_mandant
        /// </summary>
        public byte edem_mandant
        {
            get { return _edem_mandant; }
            set { CheckPropertyChanged("edem_mandant", ref _edem_mandant, ref value); }
        }

        /// <summary>
        /// edem_bez
        /// </summary>
        public string edem_bez
        {
            get { return _edem_bez; }
            set { CheckPropertyChanged("edem_bez", ref _edem_bez, ref value); }
        }

        /// <summary>
        /// edem_Transferart
        /// </summary>
        public byte edem_Transferart
        {
            get { return _edem_Transferart; }
            set { CheckPropertyChanged("edem_Transferart", ref _edem_Transferart, ref value); }
        }

        /// <summary>
        /// edem_Server1
        /// </summary>
        public string edem_Server1
        {
            get { return _edem_Server1; }
            set { CheckPropertyChanged("edem_Server1", ref _edem_Server1, ref value); }
        }

        /// <summary>
        /// edem_Server2
        /// </summary>
        public string edem_Server2
        {
            get { return _edem_Server2; }
            set { CheckPropertyChanged("edem_Server2", ref _edem_Server2, ref value); }
        }

        /// <summary>
        /// edem_Login
        /// </summary>
        public string edem_Login
        {
            get { return _edem_Login; }
            set { CheckPropertyChanged("edem_Login", ref _edem_Login, ref value); }
        }

        /// <summary>
        /// edem_Password_private
        /// </summary>
        public string edem_Password_private
        {
            get { return _edem_Password_private; }
            set { CheckPropertyChanged("edem_Password_private", ref _edem_Password_private, ref value); }
        }

        /// <summary>
        /// edem_Password_public
        /// </summary>
        public string edem_Password_public
        {
            get { return _edem_Password_public; }
            set { CheckPropertyChanged("edem_Password_public", ref _edem_Password_public, ref value); }
        }

        /// <summary>
        /// edem_format
        /// </summary>
        public string edem_format
        {
            get { return _edem_format; }
            set { CheckPropertyChanged("edem_format", ref _edem_format, ref value); }
        }

        /// <summary>
        /// edem_Pfad_Order
        /// </summary>
        public string edem_Pfad_Order
        {
            get { return _edem_Pfad_Order; }
            set { CheckPropertyChanged("edem_Pfad_Order", ref _edem_Pfad_Order, ref value); }
        }

        /// <summary>
        /// edem_Pfad_Kataloge
        /// </summary>
        public string edem_Pfad_Kataloge
        {
            get { return _edem_Pfad_Kataloge; }
            set { CheckPropertyChanged("edem_Pfad_Kataloge", ref _edem_Pfad_Kataloge, ref value); }
        }

        /// <summary>
        /// edem_Pfad_bilder
        /// </summary>
        public string edem_Pfad_bilder
        {
            get { return _edem_Pfad_bilder; }
            set { CheckPropertyChanged("edem_Pfad_bilder", ref _edem_Pfad_bilder, ref value); }
        }

        /// <summary>
        /// edem_Pfad_DesAdv
        /// </summary>
        public string edem_Pfad_DesAdv
        {
            get { return _edem_Pfad_DesAdv; }
            set { CheckPropertyChanged("edem_Pfad_DesAdv", ref _edem_Pfad_DesAdv, ref value); }
        }

        /// <summary>
        /// edem_edi_Keine_Zuordnung
        /// </summary>
        public string edem_edi_Keine_Zuordnung
        {
            get { return _edem_edi_Keine_Zuordnung; }
            set { CheckPropertyChanged("edem_edi_Keine_Zuordnung", ref _edem_edi_Keine_Zuordnung, ref value); }
        }

        /// <summary>
        /// edem_Filialweise
        /// </summary>
        public byte edem_Filialweise
        {
            get { return _edem_Filialweise; }
            set { CheckPropertyChanged("edem_Filialweise", ref _edem_Filialweise, ref value); }
        }

        /// <summary>
        /// edem_ExpImp
        /// </summary>
        public byte edem_ExpImp
        {
            get { return _edem_ExpImp; }
            set { CheckPropertyChanged("edem_ExpImp", ref _edem_ExpImp, ref value); }
        }

        /// <summary>
        /// edem_Passives_Ftp
        /// </summary>
        public bool edem_Passives_Ftp
        {
            get { return _edem_Passives_Ftp; }
            set { CheckPropertyChanged("edem_Passives_Ftp", ref _edem_Passives_Ftp, ref value); }
        }

        #endregion

        #region ID

        #region Overrides of AbbildungBasis

        /// <summary>
        /// Ermittelt die eindeutiges ID
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // ErzeugeID receives a flat array of alternating name and value entries, so each key
            // column adds two entries. Only edem_edem and edem_mandant form the identity. Changing
            // any other property leaves the ID unchanged.
            return ErzeugeID(new object[] {
                                          "edem_edem", edem_edem,
                                          "edem_mandant", edem_mandant,
                                          });
        }
        #endregion

        #endregion

        #region Implementation of IAbbildung

        public override IComparable Kennzeichen
        {
            get
            {
                // Returns null rather than an empty string, unlike Frgg and Fzgg. Any code that
                // compares or displays Kennzeichen must handle null for this type.
                return null;
            }
        }

        public override object Schluessel
        {
            // A constant empty key. Every Edem instance reports the same Schluessel, so it cannot
            // tell rows apart; use the ID instead.
            get { return String.Empty; }
        }

        public override string Bezeichnung
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Declared without override, so it is a member of this class in its own right. It goes
        /// through edem_mandant in both directions, so setting it raises the same change handling
        /// as setting edem_mandant.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return edem_mandant;
            }
            set
            {
                edem_mandant = value;
            }
        }

        #endregion
    }
    #endregion
}
