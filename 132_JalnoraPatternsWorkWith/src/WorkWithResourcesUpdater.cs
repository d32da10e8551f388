/*
 * After resources are imported, looks up the General.UI.SidebarItemsDP data provider and
 * uncomments the block of its source that lies between two marker comments. Only if that block was
 * found and uncommented does it add the two variables the block uses, replace the source and save.
 * A missing provider is traced as info and a missing block as a warning. Exceptions raised while
 * updating are logged and not rethrown.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith
{
	internal static class WorkWithResourcesUpdater
	{
		/// <summary>
		/// The parser searches for these exact texts, so they must match the marker comments in the
		/// provider source character for character.
		/// </summary>
		const string k_MarkerStart = "/* Code managed by Work With Pattern [Start] - Load WW instances */";
		const string k_MarkerEnd = "/* Code managed by Work With Pattern [End] - Load WW instances */";


		public static void AfterImportResources(PatternInstance instance)
		{
			DataProvider dataProvider = DataProvider.Get(instance.Model, new QualifiedName("General.UI.SidebarItemsDP"));
			if (dataProvider != null)
			{
				string newSource;
				if (EnableIntegrationCode(dataProvider.DataProviderSource?.Source, k_MarkerStart, k_MarkerEnd, out newSource))
				{
					try
					{
						// Save is the last step in the try block, so a failure in either variable
						// or in the source assignment is logged and the provider is not saved.
						AddVariable(dataProvider.Variables, "wwProgramNames", ObjectBaseTypeValue.Collection, "ProgramNames");
						AddVariable(dataProvider.Variables, "wwProgramName", ObjectBaseTypeValue.Structure, "ProgramNames.ProgramName");
						dataProvider.DataProviderSource.Source = newSource;
						dataProvider.Save();
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException("Work With Pattern - Cannot update Data Provider General.UI.SidebarItemsDP", ex);
					}
				}
				else
				{
					TraceManager.Warn("Work With Pattern - Cannot find Data Provider General.UI.SidebarItemsDP reserved block text to enable master page menu loading from WW instances");
				}
			}
			else
			{
				TraceManager.Info("Work With Pattern - Cannot find Data Provider General.UI.SidebarItemsDP to enable master page menu loading from WW instances");
			}
		}

		static bool EnableIntegrationCode(string originalCode, string startMarker, string endMarker, out string code)
		{
			code = null;
			BasicParser parser = new BasicParser(originalCode);
			// When no block is uncommented, code stays null and the caller leaves the provider
			// untouched.
			bool blockWasUncommented = parser.UncommentBlock(new[] { startMarker }, new[] { endMarker });
			if (blockWasUncommented)
			{
				code = parser.Text;
				return true;
			}
			return false;
		}

		static bool AddVariable(VariablesPart part, string name, ObjectBaseTypeValue typeCategory, string typeName)
		{
			string strSearchName = name;
			// The name match ignores case, so an existing variable named "WWProgramNames" is found
			// and left as it is, including its type.
			Variable variable = part.Variables.FirstOrDefault(x => string.Compare(x.Name, strSearchName, true) == 0);
			if (variable == null)
			{
				variable = new Variable(name, part);
				part.Variables.Add(variable);
				// The type is resolved from its category and name after the variable is added; for
				// example, Collection with "ProgramNames" gives the type of wwProgramNames.
				variable.SilentSetPropertyValue("ATTCUSTOMTYPE", DataTypeProvider.GetProvider(part.Model).GetTypeByCategory_Name(typeCategory, typeName, part.Model));
				return true;
			}
			return false;
		}
	}
}
