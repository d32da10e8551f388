/*
 * Same parameters as PropertyValueChangedHandler, but declared as a separate delegate type.
 */
namespace Jalnora.Common.Properties
{
	public delegate void PropertyValueChangedInternalHandler(object sender, PropertyValueChangedArgs e);
}
