/*
 * LieferantEinstellung is a serializable, change-notifying object for one supplier: text for
 * supplier, colour, delivery location, material, product group, distribution and
 * NosBestelleigenschaft, plus the underlying Lein record. Each setter stores the value first and
 * then raises notification through an expression naming the property. Lieferort also sets
 * Lein.lein_lieferort to null when it is emptied. The IAbbildung members are plain auto-properties
 * or empty methods.
 */
using GlobaleDefinitionen.Interfaces;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// DataContract makes serialization opt-in: only members marked DataMember are written, so none
  /// of the IAbbildung properties below are serialized.
  /// </summary>
  [DataContract]
  public class LieferantEinstellung : NotifyPropertyChangedBase, IAbbildung
  {
    private string _Lieferant;
    private string _Farbe;
    private string _Lieferort;
    private Lein _Lein;
    private string _Material;
    private string _Warengruppe;
    private string _Verteilung;
    private string _NosBestelleigenschaft;

    [DataMember]
    public string Lieferant
    {
      get
      {
        return _Lieferant;
      }
      set
      {
        _Lieferant = value;
        OnPropertyChanged(() => Lieferant);
      }
    }

    [DataMember]
    public string Farbe
    {
      get
      {
        return _Farbe;
      }
      set
      {
        _Farbe = value;
        OnPropertyChanged(() => Farbe);
      }
    }

    [DataMember]
    public string Lieferort
    {
      get
      {
        return _Lieferort;
      }
      set
      {
        _Lieferort = value;
        // A null or empty Lieferort also sets the held Lein's lein_lieferort to null, before
        // notification is raised, so listeners already see the updated Lein. A non-empty value is
        // not copied into Lein, and assigning Lein later does not repeat this check.
        if (string.IsNullOrEmpty(_Lieferort) && _Lein != null)
        {
          _Lein.lein_lieferort = null;
        }
        OnPropertyChanged(() => Lieferort);
      }
    }

    [DataMember]
    public Lein Lein
    {
      get
      {
        return _Lein;
      }
      set
      {
        _Lein = value;
        OnPropertyChanged(() => Lein);
      }
    }

    [DataMember]
    public string Material
    {
      get
      {
        return _Material;
      }
      set
      {
        _Material = value;
        OnPropertyChanged(() => Material);
      }
    }

    [DataMember]
    public string Warengruppe
    {
      get
      {
        return _Warengruppe;
      }
      set
      {
        _Warengruppe = value;
        OnPropertyChanged(() => Warengruppe);
      }
    }

    [DataMember]
    public string Verteilung
    {
      get
      {
        return _Verteilung;
      }
      set
      {
        _Verteilung = value;
        OnPropertyChanged(() => Verteilung);
      }
    }

    [DataMember]
    public string NosBestelleigenschaft
    {
      get
      {
        return _NosBestelleigenschaft;
      }
      set
      {
        _NosBestelleigenschaft = value;
        OnPropertyChanged(() => NosBestelleigenschaft);
      }
    }

    #region IAbbildungBasis-Implementation

    /// <summary>
    /// This private setter, like those of Kennzeichentext, Schluessel, Bezeichnung, Anzeigetext and
    /// ID, is never called in this class, so these properties stay null.
    /// </summary>
    public IComparable Kennzeichen
    {
      get;
      private set;
    }

    [IgnoreDataMember]
    public string Kennzeichentext
    {
      get;
      private set;
    }

    public object Schluessel
    {
      get;
      private set;
    }

    public string Bezeichnung
    {
      get;
      private set;
    }

    public string Anzeigetext
    {
      get;
      private set;
    }

    /// <summary>
    /// Empty body: calling it leaves this object unchanged.
    /// </summary>
    public void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
    {
    }

    public Dictionary<string, object> ID
    {
      get;
      private set;
    }

    /// <summary>
    /// Status, Mandant and the selection flags below are auto-properties that raise no change
    /// notification. This Mandant is separate from Lein.lein_mandant and is not synchronized with
    /// it.
    /// </summary>
    public ElementStatus Status
    {
      get;
      set;
    }

    public byte Mandant
    {
      get;
      set;
    }
    #endregion

    #region IAbbildung implementation
    public Func<Dictionary<string, object>, Type, IAbbildung> Suchen
    {
      get;
      set;
    }

    public bool Ausgewaehlt
    {
      get;
      set;
    }

    public bool NichtAusgewaehlt
    {
      get;
      set;
    }

    /// <summary>
    /// Empty body, so Ausgewaehlt keeps its current value after this call.
    /// </summary>
    public void SetzeAusgewaehltOhnePropertyChanged(bool ausgewaehlt)
    {
    }

    #endregion
  }
}
