/*
 * Holds the fixed names of output sections, such as compilation, execution, translation import and
 * export, data population and reorganization, as string constants.
 */
using System.Resources;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common
{
	internal sealed class OutputSectionIDs
	{
		public const string Compilation = "Compilation";
		public const string Execution = "Execution";
		public const string ExportTranslations = "Export Translations";
		public const string ImportTranslations = "Import Translations";
		public const string PopulateData = "PopulateData";
		public const string Reorganization = "Reorganization";
		/// <summary>
		/// Format string with one placeholder; string.Format with "Build" gives "Build
		/// Compilation".
		/// </summary>
		public const string Format_Compilation = "{0} Compilation";

		public OutputSectionIDs()
		{
		}
	}

}
