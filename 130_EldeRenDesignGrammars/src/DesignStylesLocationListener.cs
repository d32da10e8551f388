/*
 * Finds, during a parse-tree walk of a styles document, the style class whose line span contains a
 * given line. EnterStyle_class records that class's selector text. ExitStyle_class then stores a
 * position range once, at the first class exit after a selector has been recorded. Both results
 * are read through the getters after the walk.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
namespace Elderen.Design.Grammars 
{
	public class DesignStylesLocationListener : DesignStylesBaseListener
	{	
		private int m_line;
		private int m_column;
		private string currentClass;
		private EldeRen.Design.Grammars.Utils.PositionRange m_positionRange;
		private DesignStylesLocationListener()
		{
			//this is intentioned to be private
		}
		public DesignStylesLocationListener(int column, int line)
		{
			m_line = line;
			m_column = column;
		}

		public override void EnterStyle_class([NotNull] DesignStylesParser.Style_classContext context)
		{
			// A class matches when it starts at or before the target line and ends at or after it,
			// so nested matching classes overwrite the selector with the innermost one entered.
			if (context.Start.Line <= m_line && context.Stop.Line >= m_line)			
				currentClass = GetInputStream(context.css_selector());
		}
		
		public override void ExitStyle_class([NotNull] DesignStylesParser.Style_classContext context)
		{
			// The range is set only once, so classes exited later leave it unchanged.
			if (m_positionRange == null)
			{
				if (currentClass != null)
				{
					m_positionRange = new EldeRen.Design.Grammars.Utils.PositionRange(context.Start.Line, context.Stop.Line, context.Start.Column, context.Stop.Column, context.Start.StartIndex, context.Stop.StopIndex);
				}
			}
			
		}
		
		public string GetLocationClass()
		{
			return currentClass;

		}
		public EldeRen.Design.Grammars.Utils.PositionRange GetLocationPositionRange()
		{
			return m_positionRange;
		}
		
		/// <summary>
		/// Returns the raw source text, whitespace included, from the first token's start index to
		/// the last token's stop index.
		/// </summary>
		private string GetInputStream(ParserRuleContext context)
		{
			int start = context.Start.StartIndex;
			int stop = context.Stop.StopIndex;
			Interval interval = new Interval(start, stop);
			return context.Start.InputStream.GetText(interval);
		}
	}
}
