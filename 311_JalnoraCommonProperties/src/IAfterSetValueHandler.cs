/*
 * Declares two callbacks that take a property bag and change arguments, one for a set and one for
 * a reset.
 */
namespace Jalnora.Common.Properties
{
	public interface IAfterSetValueHandler
	{
		void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e);
		void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e);
	}
}
