namespace GlobaleDefinitionen
{
    /// <summary>
    /// Checks one property of a record, or the whole record for an empty property name.
    /// </summary>
    public interface IPruefung
    {
        FehlerObjekt FuehrePruefungenDurch(object element, string propertyName);
    }
}
