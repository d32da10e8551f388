/*
 * Handler signature for PropertyValueChanged, taking a sender and PropertyValueChangedArgs.
 */
namespace Jalnora.Common.Properties
{
	public delegate void PropertyValueChangedHandler(object sender, PropertyValueChangedArgs e);
}
