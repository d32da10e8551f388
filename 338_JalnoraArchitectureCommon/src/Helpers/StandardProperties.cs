/*
 * Supplies shared property definitions for holders that carry a model or a knowledge base object,
 * along with private resolver and handler singletons. The Define methods are generic, so the
 * constraint forces the holder to be a PropertiesObject that also implements IModelable or
 * IKBObjectMember. ModelDesc, Desc and AfterValueSet each expose one static readonly Instance
 * behind a private constructor, so the runtime creates exactly one per type, when that type is
 * first used.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;
using Jalnora.Common;
using System.Runtime.CompilerServices;
using Jalnora.Common.Localization;

namespace Jalnora.Architecture.Common.Helpers
{
	public static class StandardProperties
	{
        /// <summary>
        /// The property name as a const; callers compile the value in, so changing it only reaches
        /// them after a rebuild.
        /// </summary>
        public const string ModelProperty = "Model";
		public static PropDefinition DefineModelProperty<THolder>()
            where THolder:
				PropertiesObject,
				IModelable
		{
			// Returns null, not a definition, as shown.
			return null;
		}

        /// <summary>
        /// Second property-name const, under the same rebuild rule as ModelProperty.
        /// </summary>
        public const string KBObjectProperty = "GeneXusObject";
        public static PropDefinition DefineKBObjectProperty<THolder>()
            where THolder:
                PropertiesObject,
                IKBObjectMember
        {
			return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		static void ConfigureKBObjectProperty(PropDefinition c)
        {
        }

        private class ModelDesc : IDefaultResolver, IResolver
        {
			public static readonly IDefaultResolver Instance = new ModelDesc();
            [MethodImpl(MethodImplOptions.NoInlining)]
            private ModelDesc()
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool GetDefaultValue(IPropertyBag propertyBag, out object defaultValue)
			{
                // C# requires the out value to be assigned before returning. Returning true with
                // null says a default was resolved and that it is null, not that none was
                // available.
                defaultValue = null;
                return true;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string[] GetDependencies()
            {
            // The dependency list comes back as null, not as an empty array.
            return null;
            }
        }

        private class Desc : IDefaultResolver, IResolver
        {
			public static readonly IDefaultResolver Instance = new Desc();
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Desc()
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool GetDefaultValue(IPropertyBag propertyBag, out object defaultValue)
			{
                // Same result as ModelDesc: a resolved default of null.
                defaultValue = null;
                return true;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string[] GetDependencies()
            {
            return null;
            }
        }

        private class AfterValueSet : IAfterSetValueHandler
        {
            /// <summary>
            /// One shared handler; both callbacks below are empty, so setting or resetting a value
            /// triggers no follow-up.
            /// </summary>
            public static readonly IAfterSetValueHandler Instance = new AfterValueSet();
            [MethodImpl(MethodImplOptions.NoInlining)]
            private AfterValueSet()
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void OnAfterSetValueHandler(IPropertyBag propertyBag, PropertyValueChangedArgs e)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void OnAfterResetValueHandler(IPropertyBag propertyBag, PropertyValueChangedArgs e)
            {
            }
        }
	}

}
