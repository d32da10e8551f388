/*
 * Decides, through IsApplicable alone, whether its property applies to a form variable. It applies
 * only when two tests both pass: ControlType must be one of six list, combo, dynamic or user
 * control types, and UserMode must be Default.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMSFCAttTextResolver : FORMSFCResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any one of the six ControlType matches is enough. For example, Combobox passes here,
			// while Edit or CheckBox falls straight through to false.
			if ((TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.ListBox) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicListBox) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.Combobox) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicCombobox) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.DynamicRadioButton) == 0 || TypedCompare<Jalnora.Elderen.Common.Types.FormVariableControlType>(propertyBag, "ControlType", Jalnora.Elderen.Common.Types.FormVariableControlType.UserControl) == 0))
			{
				// UserMode is read with TypedCompareFromContext and must equal Default. A Combobox
				// in Run mode therefore still returns false.
				if (TypedCompareFromContext<Jalnora.Architecture.Common.Helpers.GeneratorUsageMode>(propertyBag, "UserMode", Jalnora.Architecture.Common.Helpers.GeneratorUsageMode.Default) == 0)
				{
					return true;
				}
			}
			return false;
		}
		
		#endregion

		#region IDependencyResolver
		
		/// <summary>
		/// This static array is shared by every instance, and GetDependencies returns the same
		/// object on every call, so callers must not modify it.
		/// </summary>
		private static string[] m_dependencies = new string[] {"ControlType"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion
	}
}
