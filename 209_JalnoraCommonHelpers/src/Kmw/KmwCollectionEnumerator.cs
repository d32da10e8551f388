namespace Jalnora.Common.Helpers.Kmw
{
	using System.Collections.Generic;

	/// <summary>
	/// Gives the items written for a collection property. KmwCollectionAttribute.CustomEnumeratorType
	/// names a subclass to use instead of KmwDefaultCollectionEnumerator.
	/// </summary>
	public abstract class KmwCollectionEnumerator
	{
		public abstract IEnumerable<object> GetItems(object container, object collection, SerializationContext context);
	}
}
