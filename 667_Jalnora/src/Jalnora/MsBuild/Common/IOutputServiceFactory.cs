using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;

namespace Jalnora.MsBuild.Common
{
	/// <summary>
	/// Creates output targets.
	/// </summary>
	public interface IOutputServiceFactory
	{
		/// <summary>
		/// Returns an instance of a class implementing the IOutputTarget interface.
		/// </summary>
		/// <returns></returns>
		IOutputTarget Create();
	}
}
