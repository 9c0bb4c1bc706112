/*
 * Filter selection for the order history that notifies bound views on each property change. The
 * order reference is stored once as a byte and exposed three ways: as the serialized byte, as a
 * ribbon-facing property that can also switch on Bestaetigung, and as the Auftragsreferenz enum.
 * Filter raises no notification when replaced.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Edi.Auftragshistorie
{
  [DataContract]
  public class Auswahl : NotifyPropertyChangedBase
  {
    #region variables

    /// <summary>
    /// Single backing field shared by AuftragsreferenzWert, AuftragsreferenzRibbon and
    /// Auftragsreferenz.
    /// </summary>
    private byte _AuftragsreferenzWert;
    private bool _Auftrag;
    private bool _Bestaetigung;
    private bool _AlleAenderungen;

    #endregion

    #region properties

    [DataMember]
    public IList<Filterkriterium> Filter { get; set; }

    [DataMember]
    public byte AuftragsreferenzWert
    {
      get
      {
        return _AuftragsreferenzWert;
      }
      set
      {
      _AuftragsreferenzWert = value;
      OnPropertyChanged(() => AuftragsreferenzWert);
      }
    }

    [IgnoreDataMember]
    public byte AuftragsreferenzRibbon
    {
      get
      {
        return _AuftragsreferenzWert;
      }
      // Goes through AuftragsreferenzWert so its notification also fires. Choosing Bestaetigung
      // turns that flag on, but any other value leaves it unchanged, so it is never switched back
      // off here. When the flag is set, its notification is raised twice.
      set
      {
        AuftragsreferenzWert = value;
        if (value == (byte)Auftragsreferenz.Bestaetigung)
        {
          Bestaetigung = true;
        }
        OnPropertyChanged(() => AuftragsreferenzRibbon);
        OnPropertyChanged(() => Bestaetigung);
      }
    }

    [DataMember]
    public bool Auftrag
    {
      get
      {
        return _Auftrag;
      }
      set
      {
        _Auftrag = value;
        OnPropertyChanged(() => Auftrag);
      }
    }

    [DataMember]
    public bool Bestaetigung
    {
      get
      {
        return _Bestaetigung;
      }
      set
      {
        _Bestaetigung = value;
        OnPropertyChanged(() => Bestaetigung);
      }
    }

    [DataMember]
    public bool AlleAenderungen
    {
      get
      {
        return _AlleAenderungen;
      }
      set
      {
        _AlleAenderungen = value;
        OnPropertyChanged(() => AlleAenderungen);
      }
    }

    /// <summary>
    /// Casts without a range check, so a byte outside the enum passes through as an undefined enum
    /// value.
    /// </summary>
    [IgnoreDataMember]
    public Auftragsreferenz Auftragsreferenz
    {
      get { return (Auftragsreferenz)AuftragsreferenzWert; }
      set { AuftragsreferenzWert = (byte)value; }
    }
    #endregion
  }
}
