/*
 * Provides the edit view for a wiki page as a two-tab control: a Design tab with an HTML editor
 * and an HTML tab with a text source editor, kept in step with each other. Edits in either one are
 * written into the page's EditableContent and raise WikiDataChanged. Key events from the HTML
 * editor, together with the nested edit designer, drive an IntelliPrompt list that completes
 * "[[Prefix.Name]]" wiki links: "[[" lists object type prefixes and "." lists objects of that
 * type. Page content and the designer are set up only once the HTML document reports ready state.
 * Commands go to Save or to the editor of the selected tab, and the view also supplies toolbox
 * categories and the current HTML selection.
 */
namespace Jalnora.Wiki.UI.Common.Views
{
	using System;
	using System.IO;
	using System.Drawing;
	using System.Collections;
	using System.Reflection;
	using System.Windows.Forms;

	using Jalnora.Udm.Framework;
	using Jalnora.Editors.Common.Web;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Wiki.Common;
	using Jalnora.Wiki.UI.Common.Controls;
	using Jalnora.Wiki.UI.Common.Toolbox;
	using Jalnora.FrameworkDE.Text;
	using Jalnora.Elderen.Common;
	using Jalnora.Architecture.Common.Entities;
	using Infragistics.Shared;
	using Jalnora.Common.Framework;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Architecture.UI.Framework.Commands;
	using Jalnora.Architecture.UI.Framework.Log;
	using Jalnora.Wiki.UI.Common.Resources;
	using Comzept.Genesis.NetRix.ComInterop.Interop;
	using Jalnora.Architecture.UI.Framework;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Wiki.Services;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Elderen.Common.Wiki;
	using Jalnora.Architecture.UI.Framework.Helper;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Architecture.UI.Framework.Controls;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Architecture.BL.Framework.Services;
	using Jalnora.Common.Helpers.GDI;
	using Jalnora.Common.Framework.Selection;
	using System.Collections.Generic;
	using Jalnora.Packages.Editors.Web.PropertyAdapters;
	using Jalnora.Packages.Editors.Web;
	using Jalnora.Packages.Editors.Web.Accessors;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.ElderenExplorer.Stats.CommandImplementations;
	using Jalnora.Wiki.Common.Helpers;
	using Jalnora.Common.Helpers;

	public class EditorView : ViewBase, IToolboxItemsDescriptor, ISelectionContainer
	{
		private IWikiPage m_currentPage;
		private IDocumentation m_CurrentDoc;
		/// <summary>
		/// Read only through IsDirty, which decides whether the Save command is enabled in
		/// QueryState.
		/// </summary>
		private readonly bool m_isDirty;
		/// <summary>
		/// Text range taken at the caret when the prompt list opens; completions chosen from the
		/// list are written through it.
		/// </summary>
		private IHTMLTxtRange m_promptRange;
		/// <summary>
		/// Largest height in pixels of the prompt list; FillIntelliItems shrinks the list below it
		/// only when all items fit.
		/// </summary>
		private const int INTELLI_HEIGHT = 200;
		/// <summary>
		/// Prompt level: 0 when no list is open, 1 after "[[" (type prefixes), 2 after a "."
		/// (objects). The Backspace handling in htmlEditor_KeyUp uses it to decide when to close
		/// the list.
		/// </summary>
		private int m_promptDeep;
		/// <summary>
		/// Null until SetVisible is called; IsVisible treats null as visible.
		/// </summary>
		private bool? m_Visible;
		private StandaloneTextEditor m_textEditor;
		private Jalnora.Architecture.UI.Framework.Helper.CategoryDescriptor[] m_toolBoxCategories;
		/// <summary>
		/// Set while the text editor's source is pushed into the HTML body, so the tab-change
		/// handler does not copy it back.
		/// </summary>
		private bool suspendTextUpdate;
		/// <summary>
		/// Key value recorded at the end of each KeyUp and replayed by the parameterless
		/// AfterKeyPress; zero means nothing to replay.
		/// </summary>
		private char keyLast;

		private System.ComponentModel.IContainer components = null;
		private HtmlEditor htmlEditor;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1;
		private Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2;

		private bool m_navigable = true;
		private readonly IntelliPrompt m_intelliPromptControl = new IntelliPrompt();
		/// <summary>
		/// Link text typed since the prompt started, such as "[[Pr" or "Tran.Cu", used to fill and
		/// filter the prompt list.
		/// </summary>
		string m_currentWord = string.Empty;

		public EditorView()
		{
			// InitializeComponent must run first because it creates htmlEditor and m_textEditor,
			// whose events the following calls hook.
			this.InitializeComponent();
			this.InitEditor();
			this.InitToolBox();
			this.InitIntelliTip();
			GC.KeepAlive(this.htmlEditor);

			// Leaving the view hides the prompt, so the list is not left floating over other
			// windows.
			this.Leave += new EventHandler(this.Hide_IntelliPrompt);
		}

		private void Hide_IntelliPrompt(object sender, EventArgs e)
		{
			this.m_intelliPromptControl.Hide();
		}

