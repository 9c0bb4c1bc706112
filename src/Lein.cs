/*
 * Lein holds one supplier's settings keyed by lein_key_lief: mostly bool switches, a few byte
 * counts, short default codes with StringLaenge attributes, and the nullable lein_key_vert and
 * lein_lieferort. Each column setter hands its field by reference, with the column name and new
 * value, to CheckPropertyChanged, and Mandant wraps lein_mandant. The base class gets its ID from
 * lein_key_lief alone via _ErmittleID, and validation text comes from one static LeinPruefung
 * shared by all instances. With no Equals override here, two Lein objects compare by reference.
 * LieferantEinstellung holds a Lein and sets its lein_lieferort to null when its own Lieferort is
 * emptied.
 */
using GlobaleDefinitionen.Interfaces;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Lieferantenparameter je Lieferant
  /// </summary>
  public class Lein : AbbildungBasis
  {
    /// <summary>
    /// Stored per record but not part of the ID, so two records with the same lein_key_lief and
    /// different mandants are passed to ErzeugeID with identical arguments.
    /// </summary>
    private byte _lein_mandant;
    private int _lein_key_lief;
    private bool _lein_manuelle_artikelanlage;
    private bool _lein_bestnr_modell_tausch;
    private bool _lein_doppelte_bestnr;
    private bool _lein_doppelte_modellnamen;
    /// <summary>
    /// A byte, so the month count lies between 0 and 255; a wider integer needs an explicit cast
    /// before it can be assigned.
    /// </summary>
    private byte _lein_eans_nach_x_monaten_loeschen;
    /// <summary>
    /// Also a byte, limited to 0 through 255.
    /// </summary>
    private byte _lein_stellen_farbid;
    private string _lein_default_farb;
    private string _lein_default_matr;
    private bool _lein_default_wgru_setzen;
    private bool _lein_mapping_fedas_auf_eas;
    private bool _lein_vksoll_aus_pricat;
    private bool _lein_vksoll_in_vkmond;
    private bool _lein_eckpreisrundung;
    private bool _lein_ek_uebernehmen;
    private bool _lein_farbid_lief_hinter_bestnr;
    private bool _lein_ist_bonusfaehig;
    private string _lein_default_wgru;
    private Int16 _lein_editor;
    private DateTime _lein_editdat;
    private bool _lein_benutze_sortiment_ean;
    private bool _lein_auftragssplitting;
    private bool _lein_keine_ordrsp;
    private bool _lein_keine_ordrspaenderung;
    private bool _lein_wgru_keine_umsetzung;
    private bool _lein_bemerkungsfeld;
    /// <summary>
    /// Nullable, so "no value" is kept distinct from 0.
    /// </summary>
    private int? _lein_key_vert;
    private bool _lein_keine_ekbrutto_aenderung;
    private bool _lein_keine_eknetto_aenderung;
    private bool _lein_einheitlicher_liefertermin;
    /// <summary>
    /// Nullable. LieferantEinstellung.Lieferort writes null here when its own text is set to null
    /// or an empty string.
    /// </summary>
    private int? _lein_lieferort;
    private bool _lein_rechnungsempfaenger_filialebene;

    #region IAbbildungBasis Implementierung
    /// <summary>
    /// Returns String.Empty for every supplier, like Schluessel and Bezeichnung below, so none of
    /// the three carries a per-record value. IgnoreDataMember keeps them out of serialization.
    /// </summary>
    [IgnoreDataMember]
    public override IComparable Kennzeichen
    {
      get
      {
        return String.Empty;
      }
    }

    [IgnoreDataMember]
    public override object Schluessel
    {
      get
      {
        return String.Empty;
      }
    }

    [IgnoreDataMember]
    public override string Bezeichnung
    {
      get
      {
        return String.Empty;
      }
    }
    #endregion

    #region _ErmittleID
    /// <summary>
    /// The supplier key is the only ID column, so the ID stays the same when any other setting,
    /// including mandant, is changed.
    /// </summary>
    protected override Dictionary<string, object> _ErmittleID()
    {
      return ErzeugeID("lein_key_lief", lein_key_lief);
    }
    #endregion

    #region Spalten
    /// <summary>
    /// Routes through the lein_mandant property, so assigning Mandant goes through
    /// CheckPropertyChanged under the column name "lein_mandant".
    /// </summary>
    public byte Mandant
    {
      get
      {
        return lein_mandant;
      }
      set
      {
        lein_mandant = value;
      }
    }

    /// <summary>
    /// Every column property below has the same shape: the getter returns the backing field, and
    /// the setter passes a string literal equal to the property name plus field and value by
    /// reference. When renaming a property, the literal has to be renamed with it.
    /// </summary>
    public byte lein_mandant { get { return _lein_mandant; } set { CheckPropertyChanged("lein_mandant", ref _lein_mandant, ref value); } }

    public int lein_key_lief { get { return _lein_key_lief; } set { CheckPropertyChanged("lein_key_lief", ref _lein_key_lief, ref value); } }

    public bool lein_manuelle_artikelanlage { get { return _lein_manuelle_artikelanlage; } set { CheckPropertyChanged("lein_manuelle_artikelanlage", ref _lein_manuelle_artikelanlage, ref value); } }

    public bool lein_bestnr_modell_tausch { get { return _lein_bestnr_modell_tausch; } set { CheckPropertyChanged("lein_bestnr_modell_tausch", ref _lein_bestnr_modell_tausch, ref value); } }

    public bool lein_doppelte_bestnr { get { return _lein_doppelte_bestnr; } set { CheckPropertyChanged("lein_doppelte_bestnr", ref _lein_doppelte_bestnr, ref value); } }

    public bool lein_doppelte_modellnamen { get { return _lein_doppelte_modellnamen; } set { CheckPropertyChanged("lein_doppelte_modellnamen", ref _lein_doppelte_modellnamen, ref value); } }

    public byte lein_eans_nach_x_monaten_loeschen { get { return _lein_eans_nach_x_monaten_loeschen; } set { CheckPropertyChanged("lein_eans_nach_x_monaten_loeschen", ref _lein_eans_nach_x_monaten_loeschen, ref value); } }

    public byte lein_stellen_farbid { get { return _lein_stellen_farbid; } set { CheckPropertyChanged("lein_stellen_farbid", ref _lein_stellen_farbid, ref value); } }

    /// <summary>
    /// The length of 3 is declared as an attribute only. The setter itself does not shorten or
    /// reject longer strings. The same holds for the material code below.
    /// </summary>
    [StringLaenge(3)]
    public string lein_default_farb { get { return _lein_default_farb; } set { CheckPropertyChanged("lein_default_farb", ref _lein_default_farb, ref value); } }

    [StringLaenge(3)]
    public string lein_default_matr { get { return _lein_default_matr; } set { CheckPropertyChanged("lein_default_matr", ref _lein_default_matr, ref value); } }

    public bool lein_default_wgru_setzen { get { return _lein_default_wgru_setzen; } set { CheckPropertyChanged("lein_default_wgru_setzen", ref _lein_default_wgru_setzen, ref value); } }

    public bool lein_mapping_fedas_auf_eas { get { return _lein_mapping_fedas_auf_eas; } set { CheckPropertyChanged("lein_mapping_fedas_auf_eas", ref _lein_mapping_fedas_auf_eas, ref value); } }

    public bool lein_vksoll_aus_pricat { get { return _lein_vksoll_aus_pricat; } set { CheckPropertyChanged("lein_vksoll_aus_pricat", ref _lein_vksoll_aus_pricat, ref value); } }

    public bool lein_vksoll_in_vkmond { get { return _lein_vksoll_in_vkmond; } set { CheckPropertyChanged("lein_vksoll_in_vkmond", ref _lein_vksoll_in_vkmond, ref value); } }

    public bool lein_eckpreisrundung { get { return _lein_eckpreisrundung; } set { CheckPropertyChanged("lein_eckpreisrundung", ref _lein_eckpreisrundung, ref value); } }

    public bool lein_ek_uebernehmen { get { return _lein_ek_uebernehmen; } set { CheckPropertyChanged("lein_ek_uebernehmen", ref _lein_ek_uebernehmen, ref value); } }

    public bool lein_farbid_lief_hinter_bestnr { get { return _lein_farbid_lief_hinter_bestnr; } set { CheckPropertyChanged("lein_farbid_lief_hinter_bestnr", ref _lein_farbid_lief_hinter_bestnr, ref value); } }

    public bool lein_ist_bonusfaehig { get { return _lein_ist_bonusfaehig; } set { CheckPropertyChanged("lein_ist_bonusfaehig", ref _lein_ist_bonusfaehig, ref value); } }

    /// <summary>
    /// Declared with length 6, twice that of the default colour and material codes.
    /// </summary>
    [StringLaenge(6)]
    public string lein_default_wgru { get { return _lein_default_wgru; } set { CheckPropertyChanged("lein_default_wgru", ref _lein_default_wgru, ref value); } }

    /// <summary>
    /// The edit stamp pair lein_editor and lein_editdat is an ordinary column here, set through
    /// CheckPropertyChanged like any other setting.
    /// </summary>
    public Int16 lein_editor { get { return _lein_editor; } set { CheckPropertyChanged("lein_editor", ref _lein_editor, ref value); } }

    public DateTime lein_editdat { get { return _lein_editdat; } set { CheckPropertyChanged("lein_editdat", ref _lein_editdat, ref value); } }

    public bool lein_benutze_sortiment_ean { get { return _lein_benutze_sortiment_ean; } set { CheckPropertyChanged("lein_benutze_sortiment_ean", ref _lein_benutze_sortiment_ean, ref value); } }

    public bool lein_auftragssplitting { get { return _lein_auftragssplitting; } set { CheckPropertyChanged("lein_auftragssplitting", ref _lein_auftragssplitting, ref value); } }

    public bool lein_keine_ordrsp { get { return _lein_keine_ordrsp; } set { CheckPropertyChanged("lein_keine_ordrsp", ref _lein_keine_ordrsp, ref value); } }

    public bool lein_keine_ordrspaenderung { get { return _lein_keine_ordrspaenderung; } set { CheckPropertyChanged("lein_keine_ordrspaenderung", ref _lein_keine_ordrspaenderung, ref value); } }

    public bool lein_wgru_keine_umsetzung { get { return _lein_wgru_keine_umsetzung; } set { CheckPropertyChanged("lein_wgru_keine_umsetzung", ref _lein_wgru_keine_umsetzung, ref value); } }

    public bool lein_bemerkungsfeld { get { return _lein_bemerkungsfeld; } set { CheckPropertyChanged("lein_bemerkungsfeld", ref _lein_bemerkungsfeld, ref value); } }

    /// <summary>
    /// Nullable, so the property can stay unset instead of holding 0.
    /// </summary>
    public int? lein_key_vert { get { return _lein_key_vert; } set { CheckPropertyChanged("lein_key_vert", ref _lein_key_vert, ref value); } }

    public bool lein_keine_ekbrutto_aenderung { get { return _lein_keine_ekbrutto_aenderung; } set { CheckPropertyChanged("lein_keine_ekbrutto_aenderung", ref _lein_keine_ekbrutto_aenderung, ref value); } }

    public bool lein_keine_eknetto_aenderung { get { return _lein_keine_eknetto_aenderung; } set { CheckPropertyChanged("lein_keine_eknetto_aenderung", ref _lein_keine_eknetto_aenderung, ref value); } }

    public bool lein_einheitlicher_liefertermin { get { return _lein_einheitlicher_liefertermin; } set { CheckPropertyChanged("lein_einheitlicher_liefertermin", ref _lein_einheitlicher_liefertermin, ref value); } }

    /// <summary>
    /// Nullable. The only shown code that writes it besides this setter is
    /// LieferantEinstellung.Lieferort, which sets it to null.
    /// </summary>
    public int? lein_lieferort { get { return _lein_lieferort; } set { CheckPropertyChanged("lein_lieferort", ref _lein_lieferort, ref value); } }

    public bool lein_rechnungsempfaenger_filialebene { get { return _lein_rechnungsempfaenger_filialebene; } set { CheckPropertyChanged("lein_rechnungsempfaenger_filialebene", ref _lein_rechnungsempfaenger_filialebene, ref value); } }
    #endregion

    #region IDataErrorInfo Members

    /// <summary>
    /// An empty column name asks ErmittleFehlermeldung about the whole object, and the indexer
    /// below asks about one column. Both use the static _Pruefung.
    /// </summary>
    public string Error
    {
      get
      {
        return ErmittleFehlermeldung(String.Empty, _Pruefung, this);
      }
    }

    public string this[string columnName]
    {
      get
      {
        return ErmittleFehlermeldung(columnName, _Pruefung, this);
      }
    }

    /// <summary>
    /// Static readonly: one LeinPruefung is created for the type and reused by every Lein.
    /// </summary>
    private static readonly IPruefung _Pruefung = new LeinPruefung();
    #endregion
  }
}
