/*
 * Asserts an object's or variable's help text as numbered Prolog facts, one per non-empty line,
 * tagged with a predicate clause chosen from the object type. Both public methods always return
 * true: a failure while asserting is logged and turned into a warning instead.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Specifier.Helper.Resources;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Specifier.Helper.ToProlog
{
	internal class HelpSpec
	{
		/// <summary>
		/// Passed to GetTextLines for every object's help part.
		/// </summary>
		private static int len = 75;

		/// <summary>
		/// Asserts the help.
		/// </summary>
		/// <param name="objWithHelp">The obj with help.</param>
		public static bool AssertHelp(KBObject objWithHelp)
		{
			bool ret = true;
			HelpPart helpPart = objWithHelp.Parts.Get<HelpPart>();

			// Objects without a help part emit nothing and still return true.
			if (helpPart != null)
			{
				#region emitir Prolog

				// Selecciona el predicado a utilizar
				String prologPredNameClause = string.Empty;
				if (objWithHelp.Type == ObjClass.Transaction)
				{
					prologPredNameClause = "http_help(t,";
				}
				else if (objWithHelp.Type == ObjClass.WorkPanel)
				{
					prologPredNameClause = "http_help(p,";
				}
				else if (objWithHelp.Type == ObjClass.Procedure)
				{
					prologPredNameClause = "http_help(h,";
				}
				else if (objWithHelp.Type == ObjClass.Menu)
				{
					prologPredNameClause = "http_help(m,";
				}
				else if (objWithHelp.Type == ObjClass.Attribute)
				{
					prologPredNameClause = "http_help(a,";
				}

				// Types other than the five listed keep an empty clause, so their facts are built
				// with an empty predicate prefix.
				ret = GenerateHelp(prologPredNameClause, objWithHelp.Id, helpPart.GetTextLines(len));
				#endregion
			}
			return ret;
		}

		/// <summary>
		/// Asserts the help.
		/// </summary>
		/// <param name="varWithHelp">the variable object</param>
		public static bool AssertHelp(Variable varWithHelp)
		{
			// The variable overload passes no lines, so it asserts nothing and returns true.
			return GenerateHelp("http_help(a,", varWithHelp.Id, new string[0]);
		}

		/// <summary>
		/// Generates the help.
		/// </summary>
		/// <param name="prologPredNameClause">The prolog pred name clause.</param>
		/// <param name="id">The id.</param>
		/// <param name="helpLines">The help text.</param>
		private static bool GenerateHelp(string prologPredNameClause, int id, IEnumerable<string> helpLines)
		{
			try
			{
				// The first format fixes the clause and id; the result is itself a format that
				// takes the line number and quoted text.
				string fmt = String.Format(Messages.FactHttpHelp_Format_PredicateName, prologPredNameClause, id);
				int ln = 0;

				foreach (string helpLine in helpLines)
				{
					// The counter advances for empty lines too, so numbers keep the original
					// positions: lines "a", "", "b" are asserted as 1 and 3.
					ln += 1;
					if (!string.IsNullOrEmpty(helpLine))
					{
						Global.Prolog.Assert(string.Format(fmt, ln, Jalnora.Common.Helpers.PrologFormat.ToString(helpLine)));
					}
				}

				return true;
			}
			catch (Exception e)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
				Global.Prolog.SetWarning(Messages.FormatExceptionGeneratingTextHelp(e.Message));
				return true;                
			}
		}
	}

}
