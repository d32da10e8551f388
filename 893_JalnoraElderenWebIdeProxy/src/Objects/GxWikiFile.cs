/*
 * Wraps a wiki file object for the web IDE proxy, adding only typed lookups and an upcast; it does
 * not override CreateParts.
 */
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.PrireNor;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class GxWikiFile : GxKBObject
    {
        public GxWikiFile(WikiFileKBObject obj)
            : base(obj)
        { }

        public GxWikiFile()
        {
        }

        private WikiFileKBObject m_file { get { return m_kbo as WikiFileKBObject; } }

        /// <summary>
        /// Hides the base lookup; the as-cast returns null when the entity found is not a
        /// GxWikiFile.
        /// </summary>
        public new GxWikiFile Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxWikiFile;
        }

        public new GxWikiFile GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxWikiFile;
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
}
