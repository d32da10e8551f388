using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Packages.Generators
{
	/// <summary>
	/// A generator extension as its ".generator" file defines it (GeneratorExtensionFactory reads
	/// it): its name, the property that enables it, its property files, deployment scripts, and the
	/// operations, templates, generators and metadata transforms it runs.
	/// </summary>
	public class GeneratorExtension
	{
		public GeneratorExtension(string name, string enablePropertyName, string enablePropertyNameDesc)
		{
			Name = name;
			EnablePropertyName = enablePropertyName;
			EnablePropertyNameDesc = enablePropertyNameDesc;
			GeneratorOperations = new List<IGeneratorOperation>();
			PanelTemplates = new List<IGeneratorInstruction>();
			DashboardTemplates = new List<IGeneratorInstruction>();
			Generators = new List<Generator>();
			MetadataTransforms = new Dictionary<string, MetadataTransformDefinition>();
		}

		public string Name { get; private set; }
		public string EnablePropertyName { get; private set; }
		public string EnablePropertyNameDesc { get; private set; }
		public bool IsWeb { get; set; }
		public string DeploymentScript { get; set; }
		public string DeploymentScriptDocker { get; set; }
		public bool SupportsFrontendDeployment { get; set; }
		/// <summary>The property definition file, relative to the ".generator" file.</summary>
		public string Properties { get; set; }
		public string MainProperties { get; set; }
		public string StandardMessagesFile { get; set; }
		public Icon Icon { get; set; }
		/// <summary>The folder of the ".generator" file.</summary>
		public string Directory { get; set; }

		public List<IGeneratorOperation> GeneratorOperations { get; private set; }
		public List<IGeneratorInstruction> PanelTemplates { get; private set; }
		public List<IGeneratorInstruction> DashboardTemplates { get; private set; }
		public List<Generator> Generators { get; private set; }
		public Dictionary<string, MetadataTransformDefinition> MetadataTransforms { get; private set; }
		public MonitorSettings MonitorConfig { get; set; }
		/// <summary>
		/// The transforms a UI generator extension (366 UIGeneratorExtension) registers by name
		/// before it runs, beside those of the ".generator" file; its instructions look names up in both.
		/// </summary>
		public Dictionary<string, Jalnora.Architecture.Interfaces.IMetadataTransformDefinition> BuiltInTransforms { get; } = new Dictionary<string, Jalnora.Architecture.Interfaces.IMetadataTransformDefinition>();
		/// <summary>
		/// The function library templates see as "gx" when an instruction names none (set by 366's
		/// UIGeneratorExtension from its GetFunctionObject).
		/// </summary>
		public object Functions { get; set; }

		/// <summary>
		/// Adds the operation, or replaces the one for the same objects (a ForEachObject of the
		/// same type filter, a ForModel of the same condition) so a later one overrides it.
		/// </summary>
		public void AddOrUpdateOperation(IGeneratorOperation operation)
		{
			int index = GeneratorOperations.FindIndex(o => SameTarget(o, operation));
			if (index >= 0)
				GeneratorOperations[index] = operation;
			else
				GeneratorOperations.Add(operation);
		}

		private static bool SameTarget(IGeneratorOperation a, IGeneratorOperation b)
		{
			ForEachObjectOperation objectA = a as ForEachObjectOperation, objectB = b as ForEachObjectOperation;
			if (objectA != null && objectB != null)
				return objectA.FilterByType == objectB.FilterByType;
			ForModelOperation modelA = a as ForModelOperation, modelB = b as ForModelOperation;
			return modelA != null && modelB != null && modelA.OnCondition == modelB.OnCondition;
		}

		public class Generator
		{
			public string Name { get; set; }
			public string RuntimeClass { get; set; }
			public string Type { get; set; }
		}

		public interface IGeneratorOperation
		{
			List<IGeneratorInstruction> GeneratorInstructions { get; }
		}

		public class ForEachObjectOperation : IGeneratorOperation
		{
			public ForEachObjectOperation()
			{
				GeneratorInstructions = new List<IGeneratorInstruction>();
			}

			public string FilterByType { get; set; }
			public bool IsMain { get; set; }
			public List<IGeneratorInstruction> GeneratorInstructions { get; private set; }
		}

		public class ForModelOperation : IGeneratorOperation
		{
			public ForModelOperation()
			{
				GeneratorInstructions = new List<IGeneratorInstruction>();
			}

			public string OnCondition { get; set; }
			public List<IGeneratorInstruction> GeneratorInstructions { get; private set; }
		}

		public interface IGeneratorInstruction
		{
			string When { get; set; }
		}

		public class RenderTemplateGroupInstruction : IGeneratorInstruction
		{
			public string EntryPoint { get; set; }
			public string Group { get; set; }
			public string OutputExtension { get; set; }
			public string Output { get; set; }
			public string OutputDirectory { get; set; }
			public string FunctionLibrary { get; set; }
			public string LocalTransforms { get; set; }
			public string When { get; set; }
		}

		public class RenderTemplateInstruction : IGeneratorInstruction
		{
			public string TemplateName { get; set; }
			public string OutputFile { get; set; }
			public string FunctionLibrary { get; set; }
			public string LocalTransforms { get; set; }
			public string When { get; set; }
		}

		public class TransformMetadataInstruction : IGeneratorInstruction
		{
			public string Name { get; set; }
			public string When { get; set; }
		}

		public class CopyDirectoryInstruction : IGeneratorInstruction
		{
			public string Name { get; set; }
			public string Output { get; set; }
			public bool Recursive { get; set; }
			public bool Force { get; set; }
			public string When { get; set; }
		}

		public class RemoveDirectoryInstruction : IGeneratorInstruction
		{
			public string Name { get; set; }
			public string When { get; set; }
		}

		public class CopyFileInstruction : IGeneratorInstruction
		{
			public string Name { get; set; }
			public string Output { get; set; }
			public string When { get; set; }
		}

		/// <summary>An instruction element the loader does not know, kept as its XML.</summary>
		public class UnknownInstruction : IGeneratorInstruction
		{
			public string Content { get; set; }
			public string When { get; set; }
		}

		public class MetadataTransformDefinition
		{
			/// <summary>The element name the transform was written under.</summary>
			public string TransformType { get; set; }
			public string RuntimeClass { get; set; }
			public string Rules { get; set; }
		}

		public class MonitorSettings
		{
			public string Output { get; set; }
			public List<IGeneratorMonitorSetting> Settings { get; set; }
		}

		public interface IGeneratorMonitorSetting
		{
		}

		public class DumpObjectTransformMetadata : IGeneratorMonitorSetting
		{
			public string Object { get; set; }
			public string Transform { get; set; }
		}

		public class UnknownMonitorSetting : IGeneratorMonitorSetting
		{
			public string Content { get; set; }
		}
	}
}
