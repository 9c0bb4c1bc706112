using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Server context that every service operation takes; the server and client programs fill it.
    /// </summary>
    [DataContract]
    public class ServerParameter
    {
    }
}
