/*
 * Handler signature for the OnHasDependant event, taking a sender and PropertyValueChangedArgs.
 */
namespace Jalnora.Common.Properties
{
	public delegate void PropertyCauseDependantValidation(object sender, PropertyValueChangedArgs e);
}
