using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Implementation of IPatternBuildProcess
	/// </summary>
	public abstract class PatternBuildProcess : IPatternBuildProcess
	{
		#region IPatternBuildProcess Members

		/// <summary>
		/// Determines whether can generate a pattern instance considering the user's requirements.
		/// </summary>
		/// <param name="instance">Pattern instance to generate.</param>
		/// <returns>Always null.</returns>
		public virtual bool? ShouldBuild(PatternInstance instance)
		{
			// Null leaves the decision to the engine. Override to force a build with true or to
			// skip it with false.
			return null;
		}

		/// <summary>
		/// Performs pre-process before generate a pattern instance.
		/// </summary>
		/// <param name="instance">Pattern instance to pre-process.</param>
		public virtual void BeforeStartBuild(PatternInstance instance)
		{
		}

		/// <summary>
		/// Performs post-process after import the resources into the model.
		/// </summary>
		/// <param name="instance">Pattern instance defining the post-processing.</param>
		public virtual void AfterImportResources(PatternInstance instance)
		{
		}

		/// <summary>
		/// Performs pre-process before generate the content of the objects.
		/// </summary>
		/// <param name="instance">Pattern instance defining the post-processing.</param>
		/// <param name="buildObjects">Collection of objects to build.</param>
		public virtual void BeforeGenerateObjects(PatternInstance instance, IBaseCollection<PatternObject> buildObjects)
		{
		}

		/// <summary>
		/// Performs pre-process before generate a pattern instance.
		/// </summary>
		/// <param name="instance">Pattern instance to pre-process.</param>
		/// <param name="instanceObject">Object to generate.</param>
		public virtual void BeforeGenerateObject(PatternInstance instance, InstanceObject instanceObject)
		{
		}

		/// <summary>
		/// Performs pre-process before save the generated objects to the model.
		/// </summary>
		/// <param name="instance">Pattern instance defining the post-processing.</param>
		/// <param name="instanceObjects">Types of objects for the specified instance.</param>
		public virtual void BeforeSaveObjects(PatternInstance instance, InstanceObjects instanceObjects)
		{
		}

		/// <summary>
		/// Updates the parent of the specified instance object allowing the application of patterns on instance objects.
		/// </summary>
		/// <param name="parent">Parent of the instance being built.</param>
		/// <param name="instance">Pattern instance being built.</param>
		public virtual void UpdateParentObject(KBObject parent, PatternInstance instance)
		{
		}

		/// <summary>
		/// Performs post-process after saved the generated objects to the model.
		/// </summary>
		/// <param name="instance">Pattern instance defining the post-processing.</param>
		/// <param name="instanceObjects">Types of objects for the specified instance.</param>
		public virtual void AfterSaveObjects(PatternInstance instance, InstanceObjects instanceObjects)
		{
		}

		/// <summary>
		/// Performs post-process after a pattern was generated.
		/// </summary>
		/// <param name="instance">Pattern instance to pre-process.</param>
		public virtual void AfterEndBuild(PatternInstance instance)
		{
		}
		#endregion
	}
}
