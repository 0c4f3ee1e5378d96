using System.Resources;

namespace TA2
{
    /// <summary>
    /// Texte der Meldungscodes und Ausdruckswörter aus Strings.resx (deutsch) und den Sprachdateien daneben.
    /// </summary>
    public class Strings
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("TA2.Strings", typeof(Strings).Assembly));
    }
}
