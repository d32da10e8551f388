/*
 * Adds type imports to the root container for the data types named in the walked metadata. The
 * root node records whether the tree is a structured data type or a business component, which
 * decides which types count as defined locally. Each string at a path ending in GeneratorType or
 * ExprDataType is parsed as a type. It is imported when the type service knows a location for it,
 * and its generic parameters and the TypeConversions helper are added where they apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Core;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators.Metadata.BC.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ResolveTypeReferences : MetadataVisitor
	{
		private List<string> typesToIgnore = new List<string>() { "AppService", "CompositeService", "GAMService", "EldeRenSecurity.GAMUser" };

		private bool inSDT;
		private SDTTopLevel sdtRoot;
		private bool inBC;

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
				return true;

			if (path.EndsWith("GeneratorType") || path.EndsWith("ExprDataType") )
			{
				string sGt = o as string;
				if (sGt != null)
				{
					GeneratorType gt = GeneratorType.FromType(sGt);
					if (!string.IsNullOrEmpty(Web.Generator.Services.Services.Types.GetLocation(gt)))
					{
						addImport(gt);
					}
					includeRelatedTypes(gt);
					return true;
				}
			}

			return false;
		}

		private void addImport(GeneratorType gt)
		{
			// This method never imports types defined inside the current tree or the names in
			// typesToIgnore.
			if (definedLocally(gt))
			{
				return;
			}
			if (typesToIgnore.Contains(gt.Type))
			{
				return;
			}
			Web.Generator.Services.Services.Types.AddImport(RootNode as ITypesContainer, gt);
		}

		private void includeRelatedTypes(GeneratorType generatorType)
		{
			if (generatorType.Parameters != null && generatorType.Parameters.Length > 0)
			{
				// A collection is imported directly, without the local and ignore checks. Each
				// parameter then goes through addImport, and parameters of parameters are not
				// examined.
				if (generatorType.Type == "COLLECTION")
				{
					Web.Generator.Services.Services.Types.AddImport(RootNode as ITypesContainer, generatorType);
				}
				foreach (GeneratorType genericTypeParameter in generatorType.Parameters)
				{
					addImport(genericTypeParameter);
				}
			}

			// These kinds need conversion helpers, so for example "SDT/Customer" or "Date" also
			// brings in the TypeConversions import.
			if (generatorType.Type.StartsWith("SDT/") || generatorType.Type.StartsWith("BC/DATA/") || generatorType.Type.StartsWith("BCL/") ||
			     generatorType.Type == "COLLECTION" || generatorType.Type == "Binary" || generatorType.Type == "Image" || generatorType.Type == "DateTime" || generatorType.Type == "Date")
			{
				Web.Generator.Services.Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType("TypeConversions"));
			}
		}

		private bool definedLocally(GeneratorType generatorType)
		{
			// In a structured data type, a type is local when it matches the item or generator
			// type of the root or of any level. In a business component, any BCL/ type is local.
			if (inSDT)
			{
				if (isSDTLevelType(sdtRoot, generatorType))
					return true;
				if (sdtRoot.Levels.Find(lvl => isSDTLevelType(lvl, generatorType)) != null)
					return true;
			}
			else if (inBC)
			{
				if (generatorType.Type.StartsWith("BCL/"))
					return true;
			}
			return false;
		}

		private bool isSDTLevelType(SDTLevel sdtLevel, GeneratorType generatorType)
		{
			if (GeneratorType.FromType(sdtLevel.ItemGeneratorType).Type == generatorType.Type ||
				GeneratorType.FromType(sdtLevel.GeneratorType).Type == generatorType.Type)
				return true;
			return false;
		}
	}
}
