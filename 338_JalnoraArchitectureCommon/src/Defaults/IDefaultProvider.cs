using static Jalnora.Common.Helpers.Templates.Generator;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Architecture.Common.Defaults
{
	/// <summary>
	/// Interface for a provider that supports the default apply mechanism.
	/// </summary>
	public interface IDefaultProvider
	{
		/// <summary>
		/// Gets the id of the default provider.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Gets how the provider takes part in applying defaults.
		/// </summary>
		DefaultProviderOptions Options { get; }

		/// <summary>
		/// Initializes the provider data for a new part. Returns false when the initialization url
		/// is not available.
		/// </summary>
		/// <param name="target">The target.</param>
		/// <param name="providerData">The provider data.</param>
		/// <returns>Indicates if the initialization url is available.</returns>
		bool InitializeProviderData(IApplyDefaultTarget target, out string providerData);

		/// <summary>
		/// Gets the template to applyb. Returns false when provider data url is not available.
		/// </summary>
		/// <param name="target">The target.</param>
		/// <param name="providerData">The provider data.</param>
		/// <param name="templatePath">The template path.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>Indicates if the provider data url is available.</returns>
		bool GetTemplate(IApplyDefaultTarget target, string providerData, out string templatePath, GeneratorParameters parameters);

		/// <summary>
		/// Determines whether the template must be applied.
		/// </summary>
		/// <param name="target">The target.</param>
		/// <param name="providerData">The provider data.</param>
		/// <returns>
		/// 	<c>true</c> if the specified target should apply the template; otherwise, <c>false</c>.
		/// </returns>
		bool ShouldApplyTemplate(IApplyDefaultTarget target, string providerData);

		/// <summary>
		/// Updates the reference.
		/// </summary>
		/// <param name="target">The target.</param>
		/// <param name="reference">The reference.</param>
		/// <returns>Indicates if the reference was a default reference and was updated.</returns>
		bool UpdateReference(IApplyDefaultTarget target, EntityReference reference);
	}
}
