/*
 * Shows a comparison of two SDPanel objects by their panel pattern elements, with the real
 * comparer frame built lazily from an injected factory. CompareParts and the differences query
 * both create the frame on first use and pass work to it. Swapping sides flips both the existing
 * frame and the stored elements, so a frame created later also uses the swapped order. Release
 * drops the frame so a later call builds a new one.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Comparer
{
	using Jalnora.Architecture.UI.Framework.Objects;
	using Jalnora.Architecture.UI.Framework.Services.Comparer;
	using Jalnora.FrameworkDE.Comparer;
	using Jalnora.Patterns.WorkWithDevices.Objects;
	using Jalnora.Packages.Patterns.Objects;
	using System;
	using System.Windows.Forms;

	internal class SDPanelPartComparer : ComparerView, IHasDifferencesProviderOverride
	{
		private readonly Func<PatternInstanceElement, PatternInstanceElement, ComparerPartFrame> m_FrameFactory;
		private ComparerPartFrame m_Frame;
		private PatternInstanceElement m_LeftElement;
		private PatternInstanceElement m_RightElement;

		public SDPanelPartComparer(string viewName, IGxDocumentPart leftDoc, IGxDocumentPart rightDoc, Func<PatternInstanceElement, PatternInstanceElement, ComparerPartFrame> frameFactory)
			: base(viewName)
		{
			// Both documents must hold SDPanel objects; any other KBObject makes the cast throw.
			SDPanel left = (SDPanel)leftDoc.Part.KBObject, right = (SDPanel)rightDoc.Part.KBObject;
			m_LeftElement = left.PatternPart.PanelElement;
			m_RightElement = right.PatternPart.PanelElement;
			m_FrameFactory = frameFactory;
		}

		public override void SwapSides()
		{
			m_Frame?.SwapSides();
			PatternInstanceElement temp = m_LeftElement;
			m_LeftElement = m_RightElement;
			m_RightElement = temp;
		}

		public override void GoToFirstDiff()
		{
			m_Frame?.GoToFirstDiff();
		}

		public override void OnColorChanged()
		{
		}

		public override void Release()
		{
			if (m_Frame != null)
			{
				m_Frame.Release();
				m_Frame = null;
			}
		}

		public override Control Control => m_Frame;

		/// <summary>
		/// Building the editor is the only work here; the mode returned is always Edit, and actual
		/// differences come from HasDifferences.
		/// </summary>
		public override PartMode CompareParts()
		{
			CreateFrameIfNeeded().CreateEditor();
			return PartMode.Edit;
		}

		bool IHasDifferencesProviderOverride.HasDifferences()
		{
			return CreateFrameIfNeeded().HasDifferences();
		}

		private ComparerPartFrame CreateFrameIfNeeded()
		{
			// The factory runs at most once until Release clears m_Frame.
			return m_Frame ?? (m_Frame = m_FrameFactory(m_LeftElement, m_RightElement));
		}
	}
}
