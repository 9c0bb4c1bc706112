/*
 * Generic response envelope that carries a payload of type T in Inhalt and an error text in
 * Fehlermeldung. An error counts as present only when that text is non-blank. The identity members
 * inherited from the base all return empty values, so these envelopes carry no key of their own.
 */
using System;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class AntwortNachricht<T> : AbbildungBasis, IAbbildungBasis
  {
    #region Properties

    [DataMember(EmitDefaultValue = true)]
    public T Inhalt { get; set; }

    [DataMember(EmitDefaultValue = true)]
    public string Fehlermeldung { get; set; }

    /// <summary>
    /// Whitespace-only text counts as no error, so "   " makes this return false.
    /// </summary>
    public bool HatFehler()
    {
      return !string.IsNullOrWhiteSpace(Fehlermeldung);
    }

    #endregion

    #region overrides

    protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
    {
      return new System.Collections.Generic.Dictionary<string, object>();
    }

    [IgnoreDataMember]
    public override IComparable Kennzeichen
    {
      get { return ""; }  
    }

    [IgnoreDataMember]
    public override object Schluessel
    {
      get { return ""; }
    }

    [IgnoreDataMember]
    public override string Bezeichnung
    {
      get { return ""; }
    }
    #endregion

    #region additional properties

    /// <summary>
    /// Excluded from the data contract, so it is lost on a serialization round trip and arrives as
    /// 0.
    /// </summary>
    [IgnoreDataMember]
    public byte Mandant { get; set; }

    #endregion
  }
}
