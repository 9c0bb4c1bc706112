/*
 * Validators for the Impa, Impg and Impk records: each overrides FuehrePruefungenDurch and returns
 * a new FehlerObjekt on every call, without reading the element or the property name.
 */
namespace GlobaleDefinitionen
{
    public class ImpaPruefung : PruefungBasis<Impa>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Impa element, string propertyName)
        {
            return new FehlerObjekt();
        }
    }

    public class ImpgPruefung : PruefungBasis<Impg>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Impg element, string propertyName)
        {
            return new FehlerObjekt();
        }
    }

    public class ImpkPruefung : PruefungBasis<Impk>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Impk element, string propertyName)
        {
            return new FehlerObjekt();
        }
    }
}
