namespace GlobaleDefinitionen
{
    /// <summary>
    /// Change state of a record; AbbildungBasis sets Geaendert when a column changes.
    /// </summary>
    public enum ElementStatus
    {
        Unveraendert = 0,
        Geaendert
    }
}
