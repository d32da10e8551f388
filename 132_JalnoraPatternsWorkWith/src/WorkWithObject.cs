/*
 * Gives named access to the pattern objects of the WorkWith pattern definition. Each property
 * looks the definition up through PatternEngine on every access and fetches the object by its
 * fixed id. It throws PatternDefinitionException, rather than returning null, when either the
 * definition or the object is missing.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using System;

namespace Jalnora.Patterns.WorkWith
{
	public static class WorkWithObject
	{
		#region Static

		public static PatternObject Selection
		{
			get
			{
				return GetPatternObject("Selection");
			}
		}

		public static PatternObject View
		{
			get
			{
				return GetPatternObject("View");
			}
		}

		public static PatternObject TabTabular
		{
			get
			{
				return GetPatternObject("TabTabular");
			}
		}

		public static PatternObject TabGrid
		{
			get
			{
				return GetPatternObject("TabGrid");
			}
		}

		public static PatternObject ExportSelection
		{
			get
			{
				return GetPatternObject("ExportSelection");
			}
		}

		public static PatternObject ExportTabGrid
		{
			get
			{
				return GetPatternObject("ExportTabGrid");
			}
		}

		public static PatternObject GridSDT
		{
			get
			{
				return GetPatternObject("GridSDT");
			}
		}

		public static PatternObject TabGridSDT
		{
			get
			{
				return GetPatternObject("TabGridSDT");
			}
		}

		public static PatternObject ListPrograms
		{
			get
			{
				return GetPatternObject("ListPrograms");
			}
		}

		#endregion

		#region Private Static

		/// <summary>
		/// Unlike WorkWithPattern.Definition, this throws when the engine returns no definition.
		/// The message uses a fixed pattern label.
		/// </summary>
		private static PatternDefinition PatternDefinition
		{
			get
			{
				PatternDefinition pattern = PatternEngine.GetPatternDefinition(WorkWithPattern.Id);

				if (pattern == null)
				{
					throw new PatternDefinitionException(String.Format("Pattern definition '{0}' not found.", "WorkWithForWeb"));
				}

				return pattern;
			}
		}

		private static PatternObject GetPatternObject(string id)
		{
			// For example, Selection asks for id "Selection"; if the definition has no such
			// object, the exception names that id.
			PatternObject res = PatternDefinition.GetPatternObject(id);

			if (res == null)
			{
				throw new PatternDefinitionException(String.Format("Object '{0}' not found in definition of pattern '{1}'", id, "WorkWithForWeb"));
			}

			return res;
		}

		#endregion
	}
}
