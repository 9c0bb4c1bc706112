/*
 * Checks the order history types. It covers Auftrag's Art and status text, Auftrag equality over
 * its position list, the totals of Auftragsmenge, the difference flag of Auftragsposition, and how
 * Auswahl maps the ribbon value to its reference and flags.
 */
using System.Collections.Generic;
using GlobaleDefinitionen.Edi.Auftragshistorie;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class AuftragshistorieTests
    {
        /// <summary>
        /// Art is "A" whenever IstBestaetigung is set, "B" for an order alone, and empty when
        /// neither flag is set.
        /// </summary>
        [Theory]
        [InlineData(true, false, "A")]
        [InlineData(false, true, "B")]
        [InlineData(true, true, "A")]
        [InlineData(false, false, "")]
        public void ArtPrefersTheConfirmationOverTheOrder(bool istBestaetigung, bool istAuftrag, string art)
        {
            Assert.Equal(art, new Auftrag { IstBestaetigung = istBestaetigung, IstAuftrag = istAuftrag }.Art);
        }

        [Fact]
        public void AuftragsStatusTextGivesTheStateNumber()
        {
            // StatusTexte names no state, so the text is looked up under "2"; with no text stored
            // under that key, the lookup returns the key itself.
            Assert.Equal("2", new Auftrag { AuftragsStatus = 2 }.AuftragsStatusText);
        }

        [Fact]
        public void OrdersCompareTheirPositionsByMembershipWithNullAsEmpty()
        {
            var a = new Auftragsposition { ArtikelNr = "A" };
            var b = new Auftragsposition { ArtikelNr = "B" };
            Auftrag Neu(IList<Auftragsposition> positionen) => new Auftrag { Nummer = 4, Bemerkung = "x", Auftragspositionen = positionen };

            // Positions compare as sets: null equals an empty list, and order and duplicates do
            // not matter, so {a, a, b} equals {b, a}. The hash agrees with this.
            Assert.Equal(Neu(null), Neu(new List<Auftragsposition>()));
            Assert.Equal(Neu(null).GetHashCode(), Neu(new List<Auftragsposition>()).GetHashCode());
            Assert.Equal(Neu(new List<Auftragsposition>()), Neu(new List<Auftragsposition>()));
            Assert.Equal(Neu(new List<Auftragsposition> { a, a, b }), Neu(new List<Auftragsposition> { b, a }));
            Assert.Equal(Neu(new List<Auftragsposition> { a, b }).GetHashCode(), Neu(new List<Auftragsposition> { b, a }).GetHashCode());
            // A non-empty list differs from null in both directions. The last assertion shows that
            // Mandant also takes part in equality.
            Assert.NotEqual(Neu(new List<Auftragsposition> { a }), Neu(null));
            Assert.NotEqual(Neu(null), Neu(new List<Auftragsposition> { a }));
            Assert.NotEqual(Neu(new List<Auftragsposition> { a }), Neu(new List<Auftragsposition> { b }));
            Assert.NotEqual(Neu(null), new Auftrag { Nummer = 4, Bemerkung = "x", Mandant = 1 });
        }

        [Fact]
        public void AuftragsmengeMultipliesEachUnitPriceByTheQuantity()
        {
            var menge = new Auftragsmenge { Menge = 3, EingangsMenge = 5, EkNetto = 2m, EkBrutto = 2.5m, VkSollBrutto = 4.99m, EkKosten = 1.5m };
            // Offen is Menge minus EingangsMenge, 3 - 5 = -2, and is not clamped at zero.
            Assert.Equal(-2m, menge.Offen);
            // Each total is the unit price times Menge: 2 × 3 = 6, 2.5 × 3 = 7.5, 4.99 × 3 = 14.97
            // and 1.5 × 3 = 4.5.
            Assert.Equal(6m, menge.GesamtEkNetto);
            Assert.Equal(7.5m, menge.GesamtEkBrutto);
            Assert.Equal(14.97m, menge.GesamtVkSollBrutto);
            Assert.Equal(4.5m, menge.GesamtEkKosten);
        }

        [Fact]
        public void HatAenderungenSeesEachDifference()
        {
            // Menge and EkNetto are not differences. Any non-zero difference field, whether
            // negative or fractional, sets HatAenderungen.
            Assert.False(new Auftragsposition { Menge = 5, EkNetto = 3 }.HatAenderungen);
            Assert.True(new Auftragsposition { LieferterminDifferenz = -1 }.HatAenderungen);
            Assert.True(new Auftragsposition { EkBruttoDifferenz = 1 }.HatAenderungen);
            Assert.True(new Auftragsposition { RabattDifferenz = 1 }.HatAenderungen);
            Assert.True(new Auftragsposition { EkNettoDifferenz = 1 }.HatAenderungen);
            Assert.True(new Auftragsposition { VkWertDifferenz = 1 }.HatAenderungen);
            Assert.True(new Auftragsposition { MengeDifferenz = 0.5m }.HatAenderungen);
        }

        [Fact]
        public void AuftragsreferenzRibbonSetsTheReferenceAndOnlySetsTheConfirmationFlag()
        {
            var auswahl = new Auswahl();
            var namen = new List<string>();
            auswahl.PropertyChanged += (sender, e) => namen.Add(e.PropertyName);

            auswahl.AuftragsreferenzRibbon = (byte)Auftragsreferenz.Bestaetigung;
            Assert.Equal(Auftragsreferenz.Bestaetigung, auswahl.Auftragsreferenz);
            Assert.True(auswahl.Bestaetigung);
            // Bestaetigung is announced twice: once before the ribbon value and once after it.
            Assert.Equal(new[] { "AuftragsreferenzWert", "Bestaetigung", "AuftragsreferenzRibbon", "Bestaetigung" }, namen);

            // Switching to Auftrag sets the stored value to 0 but leaves Bestaetigung true and
            // Auftrag false, because the ribbon sets only the confirmation flag.
            auswahl.AuftragsreferenzRibbon = (byte)Auftragsreferenz.Auftrag;
            Assert.Equal(0, auswahl.AuftragsreferenzWert);
            Assert.True(auswahl.Bestaetigung);
            Assert.False(auswahl.Auftrag);
        }
    }
}
