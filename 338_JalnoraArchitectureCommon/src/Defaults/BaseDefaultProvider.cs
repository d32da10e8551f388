
using static Jalnora.Common.Helpers.Templates.Generator;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Defaults
{
	/// <summary>
	/// Provides a mechanism by which it is possible to associate a provider committed with updating a KB object's default/append templates.
	/// </summary>
	public abstract class BaseDefaultProvider : IDefaultProvider
	{
		#region IDefaultProvider abstract methods
		/// <summary>
		/// Gets the unique ID of the provider
		/// </summary>
		public abstract string Id { get; }

		/// <summary>
		/// Gets how the provider takes part in applying defaults: as listed, unless overridden.
		/// </summary>
		public virtual DefaultProviderOptions Options
		{
			get { return DefaultProviderOptions.None; }
		}

		/// <summary>
		/// Gets the base path of the provider templates
		/// </summary>
		protected abstract string BaseTemplatePath { get; }

		/// <summary>
		/// Base class whose members all succeed by default with no template, so a provider that
		/// overrides nothing applies nothing and leaves the source reset.
		/// </summary>
		protected BaseDefaultProvider()
		{
		}

		/// <summary>
		/// Override this method to initialize the provider specific data (store in a string format)
		/// </summary>
		/// <param name="providerData">Provider specific data</param>
		/// <returns>Returns true if data has been update. False otherwise</returns>
		public virtual bool InitializeProviderData(IApplyDefaultTarget target, out string providerData)
		{
			providerData = null;
			return true;
		}

		/// <summary>
		/// Override this method to provider the template path to perform default updates
		/// </summary>
		/// <param name="target">target that support templates</param>
		/// <param name="providerData">provider specific data</param>
		/// <param name="templatePath">Template path to perform default updates. Return null to do nothing</param>
		/// <param name="parameters">Template generator parameters</param>
		/// <returns>True if succeed</returns>
		public virtual bool GetTemplate(IApplyDefaultTarget target, string providerData, out string templatePath, GeneratorParameters parameters)
		{
			// A null path makes the manager reset the template source and report success.
			templatePath = null;

			return true;
		}

		/// <summary>
		/// Indicates if it should update the default or the append of an object. By default an object is updated
		/// </summary>
		/// <param name="target">target that support templates</param>
		/// <param name="providerData"></param>
		/// <returns>true if template should be applied</returns>
		public virtual bool ShouldApplyTemplate(IApplyDefaultTarget target, string providerData)
		{
			return true;
		}

		/// <summary>
		/// Indicates whether you should update or not the reference. True is the default
		/// </summary>
		/// <param name="target"></param>
		/// <param name="reference"></param>
		/// <returns></returns>
		public virtual bool UpdateReference(IApplyDefaultTarget target, EntityReference reference)
		{
			return true;
		}

		#endregion


		/// <summary>
		/// Provide your custom parameters
		/// </summary>
		/// <param name="parameters"></param>
		protected virtual void SetParameters(GeneratorParameters parameters)
		{
		}
	}
}
