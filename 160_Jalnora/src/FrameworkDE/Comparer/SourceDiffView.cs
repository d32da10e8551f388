/*
 * A generic comparer view for items of type TViewed that holds state for a two-sided source diff.
 * That state covers two viewed items, a delegate turning an item into a list of lines, a diff
 * control of source panes, a syntax language with its configuration and language info, and
 * original and modified line lists. As written, every property getter returns null, CompareParts
 * returns the default PartMode, and each method and event handler has an empty body. This means
 * the view exposes no control, and swapping sides or moving to the first difference changes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Controls;
using Jalnora.FrameworkDE.Comparer.Controls;
using Jalnora.FrameworkDE.Text;
using Jalnora.Architecture.UI.Framework;

namespace Jalnora.FrameworkDE.Comparer
{
	public class SourceDiffView<TViewed> : ComparerView
	{
		private TViewed _viewedDeveloper;

		private TViewed _viewedCommon;

		/// <summary>
		/// Maps a viewed item to its source as a list of lines.
		/// </summary>
		private readonly Func<TViewed, IList<string>> _source;

		/// <summary>
		/// Its type argument matches the SourceDiffPane type of the LeftPane and RightPane
		/// properties.
		/// </summary>
		private DiffControl<SourceDiffPane> _diffControl;

		/// <summary>
		/// The syntax language type comes from the Actipro SyntaxEditor library.
		/// </summary>
		private ActiproSoftware.SyntaxEditor.SyntaxLanguage _syntaxLanguage;

		private ILanguageConfig _config;

		private ILanguageInfo _languageInfo;

		private bool _selectionFromControlEvent;

		private string _currentConfigName;

		private IList<string> _sourceOriginal;

		private IList<string> _sourceModified;

		/// <summary>
		/// Returns null, so a host of this view gets no control to display.
		/// </summary>
		public override Control Control => null;

		public ILanguageInfo LanguageInfo
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string ConfigName
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		private void InitializeLanguage()
		{
		}

		public void LoadConfiguration()
		{
		}

		private void CreateSyntaxLanguage()
		{
		}

		private void SourceDiffView_ResetHighlightStyle(object sender, HighlightingStyleEventArgs e)
		{
		}

		private void _config_BulkHighlightingStyleChanged(IEnumerable<IHighlightingStyle> changedStyles)
		{
		}

		private void ViewedDeveloperButton_Click(object sender, EventArgs e)
		{
		}

		private void ViewedCommonButton_Click(object sender, EventArgs e)
		{
		}

		private void ChangeButton_Click(object sender, EventArgs e)
		{
		}

		private void ConflictButton_Click(object sender, EventArgs e)
		{
		}

		private void _config_LanguageConfigChanged(object sender, LanguageConfigEventArgs e)
		{
		}

		private void DisconnectConfig()
		{
		}

		private void RefreshDiff()
		{
		}

		/// <summary>
		/// Returns the default PartMode value no matter which items are viewed.
		/// </summary>
		public override PartMode CompareParts()
		{
			return default(PartMode);
		}

		public override void Release()
		{
		}

		public override void SwapSides()
		{
		}

		public override void GoToFirstDiff()
		{
		}

		public override void OnColorChanged()
		{
		}

		private void UpdateDiffView(bool wasModified, IList<string> oldSource, IList<string> newSource)
		{
		}

		/// <summary>
		/// Returns null for every n.
		/// </summary>
		private string SafeValue(int n)
		{
			return null;
		}

		private void FinishKindControls()
		{
		}

		/// <summary>
		/// The getter returns null and the setter discards its value.
		/// </summary>
		private IList<string> SourceOriginal
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		private IList<string> SourceModified
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		private SourceDiffPane LeftPane
		{
			get
			{
				return null;
			}
		}

		private SourceDiffPane RightPane
		{
			get
			{
				return null;
			}
		}

		private IGxDocumentPart CurrentPart
		{
			get
			{
				return null;
			}
		}
	}
}
