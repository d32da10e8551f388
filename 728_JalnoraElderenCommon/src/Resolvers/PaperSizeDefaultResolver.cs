/*
 * Base class for the paper width and height resolvers. It supplies the standard paper size, and it
 * lists the orientation and size properties as their dependencies.
 */
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using static Jalnora.Elderen.Common.Properties.RPT_LAYOUT;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class PaperSizeDefaultResolver
	{
		private string[] m_dependencies = new string[] {
			RPT_PAPER_ORIENTATION.RPT_PAPER_ORIENTATION_STR,
			RPT_PAPER_SIZE.RPT_PAPER_SIZE_STR
		};

		protected Size GetDefaultSize(IPropertyBag properties)
		{
			PaperOrientation_Enum orientation = properties.GetPropertyValue<PaperOrientation_Enum>(RPT_PAPER_ORIENTATION.RPT_PAPER_ORIENTATION_STR);
			Size paperSize = StandardPapers.GetSizeFromPaper(properties.GetPropertyValue<PaperSize_Enum>(RPT_PAPER_SIZE.RPT_PAPER_SIZE_STR));

			// Landscape swaps the sides, so a 210 by 297 size becomes 297 by 210. Any other
			// orientation keeps the standard size.
			if (orientation == PaperOrientation_Enum.Landscape)
			{
				return new Size(paperSize.Height, paperSize.Width);
			}
			return paperSize;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
