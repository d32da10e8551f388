using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    /// <summary>
    /// The collection setting is read-only when the parent attribute or domain already marks it as
    /// a collection.
    /// </summary>
    public class AttCollectionReadonlyResolver : IReadOnlyResolver
	{
		/// <summary>
		/// Determines if the collection property is read-only.
		/// </summary>
		/// <param name="properties"></param>
		/// <returns>true if the property is read-only, otherwise false.</returns>
		public bool IsReadOnly(IPropertyBag properties)
		{						 
			object parent = AttParentResolver.Instance.GetParent(properties, "AttCollection");
			if(parent != null)
			{
                object value = PropertyAccessor.GetValue(parent, "AttCollection");
				// Only a boolean true locks it; a missing or non-boolean value leaves it editable.
				return (value is bool && (bool)value);
			}
			
			return false;
		}

		/// <summary>
		/// Gets the list of properties that this resolver has dependency.
		/// </summary>
		/// <returns>The list of properties that this resolver has dependency.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
