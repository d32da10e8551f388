using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Elderen.Common;
using System;
using System.Text.RegularExpressions;

namespace GeneXus.TextEditor.APILanguage
{
	/// <summary>
	/// Maps the cursor position in a line to one of the language's context strings.
	/// </summary>
	public class APIContextManager : BaseContextManager
	{
		private const string IN_BRACKETS_REGEX = @"\(.*?\)";
		public override bool AllowContextCustomization => true;

		public override string GetStrForContextPopup(string sLine, int nCol)
		{
			bool hasOpenBrackets;
			string strForContextPopup = base.GetStrForContextPopup(sLine, nCol);

			//Buscamos paréntesis de apertura antes del caracter en la columna y buscamos el es un paréntesis de cierre despues del caracter en la columna  
			hasOpenBrackets = IsInBrackets(sLine, nCol - 1);
			// As a fallback, the cursor counts as inside brackets when the last "(" before it has
			// no later ")".
			if (!hasOpenBrackets)
			{
				int lastOpenBrackets = sLine.LastIndexOf('(', nCol - 1);
				bool hasCloseBrackets = sLine.LastIndexOf(')', nCol - 1) > lastOpenBrackets;
				hasOpenBrackets = (lastOpenBrackets > -1) && !hasCloseBrackets;
			}

			//Si está dentro de un paréntesis y strForPopup es un punto - > Viene con objeto - > Mostrar atributos /propiedades
			if (hasOpenBrackets && strForContextPopup.EndsWith("."))
				return strForContextPopup;

			int idxArrow = sLine.IndexOf(APILanguage.ARROW_DEF);
			// The arrow counts only when the cursor is at or after its first occurrence.
			bool hasArrow = idxArrow > -1 && nCol >= idxArrow;
			//Si el caracter anterior a la columna es el inicio de una annotacion - > Mostrar annotaciones
			if (sLine.IndexOf(APILanguage.ANNOTATION_DEF) == nCol - 1)
			{
				if (!hasArrow && !hasOpenBrackets)
					return APILanguage.ANNOTATION_DEF;
				return string.Empty;
			}

			if (hasOpenBrackets)
				return APILanguage.VAR_DEF;

			if (strForContextPopup.Equals(APILanguage.VAR_DEF))
				return string.Empty;

			if (hasArrow && string.IsNullOrEmpty(strForContextPopup))
				return APILanguage.ARROW_DEF;
			else if (!hasArrow)
				return string.Empty;
			// With arrow text "Foo" typed after the arrow, this returns "=>Foo".
			return APILanguage.ARROW_DEF + strForContextPopup;
		}

		public override Guid[] GetTypesForContext(string context)
		{
			// Variable context is restricted to domains. Any other non-empty, non-annotation
			// context means procedures.
			if (context.Equals(APILanguage.VAR_DEF))
				return new Guid[] { ObjClass.Domain };

			if (string.IsNullOrEmpty(context) || context.Equals(APILanguage.ANNOTATION_DEF))
				return base.GetTypesForContext(context);
			return new Guid[] { ObjClass.Procedure };
		}

		/// <summary>
		/// Verifica si de encuentra en la posición en alguno de los paréntesis.
		/// </summary>
		/// <param name="sLine"></param>
		/// <param name="nCol"></param>
		/// <returns></returns>
		private bool IsInBrackets(string sLine, int nCol)
		{
			bool result = false;
			// The lazy pattern pairs each "(" with the nearest following ")", so nested brackets
			// are not balanced.
			MatchCollection bracketGroups = Regex.Matches(sLine, IN_BRACKETS_REGEX);
			for (int i = 0; !result && i < bracketGroups.Count; i++)
			{
				Match m = bracketGroups[i];
				int index = m.Index;
				// The end is one past ")", and the test is inclusive on both sides. For "a(b)",
				// positions 1 through 4 count as inside.
				int l = m.Index + m.Value.Length;
				result = nCol >= index && nCol <= l;
			}
			return result;
		}
	}
}
