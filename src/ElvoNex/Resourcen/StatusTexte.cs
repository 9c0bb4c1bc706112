namespace ElvoNex.Resourcen
{
    /// <summary>
    /// Order states, stored as the byte Auftrag.AuftragsStatus.
    /// </summary>
    public enum StatusTexte : byte
    {
        Offen = 0,
        Gesendet,
        Bestaetigt,
        Geliefert,
        Storniert
    }

    public static class StatusTexteExtensions
    {
        /// <summary>
        /// The text stored under the state's name; a byte that no member names is looked up by its
        /// number.
        /// </summary>
        public static string GetText(this StatusTexte status)
        {
            return StaticsResourcen.Resourcen[status.ToString()];
        }
    }
}
