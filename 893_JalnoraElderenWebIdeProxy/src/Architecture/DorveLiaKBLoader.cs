/*
 * Implements IKBLoader by handing every lookup to the shared NormeTra KBManager instance, so this
 * loader keeps no cache of its own; SetLocation and GetInnerKB both go through Get.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.ClientKBs;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Architecture.Common.Services.TeamDevData.Server;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.WebIdeProxy.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Architecture
{
    internal class DorveLiaKBLoader : IKBLoader
    {
        #region IKBLoader Members

        public void SetLocation(string location)
        {
            // The returned KnowledgeBase is discarded; only the KBManager.Get call itself matters
            // here.
            Get(location); 
        }

        public KnowledgeBase GetInnerKB(KB kb)
        {
            return Get(kb.Location);
           
        }

        public KnowledgeBase Get(string location)
        {
            return global::NormeTra.Common.KBManager.Instance.Get(location);
        }

        #endregion
    }
}
