using Jalnora.Architecture.Language;
using System.IO;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.Aldanix.UI.BPMNEditor.Rules
{
    /// <summary>
    /// Points the editor at the colouring definition file under the given base path.
    /// </summary>
    class Colorizer : IColorizer
    {
        private readonly string m_ConfigurationFile;

        public Colorizer(string basePath)
        {
            // For a base path of C:\App this yields C:\App\Definitions\AldanixConditions.xml; the
            // file's existence is not checked.
            m_ConfigurationFile = System.IO.Path.Combine(basePath, @"Definitions\AldanixConditions.xml");
        }

        #region IColorizer Members

        public string ConfigurationFile { get { return m_ConfigurationFile; } }

        #endregion
    }
}
