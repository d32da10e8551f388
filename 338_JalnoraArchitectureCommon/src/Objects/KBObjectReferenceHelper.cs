/*
 * Static helpers that resolve names, the model, the module and the reference settings attribute
 * for KB object reference properties. The name lookups return an empty string when the object is
 * null or is not found in the model. Context-based lookups go through
 * KBObjectReferenceSettingsPropertyDescriptor to reach the property descriptor and read its
 * KBObjectReferenceSettingsAttribute. GetModule first turns ReadFromSettings into Yes or No using
 * the attribute's UseDesignModel flag. No then takes the module from the property context, and Yes
 * takes it from the design model.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;
using System.ComponentModel;
using System.Reflection;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Collections;
using System.Runtime.CompilerServices;
using Jalnora.Common.Localization;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework;

namespace Jalnora.Architecture.Common.Objects
{
		public partial class KBObjectReferenceHelper
	{
		public const string NONE_DESCRIPTION = "(none)";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName(KBObject obj)
		{
			if (obj != null)
				return obj.Name;
			else
				return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName(KBModel model, EntityKey entityKey)
		{
			// A missing object gives an empty name rather than an exception.
			KBObject obj = model.Objects.Get(entityKey);
			if (obj != null)
				return obj.Name;
			else
				return string.Empty;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFullQualifiedName(KBModel model, EntityKey entityKey)
		{
			KBObject obj = model.Objects.Get(entityKey);
			if (obj != null)
				return obj.QualifiedName.ToString();
			else
				return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static EntityKey GetExclude(ITypeDescriptorContext context)
		{
			KBObjectReferenceSettingsAttribute settings = GetSettings(context);
			// The excluded key is read from the settings attribute of the property described by
			// the context.
			return settings.Exclude;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBModel GetModel(ITypeDescriptorContext context)
		{
			return KBObjectReferenceSettingsPropertyDescriptor.GetModel(context);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Module GetModule(ITypeDescriptorContext context)
		{
			return GetModule(context, UseDesignModel.ReadFromSettings);
		}

		public enum UseDesignModel
		{
			No = 0,
			Yes = 1,
			ReadFromSettings = 2,
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Module GetModule(ITypeDescriptorContext context, UseDesignModel option)
		{
			// A null context returns null before the model or settings are looked up.
			if (context == null)
				return null;

			// The model is fetched for every option but used only in the design-model branch.
			KBModel model = GetModel(context);
			Module module = null;

			// For example, ReadFromSettings with an attribute whose UseDesignModel is true becomes
			// Yes, so the module is taken from the design model.
			if (option == UseDesignModel.ReadFromSettings)
			{
				KBObjectReferenceSettingsAttribute settings = GetSettings(context);
				option = (settings.UseDesignModel) ? UseDesignModel.Yes : UseDesignModel.No;
			}

			switch (option)
			{
				case UseDesignModel.No:
					module = Helpers.PropertyContextHelper.GetModule(context);
					break;
				case UseDesignModel.Yes:
					module = GetModuleFromDesignModel(model, context);
					break;
				default:
					// Any other value asserts in debug builds and leaves the result null.
					System.Diagnostics.Debug.Assert(false);
					break;
			}

			return module;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBObjectReferenceSettingsAttribute GetSettings(ITypeDescriptorContext context)
		{
			PropertyDescriptor descriptor = KBObjectReferenceSettingsPropertyDescriptor.GetDescriptor(context);
			// The attribute is found by type in the descriptor's attributes, and the as cast
			// yields null if it is not there.
			return descriptor.Attributes[typeof(KBObjectReferenceSettingsAttribute)] as KBObjectReferenceSettingsAttribute;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KBObjectReferenceSettingsAttribute GetSettings(IPropertyBag bag, string propName)
		{
			// Same lookup as the context overload, but the descriptor is found by property bag and
			// property name.
			PropertyDescriptor descriptor = KBObjectReferenceSettingsPropertyDescriptor.GetDescriptor(bag, propName);
			return descriptor.Attributes[typeof(KBObjectReferenceSettingsAttribute)] as KBObjectReferenceSettingsAttribute;
		}
	}
}
