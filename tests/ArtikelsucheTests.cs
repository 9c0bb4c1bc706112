/*
 * Checks ArtikelListenSuchParameter: its validity rule, its ToString, the KundenIln alias, and
 * value equality that compares the EAN list element by element. _Pflichtfelder builds a search
 * holding only the three required fields, which each test then varies.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class ArtikelsucheTests
    {
        private static ArtikelListenSuchParameter _Pflichtfelder()
        {
            return new ArtikelListenSuchParameter { KundenGln = "400", KundenNr = "1001", CountryId = "DE" };
        }

        [Fact]
        public void IstGueltigNeedsTheRequiredFieldsAndThenAnyOneCriterion()
        {
            // Missing any one required field, whether null or empty, makes the search invalid even
            // with a criterion present. The required fields alone are not enough either.
            var ohneKunde = _Pflichtfelder(); ohneKunde.KundenGln = null; ohneKunde.Warengruppe = "100";
            var ohneNummer = _Pflichtfelder(); ohneNummer.KundenNr = ""; ohneNummer.Warengruppe = "100";
            var ohneLand = _Pflichtfelder(); ohneLand.CountryId = null; ohneLand.Warengruppe = "100";
            Assert.False(ohneKunde.IstGueltig());
            Assert.False(ohneNummer.IstGueltig());
            Assert.False(ohneLand.IstGueltig());
            Assert.False(_Pflichtfelder().IstGueltig());

            // Each entry adds a single criterion that makes the search valid on its own.
            // LiefHerstGln counts with or without BestNr.
            var kriterien = new List<Action<ArtikelListenSuchParameter>>
            {
                p => p.Warengruppe = "100", p => p.Fedas = "123", p => p.SaisonJahr = 2026, p => p.Katalog = "K1",
                p => { p.LiefHerstGln = "401"; p.BestNr = "B7"; }, p => p.LiefHerstGln = "401"
            };
            foreach (var kriterium in kriterien)
            {
                var suche = _Pflichtfelder();
                kriterium(suche);
                Assert.True(suche.IstGueltig());
            }

            var ohneKriterium = _Pflichtfelder();
            // SaisonJahr, valid on its own above, no longer counts once JzKz is -1, and BestNr and
            // Modell are no criterion, so this search is invalid.
            ohneKriterium.SaisonJahr = 2026; ohneKriterium.JzKz = -1; ohneKriterium.BestNr = "B7"; ohneKriterium.Modell = "M";
            Assert.False(ohneKriterium.IstGueltig());
        }

        [Fact]
        public void ToStringListsTheFilledCriteriaAndKundenGlnIsKundenIln()
        {
            // Only filled fields appear, each as "Name: value " with a trailing space. The
            // whitespace Fedas is left out, KundenGln appears as KundenIln, the false NosFaehig is
            // still printed, the EANs are joined with ", ", and Ausfuehrung is not printed at all.
            var suche = new ArtikelListenSuchParameter { KundenGln = "400", Fedas = " ", SaisonJahr = 2026, NosFaehig = false, Eanliste = new[] { "1", "2" }, Ausfuehrung = "X" };
            Assert.Equal("400", suche.KundenIln);
            Assert.Equal("SaisonJahr: 2026 KundenIln: 400 NosFaehig: False Eanliste: 1, 2 ", suche.ToString());
            Assert.Equal(string.Empty, new ArtikelListenSuchParameter().ToString());
        }

        [Fact]
        public void SearchParametersCompareAndHashTheEanListByContent()
        {
            // Two separate arrays with the same EANs in the same order compare and hash equal, so
            // b is found in a set built from a.
            var a = _Pflichtfelder(); a.Eanliste = new[] { "4001", "4002" };
            var b = _Pflichtfelder(); b.Eanliste = new[] { "4001", "4002" };
            Assert.True(a == b);
            Assert.Contains(b, new HashSet<ArtikelListenSuchParameter> { a });

            // Reversed order, or null on only one side, breaks equality. Null on both sides is
            // equal, and Ausfuehrung takes part in equality even though ToString leaves it out.
            b.Eanliste = new[] { "4002", "4001" };
            Assert.True(a != b);
            b.Eanliste = null;
            Assert.NotEqual(a, b);
            a.Eanliste = null;
            Assert.Equal(a, b);
            b.Ausfuehrung = "X";
            Assert.NotEqual(a, b);
        }
    }
}
