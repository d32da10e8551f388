/*
 * Names the import and export property flags and offers a pair set that turns both off.
 */
namespace Jalnora.Common.Helpers.Kmw
{
	using System.Collections.Generic;

	public static class KmwConstants
	{
		public const string ExportPropertyFlag = "FlagExport";
		public const string ImportPropertyFlag = "FlagImport";

		public static IEnumerable<KeyValuePair<string, string>> NoImportExport
		{
			get
			{
				// Each read builds a new dictionary, so a caller changing it does not affect later
				// reads.
				return new Dictionary<string, string>
				{
					{ ImportPropertyFlag, "false" },
					{ ExportPropertyFlag, "false" }
				};
			}
		}
	}
}
