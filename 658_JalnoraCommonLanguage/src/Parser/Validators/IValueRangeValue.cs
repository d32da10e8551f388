/*
 * Declares a single method, GetValueToCompare, which returns an object.
 */
namespace Jalnora.Common.Language.Parser.Validators
{
	interface IValueRangeValue
	{
		#region Methods

		object GetValueToCompare();

		#endregion
	}
}
