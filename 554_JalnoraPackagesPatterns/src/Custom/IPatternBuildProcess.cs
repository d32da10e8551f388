/*
 * Hooks a pattern supplies to take part in building an instance, with methods named for the stages
 * of a build: deciding whether to build, starting, importing resources, generating objects, saving
 * them, updating the parent object and ending. Each hook receives the PatternInstance being built.
 */
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Common.Collections;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternBuildProcess
	{
		/// <summary>
		/// The nullable result lets an implementation answer yes, no, or give no answer.
		/// </summary>
		bool? ShouldBuild(PatternInstance instance);
		void BeforeStartBuild(PatternInstance instance);
		void AfterImportResources(PatternInstance instance);
		void BeforeGenerateObjects(PatternInstance instance, IBaseCollection<PatternObject> buildObjects);
		void BeforeGenerateObject(PatternInstance instance, InstanceObject instanceObject);
		void BeforeSaveObjects(PatternInstance instance, InstanceObjects instanceObjects);
		void UpdateParentObject(KBObject parent, PatternInstance instance);
		void AfterSaveObjects(PatternInstance instance, InstanceObjects instanceObjects);
		void AfterEndBuild(PatternInstance instance);
	}
}
