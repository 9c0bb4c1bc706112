namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the service contracts for the records of type T.
    /// </summary>
    public interface IImplementation<T>
    {
    }
}
