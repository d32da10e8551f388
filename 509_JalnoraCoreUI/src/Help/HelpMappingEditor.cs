/*
 * A WinForms control for viewing and editing the mappings from help keywords to help targets,
 * which are kept in XML files ending in ".mapping". On load the location text is set, and that
 * refills the file combo. SetHelpContext then calls FindMap on the selected file, shows the map it
 * finds and fills the keyword and filter checklists with the matched entries checked.
 * UpdateMapping writes the text box value into every checked pair of filter and keyword, or
 * removes those entries when the text is empty. It then saves the file and invalidates the
 * provider's mapping cache. The field m_Tooltip links these steps: it drives the hover tooltip
 * and, with the text, enables the update button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Exceptions;
using System.IO;
using System.Xml;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Help;
using Jalnora.Common.Helpers.IO;


namespace Jalnora.Core.UI.Help
{
	public class HelpMappingEditor : UserControl
	{
		/// <summary>
		/// Joins a filter key and value into one list item and tooltip, and UpdateMapping splits on
		/// it to get them back; "Mode" and "Edit" show as "Mode::Edit".
		/// </summary>
		private const string kFilterSeparator = "::";

		/// <summary>
		/// Holds the description of the mapping found by the last SetHelpContext. It is null when
		/// none was found and after a saved deletion, and non-null means an existing entry that an
		/// empty text could remove.
		/// </summary>
		private string m_Tooltip;
		private System.ComponentModel.IContainer components;
		private CheckedListBox checkedListBoxKeywords;
		private GroupBox groupBoxFilters;
		private FolderBrowserDialog folderBrowserDialog;
		private ComboBox comboBoxMappingFile;
		private TextBox textBoxHelpMapping;
		private GroupBox groupBoxKeywords;
		private Label labelHelpMapping;
		private Label labelMappingLocation;
		private Button buttonMappingFolder;
		private TextBox textBoxMappingsLocation;
		private Button buttonUpdate;
		private Label labelMappingFile;
		private CheckedListBox checkedListBoxFilters;
		/// <summary>
		/// Serves both as the first filter item's text and as the marker UpdateMapping compares
		/// against to write at root level rather than under a Filter element.
		/// </summary>
		private string kWithoutFilters = Resources.General.HMEWithoutFilters;

		public HelpMappingEditor()
		{
			InitializeComponent();
		}

		private void HelpMappingEditor_Load(object sender, EventArgs e)
		{
			// The chained assignment also starts the folder dialog here. Setting the text raises
			// TextChanged, which lists the mapping files and selects the first, so FindMap has a
			// file to read.
			this.textBoxMappingsLocation.Text = this.folderBrowserDialog.SelectedPath = Path.Combine(PathHelper.StartupPath, "Packages\\Help");
		}

		/// <summary>
		/// Rebuilds the whole editor for a context; a null context empties both lists and the
		/// mapping text.
		/// </summary>
		public void SetHelpContext(HelpContext context)
		{
			bool foundMap = FindMap(context, out string map, out string matchedKeyword, out string matchedFilterKey, out string matchedFilterValue);
			bool filterFound = false;

			if (foundMap)
			{
				filterFound = !string.IsNullOrEmpty(matchedFilterKey) && !string.IsNullOrEmpty(matchedFilterValue);

				// m_Tooltip is assigned before the text below, so the TextChanged handler sees the
				// new value when it enables the update button.
				if (filterFound)
					m_Tooltip = Resources.General.FormatHMETooltipWithFilter(matchedKeyword, matchedFilterKey, kFilterSeparator, matchedFilterValue);
				else
					m_Tooltip = Resources.General.FormatHMETooltipWithoutFilter(matchedKeyword);
			}
			else
				m_Tooltip = null;

			textBoxHelpMapping.Text = map;

			this.checkedListBoxKeywords.BeginUpdate();
			try
			{
				this.checkedListBoxKeywords.Items.Clear();

				if (context != null)
				{
					foreach (string keyword in context.FKeywords)
					{
						if (!string.IsNullOrEmpty(keyword))
						{
							// Keywords are compared case-insensitively, matching the lowercased
							// XPath lookups in FindMap.
							bool isChecked = foundMap && string.Compare(keyword, matchedKeyword, true) == 0;
							this.checkedListBoxKeywords.Items.Add(keyword, isChecked);
						}
					}

					// A lone keyword is checked even with no mapping found, so an update needs no
					// extra click.
					if (this.checkedListBoxKeywords.Items.Count == 1)
						this.checkedListBoxKeywords.SetItemChecked(0, true);
				}
			}
			finally
			{
				this.checkedListBoxKeywords.EndUpdate();
			}

			this.checkedListBoxFilters.BeginUpdate();
			try
			{
				this.checkedListBoxFilters.Items.Clear();

				// Filters are offered only when at least one keyword is listed, since
				// UpdateMapping needs both.
				if (context != null && this.checkedListBoxKeywords.Items.Count > 0)
				{
					// This entry is checked when the found mapping sat directly under the root.
					this.checkedListBoxFilters.Items.Add(kWithoutFilters, foundMap && !filterFound);

					foreach (KeyValuePair<string, string> kvp in context.Filters)
					{
						if (!string.IsNullOrEmpty(kvp.Key) && !string.IsNullOrEmpty(kvp.Value))
						{
							bool isChecked = filterFound && string.Compare(kvp.Key, matchedFilterKey, true) == 0 && string.Compare(kvp.Value, matchedFilterValue, true) == 0;
							this.checkedListBoxFilters.Items.Add(string.Format("{0}{1}{2}", kvp.Key, kFilterSeparator, kvp.Value), isChecked);
						}
					}

					// Only the root-level entry exists when the context has no usable filters, so
					// it is preselected.
					if (this.checkedListBoxFilters.Items.Count == 1)
						this.checkedListBoxFilters.SetItemChecked(0, true);
				}
			}
			finally
			{
				this.checkedListBoxFilters.EndUpdate();
			}
		}

		private void buttonMappingFolder_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
					textBoxMappingsLocation.Text = this.folderBrowserDialog.SelectedPath;
			}
			finally
			{
				this.folderBrowserDialog.Dispose();
			}
		}

		private void textBoxMappingsLocation_TextChanged(object sender, EventArgs e)
		{
			UpdateMappingFilesComboBox();
		}

		private void UpdateMappingFilesComboBox()
		{
			this.comboBoxMappingFile.BeginUpdate();
			try
			{
				this.comboBoxMappingFile.Items.Clear();

				DirectoryInfo folderInfo = new DirectoryInfo(textBoxMappingsLocation.Text);
				// Lists file names only; UpdateMapping and FindMap join them back with the
				// location text.
				foreach(FileInfo fileInfo in folderInfo.GetFiles("*.mapping"))
					this.comboBoxMappingFile.Items.Add(fileInfo.Name);

				if (this.comboBoxMappingFile.Items.Count > 0)
					this.comboBoxMappingFile.SelectedIndex = 0;
			}
			finally
			{
				this.comboBoxMappingFile.EndUpdate();
			}
		}

		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			UpdateMapping();
		}

		private void UpdateMapping()
		{
			string mapPath = string.Empty;

			try
			{
				// Path.Combine throws on invalid path characters; the empty path then fails
				// File.Exists and shows the not-found message.
				mapPath = Path.Combine(textBoxMappingsLocation.Text, comboBoxMappingFile.Text);
			}
			catch
			{
				mapPath = string.Empty;
			}

			if (!File.Exists(mapPath))
			{
				MessageBox.Show(Resources.General.HMEMappingFileNotFoundText, Resources.General.HMEMappingFileNotFoundCaption);
				return;
			}

			if (checkedListBoxKeywords.CheckedItems.Count == 0)
			{
				MessageBox.Show(Resources.General.HMEKeywordNotSelectedText, Resources.General.HMEKeywordNotSelectedCaption);
				return;
			}

			if (checkedListBoxFilters.CheckedItems.Count == 0)
			{
				MessageBox.Show(Resources.General.FormatHMEFilterNotSelectedText(kWithoutFilters), Resources.General.HMEFilterNotSelectedCaption);
				return;
			}

			XmlDocument mapDoc = new XmlDocument();
			// A null resolver keeps Load from fetching external DTDs or entities.
			mapDoc.XmlResolver = null;
			try
			{
				mapDoc.Load(mapPath);
			}
			catch
			{
				MessageBox.Show(Resources.General.HMEErrLoadingMapingFileText, Resources.General.HMEErrLoadingMapingFileCaption);
				return;
			}

			XmlNode root = mapDoc.DocumentElement;

			if (root == null)
			{
				MessageBox.Show(Resources.General.HMEInvalidMappingFormatText, Resources.General.HMEInvalidMappingFormatCaption);
				return;
			}

			// The prefix "ns" is bound to the root's namespace URI so XPath can reach elements in
			// a default namespace, and new elements are created in that same URI.
			string mapNamespace = mapDoc.DocumentElement.NamespaceURI;
			XmlNamespaceManager manager = new XmlNamespaceManager(mapDoc.NameTable);
			const string namespacePrefix = "ns";
			manager.AddNamespace(namespacePrefix, mapNamespace);

			bool dirty = false;
			// Each checked filter is crossed with each checked keyword; checking two filters and
			// three keywords touches up to six Keyword elements.
			foreach (string checkedFilter in this.checkedListBoxFilters.CheckedItems)
			{
				XmlNode mapNode = null;
				if (checkedFilter == kWithoutFilters)
					mapNode = root;
				else
				{
					// Empty parts are dropped and only the first two are used, so an item with
					// fewer than two parts leaves mapNode null and is skipped.
					string[] filterData = checkedFilter.Split(new string[] { kFilterSeparator }, StringSplitOptions.RemoveEmptyEntries);
					if (filterData.Length > 1)
					{
						string key = filterData[0];
						string value = filterData[1];

						// translate lowercases only A–Z, so with the lowercased key the match
						// ignores ASCII case only.
						XmlNode filterNode = root.SelectSingleNode(string.Format("{0}:{1}[translate(@name,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{2}']", namespacePrefix, "Filter", key.ToLowerInvariant()), manager);

						// Missing Filter and Value elements are created on demand. They reach disk
						// only if some keyword change sets dirty.
						if (filterNode == null)
						{
							filterNode = mapDoc.CreateNode(XmlNodeType.Element, string.Empty, "Filter", mapNamespace);
							XmlAttribute nameAttribute = mapDoc.CreateAttribute("name");
							nameAttribute.Value = key;
							filterNode.Attributes.Append(nameAttribute);

							root.AppendChild(filterNode);
						}

						mapNode = filterNode.SelectSingleNode(string.Format("{0}:{1}[translate(@name,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{2}']", namespacePrefix, "Value", value.ToLowerInvariant()), manager);

						if (mapNode == null)
						{
							mapNode = mapDoc.CreateNode(XmlNodeType.Element, string.Empty, "Value", mapNamespace);
							XmlAttribute valueAttribute = mapDoc.CreateAttribute("name");
							valueAttribute.Value = value;
							mapNode.Attributes.Append(valueAttribute);

							filterNode.AppendChild(mapNode);
						}
					}
				}

				if (mapNode == null)
					continue;

				foreach (string checkedKeyword in this.checkedListBoxKeywords.CheckedItems)
				{
					// An existing keyword with empty text is removed without asking, while a
					// non-empty text replaces its map only after a Yes for that keyword and
					// filter.
					XmlNode keywordNode = mapNode.SelectSingleNode(string.Format("{0}:{1}[translate(@name,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{2}']", namespacePrefix, "Keyword", checkedKeyword.ToLowerInvariant()), manager);

					if (keywordNode != null)
					{
						if (string.IsNullOrEmpty(textBoxHelpMapping.Text))
						{
							mapNode.RemoveChild(keywordNode);
							dirty = true;
						}
						else if (DialogResult.Yes == MessageBox.Show(Resources.General.FormatHMEReplaceKeywordText(checkedKeyword, checkedFilter), Resources.General.HMEReplaceKeywordCaption, MessageBoxButtons.YesNo))
						{
							// The map attribute is found case-insensitively, as in FindMap, and
							// created if absent.
							XmlAttribute targetAttribute = null;
							foreach (XmlAttribute attribute in keywordNode.Attributes)
							{
								if (string.Compare(attribute.Name, "map", true) == 0)
								{
									targetAttribute = attribute;
									break;
								}
							}

							if (targetAttribute == null)
							{
								targetAttribute = mapDoc.CreateAttribute("map");
								targetAttribute.Value = textBoxHelpMapping.Text;
								keywordNode.Attributes.Append(targetAttribute);
							}
							else
								targetAttribute.Value = textBoxHelpMapping.Text;

							dirty = true;
						}
					}
					else if (!string.IsNullOrEmpty(textBoxHelpMapping.Text))
					{
						// A missing keyword is added only when there is text to map it to.
						keywordNode = mapDoc.CreateNode(XmlNodeType.Element, string.Empty, "Keyword", mapNamespace);
						XmlAttribute nameAttribute = mapDoc.CreateAttribute("name");
						nameAttribute.Value = checkedKeyword;
						keywordNode.Attributes.Append(nameAttribute);

						nameAttribute = mapDoc.CreateAttribute("map");
						nameAttribute.Value = textBoxHelpMapping.Text;
						keywordNode.Attributes.Append(nameAttribute);

						// Root-level Keyword elements go before the first Filter element, so
						// keywords stay ahead of the filter sections.
						if (mapNode == root)
						{
							XmlNode firstFilterNode = root.SelectSingleNode(string.Format("{0}:{1}", namespacePrefix, "Filter"), manager);
							if (firstFilterNode != null)
								mapNode.InsertBefore(keywordNode, firstFilterNode);
							else
								mapNode.AppendChild(keywordNode);
						}
						else
							mapNode.AppendChild(keywordNode);
						dirty = true;
					}
				}
			}

			// The file is saved, and the cache invalidated, only when an element or attribute
			// changed.
			if (dirty)
			{
				try
				{
					mapDoc.Save(mapPath);
					HelpManager.Provider.InvalidateMappingCache();
					// After a deletion nothing is left to remove, so the tooltip is cleared and
					// the button disabled until new text is typed.
					if (string.IsNullOrEmpty(textBoxHelpMapping.Text))
					{
						m_Tooltip = null;
						buttonUpdate.Enabled = false;
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					MessageBox.Show(Resources.General.HMEErrSavingMappingFileText, Resources.General.HMEErrSavingMappingFileCaption);
				}
			}
		}

		private void textBoxHelpMapping_TextChanged(object sender, EventArgs e)
		{
			// The button is enabled when there is text to write, or when a mapping exists that
			// empty text would delete.
			buttonUpdate.Enabled = !string.IsNullOrEmpty(textBoxHelpMapping.Text) || !string.IsNullOrEmpty(m_Tooltip);
		}

		/// <summary>
		/// Reads the selected file and returns the map of the first context keyword that has an
		/// entry, along with the filter key and value it was found under. Any exception yields
		/// false with the outputs as set so far.
		/// </summary>
		private bool FindMap(HelpContext context, out string map, out string matchedKeyword, out string matchedFilterKey, out string matchedFilterValue)
		{
			map = null;
			matchedKeyword = null;
			matchedFilterKey = null;
			matchedFilterValue = null;

			if (context == null)
				return false;

			try
			{
				string mapPath = Path.Combine(this.textBoxMappingsLocation.Text, this.comboBoxMappingFile.Text);

				if (!File.Exists(mapPath))
					return false;

				XmlDocument mapDoc = new XmlDocument();
				mapDoc.XmlResolver = null;
				mapDoc.Load(mapPath);

				XmlNode root = mapDoc.DocumentElement;
				if (root == null)
					return false;

				string mapNamespace = mapDoc.DocumentElement.NamespaceURI;
				XmlNamespaceManager manager = new XmlNamespaceManager(mapDoc.NameTable);
				const string namespacePrefix = "ns";
				manager.AddNamespace(namespacePrefix, mapNamespace);

				// Keywords are tried in context order and, for each, filters in context order
				// before the root, so a filtered entry beats a root-level one for the same
				// keyword. mapNode stays non-null after the inner loop only on a full Filter,
				// Value, Keyword match, because each failed step sets it to null.
				foreach (string keyword in context.FKeywords)
				{
					XmlNode mapNode = null;
					foreach (KeyValuePair<string, string> kvp in context.Filters)
					{
						mapNode = root.SelectSingleNode(string.Format("{0}:{1}[translate(@name,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{2}']", namespacePrefix, "Filter", kvp.Key.ToLowerInvariant()), manager);
						if (mapNode != null)
						{
							mapNode = mapNode.SelectSingleNode(string.Format("{0}:{1}[translate(@name,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{2}']", namespacePrefix, "Value", kvp.Value.ToLowerInvariant()), manager);
							if (mapNode != null)
							{
								mapNode = mapNode.SelectSingleNode(string.Format("{0}:{1}[translate(@name,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{2}']", namespacePrefix, "Keyword", keyword.ToLowerInvariant()), manager);
								if (mapNode != null)
								{
									matchedFilterKey = kvp.Key;
									matchedFilterValue = kvp.Value;
									break;
								}
							}
						}
					}

					if (mapNode == null)
						mapNode = root.SelectSingleNode(string.Format("{0}:{1}[translate(@name,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz')='{2}']", namespacePrefix, "Keyword", keyword.ToLowerInvariant()), manager);

					if (mapNode != null)
					{
						XmlAttribute mapAttribute = null;
						foreach (XmlAttribute attribute in mapNode.Attributes)
						{
							if (string.Compare(attribute.Name, "map", true) == 0)
							{
								mapAttribute = attribute;
								break;
							}
						}

						// A matching Keyword without a map attribute ends the search with false,
						// and later keywords are not tried.
						if (mapAttribute == null)
						{
							matchedFilterKey = null;
							matchedFilterValue = null;
							return false;
						}

						matchedKeyword = keyword;
						map = mapAttribute.Value;
						return true;
					}
				}
			}
			catch
			{
				//Eat exception.
			}

			return false;
		}

		/// <summary>
		/// Clearing the text first raises TextChanged while m_Tooltip still holds the old value,
		/// and then SetHelpContext(null) empties the lists and clears the tooltip.
		/// </summary>
		public void Reset()
		{
			this.textBoxHelpMapping.Text = string.Empty;
			this.SetHelpContext(null);
		}

		private void textBoxHelpMappingMouseEnter(object sender, EventArgs e)
		{
			// The tooltip shows only when a mapping was found for the current context.
			if (UIServices.IsToolTipAvailable && !string.IsNullOrEmpty(m_Tooltip))
				UIServices.ToolTip.ShowToolTip(this.textBoxHelpMapping, new ToolTipData(m_Tooltip, Resources.General.HMECurrentMapping));
		}

		private void textBoxHelpMappingMouseLeave(object sender, EventArgs e)
		{
			if (UIServices.IsToolTipAvailable)
				UIServices.ToolTip.HideToolTip();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
				this.components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// The location box is read-only and the file combo is a drop-down list. The location
		/// therefore changes only through Load and the folder dialog, and the file name is always
		/// one of the listed files. The update button starts disabled.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.SplitContainer splitContainer1 = new System.Windows.Forms.SplitContainer();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			this.groupBoxKeywords = new System.Windows.Forms.GroupBox();
			this.checkedListBoxKeywords = new System.Windows.Forms.CheckedListBox();
			this.groupBoxFilters = new System.Windows.Forms.GroupBox();
			this.checkedListBoxFilters = new System.Windows.Forms.CheckedListBox();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.comboBoxMappingFile = new System.Windows.Forms.ComboBox();
			this.textBoxHelpMapping = new System.Windows.Forms.TextBox();
			this.labelHelpMapping = new System.Windows.Forms.Label();
			this.labelMappingLocation = new System.Windows.Forms.Label();
			this.buttonMappingFolder = new System.Windows.Forms.Button();
			this.textBoxMappingsLocation = new System.Windows.Forms.TextBox();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.labelMappingFile = new System.Windows.Forms.Label();
			this.groupBoxKeywords.SuspendLayout();
			this.groupBoxFilters.SuspendLayout();
			this.SuspendLayout();
			//
			//splitContainer1
			//
			splitContainer1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			splitContainer1.Location = new System.Drawing.Point(34, 77);
			splitContainer1.Name = "splitContainer1";
			//
			//splitContainer1.Panel1
			//
			splitContainer1.Panel1.Controls.Add(this.groupBoxKeywords);
			//
			//splitContainer1.Panel2
			//
			splitContainer1.Panel2.Controls.Add(this.groupBoxFilters);
			splitContainer1.Size = new System.Drawing.Size(380, 216);
			splitContainer1.SplitterDistance = 162;
			splitContainer1.TabIndex = 2;
			//
			//groupBoxKeywords
			//
			this.groupBoxKeywords.Controls.Add(this.checkedListBoxKeywords);
			this.groupBoxKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxKeywords.Location = new System.Drawing.Point(0, 0);
			this.groupBoxKeywords.Name = "groupBoxKeywords";
			this.groupBoxKeywords.Size = new System.Drawing.Size(162, 216);
			this.groupBoxKeywords.TabIndex = 1;
			this.groupBoxKeywords.TabStop = false;
			this.groupBoxKeywords.Text = Resources.General.HMEKeywords;
			//
			//checkedListBoxKeywords
			//
			this.checkedListBoxKeywords.CheckOnClick = true;
			this.checkedListBoxKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkedListBoxKeywords.FormattingEnabled = true;
			this.checkedListBoxKeywords.Location = new System.Drawing.Point(3, 16);
			this.checkedListBoxKeywords.Name = "checkedListBoxKeywords";
			this.checkedListBoxKeywords.Size = new System.Drawing.Size(156, 184);
			this.checkedListBoxKeywords.TabIndex = 0;
			//
			//groupBoxFilters
			//
			this.groupBoxFilters.Controls.Add(this.checkedListBoxFilters);
			this.groupBoxFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxFilters.Location = new System.Drawing.Point(0, 0);
			this.groupBoxFilters.Name = "groupBoxFilters";
			this.groupBoxFilters.Size = new System.Drawing.Size(214, 216);
			this.groupBoxFilters.TabIndex = 2;
			this.groupBoxFilters.TabStop = false;
			this.groupBoxFilters.Text = Resources.General.HMEFilters;
			//
			//checkedListBoxFilters
			//
			this.checkedListBoxFilters.CheckOnClick = true;
			this.checkedListBoxFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkedListBoxFilters.FormattingEnabled = true;
			this.checkedListBoxFilters.Location = new System.Drawing.Point(3, 16);
			this.checkedListBoxFilters.Name = "checkedListBoxFilters";
			this.checkedListBoxFilters.Size = new System.Drawing.Size(208, 184);
			this.checkedListBoxFilters.TabIndex = 2;
			//
			//folderBrowserDialog
			//
			this.folderBrowserDialog.ShowNewFolderButton = false;
			//
			//comboBoxMappingFile
			//
			this.comboBoxMappingFile.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.comboBoxMappingFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMappingFile.FormattingEnabled = true;
			this.comboBoxMappingFile.Location = new System.Drawing.Point(140, 50);
			this.comboBoxMappingFile.Name = "comboBoxMappingFile";
			this.comboBoxMappingFile.Size = new System.Drawing.Size(271, 21);
			this.comboBoxMappingFile.TabIndex = 3;
			//
			//textBoxHelpMapping
			//
			this.textBoxHelpMapping.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.textBoxHelpMapping.Location = new System.Drawing.Point(140, 301);
			this.textBoxHelpMapping.Name = "textBoxHelpMapping";
			this.textBoxHelpMapping.Size = new System.Drawing.Size(202, 20);
			this.textBoxHelpMapping.TabIndex = 4;
			this.textBoxHelpMapping.TextChanged += new System.EventHandler(this.textBoxHelpMapping_TextChanged);
			this.textBoxHelpMapping.MouseLeave += new System.EventHandler(this.textBoxHelpMappingMouseLeave);
			this.textBoxHelpMapping.MouseEnter += new System.EventHandler(this.textBoxHelpMappingMouseEnter);
			//
			//labelHelpMapping
			//
			this.labelHelpMapping.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelHelpMapping.AutoSize = true;
			this.labelHelpMapping.Location = new System.Drawing.Point(34, 304);
			this.labelHelpMapping.Name = "labelHelpMapping";
			this.labelHelpMapping.Size = new System.Drawing.Size(73, 13);
			this.labelHelpMapping.TabIndex = 5;
			this.labelHelpMapping.Text = Resources.General.HMEHelpMapping;
			//
			//labelMappingLocation
			//
			this.labelMappingLocation.AutoSize = true;
			this.labelMappingLocation.Location = new System.Drawing.Point(34, 21);
			this.labelMappingLocation.Name = "labelMappingLocation";
			this.labelMappingLocation.Size = new System.Drawing.Size(97, 13);
			this.labelMappingLocation.TabIndex = 6;
			this.labelMappingLocation.Text = Resources.General.HMEMappingsLocation;
			//
			//buttonMappingFolder
			//
			this.buttonMappingFolder.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.buttonMappingFolder.Location = new System.Drawing.Point(384, 16);
			this.buttonMappingFolder.Name = "buttonMappingFolder";
			this.buttonMappingFolder.Size = new System.Drawing.Size(27, 23);
			this.buttonMappingFolder.TabIndex = 7;
			this.buttonMappingFolder.Text = "...";
			this.buttonMappingFolder.UseVisualStyleBackColor = true;
			this.buttonMappingFolder.Click += new System.EventHandler(this.buttonMappingFolder_Click);
			//
			//textBoxMappingsLocation
			//
			this.textBoxMappingsLocation.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.textBoxMappingsLocation.Location = new System.Drawing.Point(140, 18);
			this.textBoxMappingsLocation.Name = "textBoxMappingsLocation";
			this.textBoxMappingsLocation.ReadOnly = true;
			this.textBoxMappingsLocation.Size = new System.Drawing.Size(238, 20);
			this.textBoxMappingsLocation.TabIndex = 8;
			this.textBoxMappingsLocation.TextChanged += new System.EventHandler(this.textBoxMappingsLocation_TextChanged);
			//
			//buttonUpdate
			//
			this.buttonUpdate.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.buttonUpdate.Enabled = false;
			this.buttonUpdate.Location = new System.Drawing.Point(348, 299);
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.Size = new System.Drawing.Size(63, 23);
			this.buttonUpdate.TabIndex = 9;
			this.buttonUpdate.Text = Resources.General.HMEUpdate;
			this.buttonUpdate.UseVisualStyleBackColor = true;
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			//
			//labelMappingFile
			//
			this.labelMappingFile.AutoSize = true;
			this.labelMappingFile.Location = new System.Drawing.Point(37, 53);
			this.labelMappingFile.Name = "labelMappingFile";
			this.labelMappingFile.Size = new System.Drawing.Size(67, 13);
			this.labelMappingFile.TabIndex = 10;
			this.labelMappingFile.Text = Resources.General.HMEMappingFile;
			//
			//HelpMappingEditor
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelMappingFile);
			this.Controls.Add(this.buttonUpdate);
			this.Controls.Add(this.textBoxMappingsLocation);
			this.Controls.Add(this.buttonMappingFolder);
			this.Controls.Add(this.labelMappingLocation);
			this.Controls.Add(this.labelHelpMapping);
			this.Controls.Add(this.textBoxHelpMapping);
			this.Controls.Add(this.comboBoxMappingFile);
			this.Controls.Add(splitContainer1);
			this.Name = "HelpMappingEditor";
			this.Size = new System.Drawing.Size(452, 331);
			this.Load += new System.EventHandler(this.HelpMappingEditor_Load);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.ResumeLayout(false);
			this.groupBoxKeywords.ResumeLayout(false);
			this.groupBoxFilters.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
