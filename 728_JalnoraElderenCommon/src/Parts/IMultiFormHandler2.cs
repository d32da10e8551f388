namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// A multi-form handler that also tells whether a property owner is the root grid of its form.
	/// </summary>
	public interface IMultiFormHandler2 : IMultiFormHandler
	{
		bool IsRootGrid(object propertyOwner);
	}
}
