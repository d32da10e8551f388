/*
 * An Indexer whose constructor clears the inherited m_startBackgroundWorker flag; what that flag
 * controls is defined in Indexer.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.FullTextSearch
{
    public class MultipleInstanceIndexer : Indexer
    {
        public MultipleInstanceIndexer()
        {
            m_startBackgroundWorker = false;
        }
            
    }

}
