using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GlobaleDefinitionen.Interfaces
{
    /// <summary>
    /// What every record offers: its identifying members, its key columns, change state and Mandant.
    /// </summary>
    public interface IAbbildungBasis : INotifyPropertyChanged
    {
        IComparable Kennzeichen { get; }

        object Schluessel { get; }

        string Bezeichnung { get; }

        Dictionary<string, object> ID { get; }

        ElementStatus Status { get; set; }

        byte Mandant { get; set; }
    }
}
