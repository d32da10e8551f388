using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// This service extension allows override any other service.
	/// Doing activating/deactivating this extension could be able to modify
	/// the original behaviour of an existing service. If more than one extension
	/// have the same target service it could confuse the user experience about
	/// which is the correct service and how it was overrode.
	/// </summary>
	public interface IServicesExtension
	{
		/// <summary>
		/// Returns the service overrode by this extension.
		/// </summary>
		/// <param name="currentService">The current application service overrode by this extension.</param>
		/// <returns>The service to use instead of the original one passed.</returns>
		IGxService CreateService(IGxService currentService);

		/// <summary>
		/// Returns the list of services overrode by this extension.
		/// </summary>
		System.Collections.Generic.IEnumerable<System.Guid> Services { get; }

		/// <summary>
		/// Returns the package where this extension is defined.
		/// </summary>
		IGxPackage Package { get; }
	}
}
