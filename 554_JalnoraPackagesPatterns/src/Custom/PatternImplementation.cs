/*
 * Default implementation of the pattern extension points, meant to be subclassed. The template
 * helper returns a new PatternTemplateHelper on each call. The instance editor helper returns
 * whatever SetInstanceEditorHelper last stored. Every other factory method returns null, and
 * Initialize and the batch hooks do nothing.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.Patterns.Custom
{
	public class PatternImplementation : IPatternImplementation, IPatternImplementationBuild, IParallelProcessingEvents
	{
		public virtual void Initialize()
		{
		}

		public virtual IPatternCustomProperties GetCustomProperties()
		{
			return null;
		}

		public virtual IDefaultInstanceGenerator GetInstanceGenerator()
		{
			return null;
		}

		public virtual IPatternBuildProcess GetBuildProcess()
		{
			return null;
		}

		public virtual IPatternDeleteProcess GetDeleteProcess()
		{
			return null;
		}

		public virtual IPatternImportHelper GetImportHelper()
		{
			return null;
		}

		public virtual IPatternCustomTypeSupport GetCustomTypeSupport()
		{
			return null;
		}

		public virtual IPatternVersionAdapter GetInstanceVersionAdapter()
		{
			return null;
		}

		public virtual IPatternVersionAdapter GetSettingsVersionAdapter()
		{
			return null;
		}

		public virtual IPatternUpdateProcess GetInstanceUpdateProcess()
		{
			return null;
		}

		public virtual IPatternUpdateProcess GetSettingsUpdateProcess()
		{
			return null;
		}

		public virtual IPatternValidator GetInstanceValidator()
		{
			return null;
		}

		public virtual IPatternValidator GetSettingsValidator()
		{
			return null;
		}

		public virtual IPatternSources GetInstanceSources()
		{
			return null;
		}

		public virtual IPatternOneSource GetInstanceOneSource()
		{
			return null;
		}

		/// <summary>
		/// Null until SetInstanceEditorHelper is called. The settings editor helper does not use
		/// this field and always returns null.
		/// </summary>
		private IPatternEditorHelper m_PatternEditorHelper;

		public virtual IPatternEditorHelper GetInstanceEditorHelper()
		{
			return m_PatternEditorHelper;
		}

		public virtual void SetInstanceEditorHelper(IPatternEditorHelper editorHelper)
		{
			m_PatternEditorHelper = editorHelper;
		}

		public virtual IPatternEditorHelper GetSettingsEditorHelper()
		{
			return null;
		}

		public virtual IPatternTemplateHelper GetTemplateHelper()
		{
			// A fresh helper is created on each call, so a subclass that wants its own
			// SetParameters must also override this method.
			return new PatternTemplateHelper();
		}

		public virtual IPatternReferenceHelper GetReferenceHelper()
		{
			return null;
		}

		public virtual IPropertiesMergerHelper GetPropertiesMergeHelper()
		{
			return null;
		}

		public virtual IGxPackage GetExtensionPackage()
		{
			return null;
		}

		public virtual ITypeBuildConfiguration GetTypeBuildConfiguration()
		{
			return null;
		}

		/// <summary>
		/// Empty per-model batch hooks. A subclass can override them as a pair.
		/// </summary>
		public virtual void InitializeBatch(KBModel model)
		{
		}

		public virtual void CleanupBatch(KBModel model)
		{
		}
	}
}
