using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using CommonEvents = Jalnora.Architecture.Common.Events;
using CommonSR = Jalnora.Common.Properties.Resources;
using Jalnora.Common.Helpers;

namespace Jalnora.Architecture.Common.Modules
{
    public static partial class ObjectModuleHelper
    {
        public static readonly Func<Guid, bool> UsesModuleFunc = new Func<Guid, bool>(UsesModule);

        #region Get Module Behavior
        public static ModuleAssociation GetModuleAssociation(IKBObject obj)
        {
            return GetModuleAssociation(obj.TypeDescriptor.Type);
        }

        public static ModuleAssociation GetModuleAssociation(Guid type)
        {
            // Types with no association in their metadata are treated as Standard.
            return TryGetModuleAssociation(type).GetValueOrDefault(ModuleAssociation.Standard);
        }

        public static ModuleAssociation? TryGetModuleAssociation(Guid type)
        {
            // A type with no descriptor has no association.
            return Descriptors.KBObjectDescriptor.Get(type)?.ModuleAssociation;
        }
        #endregion

        #region Uses/DoesNotUse, AllowSeparator, IsGlobal, OnlyRootModule queries

        public static bool UsesModule(KBObject obj)
        {
            return UsesModule(obj.TypeDescriptor.Type);
        }

        public static bool UsesModule(this Guid type)
        {
            return UsesModule(GetModuleAssociation(type));
        }
        public static bool UsesModule(ModuleAssociation behavior)
        {
            // A type uses modules unless all NoModule bits are set, so Standard counts as
            // using modules.
            return !((ModuleAssociation.NoModule & behavior) == ModuleAssociation.NoModule);
        }

        public static bool AllowModuleSeparator(Guid type)
        {
            return GetModuleAssociation(type).HasFlag(ModuleAssociation.AllowModuleSeparatorInName);
        }

        public static bool IsGlobal(Guid type)
        {
            return IsGlobal(GetModuleAssociation(type));
        }
        public static bool IsGlobal(ModuleAssociation behavior)
        {
            return (behavior & ModuleAssociation.Global) == ModuleAssociation.Global;
        }

        public static bool OnlyRootModule(this KBObject kbObject)
        {
            return OnlyRootModule(kbObject.TypeDescriptor.Type);
        }
        public static bool OnlyRootModule(this Guid type)
        {
            return OnlyRootModule(GetModuleAssociation(type));
        }
        public static bool OnlyRootModule(ModuleAssociation behavior)
        {
            // Holds only when every OnlyRootModule bit is set.
            return ((ModuleAssociation.OnlyRootModule & behavior) == ModuleAssociation.OnlyRootModule);
        }

        public static bool TryUsesModule(Guid type)
        {
            ModuleAssociation? behavior = TryGetModuleAssociation(type);
            // With no association in the metadata this returns true, unlike UsesModule, which goes
            // through Standard.
            return behavior != null ? UsesModule(behavior.Value) : true;
        }

        public static bool UsesGlobalName(KBObject obj)
        {
            return UsesGlobalName(obj.TypeDescriptor.Type);
        }
        public static bool UsesGlobalName(Guid type)
        {
            return UsesGlobalName(GetModuleAssociation(type));
        }
        public static bool UsesGlobalName(ModuleAssociation behavior)
        {
            // A global or global-name flag counts only for types that use modules.
            return IsModuleScoped(behavior) && (behavior.HasFlag(ModuleAssociation.Global) || behavior.HasFlag(ModuleAssociation.GlobalName));
        }

        private static bool IsModuleScoped(ModuleAssociation behavior)
        {
            return UsesModule(behavior);
        }

        public static string SignificantQualifiedName(KBObject kbObject)
        {
            // Types with a global name are identified by their bare name; others by the
            // module-qualified name.
            return UsesGlobalName(kbObject) ? kbObject.Name : FullyQualifiedName(kbObject);
        }
        #endregion

        #region ObjectVisibility related methods
        public static bool HasObjectVisibilityProperty(IKBObject obj)
        {
            return UsesGlobalName(obj.TypeDescriptor.Type);
        }
        public static bool IsObjectVisibilityReadonly(KBObject obj)
        {
            return IsGlobal(obj.TypeDescriptor.Type);
        }
        public static ObjectVisibility ObjectVisibilityDefault(KBObject obj)
        {
            return IsGlobal(obj.TypeDescriptor.Type) ? ObjectVisibility.Public : ObjectVisibility.Private;
        }
        #endregion

        #region Parents
        public static bool IsValidParent(Guid type, Guid parentType)
        {
            ModuleAssociation moduleBehavior = ObjectModuleHelper.GetModuleAssociation(parentType);
            bool onlyRootModule = ObjectModuleHelper.OnlyRootModule(moduleBehavior);
            // The parent must be a container. A root-only parent accepts only children that use no
            // module and allow no separator. A global parent accepts only global children.
            return (moduleBehavior & ModuleAssociation.Container) == ModuleAssociation.Container
                    && (!onlyRootModule || !ObjectModuleHelper.UsesModule(type))
                    && (!onlyRootModule || !ObjectModuleHelper.AllowModuleSeparator(type))
                    && (ObjectModuleHelper.IsGlobal(type) || !ObjectModuleHelper.IsGlobal(parentType));
        }
        #endregion

        internal static string FullyQualifiedName(KBObject obj)
        {
            // The cast leaves obj unchanged, and the QualifiedName constructor needs obj.Module to
            // be non-null.
            return new QualifiedName(obj as KBObject).FullName;
        }

        public static bool IsRootModule(KBObject obj)
        {
            return obj is Module && ((Module)obj).IsRoot;
        }

        public static bool IsRootInterfaceModule(KBObject obj)
        {
            return obj is Module && ((Module)obj).IsRootInterface;
        }

        public static Module GetBaseModule(Module module)
        {
            EntityKey baseModuleKey = module.ParentKey;
            foreach (Module m in module.Model.Modules)
                if (m.Key == baseModuleKey)
                    return m;

            return null;
        }

        /// <summary>
        /// Walks up the base modules until a root interface module is reached. A null module, or a
        /// chain that ends in null, returns null.
        /// </summary>
        public static Module GetRootInterfaceModule(Module module)
        {
            Module rootModule = module;
            if (module != null && !module.IsRootInterface)
                rootModule = GetRootInterfaceModule(GetBaseModule(module));
            return rootModule;
        }

        public static bool IsInterfaceObject(KBObject obj)
        {
            return obj != null && obj.IsInterface;
        }

        public static bool IsInterfaceObject(KBModel model, EntityKey objKey)
        {
            // Module keys are looked up among the modules; other keys among the objects.
            if (objKey.Type == Module.ModuleType)
                return IsRootInterfaceModule(model.Modules.Get(objKey.UdmEntityId));
            else
                return IsInterfaceObject(model.Objects.Get(objKey));
        }

        internal static bool InvalidModule(KBObject obj)
        {
            // An object is invalid when its type uses no module or its module key is empty.
            return !UsesModule(obj.TypeDescriptor.Type) || EntityKey.IsNullOrEmpty(((IKBObject)obj).ModuleKey);
        }
    }
}
