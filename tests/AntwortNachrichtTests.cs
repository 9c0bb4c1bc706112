/*
 * Checks the article service replies: a blank error message counts as no error, and two reply
 * types compare and hash by value.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GlobaleDefinitionen.Artikelverwaltung;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class AntwortNachrichtTests
    {
        [Fact]
        public void HatFehlerIgnoresAWhitespaceMessage()
        {
            // HatFehler is true only for a message with a non-whitespace character; null, spaces
            // and tabs all mean no error.
            Assert.False(new AntwortNachricht<string>().HatFehler());
            Assert.False(new AntwortNachricht<string> { Fehlermeldung = " \t" }.HatFehler());
            Assert.True(new AntwortNachricht<string> { Fehlermeldung = "Timeout" }.HatFehler());
        }

        [Fact]
        public void ConditionRepliesCompareByArticleConditionsEanAndError()
        {
            // A single shared Artikeldaten instance is used because its class does not override
            // Equals, so two separate instances would compare unequal by reference.
            var artikel = new Artikeldaten();
            AuswahlArtikelListeOderKonditionenAntwortNachricht Neu(string ean) => new AuswahlArtikelListeOderKonditionenAntwortNachricht
            {
                Artikel = artikel, Ean = ean, Fehler = new FehlerObjekt { Fehlermeldung = "F" },
                Inhalt = new ObservableCollection<AuswahlArtikel> { new AuswahlArtikel() }
            };
            // The replies are equal even though each call creates its own AuswahlArtikel, which
            // compares by reference.
            Assert.True(Neu("4001") == Neu("4001"));
            Assert.Equal(Neu("4001").GetHashCode(), Neu("4001").GetHashCode());
            Assert.True(Neu("4001") != Neu("4002"));
        }

        [Fact]
        public void EanRepliesCompareAndHashByTheirListAndError()
        {
            // Shared for the same reason as the Artikeldaten above: AeanAnzeige compares by
            // reference.
            var anzeige = new AeanAnzeige();
            AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht Neu(string fehler) => new AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht
            {
                AeanAnzeigeListe = new List<AeanAnzeige> { anzeige }, Fehler = new FehlerObjekt { Fehlermeldung = fehler }
            };
            Assert.True(Neu("F") == Neu("F"));
            Assert.Equal(Neu("F").GetHashCode(), Neu("F").GetHashCode());
            Assert.True(Neu("F") != Neu("G"));
            // A reply without the list differs from one with it, even when the error is the same.
            Assert.NotEqual(Neu("F"), new AuswahlArtikelListeOderAeanAnzeigeAntwortNachricht { Fehler = new FehlerObjekt { Fehlermeldung = "F" } });
        }
    }
}
