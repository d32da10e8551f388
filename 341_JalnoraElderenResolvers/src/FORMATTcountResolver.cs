/*
 * Supplies the rules for a count property. It is read-only for standard variables. It is shown
 * only in UserMode 1 when FormType is not "Text", ControlType is none of 2, 3, 1 or 20, and
 * IsUserControl is not true. It applies only when the context's UserMode equals 0.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTcountResolver : FORMATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTcountResolver.m_dependencies;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			bool isReadOnly;
			// Read-only exactly when IsStandardVariable compares equal to true; any other value
			// leaves it editable.
			if (base.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				isReadOnly = true;
			}
			else
			{
				isReadOnly = false;
			}
			return isReadOnly;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool isVisible;
			if ((base.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ? true : base.TypedCompare(propertyBag, "FormType", "Text") == 0))
			{
				isVisible = false;
			}
			else
			{
				// Hidden for ControlType 2, 3, 1 or 20. For any other type, the nested test below
				// shows it unless IsUserControl equals true.
				if ((base.TypedCompare(propertyBag, "ControlType", 2) == 0 ? false : base.TypedCompare(propertyBag, "ControlType", 3) != 0 && base.TypedCompare(propertyBag, "ControlType", 1) != 0 && base.TypedCompare(propertyBag, "ControlType", 20) != 0))
				{
					if (base.TypedCompare(propertyBag, "IsUserControl", true) == 0)
					{
						isVisible = false;
					}
					else
					{
						isVisible = true;
					}
				}
				else
				{
					isVisible = false;
				}
			}
			return isVisible;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool isApplicable;
			// UserMode 0 is also a value that IsVisible's first check hides, so in that mode the
			// property applies but is not shown.
			if (base.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		static FORMATTcountResolver()
		{
			FORMATTcountResolver.m_dependencies = new string[]
			{
				"FormType",
				"ControlType",
				"IsUserControl",
				"IsStandardVariable"
			};
		}
	}
}
