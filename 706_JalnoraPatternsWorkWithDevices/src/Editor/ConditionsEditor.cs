/*
 * Edits a pattern element's conditions property as source text, parsed as data provider rule
 * declarations. Its position property reads and writes the position of the underlying text editor.
 * Setting the position also focuses that editor, which lets the tab container jump straight to a
 * condition.
 */
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.FrameworkDE.Text;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ConditionsEditor : SourceEditor, IPositionable
	{
		public ConditionsEditor(BaseEditor site) : base(site, false)
		{
		}

		protected override string SourcePropertyName
		{
			get { return "conditions"; }
		}

		protected override ICodeDocument CreateCodeDocument(PatternInstanceElement panelElement)
		{
			return new SourceSDCodeDocument(panelElement, Architecture.Language.Parser.ParserType.WCF_DataProviderRuleDeclaration, false);
		}

		#region IPositionable Members

		public Architecture.Common.Location.IPosition CurrentPosition
		{
			get
			{
				return ((StandaloneTextEditor)this.m_Editor).CurrentPosition;
			}
			set
			{
				((StandaloneTextEditor)this.m_Editor).CurrentPosition = value;
				((StandaloneTextEditor)this.m_Editor).FocusEditor();
			}
		}

		#endregion
	}
}
