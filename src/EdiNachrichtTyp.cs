/*
 * Message kinds accepted by IEdiNachrichtenErsteller.ErstelleEdiNachrichten; Orders, explicitly
 * zero, is the only member.
 */
namespace GlobaleDefinitionen
{
    public enum EdiNachrichtTyp
    {
        Orders = 0
    }
}
