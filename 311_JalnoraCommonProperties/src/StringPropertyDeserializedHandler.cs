/*
 * Callback signature that takes a single StringProperty.
 */
namespace Jalnora.Common.Properties
{
	public delegate void StringPropertyDeserializedHandler(StringProperty stringProperty);
}
