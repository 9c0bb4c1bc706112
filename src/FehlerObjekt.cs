using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Error text of a check or a service call; empty or null while there is no error.
    /// </summary>
    [DataContract]
    public class FehlerObjekt
    {
        [DataMember]
        public string Fehlermeldung { get; set; }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return string.Equals(Fehlermeldung, ((FehlerObjekt)obj).Fehlermeldung);
        }

        public override int GetHashCode()
        {
            return Fehlermeldung != null ? Fehlermeldung.GetHashCode() : 0;
        }
    }
}
