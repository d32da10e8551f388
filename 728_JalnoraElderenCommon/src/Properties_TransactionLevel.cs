/*
 * Gives each transaction level three properties kept in an IPropertyBag: an associated table held
 * as a KBObjectReference, and two attribute references, one for the last-modified date and time
 * and one for logical deletion. Each has a key constant, a display name and a getter and setter
 * pair, and no setter checks its value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class TransactionLevel
		{
            /// <summary>
            /// Each display name here returns its key constant, so the editor label and the stored
            /// key are the same text and change together.
            /// </summary>
            public static string AssociatedTable_DisplayName
			{
				get { return TransactionLevel.AssociatedTable; }
			}
			
			/// <summary>
			/// Architecture resolves through the enclosing namespaces to Jalnora.Architecture. A
			/// namespace named Architecture nearer in that chain would capture it instead.
			/// </summary>
			public static Architecture.Common.Objects.KBObjectReference GetAssociatedTable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Architecture.Common.Objects.KBObjectReference>(TransactionLevel.AssociatedTable);
			}
			public static void SetAssociatedTable(IPropertyBag properties, Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(TransactionLevel.AssociatedTable, value);
			}
			public static string LastModifiedDateTimeAttribute_DisplayName
			{
				get { return TransactionLevel.LastModifiedDateTimeAttribute; }
			}
			
			/// <summary>
			/// CustomTypes is also resolved from Jalnora.Elderen.Common outward, so the file needs
			/// no using directive for it.
			/// </summary>
			public static CustomTypes.AttributeVariableReference GetLastModifiedDateTimeAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.AttributeVariableReference>(TransactionLevel.LastModifiedDateTimeAttribute);
			}
			public static void SetLastModifiedDateTimeAttribute(IPropertyBag properties, CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(TransactionLevel.LastModifiedDateTimeAttribute, value);
			}
			public static string LogicallyDeletedAttribute_DisplayName
			{
				get { return TransactionLevel.LogicallyDeletedAttribute; }
			}
			
			/// <summary>
			/// Logical deletion and last-modified use the same type under different keys, so
			/// swapping the key in one accessor pair would mix the two settings without any type
			/// error.
			/// </summary>
			public static CustomTypes.AttributeVariableReference GetLogicallyDeletedAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.AttributeVariableReference>(TransactionLevel.LogicallyDeletedAttribute);
			}
			public static void SetLogicallyDeletedAttribute(IPropertyBag properties, CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(TransactionLevel.LogicallyDeletedAttribute, value);
			}
			/// <summary>
			/// Here each key string equals its member name, unlike most keys in TRN.
			/// </summary>
			public const string AssociatedTable = "AssociatedTable";
			public const string LastModifiedDateTimeAttribute = "LastModifiedDateTimeAttribute";
			public const string LogicallyDeletedAttribute = "LogicallyDeletedAttribute";
		}
	}
}
