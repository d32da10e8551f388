/*
 * Gives transaction attributes one Boolean property, labelled "Show in Default Forms" for editors
 * and read or written in an IPropertyBag under the key "IncludeInForms".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class TransactionAttribute
		{
			public static string ShowInDefaultForms_DisplayName
			{
				get { return "Show in Default Forms"; }
			}
			public static bool GetShowInDefaultForms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(TransactionAttribute.ShowInDefaultForms);
			}
			public static void SetShowInDefaultForms(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(TransactionAttribute.ShowInDefaultForms, value);
			}
			/// <summary>
			/// The key text differs from the member name, and the bag is addressed only by this
			/// string.
			/// </summary>
			public const string ShowInDefaultForms = "IncludeInForms";
		}
	}
}
