/*
 * Mail holds the mail retrieval settings as change-tracked columns: server, port, SSL flag, login,
 * password, client and tenant ids, token, attachment directory, file extension and filter, and
 * flags for deleting and downloading. Each setter passes column name, field and value to
 * CheckPropertyChanged, and Mandant wraps mail_mandant. The ID handed to ErzeugeID is mail_mail
 * alone. Validation comes from one static MailPruefung shared by all instances. Kennzeichen,
 * Schluessel and Bezeichnung return empty strings.
 */
using GlobaleDefinitionen.Interfaces;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Globale Parameter-/Einstellungsdaten für den Mailabruf
  /// </summary>
  public class Mail : AbbildungBasis
  {
    private int _mail_mail;
    private byte _mail_mandant;
    private string _mail_server;
    private string _mail_login;
    private string _mail_password;
    private bool _mail_loeschen;
    private bool _mail_ssl;
    private string _mail_anhangverzeichnis;
    private string _mail_dateiextension;
    private string _mail_dateifilter;
    private bool _mail_download;
    private string _mail_clientid;
    private string _mail_tenantid;
    private byte _mail_verarbeitungsart;
    private string _mail_token;
    private int _mail_port;

    #region IAbbildungBasis Implementierung
    /// <summary>
    /// Every record returns String.Empty here and in the two overrides below. IgnoreDataMember
    /// keeps them out of serialization.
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
    /// Only mail_mail identifies a record. mail_mandant and all connection settings can change
    /// without changing the ID.
    /// </summary>
    protected override Dictionary<string, object> _ErmittleID()
    {
      return ErzeugeID("mail_mail", mail_mail);
    }
    #endregion

    #region Spalten
    /// <summary>
    /// Goes through the mail_mandant property, so it gets the same CheckPropertyChanged handling as
    /// the column itself.
    /// </summary>
    public byte Mandant
    {
      get
      {
        return mail_mandant;
      }
      set
      {
        mail_mandant = value;
      }
    }

    public int mail_mail { get { return _mail_mail; } set { CheckPropertyChanged("mail_mail", ref _mail_mail, ref value); } }

    public byte mail_mandant { get { return _mail_mandant; } set { CheckPropertyChanged("mail_mandant", ref _mail_mandant, ref value); } }

    /// <summary>
    /// The StringLaenge numbers are attributes per column: 250 for server and attachment directory,
    /// 50 for login, extension and filter, 500 for password, client id and tenant id. The setters
    /// themselves do not check lengths.
    /// </summary>
    [StringLaenge(250)]
    public string mail_server { get { return _mail_server; } set { CheckPropertyChanged("mail_server", ref _mail_server, ref value); } }

    [StringLaenge(50)]
    public string mail_login { get { return _mail_login; } set { CheckPropertyChanged("mail_login", ref _mail_login, ref value); } }

    [StringLaenge(500)]
    public string mail_password { get { return _mail_password; } set { CheckPropertyChanged("mail_password", ref _mail_password, ref value); } }

    public bool mail_loeschen { get { return _mail_loeschen; } set { CheckPropertyChanged("mail_loeschen", ref _mail_loeschen, ref value); } }

    public bool mail_ssl { get { return _mail_ssl; } set { CheckPropertyChanged("mail_ssl", ref _mail_ssl, ref value); } }

    [StringLaenge(250)]
    public string mail_anhangverzeichnis { get { return _mail_anhangverzeichnis; } set { CheckPropertyChanged("mail_anhangverzeichnis", ref _mail_anhangverzeichnis, ref value); } }

    [StringLaenge(50)]
    public string mail_dateiextension { get { return _mail_dateiextension; } set { CheckPropertyChanged("mail_dateiextension", ref _mail_dateiextension, ref value); } }

    [StringLaenge(50)]
    public string mail_dateifilter { get { return _mail_dateifilter; } set { CheckPropertyChanged("mail_dateifilter", ref _mail_dateifilter, ref value); } }

    public bool mail_download { get { return _mail_download; } set { CheckPropertyChanged("mail_download", ref _mail_download, ref value); } }

    [StringLaenge(500)]
    public string mail_clientid { get { return _mail_clientid; } set { CheckPropertyChanged("mail_clientid", ref _mail_clientid, ref value); } }

    [StringLaenge(500)]
    public string mail_tenantid { get { return _mail_tenantid; } set { CheckPropertyChanged("mail_tenantid", ref _mail_tenantid, ref value); } }

    /// <summary>
    /// A byte, so only values 0 through 255 can be stored.
    /// </summary>
    public byte mail_verarbeitungsart { get { return _mail_verarbeitungsart; } set { CheckPropertyChanged("mail_verarbeitungsart", ref _mail_verarbeitungsart, ref value); } }

    /// <summary>
    /// Unlike the other text columns, mail_token carries no StringLaenge attribute.
    /// </summary>
    public string mail_token { get { return _mail_token; } set { CheckPropertyChanged("mail_token", ref _mail_token, ref value); } }

    /// <summary>
    /// A plain int whose setter does no range check, so negative values or values above 65535 are
    /// accepted here.
    /// </summary>
    public int mail_port { get { return _mail_port; } set { CheckPropertyChanged("mail_port", ref _mail_port, ref value); } }
    #endregion

    #region IDataErrorInfo Members

    /// <summary>
    /// An empty column name requests the message for the whole object, and the indexer below passes
    /// a single column. Both go through ErmittleFehlermeldung with the shared _Pruefung.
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
    /// Static readonly, so one MailPruefung instance serves every Mail object.
    /// </summary>
    private static readonly IPruefung _Pruefung = new MailPruefung();
    #endregion
  }
}
