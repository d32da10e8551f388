using System;
using System.Collections.Generic;
using System.Linq;


namespace Jalnora.Elderen.Common.Parts.Variables
{
	/// <summary>
	/// The standard variables: names every object may use without declaring them, defined from
	/// this table when first used. Only the names the tree shows are listed (the program name and
	/// description, and Today); their types and lengths are made for this build.
	/// </summary>
	public static class VariableDefinition
	{
		public const string Pgmname = "Pgmname";
		public const string Pgmdesc = "Pgmdesc";
		public const string Today = "Today";

		// Screen lengths made for this build; nothing in the tree gives them.
		public const int PGMDESC_SCREEN_LENGTH = 30;
		public const int PGMNAME_MAX_SCREEN_LENGTH = 20;

		private class Definition
		{
			public string Name;
			public eDBType Type;
			public int Length;
			public string Description;
		}

		private static readonly Definition[] s_Definitions =
		{
			new Definition { Name = Pgmname, Type = eDBType.VARCHAR, Length = 128, Description = "Program name" },
			new Definition { Name = Pgmdesc, Type = eDBType.VARCHAR, Length = 256, Description = "Program description" },
			new Definition { Name = Today, Type = eDBType.DATE, Length = 8, Description = "Today's date" },
		};

		private static Definition Find(string name)
		{
			return s_Definitions.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		public static bool IsStandard(string name)
		{
			return name != null && Find(name) != null;
		}

		public static bool IsStandard(Variable variable)
		{
			return variable != null && variable.IsStandard && IsStandard(variable.Name);
		}

		public static bool IsPgmName(ITypedObject typedObject)
		{
			return IsStandardNamed(typedObject, Pgmname);
		}

		public static bool IsPgmDesc(ITypedObject typedObject)
		{
			return IsStandardNamed(typedObject, Pgmdesc);
		}

		private static bool IsStandardNamed(ITypedObject typedObject, string name)
		{
			Variable variable = typedObject as Variable;
			return IsStandard(variable) && string.Equals(variable.Name, name, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The names of the standard variables; every object type has the same ones.
		/// </summary>
		public static IEnumerable<string> GetStandardVariablesNames(Guid objectType)
		{
			return s_Definitions.Select(d => d.Name);
		}

		/// <summary>
		/// A new standard variable of that name for the part (not added to it); null when the name
		/// is not a standard one.
		/// </summary>
		public static Variable DefineStandard(VariablesPart part, string name)
		{
			Definition definition = Find(name);
			if (definition == null)
				return null;

			Variable variable = new StandardVariable(part);
			variable.Name = definition.Name;
			variable.Type = definition.Type;
			variable.Length = definition.Length;
			variable.Description = definition.Description;
			return variable;
		}

		/// <summary>
		/// Whether the name is one of the standard variables of the part's object type.
		/// </summary>
		public static bool IsNewStandard(VariablesPart part, string name)
		{
			return part != null && part.KBObject != null && name != null && GetStandardVariablesNames(part.KBObject.Type).Contains(name, StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// A new standard variable of the part's object type (not added to the part).
		/// </summary>
		public static Variable DefineNewStandard(VariablesPart part, string name)
		{
			return DefineStandard(part, name);
		}

		/// <summary>
		/// Gives a standard variable read under another spelling its standard name.
		/// </summary>
		public static void UpdateStandard(Variable variable)
		{
			Definition definition = Find(variable.Name);
			if (definition != null && variable.Name != definition.Name)
				variable.Name = definition.Name;
		}
	}
}
