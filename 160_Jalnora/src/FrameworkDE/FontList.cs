/*
 * Adds a toolbar font-name picker that forwards each selection as a command. All instances share
 * one static editor, created the first time Editor is read. The editor's value changes go through
 * the main window's environment with the command key. Options switches that editor between all
 * fonts and fixed-pitch fonts only.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.FrameworkDE
{
	public class FontList :  Infragistics.Win.UltraWinToolbars.FontListTool, IGxTool, IMenuItem
	{
		CommandKey m_CmdKey;
		/// <summary>
		/// Static, so every FontList and every clone shares it. Its ValueChanged handler is
		/// attached once, by the instance that first reads Editor, and sends that instance's
		/// command key.
		/// </summary>
		static GxFontNameEditor editor;
		public FontList(string key, CommandKey cmdKey) : base(key)
		{
			m_CmdKey = cmdKey;
		}

		protected override ToolBase Clone(bool cloneNewInstance)
		{
			FontList sibling = new FontList(this.Key, m_CmdKey);
			sibling.InitializeFrom(this, cloneNewInstance);
			// The clone keeps the same filter string for later Options comparisons.
			sibling.m_CurrOptions = m_CurrOptions;
			return sibling;
		}

		// The Editor property is overridden to return a single editor instance, created
		// on first access, instead of creating a new one every time it is accessed.
		//
		protected override Infragistics.Win.EmbeddableEditorBase Editor
		{
			get
			{
				if ( null == editor )
				{
					editor = new GxFontNameEditor( );
					editor.ValueChanged += new EventHandler(editor_ValueChanged);
					editor.OnlyFixedFonts = m_CurrOptions.Equals("fixed_pitch");
				}
				return editor;
			}
		}

		private void editor_ValueChanged(object sender, EventArgs e)
		{
			MdiMainWindow.Environment.DispatchCommand(m_CmdKey, new CommandData(new object[] { editor.Value }));
		}

		#region IGxTool Members

		public CommandKey CommandKey
		{
			get { return m_CmdKey; }
		}

		public new object Value
		{
			get
			{
				return base.Value;
			}
			set
			{
				base.Value = value;
			}			
		}

		private string m_CurrOptions = "all";
        public string Options
        {
            set
            {
                // A repeated value returns early. With no editor yet, the Editor getter applies
                // the stored value when it creates one.
                if (m_CurrOptions == value)
                    return;
                m_CurrOptions = value;
				if (editor != null)
					editor.OnlyFixedFonts = (m_CurrOptions.Equals("fixed_pitch"));
            }
		}

		#endregion
	}
}
