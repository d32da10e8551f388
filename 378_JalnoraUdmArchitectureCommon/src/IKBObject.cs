/*
 * Declares save, delete and validation calls, with one Validate overload that also takes
 * OutputMessages.
 */
namespace Jalnora.Udm.Architecture.Common
{
	using Jalnora.Common.Diagnostics;

	public interface IKBObject
	{
		void Save();

		void Delete();

		bool Validate();

		bool Validate(OutputMessages output);
	}
}
