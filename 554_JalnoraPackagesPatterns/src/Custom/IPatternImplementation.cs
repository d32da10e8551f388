/*
 * Entry point through which a pattern exposes its customizations: Initialize, then one getter per
 * helper for properties, default instances, build, delete, import, custom types, references,
 * templates, property merging and an extension package. Version adapters, update processes,
 * validators and editor helpers come in separate instance and settings forms.
 * SetInstanceEditorHelper is the only setter.
 */
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternImplementation
	{
		void Initialize();
		IPatternCustomProperties GetCustomProperties();
		IDefaultInstanceGenerator GetInstanceGenerator();
		IPatternBuildProcess GetBuildProcess();
		IPatternDeleteProcess GetDeleteProcess();
		IPatternImportHelper GetImportHelper();
		IPatternCustomTypeSupport GetCustomTypeSupport();
		IPatternVersionAdapter GetInstanceVersionAdapter();
		IPatternVersionAdapter GetSettingsVersionAdapter();
		IPatternUpdateProcess GetInstanceUpdateProcess();
		IPatternUpdateProcess GetSettingsUpdateProcess();
		IPatternValidator GetInstanceValidator();
		IPatternValidator GetSettingsValidator();
		IPatternSources GetInstanceSources();
		IPatternOneSource GetInstanceOneSource();
		IPatternEditorHelper GetInstanceEditorHelper();
		void SetInstanceEditorHelper(IPatternEditorHelper editorHelper);
		IPatternEditorHelper GetSettingsEditorHelper();
		IPatternTemplateHelper GetTemplateHelper();
		IPatternReferenceHelper GetReferenceHelper();
		IPropertiesMergerHelper GetPropertiesMergeHelper();
		IGxPackage GetExtensionPackage();
	}
}
