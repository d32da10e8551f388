/*
 * Shared constants and the spec-folder lookup for user-control generation.
 */
using System.IO;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Commands.UserControls
{
	internal class Helper
	{
		/// <summary>
		/// Extension of the per-control files that SpecifyUCCommand writes.
		/// </summary>
		public const string SPEC_EXTENSION = "ari";
		public const string UNKNOWN_SOAPTYPE = "http://www.w3.org/2001/XMLSchema.anyType";
		/// <summary>
		/// Builds the path from the KB location and the model's spec path, creating the folder if
		/// it does not exist.
		/// </summary>
		public static string GetSpecFolder(KBModel model)
		{
			string path = Path.Combine(model.KB.Location, model.SpecPath);
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			return path;
		}
	}
}
