/*
 * Extends IExtendsProperties with access to a PropertiesObject.
 */
namespace Jalnora.Common.Properties
{
	public interface IExtendsPropertiesObject : IExtendsProperties
	{
		PropertiesObject GetPropertiesObject();
	}
}
