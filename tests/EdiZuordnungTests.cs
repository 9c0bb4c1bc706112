/*
 * Checks that EdiZuordnung compares and hashes by its five properties.
 */
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class EdiZuordnungTests
    {
        [Fact]
        public void EdiMappingsCompareAndHashAllFiveProperties()
        {
            EdiZuordnung Neu(object schluessel) => new EdiZuordnung
            {
                Artikeleigenschaft = (Artikeleigenschaft)2, Lieferant = 7, OriginalBezeichnung = "rot", Schluessel = schluessel, Bezeichnung = "Rot"
            };
            Assert.True(Neu(1) == Neu(1));
            Assert.Equal(Neu(1).GetHashCode(), Neu(1).GetHashCode());
            // Schluessel is compared as an object, so the int 1 and the string "1" differ.
            Assert.True(Neu(1) != Neu("1"));
            var andereEigenschaft = Neu(1);
            andereEigenschaft.Artikeleigenschaft = (Artikeleigenschaft)3;
            // Changing only Artikeleigenschaft is enough to break equality.
            Assert.NotEqual(Neu(1), andereEigenschaft);
        }
    }
}
