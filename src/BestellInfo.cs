/*
 * Holds order data for a supplier together with the members the IAbbildung interface requires. The
 * five order values are plain auto-properties with no change notification. The IAbbildung members
 * are stored directly on this class rather than inherited from a base. Kennzeichen,
 * Kennzeichentext, Schluessel, Bezeichnung, Anzeigetext and ID have private setters that nothing
 * here assigns, so they keep their default of null. The two interface methods have empty bodies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class BestellInfo : IAbbildung
    {
        /// <summary>
        /// lein_key_lief
        /// </summary>
        public int lein_key_lief { get; set; }

        /// <summary>
        /// lein_benutze_sortiment_ean
        /// </summary>
        public bool lein_benutze_sortiment_ean { get; set; }

        /// <summary>
        /// lein_einheitlicher_liefertermin
        /// </summary>
        public bool lein_einheitlicher_liefertermin { get; set; }

        /// <summary>
        /// bkop_bestnr
        /// </summary>
        public int bkop_bestnr { get; set; }

        /// <summary>
        /// bkop_Auftragsnr
        /// </summary>
        public string bkop_Auftragsnr { get; set; }
        
        /// <summary>
        /// Declared for the interface, but nothing in this class raises it, so changing a property
        /// here sends no notification.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        #region Implementation of IAbbildung

        public IComparable Kennzeichen { get; private set; }

        public string Kennzeichentext { get; private set; }

        public object Schluessel { get; private set; }

        public string Bezeichnung { get; private set; }

        public string Anzeigetext { get; private set; }

        public void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
        }

        /// <summary>
        /// Only a private setter exists and it is never assigned here, so ID stays null.
        /// </summary>
        public Dictionary<string, object> ID { get; private set; }

        public ElementStatus Status { get; set; }

        public byte Mandant { get; set; }

        public Func<Dictionary<string, object>, Type, IAbbildung> Suchen { get; set; }

        public bool Ausgewaehlt { get; set; }

        public bool NichtAusgewaehlt { get; set; }

        public void SetzeAusgewaehltOhnePropertyChanged(bool ausgewaehlt)
        {
        }

        #endregion
    }
}
