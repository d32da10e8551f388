/*
 * Handler signature that reports a property name and whether its value is in error.
 */
namespace Jalnora.Common.Properties
{
	public delegate void PropertyValueErrorHandler(object sender, string propertyName, bool error);
}
