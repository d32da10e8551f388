using System.ComponentModel;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Providers;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	/// <summary>
	/// Keeps in a control's property bag the object its form belongs to and the properties of its
	/// parent control, so converters and resolvers that only get the context or the bag can reach
	/// them.
	/// </summary>
	public static class ContextWebProp
	{
		/// <summary>
		/// Bag key of the parent control's properties (a name made for this build).
		/// </summary>
		public const string PARENT = "ContextWebParent";

		/// <summary>
		/// Resolvers that read the parent depend on this key.
		/// </summary>
		public static readonly string[] DEPENDENCIES_PARENT = new string[] { PARENT };

		public static void SetObject(IPropertyBag properties, KBObject kbObject)
		{
			properties.SetPropertyValue(PropertyContextHelper.KBObjectProperty, kbObject);
			properties.SetPropertyValue(PropertyContextHelper.ModelProperty, kbObject?.Model);
		}

		public static void SetParent(IPropertyBag properties, IPropertyBag parent)
		{
			properties.SetPropertyValue(PARENT, parent);
		}

		public static IPropertyBag GetParent(IPropertyBag properties)
		{
			return properties?.GetPropertyValue(PARENT) as IPropertyBag;
		}

		public static KBObject GetKBObject(ITypeDescriptorContext context)
		{
			IPropertyBag properties = context?.Instance as IPropertyBag;
			return properties?.GetPropertyValue(PropertyContextHelper.KBObjectProperty) as KBObject;
		}

		public static KBModel GetModel(ITypeDescriptorContext context)
		{
			IPropertyBag properties = context?.Instance as IPropertyBag;
			return properties?.GetPropertyValue(PropertyContextHelper.ModelProperty) as KBModel ?? GetKBObject(context)?.Model;
		}

		public static T GetPart<T>(ITypeDescriptorContext context) where T : KBObjectPart
		{
			return GetKBObject(context)?.Parts.Get<T>();
		}

		public static StructurePart GetStructurePart(ITypeDescriptorContext context)
		{
			return GetPart<StructurePart>(context);
		}

		public static VariablesPart GetVariables(ITypeDescriptorContext context)
		{
			return GetPart<VariablesPart>(context);
		}

		/// <summary>
		/// The variables a picker lists: those the instance hands out when it provides them
		/// (IVariablesPartProvider.GetPartToSelect), else its object's variables part.
		/// </summary>
		public static VariablesPart GetVariablesToSelect(ITypeDescriptorContext context)
		{
			IVariablesPartProvider provider = context?.Instance as IVariablesPartProvider;
			return provider != null ? provider.GetPartToSelect() : GetVariables(context);
		}
	}
}
