/*
 * Three-way merges lists of lines. TextDiff gives edit scripts of left and of right against base,
 * and both scripts are walked together while their edits are applied to a copy of base. offset
 * counts how many lines the result has gained or lost so far, so an edit's base start StartA maps
 * to its current index in the result. Edits that don't overlap are applied in position order.
 * Overlapping or same-start edits go to ResolvePossibleConflict, and any edit pair it cannot
 * reconcile makes MergeStringLists return null. GetSource and GetLinesList convert between text
 * and line lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Jalnora.Architecture.Common.Comparer;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
	internal static class SourceMergeHelper
	{
		public static List<string> MergeStringLists(ICollection<string> baseLines, IList<string> leftLines, IList<string> rightLines)
		{
			return MergeStringLists(baseLines, leftLines, rightLines, false);
		}

		public static List<string> MergeStringLists(ICollection<string> baseLines, IList<string> leftLines, IList<string> rightLines, bool ignoreWhiteSpaces)
		{
			// The result starts as a copy of base, and edits are applied to it in place.
			List<string> result = new List<string>(baseLines);
			EditScript leftEditScript = GetEditScript(baseLines, leftLines, ignoreWhiteSpaces);
			EditScript rightEditScript = GetEditScript(baseLines, rightLines, ignoreWhiteSpaces);

			int offset = 0;
			int lEditPos = 0, rEditPos = 0;
			bool haveNoConflicts = true;

			while (haveNoConflicts && HasMoreEdits(lEditPos, leftEditScript) && HasMoreEdits(rEditPos, rightEditScript))
			{
				Edit le = leftEditScript[lEditPos];
				Edit re = rightEditScript[rEditPos];
				int lPos = ResultStart(le, offset);
				int rPos = ResultStart(re, offset);

				if (lPos == rPos)
				{
					//Both edits start at the same line, resolve them as a possible conflict
					haveNoConflicts = ResolvePossibleConflict(result, leftLines, rightLines, leftEditScript, rightEditScript, ref lEditPos, ref rEditPos, ref offset);
				}
				else
				{
					if (lPos < rPos)
					{
						// Example: a left edit at 3 of length 4 covers 3 to 6, so a right edit
						// starting at 5 overlaps it.
						if (lPos + le.Length > rPos) //The right edit is inside the left. Consider it as possible conflict
						{
							haveNoConflicts = ResolvePossibleConflict(result, leftLines, rightLines, leftEditScript, rightEditScript, ref lEditPos, ref rEditPos, ref offset);
						}
						else //Sure, left goes first
						{
							AddToResult(result, leftLines, le, ref offset, ref lEditPos);
						}
					}
					else //rPos < lPos
					{
						if (rPos + re.Length > lPos) //The left edit is well inside the right -> possible conflict
						{
							// Sides are swapped so that ResolvePossibleConflict always gets the
							// edit that starts first as its left.
							haveNoConflicts = ResolvePossibleConflict(result, rightLines, leftLines, rightEditScript, leftEditScript, ref rEditPos, ref lEditPos, ref offset);
						}
						else //Sure, right goes first
						{
							AddToResult(result, rightLines, re, ref offset, ref rEditPos);
						}
					}
				}
			}
			// Once one script is exhausted, the other's remaining edits cannot collide and are
			// applied in order.
			if (haveNoConflicts)
			{
				while (HasMoreEdits(lEditPos, leftEditScript))
				{
					var lEdit = leftEditScript[lEditPos];
					AddToResult(result, leftLines, lEdit, ref offset, ref lEditPos);
				}
				while (HasMoreEdits(rEditPos, rightEditScript))
				{
					var rEdit = rightEditScript[rEditPos];
					AddToResult(result, rightLines, rEdit, ref offset, ref rEditPos);
				}
				return result;
			}
			// null tells callers the lines could not be merged without a conflict.
			return null;
		}

		private static bool ResolvePossibleConflict(List<string> result, IList<string> left, IList<string> right, EditScript leftScript, EditScript rightScript, ref int lEditPos, ref int rEditPos, ref int offset)
		{
			bool noConflict = true;
			Edit lEdit = leftScript[lEditPos];
			Edit rEdit = rightScript[rEditPos];

			int iniLeft = ResultStart(lEdit, offset);
			int iniRight = ResultStart(rEdit, offset);

			int leftEndPos = ResultEnd(lEdit, iniLeft);
			int rightEndPos = ResultEnd(rEdit, iniRight);

			// An insertion that starts before the other edit is applied on its own, and the
			// caller's loop re-checks the remaining pair.
			if (lEdit.Type == NodeType.ADDL && (iniLeft < iniRight))
			{
				AddToResult(result, left, lEdit, ref offset, ref lEditPos);
				return noConflict;
			}
			else if (lEdit.Type == rEdit.Type)
			{
				switch (lEdit.Type)
				{
					case NodeType.DEL: //Both of them is a DEL, there is not conflict. Simply delete the entire region
						int endPos = leftEndPos < rightEndPos ? leftEndPos : rightEndPos;
						int lenght = endPos - iniLeft;

						result.RemoveRange(iniLeft, lenght);

						UpdateEditAfterDeleteConflict(ref lEditPos, leftScript, iniLeft, endPos);
						UpdateEditAfterDeleteConflict(ref rEditPos, rightScript, iniRight, endPos);

						offset -= lenght;
						break;
					case NodeType.ADDL:
						// Insertions are accepted only if they are at the same place, of the same
						// length and line for line identical. They are then inserted once.
						if (iniLeft == iniRight && leftEndPos == rightEndPos) //The edits are the same
						{
							for (int j = 0; j < lEdit.Length && noConflict; ++j)
							{
								noConflict = left[lEdit.StartB + j] == right[rEdit.StartB + j];
							}

							if (noConflict)
							{
								result.InsertRange(iniLeft, GetSource(left, lEdit.StartB, lEdit.Length));

								++lEditPos;
								++rEditPos;
								offset += lEdit.Length;
							}
						}
						else
						{
							noConflict = false;
						}
						break;
					case NodeType.MOD:
						// Identical modifications overwrite the lines in place, and offset stays
						// unchanged because the line count does not change.
						if (iniLeft == iniRight && leftEndPos == rightEndPos) //The edits are the same
						{
							for (int k = 0; k < lEdit.Length && noConflict; ++k)
							{
								noConflict = left[lEdit.StartB + k] == right[rEdit.StartB + k];
							}

							if (noConflict)
							{
								for (int h = 0; h < lEdit.Length; ++h)
								{
									result[iniLeft + h] = left[lEdit.StartB + h];
								}
								++lEditPos;
								++rEditPos;
							}
						}
						else
						{
							noConflict = false;
						}
						break;
				}
			}
			else
			{//Edits are not of the same type
				// Differing edit types at an overlap, e.g. DEL against MOD, are always a conflict.
				noConflict = false;
			}

			return noConflict;
		}

		/// <summary>
		/// A fully covered edit is consumed. Otherwise the uncovered tail is written back into the
		/// script as a shorter DEL, with StartA and StartB moved past the removed lines.
		/// </summary>
		private static void UpdateEditAfterDeleteConflict(ref int editPos, EditScript editScript, int iniPos, int delEndPos)
		{
			Edit edit = editScript[editPos];
			int endEdit = ResultEnd(edit, iniPos);

			if (endEdit == delEndPos) { ++editPos; return; }

			int offset = delEndPos - iniPos;
			edit = new Edit(NodeType.DEL, edit.StartA + offset, edit.StartB + offset, endEdit - delEndPos);

			editScript[editPos] = edit;
		}

		private static EditScript GetEditScript(ICollection<string> baseText, ICollection<string> updatedText, bool ignoreWhiteSpaces)
		{
			return TextDiff.Execute(baseText, updatedText, false, ignoreWhiteSpaces);
		}

		private static bool HasMoreEdits(int currentPos, EditScript script)
		{
			return currentPos < script.Count;
		}

		/// <summary>
		/// Applies one edit at its current result index and advances editPos. Example: offset 0 and
		/// ADDL at StartA 3 of length 2 inserts at 3, and offset becomes 2, so a later edit at
		/// StartA 5 lands at 7.
		/// </summary>
		private static void AddToResult(List<string> result, IList<string> strings, Edit edit, ref int offset, ref int editPos)
		{
			int resultStart = ResultStart(edit, offset);
			NodeType editType = edit.Type;
			switch (editType)
			{
				case NodeType.DEL:
					offset -= edit.Length;
					result.RemoveRange(resultStart, edit.Length);
					break;
				case NodeType.ADDL:
					offset += edit.Length;
					result.InsertRange(resultStart, GetSource(strings, edit.StartB, edit.Length));
					break;
				case NodeType.MOD:
					for (int i = 0; i < edit.Length; ++i)
					{
						result[resultStart + i] = strings[edit.StartB + i];
					}
					break;
			}
			++editPos;
		}

		private static int ResultStart(Edit edit, int offset)
		{
			return edit.StartA + offset;
		}

		private static int ResultEnd(Edit edit, int iniPos)
		{
			return iniPos + edit.Length;
		}

		/// <summary>
		/// Lazily yields length lines from strings starting at start.
		/// </summary>
		private static IEnumerable<string> GetSource(IList<string> strings, int start, int length)
		{
			for (int i = 0; i < length; ++i)
			{
				yield return strings[start++];
			}
		}

		/// <summary>
		/// Every line, the last included, ends with the writer's newline.
		/// </summary>
		public static string GetSource(IEnumerable<string> lines)
		{
			StringBuilder result = new StringBuilder();
			using (StringWriter writer = new StringWriter(result))
			{
				foreach (string line in lines)
				{
					writer.WriteLine(line);
				}
			}
			return result.ToString();
		}

		public static List<string> GetLinesList(string source)
		{
			List<string> strings = new List<string>();
			using (StringReader reader = new StringReader(source))
			{
				// Reading until Peek reports the end means a final newline adds no empty trailing
				// line, and an empty source gives an empty list.
				while (reader.Peek() > -1)
				{
					strings.Add(reader.ReadLine());
				}
			}
			return strings;
		}
	}
}
