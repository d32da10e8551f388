/*
 * Performs a three-way text merge. It reads the base, left and right files as lines, passes them
 * to the merge service and writes every merged line to the output. A missing file logs its full
 * path as an error and returns false before the later files are read. A null merge result also
 * yields false.
 */
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;

namespace Elderen.MsBuild.Tasks
{
	public class MergeSource : MergeItemsTask
	{
		protected override bool Merge()
		{
			IList<string> baseLines;
			if (!GetLines(BaseFileName, out baseLines))
				return false;

			IList<string> leftLines;
			if (!GetLines(LeftFileName, out leftLines))
				return false;

			IList<string> rightLines;
			if (!GetLines(RightFileName, out rightLines))
				return false;

			IList<string> mergedLines = BLServices.Merge.Merge(baseLines, leftLines, rightLines);
			if (mergedLines == null)
				return false;

			foreach (string line in mergedLines)
				CommonServices.Output.AddLine(line);

			return true;
		}

		/// <summary>
		/// When the file is absent, this returns false and sets lines to null, so callers must
		/// check the result before using lines.
		/// </summary>
		static bool GetLines(string fileName, out IList<string> lines)
		{
			if (!File.Exists(fileName))
			{
				CommonServices.Output.AddErrorLine(string.Format("File '{0}' doesn't exist", Path.GetFullPath(fileName)));
				lines = null;
				return false;
			}

			lines = new List<string>(File.ReadAllLines(fileName));
			return true;
		}

		protected override string SectionName
		{
			get { return "Merge Source"; }
		}
	}
}
