/*
 * The explicit enum values leave gaps, such as Teilweise 5 and Gebucht 9, so each name keeps a
 * fixed number regardless of declaration order.
 */
namespace GlobaleDefinitionen
{
    public enum DesAdvAbgleichStatus { NichtAbgeglichen = 0, Doppelt = 1, Teilweise = 5, Vollstaendig = 6, NichtBuchen = 7, TeilBuchung = 8, Gebucht = 9 }

}

namespace ElvoNex.Implementationen.Edifact
{
    public enum EdifactDateiStatus { Offen = 0, InBearbeitung = 1, Fehler = 5, Importiert = 9 }
}