		/// <summary>
		/// The prompt is owned by the main window, so its screen position is fixed while that
		/// window can move; any move or resize of the owner hides the list.
		/// </summary>
		private void InitIntelliTip()
		{
			this.SuspendLayout();
			this.m_intelliPromptControl.Name = "listBoxAutoComplete";
			this.m_intelliPromptControl.Size = ScreenDPI.GetSize(INTELLI_HEIGHT, 100);
			this.m_intelliPromptControl.TabIndex = 3;
			this.m_intelliPromptControl.Visible = false;
			this.m_intelliPromptControl.ListKeyDown += new KeyEventHandler(this.m_intelliPromptControl_KeyDown);
			this.m_intelliPromptControl.ListDoubleClick += new EventHandler(this.m_intelliPromptControl_DoubleClick);
			this.m_intelliPromptControl.SelectedIndexChanged += new EventHandler(this.m_intelliPromptControl_SelectedIndexChanged);
			this.m_intelliPromptControl.Owner = UIServices.Environment.MainWindow as Form;
			this.m_intelliPromptControl.Owner.SizeChanged += new EventHandler(this.Hide_IntelliPrompt);
			this.m_intelliPromptControl.Owner.LocationChanged += new EventHandler(this.Hide_IntelliPrompt);
			this.ResumeLayout();
		}

		/// <summary>
		/// Returns focus to the HTML document so that typing keeps going into the editor while the
		/// list selection changes.
		/// </summary>
		private void m_intelliPromptControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			((IHTMLDocument4)this.htmlEditor.Document).focus();
		}

		private void m_intelliPromptControl_DoubleClick(object sender, EventArgs e)
		{
			this.IntelliPromptSelected(UIServices.KB.CurrentKB);
			m_keysHandlerDesigner.SuppressArrows = false;
			((IHTMLDocument4)this.htmlEditor.Document).focus();
		}

		/// <summary>
		/// Writes the chosen item through m_promptRange. A word without "." means a type prefix was
		/// chosen, so "." is added and AfterKeyPress('.') opens the object list at once, returning
		/// early and keeping m_currentWord. Otherwise "]]" closes the link. Example: picking
		/// "Prefix" gives "Prefix.", then picking "Name" gives "Name]]". A null result writes
		/// nothing.
		/// </summary>
		private void IntelliPromptSelected(KnowledgeBase kb)
		{
			m_intelliPromptControl.Hide();
			string s = IntelliPromptLoader.GetResult(kb, m_intelliPromptControl);
			if (s != null)
			{
				if (!m_currentWord.Contains("."))
				{
					this.m_promptRange.SetText(s);
					this.m_promptRange.SetText(".");
					this.AfterKeyPress('.');
					return;
				}
				else
				{
					this.m_promptRange.SetText(s);
					this.m_promptRange.SetText("]]");
				}
			}
			m_currentWord = string.Empty;
		}

		private void m_intelliPromptControl_KeyDown(object sender, KeyEventArgs e)
		{
			((Control)this.htmlEditor).Focus();
		}

		/// <summary>
		/// Builds the toolbox only once. The "Html" category holds a 3x3 table and a code block
		/// snippet. The "Objects" category holds one text item per object descriptor that inserts
		/// "[[Prefix.", which DragDrop turns into an open object list.
		/// </summary>
		private void InitToolBox()
		{
			if (m_toolBoxCategories == null)
			{
				m_toolBoxCategories = new Architecture.UI.Framework.Helper.CategoryDescriptor[2];
				m_toolBoxCategories[0] = new Architecture.UI.Framework.Helper.CategoryDescriptor("Html");
				m_toolBoxCategories[0].Add(new WikiHtmlToolboxItem("Table", HtmlSnippets.Table(3, 3), Icons.htmlTabl));
				m_toolBoxCategories[0].Add(new WikiHtmlToolboxItem("Code Block", HtmlSnippets.CodeBlock(), Icons.WikiCodeBlock));

				m_toolBoxCategories[1] = new Architecture.UI.Framework.Helper.CategoryDescriptor("Objects");
				//Sort Array By Prefix
				KBObjectDescriptor[] descriptors = KBObjectTypeMapper.Descriptors;
				// Sorted with the mapper's comparer, the same ordering FillIntelliItems uses for
				// the prefix list.
				Array.Sort(descriptors, KBObjectTypeMapper.Comparer);
				foreach (KBObjectDescriptor desc in descriptors)
				{
					m_toolBoxCategories[1].Add(new WikiTextToolboxItem(desc.Prefix,
						"[[" + desc.Prefix + ".", desc.Icon));
				}
			}
		}

		void InitEditor()
		{
			this.htmlEditor.ReadyStateComplete += new EventHandler(this.htmlEditor_ReadyStateComplete);
			this.htmlEditor.DragOver += new DragEventHandler(htmlEditor_DragOver);
			this.htmlEditor.DragDrop += new DragEventHandler(this.htmlEditor_DragDrop);
			this.htmlEditor.MouseDown += new MouseEventHandler(this.htmlEditor_MouseDown);
			this.htmlEditor.KeyDown += new KeyEventHandler(this.htmlEditor_KeyDown);
			this.htmlEditor.KeyPress += new KeyPressEventHandler(htmlEditor_KeyPress);
			this.htmlEditor.KeyUp += new KeyEventHandler(this.htmlEditor_KeyUp);
			this.htmlEditor.ContentChanged += new EventHandler(this.htmlEditor_ContentChanged);
			this.htmlEditor.ShowContextMenu += new MouseEventHandler(this.htmlEditor_ShowContextMenu);
			this.htmlEditor.MouseWheel += new MouseEventHandler(this.Control_MouseWheel);
			this.htmlEditor.PreviewKeyDown += new PreviewKeyDownEventHandler(htmlEditor_PreviewKeyDown);
			this.m_textEditor.SourceChanged += new EventHandler(m_textEditor_SourceChanged);

		}

