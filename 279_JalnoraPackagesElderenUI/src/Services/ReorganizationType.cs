/*
 * Kinds of reorganization outcome, including showing one or none.
 */
namespace Jalnora.Packages.Elderen.UI.Services
{
	public enum ReorganizationType
	{
		Reorganization,
		Creation,
		Show,
		NoReorganization
	}
}
