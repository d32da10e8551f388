/*
 * UI-side check of whether a proposed object name is acceptable, answered as a bool.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public interface IKBObjectUIValidation
	{
		bool ValidateName(string name);
	}
}
