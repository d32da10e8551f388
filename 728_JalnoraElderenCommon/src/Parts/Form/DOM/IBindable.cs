/*
 * Describes anything that exposes the data object it is bound to.
 */
namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public interface IBindable
	{
		object Data { get; }
	}
}
