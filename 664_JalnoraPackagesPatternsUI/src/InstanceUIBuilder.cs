/*
 * Attaches a custom new-object builder to each creatable pattern type, so that instances created
 * from the new object dialog start with default content. Construct delegates to the dialog's
 * default builder and calls InitializeDefault only when the result is a PatternInstance. Other
 * results, and the default action, pass through unchanged. Package.PostInitialize calls Register.
 */
using System;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.UI
{
    class InstanceUIBuilder : IUIObjectBuilder
    {
        public static void Register()
        {
            foreach (Jalnora.Packages.Patterns.Definition.PatternDefinition pattern in PatternEngine.Patterns)
            {
                KBObjectDescriptor descriptor = KBObjectDescriptor.Get(pattern.Id);
                // Types with no descriptor, or flagged NoCreatable, get no builder.
                if (descriptor != null && !descriptor.Flags.HasFlag(ObjectTypeFlags.NoCreatable))
                {
                    UIServices.NewObjectDialog.AttachBuilder(new InstanceUIBuilder(), descriptor);
                }
            }
        }

        #region IUIObjectBuilder Members
        public KBObject Construct(KBObjectDescriptor type, string name, string description, IKBObjectParent parent, KBCategory inCategory)
        {
            PatternInstance instance = UIServices.NewObjectDialog.DefaultBuilder.Construct(type, name, description, parent, inCategory) as PatternInstance;
            if (instance != null)
                instance.InitializeDefault();

            return instance;
        }

        public void DoDefaultAction(KBObject kbObject)
        {
            UIServices.NewObjectDialog.DefaultBuilder.DoDefaultAction(kbObject);
        }
        #endregion
    }
}
