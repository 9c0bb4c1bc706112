/*
 * Defines two reference kinds, Auftrag and Bestaetigung, with implicit values zero and one.
 */
namespace GlobaleDefinitionen.Edi.Auftragshistorie
{
    public enum Auftragsreferenz
    {
        Auftrag,
        Bestaetigung
    }
}
