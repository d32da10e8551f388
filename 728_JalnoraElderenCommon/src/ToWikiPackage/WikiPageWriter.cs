using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Elderen.Common.ToWikiPackage
{
    /// <summary>
    /// This class as internal because it's specific to XmlSerializer used in WikiPageStorage.
    /// </summary>
    internal class WikiPageWriter : WikiPageSerializer.BaseWriter
    {
        /// <summary>
        /// Exposes the protected generated writer to the storage class within this assembly.
        /// </summary>
        internal void Write(WikiPage value)
        {
            Write3_WikiPage(value);
        }
    }
}
