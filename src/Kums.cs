/*
 * Kums holds one row's ten column values as change-tracked properties, and each setter passes its
 * column name, the backing field and the new value to CheckPropertyChanged. The ID handed to the
 * base class through _ErmittleID uses four of the columns, but Equals and GetHashCode compare all
 * ten fields. So two objects with the same ID columns but different edit stamps are unequal.
 * Validation messages come from one static KumsPruefung shared by every instance. Kennzeichen,
 * Schluessel and Bezeichnung return empty strings and are excluded from serialization.
 */
using GlobaleDefinitionen.Interfaces;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  public class Kums : AbbildungBasis, IEquatable<Kums>
  {
    private string _kums_kategorie;
    private string _kums_imp_bez;
    private string _kums_imp_art;
    private int _kums_key_dimk;
    private byte _kums_mandant;
    private string _kums_wawi_key;
    private string _kums_wawi_bez;
    private bool? _kums_status;
    private DateTime _kums_editdat;
    private Int16 _kums_editor;

    #region IAbbildungBasis Implementierung
    /// <summary>
    /// Every instance returns String.Empty here, so Kennzeichen cannot tell two Kums apart.
    /// IgnoreDataMember keeps it and the two overrides below out of serialized data.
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

    /// <summary>
    /// Compares field by field: text with string.Equals (two nulls are equal), status with Nullable
    /// Equals (null equals null but differs from false), numbers with ==. The edit date and editor
    /// are included, so a copy saved again with new stamps no longer matches.
    /// </summary>
    public bool Equals(Kums other)
    {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return string.Equals(_kums_kategorie, other._kums_kategorie) && string.Equals(_kums_imp_bez, other._kums_imp_bez) && string.Equals(_kums_imp_art, other._kums_imp_art) && _kums_key_dimk == other._kums_key_dimk && _kums_mandant == other._kums_mandant && string.Equals(_kums_wawi_key, other._kums_wawi_key) && string.Equals(_kums_wawi_bez, other._kums_wawi_bez) && _kums_status.Equals(other._kums_status) && _kums_editdat.Equals(other._kums_editdat) && _kums_editor == other._kums_editor;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // An exact type check rather than "is", so an object of a derived type never equals a plain
      // Kums even with identical fields, which keeps equality symmetric.
      if (obj.GetType() != this.GetType()) return false;
      return Equals((Kums)obj);
    }

    /// <summary>
    /// Combines exactly the ten fields that Equals compares, so equal objects get equal hashes.
    /// Adding or removing a field in one method requires the same change in the other.
    /// </summary>
    public override int GetHashCode()
    {
      // unchecked lets the repeated multiply by 397 wrap around instead of throwing
      // OverflowException when the project compiles with overflow checking.
      unchecked
      {
        // A null string contributes 0, matching string.Equals treating two nulls as equal. Each
        // later step multiplies the running value by 397 before XOR-ing in the next field, so
        // field order matters: kategorie "a" with imp_bez "b" hashes differently from the swapped
        // pair.
        int hashCode = (_kums_kategorie != null ? _kums_kategorie.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_kums_imp_bez != null ? _kums_imp_bez.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_kums_imp_art != null ? _kums_imp_art.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _kums_key_dimk;
        hashCode = (hashCode * 397) ^ _kums_mandant.GetHashCode();
        hashCode = (hashCode * 397) ^ (_kums_wawi_key != null ? _kums_wawi_key.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_kums_wawi_bez != null ? _kums_wawi_bez.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _kums_status.GetHashCode();
        hashCode = (hashCode * 397) ^ _kums_editdat.GetHashCode();
        hashCode = (hashCode * 397) ^ _kums_editor.GetHashCode();
        return hashCode;
      }
    }

    /// <summary>
    /// The static object.Equals returns true when both sides are the same reference or both are
    /// null and false when only one is null. Otherwise it calls the overridden Equals(object), so
    /// == and != never throw on null operands.
    /// </summary>
    public static bool operator ==(Kums left, Kums right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(Kums left, Kums right)
    {
      return !Equals(left, right);
    }
    #endregion

    #region _ErmittleID
    /// <summary>
    /// Only kategorie, imp_bez, imp_art and key_dimk are passed as name/value pairs. Mandant, the
    /// wawi values, status and the edit stamps are not part of the ID even though Equals compares
    /// them.
    /// </summary>
    protected override Dictionary<string, object> _ErmittleID()
    {
      return ErzeugeID("kums_kategorie", kums_kategorie, "kums_imp_bez", kums_imp_bez, "kums_imp_art", kums_imp_art, "kums_key_dimk", kums_key_dimk);
    }
    #endregion

    #region Spalten
    /// <summary>
    /// Reads and writes through the kums_mandant property rather than the field, so setting Mandant
    /// takes the same CheckPropertyChanged path as setting the column directly.
    /// </summary>
    public byte Mandant
    {
      get
      {
        return kums_mandant;
      }
      set
      {
        kums_mandant = value;
      }
    }

    public string kums_kategorie { get { return _kums_kategorie; } set { CheckPropertyChanged("kums_kategorie", ref _kums_kategorie, ref value); } }

    public string kums_imp_bez { get { return _kums_imp_bez; } set { CheckPropertyChanged("kums_imp_bez", ref _kums_imp_bez, ref value); } }

    public string kums_imp_art { get { return _kums_imp_art; } set { CheckPropertyChanged("kums_imp_art", ref _kums_imp_art, ref value); } }

    public int kums_key_dimk { get { return _kums_key_dimk; } set { CheckPropertyChanged("kums_key_dimk", ref _kums_key_dimk, ref value); } }

    public byte kums_mandant { get { return _kums_mandant; } set { CheckPropertyChanged("kums_mandant", ref _kums_mandant, ref value); } }

    public string kums_wawi_key { get { return _kums_wawi_key; } set { CheckPropertyChanged("kums_wawi_key", ref _kums_wawi_key, ref value); } }

    public string kums_wawi_bez { get { return _kums_wawi_bez; } set { CheckPropertyChanged("kums_wawi_bez", ref _kums_wawi_bez, ref value); } }

    public bool? kums_status { get { return _kums_status; } set { CheckPropertyChanged("kums_status", ref _kums_status, ref value); } }

    public DateTime kums_editdat { get { return _kums_editdat; } set { CheckPropertyChanged("kums_editdat", ref _kums_editdat, ref value); } }

    public Int16 kums_editor { get { return _kums_editor; } set { CheckPropertyChanged("kums_editor", ref _kums_editor, ref value); } }
    #endregion

    #region IDataErrorInfo Members

    /// <summary>
    /// Passes an empty column name to ErmittleFehlermeldung, while the indexer below passes the
    /// requested column. Both use the shared _Pruefung and this instance.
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
    /// Static readonly, so one KumsPruefung is created for the type and shared by all Kums objects
    /// instead of one per record.
    /// </summary>
    private static readonly IPruefung _Pruefung = new KumsPruefung();
    #endregion
  }
}
