/*
 * Sets the kind of a form; Mobile is 0, so it is the default value.
 */
namespace Jalnora.Elderen.Common.Parts.Form
{
	public enum FormType
	{
		Mobile,
		Text,
		Windows
	}
}
