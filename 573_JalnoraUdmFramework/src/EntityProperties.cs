using Jalnora.Common.Properties;

namespace Jalnora.Udm.Framework
{
	/// <summary>Reads the stored properties of entities.</summary>
	public class EntityProperties
	{
		/// <summary>The stored value of one property; reading it deserializes the entity first.</summary>
		public static PropertyValue LoadSingle(Entity entity, string propName)
		{
			return new PropertyValue(entity.GetPropertyValue(propName));
		}
	}
}
