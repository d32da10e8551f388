/*
 * Imports instances from older files. It gives the file extension and instance version, and any
 * parameters the import needs. It decides whether an instance stands alone, finds its parent
 * object, and converts the document before and after. It lists objects left obsolete.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternImportHelper
	{
		string FileExtension { get; }
		Version InstanceVersion { get; }
		bool RequiresParameters(out PropDefinitionCollection parameterDefinition);
		bool IsStandaloneInstance(KBModel model, Module baseModule, OldInstanceFile instanceFile, out QualifiedName instanceName);
		KBObjectNameKey GetParentObject(KBModel model, Module baseModule, OldInstanceFile instanceFile);
		void ConvertDocument(OldInstanceFile instanceFile);
		void PostConvertInstance(PatternInstance instance, OldInstanceFile instanceFile);
		IEnumerable<KBObjectNameKey> GetObsoleteObjects(PatternInstance instance, OldInstanceFile instanceFile);
	}
}
