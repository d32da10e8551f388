using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Elderen.Common.ToWikiPackage
{
    /// <summary>
    /// This class as internal because it's specific to XmlSerializer used in WikiPageStorage.
    /// </summary>
    internal class WikiPageReader : WikiPageSerializer.BaseReader
    {
		/// <summary>
		/// The event fires after each page is fully built, letting the storage fix it up before it
		/// reaches the caller.
		/// </summary>
		protected override WikiPage Read2_WikiPage(bool isNullable, bool checkType)
		{
			WikiPage page = base.Read2_WikiPage(isNullable, checkType);
			// Copied to a local so a handler removed on another thread between check and call
			// cannot cause a null call.
			WikiPageDeserializedHandler handler = WikiPageDeserialized;
            if (handler != null)
			    handler(page);
			return page;
		}

        internal WikiPage Read()
        {
            return (WikiPage)Read3_WikiPage();
        }

		public event WikiPageDeserializedHandler WikiPageDeserialized;
    }
}
