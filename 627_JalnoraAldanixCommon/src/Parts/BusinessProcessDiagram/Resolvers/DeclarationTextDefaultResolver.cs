// Written from its callers: the description default resolvers 742's factories name for the text properties of
// the elements' declarations ("…Txt"/"…Text": rules, timer dates, cycles and durations, document lists, dynamic
// forms) derive from it; the text shown by default is that of the declaration it describes.
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	public abstract class DeclarationTextDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// The property holding the declaration the text describes.
		/// </summary>
		protected abstract string GetDeclarationPropertyName();

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object declaration = properties.GetPropertyValue(GetDeclarationPropertyName());
			RuleDeclaration rule = declaration as RuleDeclaration;
			if (rule != null)
				value = rule.Source;
			else
				value = declaration == null ? string.Empty : declaration.ToString();
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { GetDeclarationPropertyName() };
		}
	}
}
