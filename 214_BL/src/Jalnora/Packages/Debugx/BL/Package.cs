/*
 * Hooks the object-specification events to keep debug specification data current, and supplies the
 * remote UI connection string. After initialization it registers itself as the resolver's
 * connection string provider. Before an object is specified, old specification data is removed if
 * the object is in the debug entity's main or test set. After specification, in AppDebugx sessions
 * only, main-set objects are specified again with TestNoRules and their old specification is
 * updated. Specifier caches are cleared when a specify daemon starts and when it ends.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Debugx.Common.Data;
using Jalnora.Elderen.Debugx.Specifier;

namespace Jalnora.Packages.Debugx.BL
{
    [Guid("846A649A-A5AB-462f-BF2D-248C830A6D38")]
    public class Package : AbstractPackage, IGxPackageBL, RemoteUIConnectionStringResolver.IRemoteUIConnectionStringProvider
    {
        public override string Name
        {
            get { return "DebuGx BL"; }
        }

        public override void PostInitialize()
        {
            base.PostInitialize();
            // An already-registered provider is kept; this package registers only when none is
            // set.
            if (RemoteUIConnectionStringResolver.ConnectionStringProvider == null)
            {
                RemoteUIConnectionStringResolver.ConnectionStringProvider = (RemoteUIConnectionStringResolver.IRemoteUIConnectionStringProvider)this;
            }
        }

        [EventSubscription("event://Genexus/AfterSpecifyObject")]
        public void OnAfterSpecify(object sender, KBObjectEventArgs args)
        {
            DebugDataEntity debugEntity = DebugDataEntity.Get(args.Model.GetDesignModel());
            if (debugEntity.SessionType == Jalnora.Debugx.Common.Session.SessionType.AppDebugx)
            {
                if (debugEntity.Contains(args.KBObject.Key))
                {
                    // Specify runs before UpdateOldSpc on the same object.
                    Specifier.Specify(args.KBObject, SpecifierOptions.TestNoRules);
                    Specifier.UpdateOldSpc(args.KBObject);
                }
            }
        }


        [EventSubscription("event://Genexus/BeforeSpecifyObject")]
        public void OnBeforeSpecify(object sender, KBObjectEventArgs args)
        {
            DebugDataEntity debugEntity = DebugDataEntity.Get(args.Model.GetDesignModel());
            // Either set triggers the removal, but the after-event re-specifies only main-set
            // objects.
            if (debugEntity.Contains(args.KBObject.Key) || debugEntity.ContainsTest(args.KBObject.Key))
            {
                Specifier.RemoveOldSpc(args.KBObject);
            }
        }

        [EventSubscription("event://Genexus/BeforeSpecifyDaemon")]
        public void OnBeforeSpecifyDaemon(object sender, EventArgs args)
        {
            // ClearCaches is called at both the start and the end of a daemon run.
            Specifier.ClearCaches();
        }

        [EventSubscription("event://Genexus/AfterSpecifyDaemon")]
        public void OnAfterSpecifyDaemon(object sender, EventArgs args)
        {
            Specifier.ClearCaches();
        }

        string RemoteUIConnectionStringResolver.IRemoteUIConnectionStringProvider.GetConnectionString(KBModel model)
        {
            DebugDataEntity entity = DebugDataEntity.Get(model.GetDesignModel());
            // Only AppDebugxUniversalArchitecture sessions return the entity's string; any other
            // type, including AppDebugx, returns an empty string rather than null.
            if (entity.SessionType == Jalnora.Debugx.Common.Session.SessionType.AppDebugxUniversalArchitecture)
                return entity.ConnectionString;
            return string.Empty;
        }
    }
}
