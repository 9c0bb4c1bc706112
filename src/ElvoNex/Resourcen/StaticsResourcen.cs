using System.Resources;

namespace ElvoNex.Resourcen
{
    public static class StaticsResourcen
    {
        public static ResourcenTexte Resourcen { get; } = new ResourcenTexte();
    }

    /// <summary>
    /// Texts by key from the embedded resource Texte.resx; a key with no stored text answers with
    /// the key itself.
    /// </summary>
    public class ResourcenTexte
    {
        private readonly ResourceManager _ResourceManager =
            new ResourceManager("ElvoNex.Resourcen.Texte", typeof(ResourcenTexte).Assembly);

        public string this[string schluessel]
        {
            get { return _ResourceManager.GetString(schluessel) ?? schluessel; }
        }
    }
}
