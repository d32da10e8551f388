/*
 * At a root node that is a types container, rebuilds its import list so it keeps only the first
 * import of each type, in the original order. Two imports count as the same when their types
 * match. If the earlier import's type has an alias, matching aliases also count as the same.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class RemoveDuplicateImports : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;
			if (path == "/")
			{
				ITypesContainer itc = o as ITypesContainer;
				// A root that is not a types container is left unchanged.
				if (itc == null) return true;
				List<TypeImport> newImports = new List<TypeImport>();
				foreach (TypeImport imp in itc.Imports)
				{
					if (!alreadyImported(GeneratorType.FromType(imp.GeneratorType), newImports))
					{
						newImports.Add(imp);
					}
				}
				itc.Imports = newImports;
			}
			return false;
		}

		private bool alreadyImported(GeneratorType impGeneratorType, List<TypeImport> newImports)
		{
			// An import already kept whose GeneratorType is null never matches, so it never causes
			// a later import to be dropped.
			if (newImports.Find(im => im.GeneratorType != null && sameImport(GeneratorType.FromType(im.GeneratorType), impGeneratorType)) == null)
			{
				return false;
			}
			return true;
		}

		private bool sameImport(GeneratorType imType, GeneratorType newImType)
		{
			string alias = Web.Generator.Services.Services.Types.GetAlias(imType.ToString());
			if (!string.IsNullOrEmpty(alias))
			{
				return alias == Web.Generator.Services.Services.Types.GetAlias(newImType.ToString()) ||
					imType.Type == newImType.Type;
			}
			return imType.Type == newImType.Type;
		}
	}
}