		void htmlEditor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		}

		/// <summary>
		/// Pushes text-editor changes into the HTML body, except while suspendHtmlUpdate is set.
		/// That flag is on during the HTML-to-text copy on tab change and until the document is
		/// ready. suspendTextUpdate is held meanwhile so the copy does not bounce back.
		/// </summary>
		private void m_textEditor_SourceChanged(object sender, EventArgs e)
		{
			if (!this.suspendHtmlUpdate)
			{
				this.suspendTextUpdate = true;
				this.htmlEditor.Document.GetBody().SetInnerHTML(this.m_textEditor.Source);
				this.OnDataChange();
				this.suspendTextUpdate = false;
			}
		}

		/// <summary>
		/// Zoom level driven by Ctrl+wheel; the wheel handler never takes it below 1.
		/// </summary>
		int m_lastZoom = 1;

		/// <summary>
		/// Only Ctrl+wheel with no mouse button changes zoom. A negative Delta (wheel down) raises
		/// the level, and a positive Delta lowers it but not below 1. Example: from 1, wheel up
		/// does nothing and two wheel-down steps give 3.
		/// </summary>
		private void Control_MouseWheel(object sender, MouseEventArgs e)
		{
			HandledMouseEventArgs he = e as HandledMouseEventArgs;
			if (he != null && Control.ModifierKeys == Keys.Control &&
				 he.Button == MouseButtons.None && he.Delta != 0)
			{
				if (he.Delta < 0)
				{
					this.m_lastZoom++;
					this.htmlEditor.Zoom(m_lastZoom);
				}
				else if (he.Delta > 0 && this.m_lastZoom > 1)
				{
					this.m_lastZoom--; ;
					this.htmlEditor.Zoom(m_lastZoom);
				}
			}
		}

		private static void htmlEditor_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Called by the edit designer after a key event; replays the key recorded by the last
		/// KeyUp, if any.
		/// </summary>
		internal void AfterKeyPress()
		{
			if (keyLast != 0)
				AfterKeyPress(keyLast);
		}

		/// <summary>
		/// While the prompt is open, Down/Right and Up/Left move its selection, clamped to the
		/// first and last item, and the key is marked handled so the caret does not move. Otherwise
		/// Shift+Insert pastes and Shift+Delete cuts.
		/// </summary>
		private void htmlEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.m_intelliPromptControl.Visible)
			{
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
				{
					if (this.m_intelliPromptControl.SelectedIndex < this.m_intelliPromptControl.Items.Count - 1)
					{
						this.m_intelliPromptControl.SelectedIndex++;
					}
					e.Handled = true;
				}
				else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
				{
					if (this.m_intelliPromptControl.SelectedIndex > 0)
					{
						this.m_intelliPromptControl.SelectedIndex--;
					}
					e.Handled = true;
				}
			}
			else
			{
				if (e.KeyCode == Keys.Insert && e.Shift)
				{
					htmlEditor.Paste();
					e.Handled = true;
				}
				else if (e.KeyCode == Keys.Delete && e.Shift)
				{
					htmlEditor.Cut();
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Clears keyLast and SuppressEnter first, then records the new key at the end, so
		/// AfterKeyPress() only ever replays the latest key.
		/// </summary>
		private void htmlEditor_KeyUp(object sender, KeyEventArgs e)
		{
			this.keyLast = (char)0;
			e.Handled = false;
			this.m_keysHandlerDesigner.SuppressEnter = false;

			if (this.m_intelliPromptControl.Visible)
			{
				this.m_keysHandlerDesigner.SuppressArrows = true;
				if (e.KeyCode == Keys.Back)
				{
					if (m_currentWord.Length > 0)
						m_currentWord = m_currentWord.Substring(0, m_currentWord.Length - 1);

					// Closes the list once the word has been erased back past the level's opening
					// text: empty at level 0, only "[[" or less at level 1, no "." left at level
					// 2. Example: "[[Tr" at level 1 becomes "[[" after two backspaces, which
					// closes it.
					if ((m_currentWord.Length == 0 && m_promptDeep == 0) ||
						(m_currentWord.Length <= 2 && m_promptDeep == 1) ||
						(m_currentWord.IndexOf(".") < 0 && m_promptDeep == 2))
					{
						m_intelliPromptControl.Hide();
						m_promptDeep = 0;
						m_keysHandlerDesigner.SuppressArrows = false;
					}
				}
				else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
				{
					// Return or Tab accepts the selected item. SuppressEnter makes the designer
					// consume Enter key events until the next KeyUp resets it.
					m_keysHandlerDesigner.SuppressEnter = true;
					IntelliPromptSelected(UIServices.KB.CurrentKB);
					((IHTMLDocument4)this.htmlEditor.Document).focus();
					e.Handled = true;
				}
				else if (e.KeyValue >= '0' && e.KeyValue <= '9')
				{
					// Ok, it's a number, continue!
				}
				else if (e.KeyValue >= 'A' && e.KeyValue <= 'Z')
				{
					// Ok, it's capital letter, continue!
				}
				else if ((e.KeyValue >= 'a' && e.KeyValue <= 'z'))
				{
					// Ok, it's letter, continue!
				}
				else // any other key is too much
				{
					// Letters and digits fall through so the typed character keeps extending the
					// word; any other key is marked handled, and Escape also closes the list.
					e.Handled = true;
					if (e.KeyCode == Keys.Escape)
					{
						m_intelliPromptControl.Hide();
					}
				}
			}
			else
			{
				// With no list open, Backspace drops the pending word and Ctrl+Space reopens the
				// list if it still holds items.
				m_keysHandlerDesigner.SuppressArrows = false;
				if (e.KeyCode == Keys.Back)
				{
					m_currentWord = string.Empty;
				}
				else if (e.KeyCode == Keys.Space && e.Control && m_intelliPromptControl.Items.Count > 0)
				{
					(m_intelliPromptControl).Show();
					e.Handled = true;
				}
			}

			if (e.KeyValue != 46) //point
			{
				if (e.KeyCode == Keys.Back)
				{
					this.AfterKeyPress('\b');
				}
				else if (e.KeyCode == Keys.Delete && e.Control)
				{
					htmlEditor.Cut();
				}
				else if (e.KeyCode == Keys.Insert && e.Control)
				{
					htmlEditor.Paste();
				}
			}

			//this records the keyvalue in order to allow it to be manipulated after a keystroke.
			this.keyLast = (char)e.KeyValue;
		}

		private void AfterKeyPress(char keyChar)
		{
			AfterKeyPress(keyChar, null);
		}

		/// <summary>
		/// Reacts to three trigger characters. '}' checks for a "{{code}}" block, '[' checks for
		/// "[[" and opens the prefix list, and '.' commits any selected item, then works out the
		/// word and opens the object list. Any other character only filters an open list.
		/// currentWord is given when called after a drop; otherwise the word is read from the
		/// document.
		/// </summary>
		private void AfterKeyPress(char keyChar, string currentWord)
		{
			if (keyChar == '}' || keyChar == '[' || keyChar == '.')
			{
				IHTMLTxtRange range = htmlEditor.GetTextRange();
				if (range == null)
					return;

				if (keyChar == '}') // ok, lets see if's a code block
				{
					// Widens the range eight characters back, the length of "{{code}}", and
					// compares case-insensitively before replacing it with a code block.
					if (range.MoveStart("character", -8) != -1)
					{
						string word = range.GetText().ToLower();

						if (word == "{{code}}")
						{
							PasteHtml(range, HtmlSnippets.CodeBlock());
						}
					}
					return;
				}
				if (keyChar == '[')
				{

					// Two characters back covers the just-typed "[" and the one before it.
					if (range.MoveStart("character", -2) != -1)
						this.m_currentWord = range.GetText();

					if (m_currentWord == "[[")
					{
						ShowIntelliTips();
						this.m_promptDeep = 1;
						return;
					}
					else
						this.m_currentWord = string.Empty;
					return;
				}

				if (this.m_intelliPromptControl.Visible)
				{
					if (this.m_intelliPromptControl.SelectedItem != null)
					{
						IntelliPromptItem item = (IntelliPromptItem)this.m_intelliPromptControl.SelectedItem;
						this.m_promptRange.SetText(item.Text);
					}

					this.m_intelliPromptControl.Hide();
					this.m_promptDeep = 0;
				}

				if (currentWord != null)
					this.m_currentWord = currentWord;
				else
				{
					// Extends the range back to the start of the editable text and keeps only what
					// follows the last "[[". Example: "see [[Tran" becomes "Tran", and "." is
					// added to give "Tran.", which FillIntelliItems reads as prefix "Tran".
					range.MoveStart("textedit", -1);
					this.m_currentWord = range.GetText();
					if (this.m_currentWord != null && this.m_currentWord.LastIndexOf("[[") >= 0)
					{
						this.m_currentWord = this.m_currentWord.Substring(m_currentWord.LastIndexOf("[[") + 2);
						if (!m_currentWord.EndsWith(".")) // fix current word if point is already there
						{
							m_currentWord += keyChar.ToString();
							this.m_promptRange.SetText(keyChar.ToString());
						}
					}
					else
						m_currentWord = string.Empty;
				}

				if (!string.IsNullOrEmpty(m_currentWord))
				{
					ShowIntelliTips();
					this.m_promptDeep = 2;
				}
			}
			else if (this.m_intelliPromptControl.Visible)// show/hide item selected
			{
				// Backspace (8), line breaks, Tab and "." are excluded; "]" or "|" end the link,
				// which clears the word and closes the list.
				if (keyChar != 8 && keyChar != '\n' && keyChar != '\r' && keyChar != '\t' && keyChar != '.')
				{
					this.m_currentWord += keyChar.ToString();
					if (keyChar == ']' || keyChar == '|')
					{
						this.m_currentWord = string.Empty;
						m_intelliPromptControl.Hide();
						this.m_keysHandlerDesigner.SuppressArrows = false;
						return;
					}

					// The filter text is whatever follows the first "." or, with no dot, the text
					// after the leading two characters. Example: "[[Pr" gives "pr", and the first
					// item starting with "pr" in any letter case is selected.
					string auxWord = m_currentWord.ToLower();
					// get the last word
					if (auxWord.IndexOf(".") > 0)
					{
						auxWord = auxWord.Substring(auxWord.IndexOf(".") + 1);
					}
					else // clean first [[
					{
						auxWord = auxWord.Substring(2).ToLower();
					}

					for (int i = 0; i < this.m_intelliPromptControl.Items.Count; i++)
					{
						if (m_intelliPromptControl.Items[i].ToString().ToLower().StartsWith(auxWord))
						{
							m_intelliPromptControl.SelectedIndex = i;
							break;
						}
					}
				}
			}
		}


		/// <summary>
		/// A click moves the caret away from the link being typed, so the pending word and list are
		/// dropped and arrows are released.
		/// </summary>
		private void htmlEditor_MouseDown(object sender, MouseEventArgs e)
		{
			m_currentWord = string.Empty;
			this.m_intelliPromptControl.Hide();
			this.m_keysHandlerDesigner.SuppressArrows = false;
		}


		/// <summary>
		/// Shows the package's "DocumentationEditContext" menu at the click point converted to
		/// screen coordinates.
		/// </summary>
		private void htmlEditor_ShowContextMenu(object sender, MouseEventArgs e)
		{
			Point pt = htmlEditor.PointToScreen(e.Location);
			UIServices.Menu.ShowContextMenu(OwnerPackage.Guid, "DocumentationEditContext", pt);
		}
		/// <summary>
		/// Opens the list only if it is hidden and the caret position is known. It is placed below
		/// the caret by twice the font height (10 if the font is unknown) plus 12; a font Height of
		/// 15 puts it 42 pixels down. m_promptRange is captured here and the first item is
		/// selected.
		/// </summary>
		private void ShowIntelliTips()
		{
			bool controlVisible = m_intelliPromptControl.Visible;
			if (!controlVisible)
			{
				int height = 10;
				string fontName = this.htmlEditor.GetFontName();
				int fontSize = this.htmlEditor.GetFontSize();
				if (fontName != string.Empty && fontSize != -1)
				{
					using (Font fonte = new Font(fontName, fontSize))
					{
						height = fonte.Height * 2;
					}
				}

				Point location;
				if (this.htmlEditor.GetCaretLocation(out location))
				{
					location = htmlEditor.PointToScreen(location);
					Point targetLocation = new Point(location.X, location.Y + height + 12);
					FillIntelliItems();

					if ((m_intelliPromptControl.Items.Count > 0))
					{
						this.m_intelliPromptControl.Location = targetLocation;
						this.m_intelliPromptControl.Show();
						this.m_promptRange = htmlEditor.GetTextRange();
						this.m_keysHandlerDesigner.SuppressArrows = true;
						this.m_intelliPromptControl.SelectedIndex = 0;                       
					}
				}
			}
		}

		/// <summary>
		/// Fills the list in one of two modes. A word containing "[[" but no "." lists every type
		/// prefix. A word containing "." lists objects of the prefix's type through
		/// IntelliPromptLoader. Any other word leaves the list empty.
		/// </summary>
		void FillIntelliItems()
		{
			this.m_intelliPromptControl.Items.Clear();
			this.m_intelliPromptControl.ItemHeight = 17;
			if (m_currentWord.Contains("[[") && !m_currentWord.Contains("."))
			{
				//Sort Array By Prefix
				KBObjectDescriptor[] descriptors = KBObjectTypeMapper.Descriptors;
				Array.Sort(descriptors, KBObjectTypeMapper.Comparer);
				foreach (KBObjectDescriptor desc in descriptors)
				{
					Bitmap tmp = desc.Bitmap;
					m_intelliPromptControl.Items.Add(new IntelliPromptItem(desc.Prefix, tmp));
				}
			}
			else if (m_currentWord.Contains("."))
			{
				// The prefix is the text before the first dot. With more than one dot, the text
				// after the first dot minus its last character names the module. Example:
				// "Tran.Mod.Sub." gives prefix "Tran" and module "Mod.Sub". An unknown module
				// falls back to the root module, and an unknown prefix loads nothing.
				string prefix = m_currentWord.Substring(0, m_currentWord.IndexOf('.'));
				string modName = string.Empty;
				if (m_currentWord.LastIndexOf('.') != m_currentWord.IndexOf('.'))
				{
					modName = m_currentWord.Substring(m_currentWord.IndexOf('.') + 1);
					if (modName.Length > 1)
					{
						modName = modName.Substring(0, modName.Length - 1); // remove latest point
						modName = modName.Replace(".", ".");
					}
				}

				Architecture.Common.Objects.Module mod = Architecture.Common.Objects.Module.Get(UIServices.KB.CurrentModel, new QualifiedName(modName));

				if (mod == null)
					mod = UIServices.KB.CurrentModel.RootModule;

				KBObjectDescriptor descriptor = KBObjectTypeMapper.GetDescriptorFromPrefix(prefix);

				if (descriptor != null)
					IntelliPromptLoader.Load(m_intelliPromptControl, UIServices.KB.CurrentModel, mod, descriptor);
			}

			// adjust control
			if ((m_intelliPromptControl.Items.Count > 0) && (m_intelliPromptControl.Items.Count * m_intelliPromptControl.ItemHeight < INTELLI_HEIGHT))
			{
				// Each row takes ItemHeight plus 2, plus 5 overall; 5 items give 19*5+5 = 100. An
				// empty or long list gets the full INTELLI_HEIGHT.
				m_intelliPromptControl.Height = (m_intelliPromptControl.ItemHeight + 2) * m_intelliPromptControl.Items.Count;
				m_intelliPromptControl.Height += 5;
			}
			else
			{
				m_intelliPromptControl.Height = INTELLI_HEIGHT;
			}
		}

		/// <summary>
		/// Starts true so that text-editor changes made before the HTML document is ready are not
		/// written into it.
		/// </summary>
		bool suspendHtmlUpdate = true;

		/// <summary>
		/// Accepts any drag over the editor; DragDrop decides what is inserted.
		/// </summary>
		private static void htmlEditor_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy | DragDropEffects.Move;
		}

		/// <summary>
		/// Loads the page content and theme stylesheet once the document is ready. It also installs
		/// the key-handling designer, so m_keysHandlerDesigner exists only from this point.
		/// </summary>
		private void htmlEditor_ReadyStateComplete(object sender, EventArgs e)
		{
			this.suspendHtmlUpdate = false;
			this.htmlEditor.Document.GetBody().SetInnerHTML(this.m_currentPage.EditableContent);
			this.htmlEditor.SetThemeCss(Path.Combine(Directories.ResourcesDirectory, "theme.css"));

			m_keysHandlerDesigner = new KeysHandlerDesigner(this);
			this.htmlEditor.SetEditDesigner(m_keysHandlerDesigner);
		}

		private void htmlEditor_ContentChanged(object sender, EventArgs args)
		{
			this.OnDataChange();
		}

		/// <summary>
		/// Dropped objects become comma-separated links, e.g. two objects give "[[A.x]],[[B.y]]"
		/// once the trailing comma is cut. Dropped wiki text is pasted as is, and text such as
		/// "[[Prefix." from the toolbox also schedules the object list.
		/// </summary>
		private void htmlEditor_DragDrop(object sender, DragEventArgs e)
		{
			Point screenPoint = new Point(e.X, e.Y);

			if (UIServices.DragAndDrop.HasObjects(e.Data))
			{
				string backLInk = string.Empty;
				foreach (KBObject obj in UIServices.DragAndDrop.GetObjects(e.Data))
				{
					backLInk += string.Format("[[{0}.{1}]],", KBObjectTypeMapper.GetWikiType(obj), obj.Name);
					e.Effect = DragDropEffects.Copy | DragDropEffects.Move;
				}
				if (backLInk != string.Empty)
				{
					backLInk = backLInk.Substring(0, backLInk.Length - 1);
					this.PasteHtmlAtScreenPoint(screenPoint, backLInk);
				}
			}
			else if (e.Data.GetDataPresent("Elderen.WikiText"))
			{
				string wikiText = e.Data.GetData("Elderen.WikiText").ToString();
				this.PasteHtmlAtScreenPoint(screenPoint, wikiText);
				if (wikiText.EndsWith(".") && wikiText.StartsWith("[["))
				{
					((IHTMLDocument4)this.htmlEditor.Document).focus();

					// Subscribes to Idle only when no request is pending, so one idle pass serves
					// repeated drops and keeps the latest word.
					if (this.m_ShowItelliTips == null)
						Application.Idle += new EventHandler(Application_Idle);

					// The text after "[[", e.g. "Prefix.", is what AfterKeyPress later uses as the
					// current word.
					this.m_ShowItelliTips = wikiText.Substring(2);
				}
				e.Effect = DragDropEffects.Move;
			}
		}

		/// <summary>
		/// Word waiting for the idle handler; non-null means Application_Idle is subscribed.
		/// </summary>
		string m_ShowItelliTips = null;

		/// <summary>
		/// Runs once after the drop has finished and opens the object list as if "." had been
		/// typed, then unsubscribes; an equal delegate for the same method and target removes the
		/// handler.
		/// </summary>
		void Application_Idle(object sender, EventArgs e)
		{
			this.AfterKeyPress('.', this.m_ShowItelliTips);
			this.m_ShowItelliTips = null;
			Application.Idle -= new EventHandler(Application_Idle);
		}

		/// <summary>
		/// Turns the screen drop point into client coordinates and moves a fresh body range there
		/// before pasting.
		/// </summary>
		private void PasteHtmlAtScreenPoint(Point ptScreen, string html)
		{
			Point ptClient = htmlEditor.PointToClient(ptScreen);
			IHTMLTxtRange range = ((IHtmlBodyElement)htmlEditor.Document.GetBody()).createTextRange();
			range.MoveToPoint(ptClient.X, ptClient.Y);
			PasteHtml(range, html);
		}

		/// <summary>
		/// Collapsing to the end and selecting leaves the caret just after the inserted HTML.
		/// </summary>
		private static void PasteHtml(IHTMLTxtRange range, string html)
		{
			range.PasteHTML(html);
			range.Collapse(false);
			range.Select();
		}

		private KeysHandlerDesigner m_keysHandlerDesigner;

		/// <summary>
		/// MSHTML edit designer attached to the HTML editor. In PreHandleEvent, returning 0
		/// consumes an event and 1 lets normal handling go on; it uses this to block arrow keys
		/// while the prompt is navigated and Enter after a completion. PostEditorEventNotify calls
		/// back into AfterKeyPress for events with dispId -603.
		/// </summary>
		private class KeysHandlerDesigner : IHTMLEditDesigner, IDisposable
		{
			private EditorView m_editor;
			private bool m_suppressArrows;
			private bool m_suppressEnter;

			public KeysHandlerDesigner(EditorView editor)
			{
				m_editor = editor;
			}

			/// <summary>
			/// Clearing the editor reference makes later notifications do nothing, since each
			/// callback checks it.
			/// </summary>
			void IDisposable.Dispose()
			{
				m_editor = null;
			}

			public bool SuppressArrows
			{
				set
				{
					this.m_suppressArrows = value;
				}
			}

			public bool SuppressEnter
			{
				set
				{
					this.m_suppressEnter = value;
				}
			}

			int IHTMLEditDesigner.PostEditorEventNotify(int dispId, IHTMLEventObj eventObj)
			{
				if (m_editor != null)
				{
					if (dispId == -603)
					{
						m_editor.AfterKeyPress();
					}
				}
				return 1;
			}

			int IHTMLEditDesigner.PostHandleEvent(int dispId, IHTMLEventObj eventObj)
			{
				return 1;
			}

			int IHTMLEditDesigner.PreHandleEvent(int dispId, IHTMLEventObj eventObj)
			{
				// Key down and is an arrow key
				if ((dispId == -602) && (eventObj.keyCode >= 37 && eventObj.keyCode <= 40) && this.m_suppressArrows)
				{
					return 0;
				}
				else if ((dispId == -603) && (eventObj.keyCode == 13 /* enter */&& this.m_suppressEnter))
				{
					return 0;
				}
				return 1;
			}

			int IHTMLEditDesigner.TranslateAccelerator(int dispId, IHTMLEventObj eventObj)
			{
				return 1;
			}
		}

		/// <summary>
		/// Raised by Save and by OnDataChange with the current documentation.
		/// </summary>
		public override event OnWikiDataChanged WikiDataChanged;

		public override bool Navigable
		{
			get { return this.m_navigable; }
			set { this.m_navigable = value; }
		}

		public override System.Drawing.Icon Icon
		{
			get { return Icons.editpage; }
		}

		/// <summary>
		/// True unless SetVisible(false) was called.
		/// </summary>
		public override bool IsVisible
		{
			get
			{
				return this.m_Visible == null || this.m_Visible.GetValueOrDefault();
			}
		}

		public override Control ViewControl
		{
			get
			{
				return this;
			}
		}

		public override string Title
		{
			get
			{
				return Strings.Edit;
			}
		}

		public override string Name
		{
			get
			{
				return "Edit";
			}
		}

		internal void SetVisible(bool visible)
		{
			this.m_Visible = visible;
		}

		/// <summary>
		/// Writes the body HTML into the page and raises WikiDataChanged without comparing against
		/// the old content.
		/// </summary>
		private void Save()
		{
			this.m_currentPage.EditableContent = this.htmlEditor.Document.GetBody().GetInnerHTML();

			if (this.WikiDataChanged != null)
			{
				WikiEventArgs e = new WikiEventArgs(this.m_CurrentDoc, null);
				this.WikiDataChanged(this, e);
			}
		}

		private bool IsDirty
		{
			get
			{
				return this.m_isDirty;
			}
		}

		/// <summary>
		/// Line endings are normalized to "\n" on both sides so that a CRLF-only difference, such
		/// as "a\r\nb" against "a\nb", is not taken as a change. Null body HTML is ignored.
		/// </summary>
		private void OnDataChange()
		{

			string content = this.htmlEditor.Document.GetBody().GetInnerHTML();

			if (content == null)
				return;

			content = content.Replace("\r\n", "\n");
			if (this.m_currentPage.EditableContent.Replace("\r\n", "\n") != content)
			{
				this.m_currentPage.EditableContent = content;

				if (this.WikiDataChanged != null)
				{
					this.WikiDataChanged(this, new WikiEventArgs(this.m_CurrentDoc, null));
				}
			}
		}

		/// <summary>
		/// The HTML editor shows the page's content while the text editor gets the documentation's
		/// own content. The editor configuration uses the part's object and part types only when a
		/// part exists. Always returns true.
		/// </summary>
		public override bool SetDocumentation(IDocumentation doc)
		{
			this.m_CurrentDoc = doc;
			this.m_currentPage = this.GetPageFromDocumentation(doc);

			this.htmlEditor.SetInnerHtml(this.m_currentPage.EditableContent);

			if (doc.Part != null)
				this.m_textEditor.SetConfiguration(doc.Part.KBObject.Type, doc.Part.Type);

			this.m_textEditor.LoadConfiguration();
			this.m_textEditor.Source = doc.EditableContent;
			return true;
		}

		/// <summary>
		/// CancelEdit is accepted with no action. Save commands write the content. Other commands
		/// go to the Design editor when tab index 0 is selected, or otherwise to the text editor.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey.Name == "CancelEdit")
			{
				return true;
			}
			else if (cmdKey.Name == "SaveWikiPage" || cmdKey == CommandKeys.Core.Save)
			{
				this.Save();
				return true;
			}
			else if (this.ultraTabControl1.SelectedTab.Index == 0)
			{
				if (this.htmlEditor.Exec(cmdKey, commandData))
				{
					return true;
				}
			}
			else
			{
				return this.m_textEditor.Exec(cmdKey, commandData);
			}
			return false;

		}

		/// <summary>
		/// Save is enabled only when IsDirty is true and the part's object is not read-only. Other
		/// commands are answered by the editor of the selected tab.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
		{
			if (cmdKey.Name == "CancelEdit")
			{
				state.State = CommandState.Enabled;
				state.Text = Elderen.UI.Resources.Strings.Cancel;
				return true;
			}
			else if (cmdKey.Name == "SaveWikiPage" || cmdKey == CommandKeys.Core.Save)
			{
				state.Text = Elderen.UI.Resources.Strings.Save;
				state.State = (this.IsDirty && !this.m_CurrentDoc.Part.KBObject.IsReadOnly) ? CommandState.Enabled : CommandState.Disabled;
				return true;
			}
			else if (this.ultraTabControl1.SelectedTab != null)
			{
				if (this.ultraTabControl1.SelectedTab.Index == 0)
				{
					if (this.htmlEditor.QueryState(cmdKey, commandData, ref state))
					{
						return true;
					}
				}
				else
				{
					return this.m_textEditor.QueryState(cmdKey, commandData, ref state);
				}
			}

			return false;
		}

		public override bool SetFocus()
		{
			return this.htmlEditor.Focus();
		}

		/// <summary>
		/// Switching to the HTML tab copies the body HTML into the text editor, with
		/// suspendHtmlUpdate held so SourceChanged does not write it back. This is skipped while a
		/// text-to-HTML push is in progress.
		/// </summary>
		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			if (!this.suspendTextUpdate && e.Tab == this.ultraTab2)
			{
				this.suspendHtmlUpdate = true;
				this.m_textEditor.Source = htmlEditor.Document.GetBody().GetInnerHTML();
				this.suspendHtmlUpdate = false;
			}
		}

		#region IToolboxItemsDescriptor Members

		public ICategoryDescriptor[] Categories
		{
			get
			{
				ICategoryDescriptor[] cat = this.m_toolBoxCategories;
				return cat;
			}
		}

		public IToolboxItem DefaultItem
		{
			get
			{
				return null;
			}
		}

		public object Context
		{
			get
			{
				return null;
			}
		}

		#endregion

		#region ISelectionContainer Members

		/// <summary>
		/// Explicit interface event backed by _SelectionChanged, which TriggerSelectionChanged
		/// raises.
		/// </summary>
		event EventHandler ISelectionContainer.SelectionChanged
		{
			add
			{
				this._SelectionChanged += value;
			}

			remove
			{
				this._SelectionChanged -= value;
			}
		}

		private EventHandler _SelectionChanged;

		protected void TriggerSelectionChanged()
		{
			if (this._SelectionChanged != null)
				this._SelectionChanged(this, new EventArgs());
		}

		/// <summary>
		/// Wraps each selected HTML element in an HtmlTagAdap. The WrapperManager is created on
		/// first use for the editor and the part's object, and elements are skipped when the
		/// documentation has no part.
		/// </summary>
		public ICollection SelectedObjects
		{
			get
			{
				int count = htmlEditor.SelectedCount;

				ArrayList list = new ArrayList(count);
				for (int i = 0; i < count; i++)
				{
					IHTMLElement element = this.htmlEditor.SelectedItem(i);
					if (element != null && this.m_CurrentDoc.Part != null)
					{
						if (_WrapperManager == null)
							_WrapperManager = new WrapperManager(this.htmlEditor, this.m_CurrentDoc.Part.KBObject);

						list.Add(new HtmlTagAdap(_WrapperManager.Get(element)));
					}
				}
				return null;
			}
		}

		public int Count
		{
			get
			{
				return htmlEditor.SelectedCount;
			}
		}

		public object SelectedObject
		{
			get
			{
				if (this.SelectedObjects.Count > 0)
					return this.SelectedObjects.GetEnumerator().Current;
				else
					return null;
			}
		}

		public ICollection ObjectsToSave
		{get{return null;}}

		private WrapperManager _WrapperManager;

		public virtual bool KeepSelection
		{
			get
			{
				return false;
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds two tabs: "Design" (index 0) with the HTML editor and "HTML" with the text
		/// editor; Exec and QueryState rely on index 0 being Design. Tabs sit at the left bottom
		/// and cannot be closed, and tab changes are routed to ultraTabControl1_SelectedTabChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.htmlEditor = new HtmlEditor();
			this.m_textEditor = new StandaloneTextEditor();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.htmlEditor);
			this.ultraTabPageControl1.Location = new Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new Size(398, 324);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.m_textEditor);
			this.ultraTabPageControl2.Location = new Point(23, 1);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new Size(398, 324);
			// 
			// htmlEditor
			// 
			this.htmlEditor.ClickedElementId = null;
			this.htmlEditor.Location = new Point(0, 0);
			this.htmlEditor.Name = "htmlEditor";
			this.htmlEditor.Size = new Size(212, 393);
			this.htmlEditor.TabIndex = 0;
			this.htmlEditor.Dock = DockStyle.Fill;
			// 
			// m_textEditor
			// 
			this.m_textEditor.AllowDrop = true;
			this.m_textEditor.AutoScroll = true;
			this.m_textEditor.ConfigName = "Default";
			this.m_textEditor.Dock = DockStyle.Fill;
			this.m_textEditor.LanguageInfo = null;
			this.m_textEditor.Location = new Point(218, 3);
			this.m_textEditor.Modified = false;
			this.m_textEditor.Name = "m_textEditor";
			this.m_textEditor.OutliningButtonVisible = true;
			this.m_textEditor.Size = new Size(291, 378);
			this.m_textEditor.SmartIndentButtonVisible = true;
			this.m_textEditor.Source = "";
			this.m_textEditor.TabIndex = 0;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Dock = DockStyle.Fill;
			this.ultraTabControl1.Location = new Point(0, 0);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new Size(424, 328);
			this.ultraTabControl1.TabIndex = 0;
			this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftBottom;
			this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			this.ultraTabControl1.AllowTabClosing = false;
			this.ultraTab1.TabPage = this.ultraTabPageControl1;
			this.ultraTab1.Text = "Design";
			this.ultraTab2.TabPage = this.ultraTabPageControl2;
			this.ultraTab2.Text = "HTML";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { this.ultraTab1, this.ultraTab2 });
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new Size(398, 324);
			// 
			// EditorView
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.ultraTabControl1);
			((Control)this).Name = "EditorView";
			this.Size = new Size(512, 426);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
