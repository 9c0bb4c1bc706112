/*
 * Checks the WCF side of the library. Records, orders, search parameters and replies must survive
 * a DataContractSerializer round trip carrying only their data members, and each service contract
 * in the assembly must load with exactly the operations marked OperationContract. _HinUndZurueck
 * serializes to a memory stream, keeps the XML text for checks on what was written, then rewinds
 * and reads the object back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using GlobaleDefinitionen.Edi.Auftragshistorie;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class VertragTests
    {
        private static T _HinUndZurueck<T>(T wert, out string xml)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, wert);
                xml = Encoding.UTF8.GetString(stream.ToArray());
                // Without rewinding, ReadObject would start reading at the end of the written
                // data.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void RecordsAndOrdersKeepTheirDataMembersAndLoseTheRest()
        {
            var auftrag = new Auftrag
            {
                Nummer = 12, Bemerkung = "eilig", IstBestaetigung = true, Mandant = 3,
                Auftragspositionen = new List<Auftragsposition>
                {
                    new Auftragsposition { ArtikelNr = "A1", MengeDifferenz = 1, Auftragsmengen = new List<Auftragsmenge> { new Auftragsmenge { Groesse = "M", Menge = 2 } } }
                }
            };
            // Nested positions and quantities survive the trip. Mandant comes back as 0, and
            // neither Mandant, Kennzeichen nor AuftragsStatusText appears in the XML.
            var zurueck = _HinUndZurueck(auftrag, out var xml);
            Assert.Equal(12, zurueck.Nummer);
            Assert.Equal("eilig", zurueck.Bemerkung);
            Assert.True(zurueck.IstBestaetigung);
            Assert.Equal(0, zurueck.Mandant);
            Assert.Equal("M", zurueck.Auftragspositionen.Single().Auftragsmengen.Single().Groesse);
            // HatAenderungen is still true because MengeDifferenz 1 was carried across.
            Assert.True(zurueck.Auftragspositionen.Single().HatAenderungen);
            Assert.DoesNotContain("Mandant", xml);
            Assert.DoesNotContain("Kennzeichen", xml);
            Assert.DoesNotContain("AuftragsStatusText", xml);

            var einstellung = new LieferantEinstellung { Lieferant = "Nord", Lieferort = "Lager", Lein = new Lein { lein_key_lief = 5, lein_default_farb = "ROT", lein_lieferort = 9 } };
            var einstellungZurueck = _HinUndZurueck(einstellung, out xml);
            Assert.Equal("Nord", einstellungZurueck.Lieferant);
            // The nested Lein keeps its columns, so ID is rebuilt from lein_key_lief on the
            // receiving side.
            Assert.Equal(new Dictionary<string, object> { { "lein_key_lief", 5 } }, einstellungZurueck.Lein.ID);
            Assert.Equal("ROT", einstellungZurueck.Lein.lein_default_farb);
            Assert.Equal(9, einstellungZurueck.Lein.lein_lieferort);
            Assert.DoesNotContain("Kennzeichen", xml);

            // An Auswahl built from ribbon value 1 still reads as Bestaetigung with its flag set
            // after the trip.
            var auswahl = _HinUndZurueck(new Auswahl { AuftragsreferenzRibbon = 1, AlleAenderungen = true }, out xml);
            Assert.Equal(Auftragsreferenz.Bestaetigung, auswahl.Auftragsreferenz);
            Assert.True(auswahl.Bestaetigung);
            Assert.True(auswahl.AlleAenderungen);
        }

        [Fact]
        public void SearchParametersAndRepliesKeepTheirDataMembersAndLoseTheRest()
        {
            var suche = new ArtikelListenSuchParameter { KundenGln = "400", KundenNr = "1", CountryId = "DE", Eanliste = new[] { "4001", "4002" }, NosFaehig = true };
            // The search comes back equal, although KundenGln itself is not written as an element
            // name.
            Assert.Equal(suche, _HinUndZurueck(suche, out var xml));
            Assert.DoesNotContain("KundenGln", xml);

            var antwort = new ListenArtikelAntwortNachricht
            {
                Inhalt = new ObservableCollection<ListenArtikel> { new ListenArtikel() },
                Fehlermeldung = "kein Treffer", Fehler = new FehlerObjekt { Fehlermeldung = "F1" }, Mandant = 2
            };
            // Inhalt, both error texts and Fehler come back. Mandant is not serialized and reads
            // 0.
            var antwortZurueck = _HinUndZurueck(antwort, out xml);
            Assert.Single(antwortZurueck.Inhalt);
            Assert.Equal("kein Treffer", antwortZurueck.Fehlermeldung);
            Assert.Equal(new FehlerObjekt { Fehlermeldung = "F1" }, antwortZurueck.Fehler);
            Assert.Equal(0, antwortZurueck.Mandant);
            Assert.DoesNotContain("Mandant", xml);
        }

        public static IEnumerable<object[]> Dienstvertraege()
        {
            // Every type in the library's assembly marked ServiceContract becomes one test case.
            return typeof(Lein).Assembly.GetTypes()
                .Where(typ => typ.IsDefined(typeof(ServiceContractAttribute), false))
                .Select(typ => new object[] { typ });
        }

        [Theory]
        [MemberData(nameof(Dienstvertraege))]
        public void ServiceContractLoadsWithExactlyItsOperationContracts(Type vertrag)
        {
            // The sorted names of the OperationContract methods must match the operations WCF
            // builds. A missing attribute makes the lists differ, and a contract that WCF rejects
            // throws in GetContract.
            var erwartet = vertrag.GetMethods().Where(m => m.IsDefined(typeof(OperationContractAttribute), false)).Select(m => m.Name).OrderBy(n => n);
            var geladen = ContractDescription.GetContract(vertrag).Operations.Select(o => o.Name).OrderBy(n => n);
            Assert.Equal(erwartet, geladen);
        }
    }
}
