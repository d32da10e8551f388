/*
 * Describes a grid column with its properties and its position.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public interface IWebColumnControl
	{
		PropertiesObject Properties { get; }
		int Position { get; }
	}
}
