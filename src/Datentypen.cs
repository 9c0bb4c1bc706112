namespace GlobaleDefinitionen
{
    /// <summary>
    /// Data types that this library only names in signatures; the server and client programs use
    /// their members.
    /// </summary>
    public class AuswahlArtikel { }

    public class ListenArtikel { }

    public class Filterkriterium { }

    public class Wgru { }

    public enum Artikeleigenschaft { }

    public class SchaufensterArtikelImport { }

    public class BilderListenDowloadInfo { }

    public class Artikeldaten { }

    public class Bestellkonditionen { }

    public class AeanAnzeige { }

    public class ManuellerArtikelBild { }

    public class ManuellerArtikel { }
}

namespace GlobaleDefinitionen.WebService
{
    public class KatalogArtikel { }

    public class KatalogArtikelSchluessel { }

    public class ArtikelSucheErgebnis { }
}

namespace GlobaleDefinitionen.Abbildungen.Suche
{
    public class BriGroesseSuche { }
}

namespace Implementationen
{
    public enum Tasks { }
}

namespace Implementationen.WebService
{
    public class WebServiceBild { }
}
