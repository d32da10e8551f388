/*
 * Edits the "rules" source of a pattern element with the SDParameterRules grammar and no header.
 * Setting CurrentPosition moves the caret and then focuses the editor.
 */
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class RulesEditor : SourceEditor, IPositionable
	{
		/// <summary>
		/// Passing false means Load never calls ShowHeader.
		/// </summary>
		public RulesEditor(BaseEditor site) : base(site, false)
		{
		}

		protected override string SourcePropertyName
		{
			get { return "rules"; }
		}

		protected override ICodeDocument CreateCodeDocument(PatternInstanceElement panelElement)
		{
			return new SourceSDCodeDocument(panelElement, Packages.Patterns.Parser.PatternParser.SDParameterRules, false);
		}

		public IPosition CurrentPosition
		{
			get { return this.m_Editor.CurrentPosition; }
			set
			{
				this.m_Editor.CurrentPosition = value;
				this.m_Editor.FocusEditor();
			}
		}
	}
}
