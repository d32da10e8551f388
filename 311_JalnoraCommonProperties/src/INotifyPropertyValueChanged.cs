/*
 * Declares a PropertyValueChanged event that carries PropertyValueChangedArgs.
 */
namespace Jalnora.Common.Properties
{
	public interface INotifyPropertyValueChanged
	{
		event PropertyValueChangedHandler PropertyValueChanged;
	}
}
