using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Patterns.SmartDevices.Common
{
	/// <summary>
	/// Helper methods for frontend generators
	/// </summary>
	public static class BuildHelper
	{
		/// <param name="generators">Generators part to be filled</param>
		/// <returns>true if any generator was added or updated</returns>
		public static bool AddFrontendGenerators(GeneratorsPart generators)
		{
			bool anyChange = false;
			foreach ((string name, bool canBeExcluded, GeneratorType genType) in FrontendGenerators())
			{
				// |= instead of || so every generator is still checked after the first change.
				anyChange |= AddGeneratorIfNeeded(generators, name, genType);
			}

			return anyChange;
		}

		/// <summary>
		/// Prepare generators part
		/// </summary>
		/// <param name="generators">Generators part</param>
		/// <param name="name">Generator Name</param>
		/// <param name="genType">GenType</param>
		/// <returns>true if the generator was added or updated</returns>
		public static bool AddGeneratorIfNeeded(GeneratorsPart generators, string name, GeneratorType genType)
		{
			// Lookup order is the exact name, then the older alias for this type, then any
			// generator of this type. A match by alias or type is then retyped or renamed rather
			// than duplicated.
			GxGenerator gen = generators.GetGenerator(name) ??
							  GetByAlternativeName(generators, genType) ??
							  generators.Generators.FirstOrDefault(g => g.GeneratorType == genType);
			if (gen == null)
			{
				generators.AddGenerator(name, genType);
				return true;
			}

			// At most one change per call. If both type and name differ, only the type is set here
			// and the name is fixed on a later call.
			if (gen.GeneratorType != genType)
			{
				gen.Generator = (int)genType;
				return true;
			}

			if (gen.Category.Name != name)
			{
				gen.Category.Name = name;
				gen.Category.Save();
				return true;
			}

			return false;
		}
		
		/// <summary>
		/// Returns the names, exclusion flags and types of frontend generators, in order.
		/// </summary>
		private static IEnumerable<(string name, bool canBeExcluded, GeneratorType genType)> FrontendGenerators()
		{
			yield return ("Frontend", true, GeneratorType.Frontend);
			yield return ("Android", false, GeneratorType.Android);
			yield return ("Apple", false, GeneratorType.Apple);
		}

		private static GxGenerator GetByAlternativeName(GeneratorsPart generators, GeneratorType genType)
		{
			string alias = GetAlias(genType);
			if (alias == null)
				return null;
			return generators.GetGenerator(alias);
		}

		private static string GetAlias(GeneratorType genType)
		{
			switch (genType)
			{
				// Only Frontend and Apple have aliases. Android is found by exact name or by type
				// alone.
				case GeneratorType.Frontend:
					return "SmartDevices";
				case GeneratorType.Apple:
					return "Swift";
				default:
					return null;
			}
		}
	}
}
