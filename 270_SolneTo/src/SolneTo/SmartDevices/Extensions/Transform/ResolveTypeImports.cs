/*
 * Adds type imports to the root types container for each type string found under a GeneratorType
 * or ExprDataType path. The root visit records whether the tree is an SDT or a business component,
 * which decides which types count as defined locally and are not imported. A type gets its own
 * import only if the type service knows where it lives. Generic parameters and conversion helpers
 * are still handled through includeRelatedTypes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.UC.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;
using static Jalnora.Generators.Metadata.WWSD.Common.Statement;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.BC.Common;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ResolveTypeImports: MetadataVisitor
	{
		private bool inSDT;
		private SDTTopLevel sdtRoot;
		private bool inBC = false;
		/// <summary>
		/// addImport skips these types whatever their location.
		/// </summary>
		private List<string> typesToIgnore = new List<string> { "AppService", "CompositeService", "GAMService", "EldeRenSecurity.GAMUser" };

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			if (path == "/")
			{
				if (o is SDTTopLevel)
				{
					inSDT = true;
					sdtRoot = o as SDTTopLevel;
				}
				if (o is BusinessComponentMetadata)
				{
					inBC = true;
				}
			}
			if (o is TypeImport)
			{
				return true;
			}
			if (path.EndsWith("GeneratorType") || path.EndsWith("ExprDataType"))
			{
				string strt = o as string;
				if (strt != null)
				{
					GeneratorType gt = GeneratorType.FromType(strt);
					if (!string.IsNullOrEmpty(Services.Types.GetLocation(gt)))
					{
						addImport(gt);
					}
					// This runs even when the type has no location, so its parameters and the
					// conversion helpers are still imported.
					includeRelatedTypes(gt);
					return true;
				}
			}
			return false;
		}

		private void addImport(GeneratorType gt)
		{
			if (definedLocally(gt))
			{
				return;
			}

			if (typesToIgnore.Contains(gt.Type))
			{
				return;
			}

			Services.Types.AddImport(RootNode as ITypesContainer, gt);
		}

		private void includeRelatedTypes(GeneratorType generatorType)
		{
			//Collections de tipos del negocio
			if (generatorType.Parameters != null && generatorType.Parameters.Length > 0)
			{
				if (generatorType.Type == "COLLECTION") //el tipo generico
				{
					// The generic COLLECTION type itself is imported directly, skipping the local
					// and ignore checks. Each parameter, such as an element type, then goes
					// through addImport.
					Services.Types.AddImport(RootNode as ITypesContainer, generatorType);
				}
				foreach (GeneratorType gt in generatorType.Parameters)
				{
					addImport(gt);
				}
			}

			// Only the outer type is tested here. A Date that appears only as a parameter does not
			// trigger the conversion helpers.
			if (generatorType.Type.StartsWith("SDT/") ||
				generatorType.Type.StartsWith("BC/DATA/") ||
				generatorType.Type.StartsWith("BCL/") ||
				generatorType.Type == "COLLECTION" ||
				generatorType.Type == "Binary" ||
				generatorType.Type == "Image" ||
				generatorType.Type == "DateTime" ||
				generatorType.Type == "Date" ||
				generatorType.Type == "Unknown"
				)
			{
				Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType("TypeConversions"));
				Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType("Std_TypeConversions"));
			}
		}

		/// <summary>
		/// In an SDT, a type is local when it matches the root or any level by name, item type or
		/// type. In a business component, every type starting with "BCL/" is local.
		/// </summary>
		private bool definedLocally(GeneratorType generatorType)
		{
			if (inSDT)
			{
				if (isSDTLevelType(sdtRoot, generatorType))
				{
					return true;
				}
				else if (sdtRoot.Levels.Find(lvl => isSDTLevelType(lvl, generatorType)) != null)
				{
					return true;
				}
			}
			else if (inBC)
			{
				if (generatorType.Type.StartsWith("BCL/"))
				{
					return true;
				}
			}
			return false;
		}

		private bool isSDTLevelType(SDTLevel sdtLevel, GeneratorType generatorType)
		{
			if ("SDT/" + sdtLevel.Name == generatorType.Type ||
				GeneratorType.FromType(sdtLevel.ItemGeneratorType).Type == generatorType.Type ||
				GeneratorType.FromType(sdtLevel.GeneratorType).Type == generatorType.Type
				)
			{
				return true;
			}

			return false;
		}
	}
}
