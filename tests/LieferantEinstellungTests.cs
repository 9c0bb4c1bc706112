/*
 * Checks that LieferantEinstellung raises a notification for each data member, and that its
 * Lieferort text is coupled to the lein_lieferort of its Lein.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class LieferantEinstellungTests
    {
        [Fact]
        public void EachPropertyRaisesPropertyChanged()
        {
            var einstellung = new LieferantEinstellung();
            var namen = new List<string>();
            einstellung.PropertyChanged += (sender, e) => namen.Add(e.PropertyName);
            // Each of the eight DataMember properties is set once, to a new Lein or to "x", and
            // must raise exactly one notification under its own name, in the order reflection
            // returns the properties.
            var eigenschaften = typeof(LieferantEinstellung).GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), false)).ToList();
            foreach (var eigenschaft in eigenschaften)
            {
                eigenschaft.SetValue(einstellung, eigenschaft.PropertyType == typeof(Lein) ? new Lein() : "x");
            }
            Assert.Equal(8, eigenschaften.Count);
            Assert.Equal(eigenschaften.Select(p => p.Name), namen);
        }

        [Fact]
        public void EmptyingLieferortClearsTheDeliveryLocationOfTheLein()
        {
            var lein = new Lein { lein_lieferort = 12 };
            var einstellung = new LieferantEinstellung { Lein = lein, Lieferort = "Lager Nord" };
            Assert.Equal(12, lein.lein_lieferort);

            // Emptying Lieferort, with an empty string or with null, sets lein_lieferort to null,
            // even after it has been set again to 13.
            einstellung.Lieferort = string.Empty;
            Assert.Null(lein.lein_lieferort);
            lein.lein_lieferort = 13;
            einstellung.Lieferort = null;
            Assert.Null(lein.lein_lieferort);

            // Without a Lein, the text is simply stored, and emptying it does not throw.
            var ohneLein = new LieferantEinstellung { Lieferort = "Lager Nord" };
            ohneLein.Lieferort = string.Empty;
            Assert.Equal(string.Empty, ohneLein.Lieferort);
        }
    }
}
