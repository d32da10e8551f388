/*
 * Connects this web package to the host's knowledge-base events and keeps a full-text index in
 * step with them. At startup it registers a resolver for the current web user and the search
 * providers. After initialization it adds an editor for structure parts. Opening a KB starts
 * indexing, copying a design model or saving an object queues content, and removing a KB stops its
 * indexer. A save is seen twice: the name read before the save is kept so that the save that
 * follows can be recognized as a rename.
 */
using System;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Helpers.Identity;
using Jalnora.Architecture.Common.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.WEB.Framework.Packages;

using Jalnora.Packages.ZenveVex.Build;
using Jalnora.Packages.ZenveVex.Services;

using Jalnora.Packages.FullTextSearch;

using Jalnora.Elderen.WebIdeProxy;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Packages.ZenveVex
{
    [System.Runtime.InteropServices.Guid("9BA800AF-A1EE-4656-8554-61F12EF48280")]
    public class Package : AbstractPackageWEB
    {

        public override string Name
        {
            get { return "ZenveVex"; }
        }

        public override void Initialize(IGxServiceProvider services)
        {
            base.Initialize(services);

            // Registered before any event arrives, so code that asks for the current user name can
            // resolve it from the web session.
            Jalnora.Common.Helpers.Identity.IdentityHelper.AddUserResolver(new WebUserResolver());

            IndexService.AddDynamicMemberProvider();
        }

        public override void PostInitialize()
        {
            base.PostInitialize();

            // Runs in PostInitialize rather than Initialize, so the base class has finished its
            // own setup before the editor is added.
            AddEditor<StructurePart>("TrnStructurePartEditor");
        }

        [EventSubscription("event://KnowledgeBase/KBOpened")]
        public override void OnAfterOpenKB(Object sender, KBEventArgs e)
        {
            base.OnAfterOpenKB(sender, e);
            //Check we need to generate indexes
            try
            {
                // Exceptions from starting the indexer are swallowed, so a failed start cannot
                // stop the KB from opening.
                if (!e.AvoidIndexing)
                    IndexService.Start(e.KB);
            }
            catch { };
        }

        [EventSubscription("event://KnowledgeBase/AfterCopyModel")]
        public void OnAfterCopyModel(Object sender, CopyModelEventArgs args)
        {
            // Only visible design models are indexed. Taking one second off the pre-copy timestamp
            // makes content changed at the boundary second count as newer than the cut-off.
            if (args.ToModel.Type != Jalnora.Udm.Framework.ModelType.Design || KBVersionHelper.IsInvisibleMirroredDesignModel(args.ToModel))
                return;
            IndexService.AddContent(args.ToModel, args.TimestampBeforeCopyModel.AddSeconds(-1));
        }

        [EventSubscription("event://KnowledgeBase/BeforeServerRemoveKB")]
        public void OnBeforeRemoveKB(Object sender, KBEventArgs e)
        {
            IndexService.Stop(e.KB);
        }

        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        public void OnAfterSaveKBObject(Object sender, KBObjectSaveEventArgs args)
        {
            if (!KBVersionHelper.IsInvisibleMirroredDesignModel(args.Model))
                IndexService.AddContent(args.KBObject);
        }

        [EventSubscription("event://KnowledgeBase/BeforeSaveKBObject")]
        public void OnBeforeSaveKBObject(Object sender, KBObjectEventArgs args)
        {
            // An object whose key Id is 0 has no stored copy to compare against. For any other
            // object, the stored version is read so that its current name is recorded before the
            // save changes it.
            if (KBVersionHelper.IsInvisibleMirroredDesignModel(args.Model) || args.KBObject.Key.Id == 0)
                return;
            KBObject Obj = KBObject.Get(args.KBObject.Model, args.KBObject.Key);
            if (Obj != null)
                IndexService.BeforeSave(Obj);
        }

        [EventSubscription("event://BL/BLReady")]
        public void OnBLReady(Object sender, EventArgs e)
        {

        }
    }

    class WebUserResolver : ICurrentUserResolver
    {

        public bool TryGetCurrentUser(out string userName)
        {
            // On a secure server the name is looked up from the session's user id; otherwise every
            // caller is reported as "Anonymous".
            Jalnora.Elderen.WebIdeProxy.GxContext gxContext = Jalnora.Elderen.WebIdeProxy.Services.SessionService.GetInstance().GetContext();
            if (gxContext.IsSecureServer)
            {
                GeneXus.Server.Common.Services.DorveLiaServices.Security.GAMUserInterop.GetUserByGUID(gxContext.UserId, out userName);
            }
            else
            {
                userName = "Anonymous";
            }
            // Succeeds only when the lookup produced a non-empty name.
            return !string.IsNullOrEmpty(userName);
        }
    }
}
