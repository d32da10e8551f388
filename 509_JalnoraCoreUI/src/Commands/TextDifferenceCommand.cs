using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Commands
{
	/// <summary>
	/// Shows the differences between a part's saved source and the text given; with a second
	/// text, between the two texts.
	/// </summary>
	public class TextDifferenceCommand : GxCommand
	{
		private readonly IGxDocumentPart m_Part;
		private readonly object m_Text;
		private readonly object m_OtherText;

		public TextDifferenceCommand(IGxDocumentPart part, object text, object otherText) : base(UIPackageGuid.Core, "ViewDifferenceCommand")
		{
			m_Part = part;
			m_Text = text;
			m_OtherText = otherText;
		}

		public override bool Do()
		{
			ITextComparisonService comparison = Jalnora.Architecture.Common.Services.Services.GetService<ITextComparisonService>();
			string source = m_OtherText != null ? m_OtherText.ToString() : (m_Part.Part as ISource)?.Source;
			if (comparison == null || source == null || m_Text == null)
				return false;
			comparison.ShowDifferences(source, m_Text.ToString());
			return true;
		}
	}
}
