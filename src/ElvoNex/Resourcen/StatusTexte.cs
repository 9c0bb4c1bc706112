namespace ElvoNex.Resourcen
{
    /// <summary>
    /// Order states, stored as the byte Auftrag.AuftragsStatus.
    /// </summary>
    public enum StatusTexte : byte
    {
    }

    public static class StatusTexteExtensions
    {
        /// <summary>
        /// The text stored under the state; the enum names no state, so the key is the state's number.
        /// </summary>
        public static string GetText(this StatusTexte status)
        {
            return StaticsResourcen.Resourcen[status.ToString()];
        }
    }
}
