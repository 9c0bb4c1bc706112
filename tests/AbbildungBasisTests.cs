/*
 * Checks the behaviour shared by the table records, both by reflection and with records built by
 * hand. It covers change notification and status per column, value equality and hashing, the ID
 * dictionary, error texts from a Pruefung, ToString, and size lookup on Frgg lists. The reflection
 * tests run once for each type listed in Records. _AndererWert supplies a value that differs from
 * each column's default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen.Edi.Auftragshistorie;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class AbbildungBasisTests
    {
        public static IEnumerable<object[]> Records()
        {
            return new[]
            {
                typeof(Edem), typeof(Edex), typeof(Frgg), typeof(Fzgg), typeof(Impa), typeof(Impg), typeof(Impk),
                typeof(Kums), typeof(Lein), typeof(Mail), typeof(Ordc), typeof(Sarz), typeof(Auftrag)
            }.Select(typ => new object[] { typ });
        }

        [Theory]
        [MemberData(nameof(Records))]
        public void EachColumnRaisesPropertyChangedUnderItsNameOnlyWhenItsValueChanges(Type typ)
        {
            // Only writable properties declared on the record type itself count as columns.
            // Mandant and the Auftragspositionen list are left out.
            var spalten = typ.GetProperties().Where(p => p.DeclaringType == typ && p.CanWrite
                && p.Name != "Mandant" && p.Name != "Auftragspositionen").ToList();
            Assert.NotEmpty(spalten);
            foreach (var spalte in spalten)
            {
                // A fresh record for each column keeps one column's notifications and status from
                // leaking into the check of the next.
                var record = (AbbildungBasis)Activator.CreateInstance(typ);
                var namen = new List<string>();
                record.PropertyChanged += (sender, e) => namen.Add(e.PropertyName);
                // Writing back the unchanged default must raise nothing and leave the status
                // Unveraendert.
                var unveraendert = spalte.GetValue(record);
                spalte.SetValue(record, unveraendert);
                Assert.Empty(namen);
                Assert.Equal(ElementStatus.Unveraendert, record.Status);

                var wert = _AndererWert(spalte.PropertyType);
                // The same new value is written twice, so exactly one notification named after the
                // column proves that the second, equal write was ignored.
                spalte.SetValue(record, wert);
                spalte.SetValue(record, wert);
                Assert.Equal(new[] { spalte.Name }, namen);
                Assert.Equal(wert, spalte.GetValue(record));
                Assert.Equal(ElementStatus.Geaendert, record.Status);
            }
        }

        [Theory]
        [MemberData(nameof(Records))]
        public void EachColumnTakesPartInEqualityAndHash(Type typ)
        {
            if (typ.GetMethod("Equals", new[] { typeof(object) }).DeclaringType != typ)
            {
                return;
            }
            foreach (var spalte in typ.GetProperties().Where(p => p.DeclaringType == typ && p.CanWrite
                && p.Name != "Mandant" && p.Name != "Auftragspositionen"))
            {
                var a = (AbbildungBasis)Activator.CreateInstance(typ);
                var b = (AbbildungBasis)Activator.CreateInstance(typ);
                spalte.SetValue(b, _AndererWert(spalte.PropertyType));
                // Status is copied across so that a and b differ only in the one column being
                // checked.
                b.Status = a.Status;
                Assert.False(a.Equals(b), spalte.Name);
                Assert.NotEqual(a.GetHashCode(), b.GetHashCode());
            }
        }

        private static object _AndererWert(Type typ)
        {
            // Nullable columns get a value of their underlying type. For example, byte? yields
            // (byte)1 through Convert.ChangeType, and decimal yields 1m.
            var t = Nullable.GetUnderlyingType(typ) ?? typ;
            if (t == typeof(string)) return "x";
            if (t == typeof(bool)) return true;
            if (t == typeof(DateTime)) return new DateTime(2026, 3, 1);
            return Convert.ChangeType(1, t);
        }

        [Fact]
        public void IdGivesTheKeyColumnsAsNameValuePairs()
        {
            var frgg = new Frgg { frgg_gg = "GG1", frgg_refgg = "REF", frgg_pos_ref = 3, frgg_druckgroesse = "M" };
            var impg = new Impg { impg_key_impk = 1, impg_key_impa = 2, impg_key_impg = 3, impg_ean = "400" };

            // ID holds only the key columns, so frgg_druckgroesse is missing. The byte column
            // keeps its byte type, which is why the expected value is written (byte)3: a boxed int
            // 3 would not compare equal.
            Assert.Equal(new Dictionary<string, object> { { "frgg_gg", "GG1" }, { "frgg_refgg", "REF" }, { "frgg_pos_ref", (byte)3 } }, frgg.ID);
            Assert.Equal(new Dictionary<string, object> { { "impg_key_impk", 1 }, { "impg_key_impa", 2 }, { "impg_key_impg", 3 } }, ((IAbbildung)impg).ID);
            // Auftrag has an empty identity even when Nummer is set.
            Assert.Empty(new Auftrag { Nummer = 1 }.ID);
        }

        [Fact]
        public void ErrorAndColumnTextComeFromThePruefung()
        {
            // Lein reports no error text for the whole record or for this column with this value.
            var lein = new Lein { lein_default_farb = "ROTBLAU" };
            Assert.Equal(string.Empty, lein.Error);
            Assert.Equal(string.Empty, lein["lein_default_farb"]);

            var pruefling = new Pruefling();
            Assert.Equal("Name fehlt", pruefling["Name"]);
            // A name the check ignores gets an empty FehlerObjekt, and ErmittleFehlermeldung turns
            // its null text into string.Empty.
            Assert.Equal(string.Empty, pruefling["Nummer"]);
            Assert.Equal("Datensatz unvollstaendig", pruefling.Error);
            // The check reads Name afresh on every question, so both messages clear as soon as
            // Name is set, without any notification.
            pruefling.Name = "A";
            Assert.Equal(string.Empty, pruefling["Name"]);
            Assert.Equal(string.Empty, pruefling.Error);
        }

        /// <summary>
        /// Minimal record that routes both the record text and the column text through
        /// ErmittleFehlermeldung; the record text asks with an empty name.
        /// </summary>
        private class Pruefling : AbbildungBasis
        {
            private static readonly IPruefung _Pruefung = new PrueflingPruefung();

            public override IComparable Kennzeichen => string.Empty;
            public override object Schluessel => string.Empty;
            public override string Bezeichnung => string.Empty;
            public string Name { get; set; }
            public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);
        }

        private class PrueflingPruefung : PruefungBasis<Pruefling>
        {
            public override FehlerObjekt FuehrePruefungenDurch(Pruefling element, string propertyName)
            {
                var result = new FehlerObjekt();
                // A null or empty Name yields the column message when asked for "Name" and the
                // record message when asked with an empty name. Any other name gets no message.
                if (string.IsNullOrEmpty(element.Name) && propertyName == "Name")
                    result.Fehlermeldung = "Name fehlt";
                if (string.IsNullOrEmpty(element.Name) && propertyName == string.Empty)
                    result.Fehlermeldung = "Datensatz unvollstaendig";
                return result;
            }
        }

        [Fact]
        public void RecordsCompareAndHashByValueAndPrintTheirKeys()
        {
            Ordc Neu() => new Ordc { ordc_bestnr = 7, ordc_lfd_nr = 2, ordc_menge = 5, ordc_waer = "EUR" };
            var a = Neu();
            var b = Neu();
            Assert.True(a == b);
            Assert.True(a.Equals((object)b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            // Setting one nullable column to null is enough to make the two records unequal.
            b.ordc_menge = null;
            Assert.True(a != b);
            Assert.False(a.Equals(null));
            // Key columns print with labels, and unset keys print as 0. In the Frgg text below,
            // null strings print as nothing, which leaves two spaces.
            Assert.Equal("BestNr 7 LfdNr 2 KeyFili 0 KeyAgru 0 KeyAaus 0 PosRef 0 KeyOrdk 0", a.ToString());
            Assert.Equal("frgg_gg  frgg_refgg  frgg_pos_ref 1 frgg_druckgroesse M frgg_eingabegroesse  frgg_herkunft 0",
                new Frgg { frgg_pos_ref = 1, frgg_druckgroesse = "M" }.ToString());
        }

        [Fact]
        public void ErmittleGroesseTakesThePrintSizeFirstThenTheInputSizeIgnoringCase()
        {
            // m has input size "38" and l has print size "38", so the lookup for "38" returns l
            // even though m comes first. This shows that print sizes are searched before input
            // sizes.
            var m = new Frgg { frgg_druckgroesse = "M", frgg_eingabegroesse = "38" };
            var l = new Frgg { frgg_druckgroesse = "38", frgg_eingabegroesse = "L" };
            IList<Frgg> liste = new List<Frgg> { m, l };

            Assert.Same(l, liste.ErmittleGroesse("38"));
            Assert.Same(m, liste.ErmittleGroesse("m"));
            Assert.Same(l, liste.ErmittleGroesse("l"));
            // A size found in neither field gives null.
            Assert.Null(liste.ErmittleGroesse("XL"));
        }
    }
}
