/*
 * Describes a form preview that reports which control is selected, as a string.
 */
namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public interface IFormPreviewControl
	{
		string PreviewSelectedControl { get; }
	}
}
