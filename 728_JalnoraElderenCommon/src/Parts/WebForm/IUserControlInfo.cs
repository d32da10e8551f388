/*
 * Describes a user control that reports the id of its clicked element and its properties.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public interface IUserControlInfo
	{
		string GetClickedElementId();
		PropertiesObject Properties { get; }
	}
}
