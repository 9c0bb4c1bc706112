using System;
using GlobaleDefinitionen;


namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Klasse zur Hinterlegung von Eigenschaften, die zum Füllen von EDI-Nachrichten benötigt werden
    /// </summary>
    public class EdiZuordnung : IEquatable<EdiZuordnung>
    {
        /// <summary>
        /// Artikeleigenschaft für die Hinterlegung der Zuordnungen
        /// </summary>
        public global::GlobaleDefinitionen.Artikeleigenschaft Artikeleigenschaft { get; set; }

        /// <summary>
        /// Der Lieferant für den die Hinterlegung der Zuordnungen erfolgt
        /// </summary>
        public int Lieferant { get; set; }

        /// <summary>
        /// Der Originalwert für den die <see cref="EdiZuordnung.Schluessel"/> hinterlegt werden soll
        /// </summary>
        public string OriginalBezeichnung { get; set; }

        /// <summary>
        /// Property zur Hinterlegung des Eigenschaftsschlüssels
        /// </summary>
        public object Schluessel { get; set; }

        /// <summary>
        /// Property zur Hinterlegung der Bezeichnung zum Schlüssel
        /// </summary>
        public string Bezeichnung { get; set; }


        /// <summary>
        /// All five properties take part, so two mappings for the same original value but with
        /// different target keys are unequal. Schluessel is compared with object.Equals, which
        /// means a boxed 1 and a string "1" do not match.
        /// </summary>
        public bool Equals(EdiZuordnung other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Artikeleigenschaft == other.Artikeleigenschaft && Lieferant == other.Lieferant && string.Equals(OriginalBezeichnung, other.OriginalBezeichnung) && Equals(Schluessel, other.Schluessel) && string.Equals(Bezeichnung, other.Bezeichnung);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((EdiZuordnung) obj);
        }

        /// <summary>
        /// Artikeleigenschaft is cast to int, so it must remain an enum with an int-compatible
        /// value. Mutating any property while the object is used as a hash key loses it.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (int) Artikeleigenschaft;
                hashCode = (hashCode * 397) ^ Lieferant;
                hashCode = (hashCode * 397) ^ (OriginalBezeichnung != null ? OriginalBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Schluessel != null ? Schluessel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bezeichnung != null ? Bezeichnung.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Goes through the static object.Equals, so two null operands are equal and a single null
        /// operand is not, with no NullReferenceException.
        /// </summary>
        public static bool operator ==(EdiZuordnung left, EdiZuordnung right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(EdiZuordnung left, EdiZuordnung right)
        {
            return !Equals(left, right);
        }

    }
}
