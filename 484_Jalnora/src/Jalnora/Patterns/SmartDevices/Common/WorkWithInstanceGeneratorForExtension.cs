/*
 * Runs the templates of each generator extension in
 * GeneratorDefinitionFactory.GeneratorsExtensionWithImports against a metadata view of a
 * transaction or prompt. It then reads the XML those templates write to a temp file and merges it
 * into an existing pattern instance. GeneratorForTransaction and GeneratorForPrompt build the info
 * object and choose which template list to run. Generate drives the template run, loads the output
 * into a fresh PatternInstance, stamps layout ids and hands the result to MergeExtensionInstance.
 * The private Metadata classes are read-only wrappers over transactions, levels and attributes,
 * exposed to templates through the metadata interfaces, and the model's module list also feeds
 * CanApplyWWPattern.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Interfaces;
using Jalnora.Common;
using Jalnora.Common.Generators;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Services;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Generators;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using GeneXus.Modeling.Interfaces.Transaction;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Patterns.SmartDevices.Common
{
    public class WorkWithInstanceGeneratorForExtension
	{
		/// <summary>
		/// Differences with this key are not executed as plain delta operations in
		/// MergeExtensionInstance, so the generated output does not reorder the instance's children
		/// through that path.
		/// </summary>
		private const string ORDER_COMPONENT_KEY = "::ChildOrder::";

		/// <summary>
		/// Lists the modules of the instance's model; with a null instance both properties stay
		/// null, as happens for related transactions reached through GetSubordinations.
		/// </summary>
		private class MetadataModel : IMetadataModel
		{
			public IEnumerable<IMetadataModule> Modules { get; set; }
			private IEnumerable<KBObject> ObjModules { get; set; }

			public MetadataModel(PatternInstance instance)
			{
				if (instance != null)
				{
					ObjModules = instance.Model.Objects.GetAll(KBObjectClasses.Module);
					Modules = GetModules(ObjModules);
				}
			}

			/// <summary>
			/// Reads each module's name and version by position: the first property is taken as the
			/// name and the second as the version, both through ToString.
			/// </summary>
			private List<IMetadataModule> GetModules(IEnumerable<KBObject> ObjModules)
			{
				var modules = new List<IMetadataModule>();
				foreach (var module in ObjModules)
				{
					var mod = new MetadataModule();
					var enumerator = module.Properties.Take<Property>(2).ToList();
					mod.Name = enumerator[0].Value.ToString();
					mod.Version = enumerator[1].Value.ToString();

					modules.Add(mod);
				}
				return modules;
			}
		}

		private class MetadataModule : IMetadataModule
		{
			public string Name { get; set; }
			public string Version { get; set; }

			public MetadataModule()
			{

			}
			public MetadataModule(MetadataModule module)
			{
				Name = module.Name;
				Version = module.Version;
			}
		}
		/// <summary>
		/// Wraps a Transaction for templates; most values are read from the wrapped object on each
		/// access, while Root, IsWWApplied, WWInstanceName and Model are fixed in the constructor.
		/// </summary>
		private class MetadataTransaction : IMetadataTransaction, IMetadataKBObject
		{
			private readonly Transaction m_Trn;

			public MetadataTransaction(PatternInstance instance, Transaction trn)
			{
				m_Trn = trn;
				Root = new Level(trn.Structure.Root, this);
				// True when a WorkWithDevices pattern instance exists for this transaction;
				// WWInstanceName, by contrast, comes from the passed instance and stays null when
				// that is null.
				IsWWApplied = PatternInstance.Get(m_Trn, ObjClass.WorkWithDevices) != null;

				if (instance != null)
				{
					WWInstanceName = instance.Name;
				}
				this.Model = new MetadataModel(instance);
			}

			public IMetadataModel Model { get; set; }

			public IMetadataTransactionLevel Root { get; private set; }
			public bool IsWWApplied { get; private set; }
			public string WWInstanceName { get; private set; }
			public string Name { get { return m_Trn.Name; } }
			public Guid Type { get { return m_Trn.Type; } }
			public string QualifiedNameString { get { return m_Trn.QualifiedNameString; } }
			public string TypeName { get { return m_Trn.TypeName; } }

			public string GetSignificantQualifiedNameString()
			{
				return m_Trn.GetSignificantQualifiedNameString();
			}
			/// <summary>
			/// Each collection property projects lazily with Select, so every enumeration builds
			/// new Level or TrnAttribute wrappers and nothing is cached.
			/// </summary>
			private class Level : IMetadataTransactionLevel
			{
				public Level(TransactionLevel level, IMetadataTransaction trn)
				{
					Trn = trn;
					TrnLevel = level;
				}

				public TransactionLevel TrnLevel { get; }
				public Guid Guid { get { return TrnLevel.Guid; } }
				public string Name { get { return TrnLevel.Name; } }
				public string Description { get { return TrnLevel.Description; } }
				public IEnumerable<IMetadataTransactionAttribute> PrimaryKey
				{
					get { return TrnLevel.PrimaryKey.Select<TransactionAttribute, TrnAttribute>(ta => new TrnAttribute(ta)); }
				}

				public IMetadataTransactionAttribute DescriptionAttribute
				{
					get
					{
						if (TrnLevel.DescriptionAttribute != null)
							return new TrnAttribute(TrnLevel.DescriptionAttribute);
						return null;
					}
				}

				public IMetadataTransactionAttribute ImageAttribute
				{
					get
					{
						if (TrnLevel.ImageAttribute != null)
							return new TrnAttribute(TrnLevel.ImageAttribute);
						return null;
					}
				}

				public IEnumerable<IMetadataTransactionAttribute> Attributes
				{
					get { return TrnLevel.GetItems<TransactionAttribute>().Select<TransactionAttribute, TrnAttribute>(ta => new TrnAttribute(ta)); }
				}

				public IMetadataTransaction Trn { get; }

				public IEnumerable<IMetadataTransactionLevel> Levels { get { return TrnLevel.Levels.Select(l => new Level(l, Trn)); } }

				public IEnumerable<IMetadataTransactionAttribute> GetItems()
				{
					return TrnLevel.GetItems<TransactionAttribute>().Select(ta => new TrnAttribute(ta));
				}

				public IEnumerable<IMetadataTransactionLevelRelation> GetSubordinations()
				{
					// The related transaction is wrapped with a null instance, so its
					// WWInstanceName and Model.Modules stay null while its IsWWApplied is still
					// looked up.
					return TrnLevel.GetSubordinations().Select(s => { return new LevelRelation(null, s.RelatedLevel); });
				}
			}

			private class TrnAttribute : IMetadataTransactionAttribute
			{
				public bool IsKey { get; set; }
				public bool IsForeignKey { get; set; }
				public bool IsDescriptionAttribute { get; set; }
				public bool IsImageAttribute { get; set; }

				public bool IsInferred { get; set; }
				public Transaction RelatedTransaction { get; set; }

				public string RelatedTransactionName { get; set; }

				public IEnumerable<IMetadataTransactionAttribute> RelatedTransactionPK { get; set; }

				public bool RelatedTransactionIsWWApplied { get; set; }
				public string RelatedTransactionWWInstanceName { get; set; }
				public bool RelatedTransactionWWHasDetailPart { get; set; }

				public TrnAttribute(TransactionAttribute ta)
				{
					IsKey = ta.IsKey;
					IsForeignKey = ta.IsForeignKey;
					IsDescriptionAttribute = ta.IsDescriptionAttribute;
					IsImageAttribute = ta.IsImageAttribute;
					IsInferred = ta.IsInferred;
					// Related-transaction data is filled only for inferred attributes whose
					// InferredIn is set; for other attributes those properties keep their defaults
					// of null or false.
					if (IsInferred && ta.InferredIn != null)
					{
						RelatedTransaction = ta.InferredIn.RelatedTransaction;
						RelatedTransactionName = RelatedTransaction.Name;
						RelatedTransactionPK = ta.InferredIn.RelatedLevel.PrimaryKey.Select(c => new TrnAttribute(c));
						// This must run before the next two calls, which read
						// RelatedTransactionIsWWApplied and return an empty name or false while it
						// is still false.
						RelatedTransactionIsWWApplied = RelatedTransactionWWIsApplied(RelatedTransaction);
						RelatedTransactionWWInstanceName = GetRelatedTransactionWWInstance(RelatedTransaction);
						RelatedTransactionWWHasDetailPart = RelatedTransactionWWHasDetailNode(RelatedTransaction);
					}
					this.Attribute = new Attribute(ta.Attribute);
				}

				bool RelatedTransactionWWIsApplied(Transaction trn)
				{
					return PatternInstance.Get(trn, ObjClass.WorkWithDevices) != null;
				}

				string GetRelatedTransactionWWInstance(Transaction trn)
				{
					var result = "";
					var rTrn = trn;
					if (RelatedTransactionIsWWApplied)
					{
						var wwInstance = PatternInstance.Get(rTrn, ObjClass.WorkWithDevices);
						if (wwInstance != null)
							result = wwInstance.Name;
					}
					return result;
				}

				bool RelatedTransactionWWHasDetailNode(Transaction trn)
				{
					var result = false;
					var rTrn = trn;
					if (RelatedTransactionIsWWApplied)
					{
						// Checks whether the WorkWithDevices instance has an object named
						// "detail"; it relies on the flag set above to know that Get returns an
						// instance here.
						result = PatternInstance.Get(rTrn, ObjClass.WorkWithDevices).Objects.Any(o => o.Name == "detail");
					}
					return result;
				}

				public IMetadataAttribute Attribute { get; set; }
			}

			/// <summary>
			/// Wraps an attribute for templates, reading every value except Type from the wrapped
			/// object on access.
			/// </summary>
			private class Attribute : IMetadataAttribute, IMetadataKBObject
			{
				private readonly Jalnora.Elderen.Common.Objects.Attribute m_Att;

				public Guid Guid
				{
					get { return m_Att.Guid; }
				}

				public string Name { get { return m_Att.Name; } }
				public string ColumnTitle
				{
					get { return m_Att.ColumnTitle; }
				}

				public string DataType
				{
					// Gives the type's ToString form, not a separate type description.
					get { return m_Att.Type.ToString(); }
				}

				public int Length
				{
					get { return m_Att.Length; }
				}

				public int Decimals
				{
					get { return m_Att.Decimals; }
				}

				public Guid Type
				{
					// Always the attribute class id, whatever the wrapped attribute is.
					get { return ObjClass.Attribute; }
				}
				public string QualifiedNameString { get { return m_Att.QualifiedNameString; } }
				public string TypeName { get { return m_Att.TypeName; } }
				/// <summary>
				/// Read from the attribute's ControlType property as an int.
				/// </summary>
				public int ControlType { get { return m_Att.GetPropertyValue<int>("ControlType"); } }

				public Attribute(Jalnora.Elderen.Common.Objects.Attribute att)
				{
					m_Att = att;
				}

				public string GetSignificantQualifiedNameString()
				{
					throw new NotImplementedException();
				}
			}

			/// <summary>
			/// Builds a new MetadataTransaction for the related level's transaction, so each
			/// relation repeats the WorkWithDevices lookup for that transaction.
			/// </summary>
			private class LevelRelation : IMetadataTransactionLevelRelation
			{
				public LevelRelation(PatternInstance instance, TransactionLevel tl)
				{
					RelatedLevel = new Level(tl, new MetadataTransaction(instance, tl.Transaction)); ;
				}

				public IMetadataTransactionLevel RelatedLevel { get; set; }
			}
		}

		/// <summary>
		/// Model object given to transaction templates; CanApplyWW defaults to true, but
		/// GeneratorForTransaction sets it from CanApplyWWPattern.
		/// </summary>
		private class TransactionInfo : IMetadataTransactionInfo
		{
			public object Transaction { get; set; }
			public bool CanApplyWW { get; set; } = true;
        }
		/// <summary>
		/// Returns true only when a module version check passes and the EnableWWAngular hidden
		/// feature flag is on; the flag is tested second, so an unknown version format throws even
		/// when the flag is off.
		/// </summary>
		private static bool CanApplyWWPattern(MetadataModel model)
		{
			bool ChechForUnanimoModule(MetadataModel n)
			{
				bool canApplyWW = false;
				foreach (var module in n.Modules)
				{
					// Only modules with this exact name are checked; when several match, any
					// passing one sets the result and a later failing one does not clear it.
					if (module.Name == "GeneXusUnanimo")
					{
						var nVersions = GetVersionGroups(module.Version);
						// The digit count of the first version group selects the format: one digit
						// for the short scheme, three digits for the long one, and any other count
						// throws.
						switch (nVersions[0].ToString().Length)
						{
							case 1:
								// Each group is compared on its own, so 1.0.50 and 2.3.60 pass,
								// while 2.3.10 fails because 10 is below 50.
								if (nVersions[0] >= 1 && nVersions[1] >= 0 && nVersions[2] >= 50)
								{
									canApplyWW = true;
								}
								break;
							case 3:
								// For example, 100.1.263 passes, while 100.0.300 fails on its
								// second group.
								if (nVersions[0] >= 100 && nVersions[1] >= 1 && nVersions[2] >= 263)
								{
									canApplyWW = true;
								}
								break;
							default:
								throw new Exception("Error applying pattern: unknown module version");
						}
					}
				}
				return canApplyWW;
			}

			return ChechForUnanimoModule(model) && HiddenFeatureFlag.EnableWWAngular;
		}

		/// <summary>
		/// Splits on dots and turns any group that is not an integer into 0, so "1.0.beta" gives
		/// [1, 0, 0].
		/// </summary>
		private static int[] GetVersionGroups(string moduleVersion)
		{
			return moduleVersion.Split('.').Select(s => { int i; return int.TryParse(s, out i) ? i : 0; }).ToArray();
		}
		/// <summary>
		/// The instance is both the merge target and the object whose name is given to templates;
		/// the module model built here is used only for the flag, since MetadataTransaction builds
		/// its own from the same instance.
		/// </summary>
		public static void GeneratorForTransaction(PatternInstance instance, Transaction transaction)
		{
			var metadataModel = new MetadataModel(instance);
			var info = new TransactionInfo { Transaction = new MetadataTransaction(instance, transaction), CanApplyWW = CanApplyWWPattern(metadataModel) };

			Generate(instance, instance, info, false, e => e.WorkWithTemplates);
		}

		private class PromptInfo
		{
			public object Definition { get; set; }
		}
		/// <summary>
		/// Objects that are not pattern objects are ignored; for prompts, Generate copies the level
		/// id from the existing instance into the generated one.
		/// </summary>
		public static void GeneratorForPrompt(KBObject kbObj, object promptDefinition)
		{
			var iPattern = kbObj as IPatternObject;
			if (iPattern == null)
				return;
			var info = new PromptInfo { Definition = promptDefinition };

			Generate(iPattern.GetPatternInstanceEx(), kbObj, info, true, e => e.PromptTemplates);
		}

		/// <summary>
		/// The instance receives the merge, kbObj supplies the name and qualified name given to
		/// templates, and getTemplates selects which instruction list of each extension runs.
		/// </summary>
		internal static void Generate(PatternInstance instance, KBObject kbObj, object info, bool copyLevelId, Func<GeneratorExtension, List<GeneratorExtension.IGeneratorInstruction>> getTemplates)
		{
			var outputPath = Path.GetTempPath();
			var runner = new TemplateRunner(outputPath, outputPath);

			// Each extension gets its own temp file and its own merge, so a later extension merges
			// into the instance as already changed by earlier ones.
			foreach (GeneratorExtension generatorExtension in GeneratorDefinitionFactory.GeneratorsExtensionWithImports)
			{
				var instructions = new GeneratorInstructions(generatorExtension, runner);

				var isEnterprise = "";
				var pythonGxVersion = "";
				var modelInfo = new GeneratorMetadata<object>(info, kbObj.Name, isEnterprise, pythonGxVersion, kbObj.QualifiedNameString, false);
				var cs = "";
				var z1 = "";
				var dbms_name = "";
				var dbms_version = "";

				// Redirect output to temp folder
				var fileName = Guid.NewGuid();
				// A fresh Guid in the name keeps extensions and runs from sharing a file;
				// instructions get only the file name, while the folder comes from the runner
				// built on the same temp path.
				var outputFile = Path.Combine(outputPath, "ExtensionDefault_" + instance.Name + "_" + fileName + ".tmp");

				// Both render instruction kinds are pointed at the same file, so all templates of
				// one extension write their output there.
				foreach (var instr in getTemplates(generatorExtension))
				{
					var instrRenderTemplateGroup = instr as GeneratorExtension.RenderTemplateGroupInstruction;
					if (instrRenderTemplateGroup != null)
					{
						instrRenderTemplateGroup.Output = Path.GetFileName(outputFile);
					}
					else
					{
						var instrRenderTemplate = instr as GeneratorExtension.RenderTemplateInstruction;
						if (instrRenderTemplate != null)
						{
							instrRenderTemplate.OutputFile = Path.GetFileName(outputFile);
						}
					}
				}

				// getTemplates is called again here to obtain the list that is executed.
				instructions.ExecuteGeneratorIntructions(getTemplates(generatorExtension), modelInfo, cs, z1, dbms_name, dbms_version);

				FileInfo file = new FileInfo(outputFile);

				// A missing or empty file means the extension produced nothing, and the instance
				// is left as it was.
				if (file.Exists && file.Length > 0)
				{
					// The output goes into a new instance of the same model and type, so
					// MergeExtensionInstance can compare it with the existing one.
					var extensionInstance = new PatternInstance(instance.Model, instance.Type);
					XmlDocument doc = new XmlDocument();
					doc.Load(outputFile); // supossedly, pattern extension created this output file.
					File.Delete(outputFile);

					extensionInstance.PatternPart.RootElement.FromXml(doc.DocumentElement, SerializationFormat.XML);

					// Each layout element's id is replaced with the value GetLayoutGuid computes
					// from its parent path and its Platform, Orientation and Type attributes.
					foreach (PatternInstanceElement layout in extensionInstance.PatternPart.RootElement.SelectElements("//layout"))
					{
						layout.Attributes.SetPropertyValue("id", LayoutReferenceCommonHelper.GetLayoutGuid(layout));
					}

					if (copyLevelId)
					{
						// The first level element of the existing instance supplies the id written
						// onto the first level element of the generated one.
						var levelId = instance.PatternPart.RootElement.SelectSingleElement("//level").Attributes.GetPropertyValue("id");
						extensionInstance.PatternPart.RootElement.SelectSingleElement("//level").Attributes.SetPropertyValue("id", levelId);
					}

					MergeExtensionInstance(instance, extensionInstance);
				}
			}
		}

		/// <summary>
		/// Applies the differences between the existing instance and the generated one to the
		/// existing instance, one delta operation at a time, each adapted to the instance first.
		/// </summary>
		internal static void MergeExtensionInstance(PatternInstance instance, PatternInstance extensionInstance)
		{
			IPropertiesMergerHelper mergerHelper = instance.Definition.PatternImplementation.GetPropertiesMergeHelper();

			foreach (var op in PatternInstanceComparer.CompareInstances(instance, extensionInstance))
			{
				object newValue;
				var safeOp = op.AdaptTo(instance);

				var diffSafeOp = safeOp as IDifferenceDeltaOperation;
				// Only differences with a non-empty new value reach the merge helper, and only for
				// keys it reports as mergeable; a helper that also accepts the instance is
				// preferred.
				if (diffSafeOp != null && !string.IsNullOrEmpty(diffSafeOp.NewValue?.ToString()))
				{
					if (mergerHelper != null && mergerHelper.PropertyMergeAvailable(diffSafeOp.ComponentKey))
					{
						var mergerHelperWithInstance = mergerHelper as IPropertiesMergerHelperWithInstance;
						if (mergerHelperWithInstance != null)
						{
							mergerHelperWithInstance.MergeProperty(instance, diffSafeOp.ComponentKey, null, diffSafeOp.OldValue, diffSafeOp.NewValue, out newValue);
						}
						else
						{
							mergerHelper.MergeProperty(diffSafeOp.ComponentKey, null, diffSafeOp.OldValue, diffSafeOp.NewValue, out newValue);
						}

						// A null merged value is not written, and the operation falls through to
						// the normal handling below.
						if (newValue != null)
						{
							diffSafeOp.Element.Attributes.SetPropertyValue(diffSafeOp.ComponentKey, newValue);
							continue;
						}
					}
				}

				var orphanSafeOp = safeOp as IOrphanDeltaOperation;
				// Orphan operations in Remove mode are skipped, so the merge deletes nothing
				// through them.
				if (orphanSafeOp != null && orphanSafeOp.Mode == Mode.Remove)
				{
					continue;
				}

				var difference = safeOp as IDifferenceDeltaOperation;
				if (difference != null && difference.ComponentKey == ORDER_COMPONENT_KEY)
				{
					continue;
				}

				// Remaining operations run only when the adapted operation reports it is safe;
				// execution adapts the original operation to the instance again.
				if (safeOp != null && safeOp.IsSafeToExecute())
				{
					op.AdaptTo(instance).Execute();
				}
			}
		}

		/// <summary>
		/// Template runner rooted at the temp folder, whose Output is a TemplateOutput.
		/// </summary>
		class TemplateRunner : BasicTemplateRunner
		{
			public TemplateRunner(string path, string outputPath) : base(path, outputPath)
			{
				this.Output = new TemplateOutput();
			}

			public override object GetModel()
			{
				throw new NotImplementedException();
			}

			public override void Setup(object item)
			{
				throw new NotImplementedException();
			}

			protected override string GetMainName()
			{
				throw new NotImplementedException();
			}
			protected override string GetCompanyName()
			{
				throw new NotImplementedException();
			}
			protected override string GetKBName()
			{
				throw new NotImplementedException();
			}
			protected override string GetMainFullName()
			{
				throw new NotImplementedException();
			}
			protected override ITemplateErrorListener GetErrorListener()
			{
				throw new NotImplementedException();
			}

			public override object GetEnvironment()
			{
				throw new NotImplementedException();
			}
			public override object GetObject()
			{
				throw new NotImplementedException();
			}

			/// <summary>
			/// Forwards template error lines to the common output service and drops ordinary lines.
			/// </summary>
			class TemplateOutput : IOutputTemplate
			{
				public void AddErrorLine(string line)
				{
					CommonServices.Output.AddErrorLine(line);

				}

				public void AddLine(string line)
				{
				}
			}
		}
	}
}
