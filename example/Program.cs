/*
 * Walks four library types in turn and prints what each reports. A Lein wrapped in a
 * LieferantEinstellung shows change notifications and the clearing of its delivery location. A
 * second Lein shows a repeated assignment. An article search is checked before and after losing
 * its customer number, and an Auftrag shows its derived texts. Each block builds its own objects,
 * so nothing carries over between them.
 */
using System;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Edi.Auftragshistorie;

namespace Example
{
    /// <summary>
    /// Uses the library as a server or client program would and prints what comes back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var lein = new Lein { lein_key_lief = 4711, lein_lieferort = 12 };
            lein.PropertyChanged += (sender, e) => Console.WriteLine($"Lein: PropertyChanged {e.PropertyName}");
            var einstellung = new LieferantEinstellung { Lein = lein, Lieferort = "Lager Nord" };
            einstellung.PropertyChanged += (sender, e) => Console.WriteLine($"LieferantEinstellung: PropertyChanged {e.PropertyName}");
            // The tests expect emptying Lieferort to set lein_lieferort of the attached Lein to
            // null, which the next line prints as "null".
            einstellung.Lieferort = string.Empty;
            Console.WriteLine($"lein_lieferort after emptying Lieferort: {(lein.lein_lieferort.HasValue ? lein.lein_lieferort.ToString() : "null")}");

            var zweiterLein = new Lein();
            var meldungen = 0;
            zweiterLein.PropertyChanged += (sender, e) => meldungen++;
            zweiterLein.lein_default_farb = "ROT";
            // The tests expect an equal second assignment to raise nothing, so meldungen ends at 1
            // and Status is Geaendert.
            zweiterLein.lein_default_farb = "ROT";
            Console.WriteLine($"lein_default_farb set twice to ROT: {meldungen} PropertyChanged, Status {zweiterLein.Status}, ID lein_key_lief={zweiterLein.ID["lein_key_lief"]}");

            var suche = new ArtikelListenSuchParameter { KundenGln = "4000000000001", KundenNr = "1001", CountryId = "DE", Warengruppe = "100" };
            Console.WriteLine($"Search {suche}-> IstGueltig {suche.IstGueltig()}");
            // An empty required field makes IstGueltig false even though Warengruppe is still set.
            suche.KundenNr = string.Empty;
            Console.WriteLine($"Search without KundenNr -> IstGueltig {suche.IstGueltig()}");

            var auftrag = new Auftrag { Nummer = 1, IstAuftrag = true, IstBestaetigung = true, AuftragsStatus = 2 };
            // With both flags set, the tests expect Art "A", because the confirmation wins, and
            // the status text "2".
            Console.WriteLine($"Auftrag {auftrag}: Art \"{auftrag.Art}\", AuftragsStatusText \"{auftrag.AuftragsStatusText}\"");
        }
    }
}
