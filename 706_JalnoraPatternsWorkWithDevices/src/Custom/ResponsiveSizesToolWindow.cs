/*
 * Edits the "responsiveSizes" value of a responsive layout table picked in the editor's current
 * selection, through a tool window whose preview, defaults and properties controls all share one
 * ResponsiveSizesData model. OnSelectChange resolves the table from a selected table or from
 * selected cells inside one, loads its stored value into the model, and listens to the view's
 * data-changed event so outside edits reload it. Child-control edits go through UpdateValues,
 * which writes the model value back to the element and then lays the window out again. The type
 * editor's EditValue only opens this window and builds the per-cell name and id grids, and
 * RowHeightResolvers computes a default row height from the table's structure.
 */
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.UI.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	/// <summary>
	/// Id returns this type's GUID, so this attribute is the key under which the window is
	/// subscribed, shown, created and focused.
	/// </summary>
	[Guid("F0D407C4-8FEF-4CE6-A1D2-6203C45DFB0E")]
	public class ResponsiveSizesToolWindow : AbstractToolWindow, ISelectionListener
	{
		/// <summary>
		/// Pixel gap used throughout the layout arithmetic in SetControlSizes.
		/// </summary>
		private const int MARGIN = 5;

		/// <summary>
		/// Single model instance handed to the preview and both editing controls, so a change made
		/// by one is seen by the others.
		/// </summary>
		readonly ResponsiveSizesData m_Data = new ResponsiveSizesData();

		/// <summary>
		/// Bold variant of the window font, built once and passed to the child controls on every
		/// UpdateValues.
		/// </summary>
		private Font m_NotDefaultFont;
		private ResponsiveSizesPreview m_Preview;
		private ResponsiveSizesSelectControl selectControl;
		private ResponsiveSizesDefaults defaultsControl;
		private ResponsiveSizesProperties propertiesControl;
		private Panel panelPreview;
		private Button defaultButton;

		/// <summary>
		/// Controls are built before subscribing to selection tracking, because OnSelectChange
		/// touches them.
		/// </summary>
		public ResponsiveSizesToolWindow()
			: base()
		{
			InitializeControls();
			UIServices.TrackSelection.Subscribe(Id, this);
			this.Icon = Genexus.UI.Resources.Images.Table;
			this.Name = Strings.ResponsiveSizesTitle;
		}

		public override Guid Id
		{
			get { return typeof(ResponsiveSizesToolWindow).GUID; }
		}

		/// <summary>
		/// Creates and wires the child controls. Everything starts disabled and the defaults panel
		/// hidden, until a responsive table is selected.
		/// </summary>
		public void InitializeControls()
		{
			m_NotDefaultFont = new Font(this.Font, FontStyle.Bold);

			this.selectControl = new Jalnora.Patterns.WorkWithDevices.Custom.ResponsiveSizesSelectControl();
			this.defaultsControl = new ResponsiveSizesDefaults();
			this.propertiesControl = new ResponsiveSizesProperties();
			this.panelPreview = new Panel();
			this.defaultButton = new Button();
			this.propertiesControl.Enabled = this.defaultButton.Enabled = this.selectControl.Enabled = false;
			this.defaultsControl.Visible = false;
			// The preview is hosted in panelPreview so the panel, not the preview, owns scrolling.
			m_Preview = new ResponsiveSizesPreview(m_Data);
			panelPreview.Controls.Add(m_Preview);
			panelPreview.TabStop = true;
			defaultButton.AutoSize = true;
			defaultButton.Text = Resources.Messages.UseDefaultValuesForAllScreenSizes;

			defaultsControl.Initialize(m_Data);
			propertiesControl.Initialize(m_Data, m_Preview);
			selectControl.Initialize(null);
			this.Controls.Add(selectControl);
			this.Controls.Add(defaultsControl);
			this.Controls.Add(panelPreview);
			this.Controls.Add(propertiesControl);
			this.Controls.Add(defaultButton);

			// Child edits and model selection changes are routed back through this window, which
			// alone writes to the element.
			selectControl.SelectedIndexChanged += selectControl_SelectedIndexChanged;
			defaultsControl.ValuesChanged += defaultsControl_ValuesChanged;
			propertiesControl.ValuesChanged += propertiesControl_ValuesChanged;
			panelPreview.SizeChanged += panelPreview_SizeChanged;
			defaultButton.Click += defaultButton_Click;
			this.m_Data.SelectionChanged += Data_SelectionChanged;

			selectControl.ControlName = String.Empty;
			// Initial layout, using the empty model's label setting.
			this.SetControlSizes(m_Data.ShowLabelSettings);
		}

		/// <summary>
		/// Maps the chosen index to a scale, refreshes the display without writing to the element,
		/// then scrolls the preview so the selected cells stay visible.
		/// </summary>
		void selectControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_Data.SelectedScale = ResponsiveSizes.ScaleFromIndex(selectControl.SelectedIndex);
			this.UpdateValues(false);
			m_Preview.CheckSelectionIsVisible();
		}

		/// <summary>
		/// Edits from the child controls are written back to the table element, unlike selection
		/// changes.
		/// </summary>
		void defaultsControl_ValuesChanged(object sender, EventArgs e)
		{
			UpdateValues(true);
		}

		void propertiesControl_ValuesChanged(object sender, EventArgs e)
		{
			UpdateValues(true);
		}

		/// <summary>
		/// Mirrors the cells selected in the preview back into the editor view as its current
		/// position.
		/// </summary>
		void Data_SelectionChanged(object sender, EventArgs e)
		{
			this.UpdateValues(false);
			if (m_CurrentView != null)
			{
				var positioner = m_CurrentView.GetTarget() as IPositionable;
				if (positioner != null)
				{
					try
					{
						// Setting CurrentPosition makes the view raise a selection change. The
						// flag makes OnSelectChange ignore it instead of reloading the model
						// mid-update. The finally block clears it even if positioning throws.
						m_IgnoreSelectionChange = true;
						IPosition position = null;
						int i = m_Data.FocusedControl;
						foreach (string controlId in m_Data.SelectedControls)
						{
							IPosition newPosition = new PatternElementPosition()
							{
								ElementPath = String.Format("//{1}[@{2}='{0}']/*", controlId, "cell", "id")
							};
							if (position == null)
							{
								position = newPosition;
							}
							else
							{
								// The first id stays a single position. The second wraps both in a
								// MultiplePosition, and later ids are appended to it.
								MultiplePosition multiple = position as MultiplePosition;
								if (multiple == null)
								{
									multiple = new MultiplePosition();
									multiple.List.Add(position);
									position = multiple;
								}
								multiple.List.Add(newPosition);
							}
						}
						// With no selected controls, position stays null and that null is
						// assigned.
						positioner.CurrentPosition = position;
					}
					finally
					{
						m_IgnoreSelectionChange = false;
					}
				}
			}
		}

		/// <summary>
		/// Does nothing unless the table element is still alive behind its weak reference.
		/// </summary>
		private void UpdateValues(Boolean updateElement)
		{
			if (m_TableElement != null)
			{
				PatternInstanceElement element = m_TableElement.GetTarget();
				if (element != null)
				{
					// Defaults are propagated before anything is stored or shown, so both see the
					// filled-in values.
					m_Data.PropagateDefaults();
					if (updateElement)
					{
						element.Attributes.SetPropertyValue("responsiveSizes", m_Data.Value);
						// After storing, the model keeps working on a clone, so later edits do not
						// alter the instance now held by the element.
						m_Data.Value = m_Data.Value.Clone();
					}
					// The defaults panel is shown only when the model has label settings, and the
					// layout is redone because that changes the column arrangement.
					defaultsControl.Visible = m_Data.ShowLabelSettings;
					defaultsControl.UpdateValues(m_NotDefaultFont);
					propertiesControl.UpdateValues(m_Data.ShowLabelSettings, m_NotDefaultFont);
					m_Preview.SetHeight();
					m_Preview.Invalidate();
					SetControlSizes(m_Data.ShowLabelSettings);
					// Called directly because the relayout may leave the panel size unchanged, in
					// which case no SizeChanged event would re-fit the preview width.
					panelPreview_SizeChanged(null, null);
				}
			}

		}

		/// <summary>
		/// Matches against the table type names captured by OnSelectChange from the most recent
		/// selection.
		/// </summary>
		internal static Boolean IsTableElement(PatternInstanceElement element)
		{
			return element.Type == layoutTableElementName || layoutTableAlternateNames.IndexOf(element.Type) >= 0;
		}

		/// <summary>
		/// A table counts as responsive only when its "tableType" property is exactly "Responsive".
		/// </summary>
		private Boolean IsResponsiveTable(PatternInstanceElement element)
		{
			return IsTableElement(element) && element.Attributes.GetPropertyValue<String>("tableType") == "Responsive";
		}

		/// <summary>
		/// Static, so they are shared by every instance and overwritten on each selection that
		/// carries an element.
		/// </summary>
		static string layoutTableElementName;
		static List<string> layoutTableAlternateNames;

		/// <summary>
		/// True only while Data_SelectionChanged pushes a position into the view.
		/// </summary>
		private Boolean m_IgnoreSelectionChange;

		/// <summary>
		/// Two cases. If the selected object is itself a responsive table, that table is used.
		/// Otherwise every selected control is walked up control → cell → row → table. Cells whose
		/// table is the first responsive one found are recorded as RowCell(row index, cell index).
		/// For example, a control in the third cell of the second row gives RowCell(1, 2).
		/// </summary>
		public bool OnSelectChange(ISelectionContainer pSC)
		{
			if (m_IgnoreSelectionChange)
			{
				return true;
			}
			if (pSC != this)
			{
				string unsupportedParentControlName = null;
				IControlProperties controlProperties = pSC.SelectedObject as IControlProperties;
				PatternInstanceElement selectedElement = controlProperties == null ? null : controlProperties.Element;
				if (selectedElement != null)
				{
					// Captures the layout type names from the selection for IsTableElement and the
					// cell and row checks below.
					ITabulable tabulable = pSC.SelectedObject as ITabulable;
					layoutTableElementName = tabulable.LayoutTable;
					layoutTableAlternateNames = tabulable.AlternateTableNames;
					if (!IsResponsiveTable(selectedElement))
					{
						if (IsTableElement(selectedElement))
						{
							unsupportedParentControlName = selectedElement.Attributes.GetPropertyValue<string>("controlName");
						}
						// Reset so it can take the parent table discovered among the selected
						// cells.
						selectedElement = null;
						m_Data.SelectedCells = new List<ResponsiveSizesData.RowCell>();
						foreach (object selectedObject in pSC.SelectedObjects)
						{
							controlProperties = selectedObject as IControlProperties;
							var element = controlProperties == null ? null : controlProperties.Element;
							if (element != null)
							{
								var cellElement = element.Parent;
								if (cellElement != null && cellElement.Type == tabulable.LayoutTableCell)
								{
									var rowElement = cellElement.Parent;
									if (rowElement != null && rowElement.Type == tabulable.LayoutTableRow)
									{
										var tableElement = rowElement.Parent;
										if (tableElement != null)
										{
											// Once a table is found, cells belonging to any other
											// table are skipped.
											if (selectedElement == null || selectedElement == tableElement)
											{
												if (this.IsResponsiveTable(tableElement))
												{
													m_Data.SelectedCells.Add(new ResponsiveSizesData.RowCell(tableElement.Children.IndexOf(rowElement), rowElement.Children.IndexOf(cellElement)));
													selectedElement = tableElement;
												}
												else if (unsupportedParentControlName == null)
												{
													// Only the first non-responsive parent's name is
													// kept, for the message shown when no responsive
													// table results.
													unsupportedParentControlName = tableElement.Attributes.GetPropertyValue<string>("controlName");
												}
											}
										}
									}
								}
							}
						}
					}
				}
				// Unsubscribes from the previous view before switching, so its data changes stop
				// reloading the model.
				if (m_CurrentView != null)
				{
					var cv = m_CurrentView.GetTarget();
					if (cv != null)
					{
						cv.DocumentDataChanged -= new DataChangedEventHandler(CurrentView_DocumentDataChanged);
					}
				}
				bool enable = false;
				// Held weakly, so each use calls GetTarget and checks for null.
				m_TableElement = selectedElement == null ? null : new WeakReference<PatternInstanceElement>(selectedElement);
				if (selectedElement != null)
				{
					var view = pSC as IGxView;
					if (view != null)
					{
						view.DocumentDataChanged += new DataChangedEventHandler(CurrentView_DocumentDataChanged);
					}
					m_CurrentView = view == null ? null : new WeakReference<IGxView>(view);
					LoadValue();
					selectControl.ControlName = selectedElement.Attributes.GetPropertyValue<string>("controlName");
					// Editing is enabled only when the loaded table has cells.
					enable = m_Data.HasCells;
				}
				else
				{
					m_CurrentView = null;
					ClearData();
					if (unsupportedParentControlName != null)
					{
						// Tells the user which table was found but is not responsive.
						selectControl.ControlName = Strings.FormatNotResponsiveTable(unsupportedParentControlName);
					}
				}
				EnableControls(enable);
			}
			// Returns true in every path, including ignored calls.
			return true;
		}

		WeakReference<PatternInstanceElement> m_TableElement;
		WeakReference<IGxView> m_CurrentView;

		/// <summary>
		/// When the closed document owns the tracked table, drops the view subscription and both
		/// references, then clears and disables the window.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCloseDocument")]
		public void OnDocumentClose(object source, DocumentEventArgs args)
		{
			if (m_TableElement != null)
			{
				PatternInstanceElement tableElement = m_TableElement.GetTarget();
				if (tableElement != null && tableElement.Instance.OwnerObject == args.Document.Object)
				{
					if (m_CurrentView != null)
					{
						var cv = m_CurrentView.GetTarget();
						if (cv != null)
						{
							cv.DocumentDataChanged -= new DataChangedEventHandler(CurrentView_DocumentDataChanged);
						}
						m_CurrentView = null;
					}
					m_TableElement = null;
					ClearData();
					EnableControls(false);
				}
			}
		}

		private void ClearData()
		{
			selectControl.ControlName = String.Empty;
			m_Data.Clear();
			m_Preview.Invalidate();
		}

		/// <summary>
		/// Marshals to the UI thread. The select control follows table presence alone, while the
		/// editing controls are also disabled when the view is read-only.
		/// </summary>
		private void EnableControls(Boolean enable)
		{
			if (InvokeRequired)
			{
				this.Invoke((Action)(() => EnableControls(enable)));
				return;
			}
			this.selectControl.Enabled = enable;
			if (enable && m_CurrentView != null)
			{
				var ws = m_CurrentView.GetTarget();
				if (ws != null && ws.ReadOnly)
				{
					enable = false;
				}
			}
			this.propertiesControl.Enabled = this.defaultButton.Enabled = this.defaultsControl.Enabled = enable;
		}

		/// <summary>
		/// Any data change in the tracked view reloads the model from the element.
		/// </summary>
		void CurrentView_DocumentDataChanged(object sender, object data)
		{
			this.LoadValue();
		}

		/// <summary>
		/// Reinitialises the model only when the stored value differs from the model's current
		/// value. The cell name and id grids are rebuilt from the table tree each time.
		/// </summary>
		private void LoadValue()
		{
			if (m_TableElement != null)
			{
				var tableElement = m_TableElement.GetTarget();
				if (tableElement != null)
				{
					var sizes = tableElement.Attributes.GetPropertyValue<ResponsiveSizes>("responsiveSizes");
					if (sizes != m_Data.Value)
					{
						var rowCells = ResponsiveSizesUITypeEditor.GetRowCells(tableElement);
						var controlIdentifiers = ResponsiveSizesUITypeEditor.GetControlIdentifiers(tableElement);
						m_Data.Initialize(sizes, rowCells, controlIdentifiers);
						propertiesControl.ShowLabelWidth = m_Data.ShowLabelSettings;
						UpdateValues(false);
					}
				}
			}
		}

		/// <summary>
		/// Chooses between a wide layout (properties in a right column) and a stacked one. Example
		/// with select 200, defaults 150, properties 250, MARGIN 5 and scrollbar 17:
		/// multipleColumnWidth = 200+150+15+17 = 382 and fullWidth = 382+250+5 = 637. A width of
		/// 700 uses the right column. A width of 500 places defaults beside select but stacks
		/// properties under the preview.
		/// </summary>
		private void SetControlSizes(Boolean showLabelSettings)
		{
			if (InvokeRequired)
			{
				this.Invoke((Action)(() => SetControlSizes(showLabelSettings)));
				return;
			}
			int multipleColumnWidth = (selectControl.Width + defaultsControl.Width + 3 * MARGIN) + SystemInformation.VerticalScrollBarWidth;
			int fullWidth = (multipleColumnWidth + propertiesControl.Width + MARGIN);
			selectControl.Location = new Point(MARGIN, MARGIN);
			int nextTop = selectControl.Bottom;
			// Defaults sit beside the select control when they fit, otherwise below it, pushing
			// nextTop down.
			if (showLabelSettings)
			{
				if (Width >= multipleColumnWidth)
				{
					defaultsControl.Location = new Point(selectControl.Right + MARGIN, MARGIN);
				}
				else
				{
					defaultsControl.Location = new Point(MARGIN, nextTop + MARGIN);
					nextTop = defaultsControl.Bottom;
				}
			}
			panelPreview.Location = new Point(MARGIN, nextTop + MARGIN);
			// A horizontal scrollbar appears only when the window is narrower than the select
			// control.
			Boolean showHSB = Width < selectControl.Width;
			HorizontalScroll.Visible = showHSB;
			if (Width >= fullWidth)
			{
				// The vertical scrollbar is needed when the height is below the taller of the two
				// columns: the left column (preview and button) or the right column (properties).
				Boolean showVSB = Height < Math.Max(nextTop + m_Preview.Height + defaultButton.Height + 3*MARGIN, propertiesControl.Height + 2*MARGIN);
				VerticalScroll.Visible = showVSB;
				int scrollWidth = showVSB ? SystemInformation.VerticalScrollBarWidth + MARGIN : MARGIN;
				propertiesControl.Location = new Point(Width - propertiesControl.Width - scrollWidth, MARGIN);
				// With a vertical scrollbar, the preview panel stretches down to the button, never
				// shorter than the preview, plus a margin. Otherwise it is exactly the preview
				// height.
				int previewHeight = showVSB ? (Math.Max(m_Preview.Height, Height - defaultButton.Height - MARGIN - panelPreview.Top) + MARGIN): m_Preview.Height;
				panelPreview.Size = new Size(propertiesControl.Left - 2 * MARGIN, previewHeight);
				defaultButton.Location = new Point(MARGIN, panelPreview.Bottom + MARGIN);
			}
			else
			{
				// Stacked layout. extraHeight is what remains for the preview after the
				// properties, the button, the margins and any horizontal scrollbar.
				int bottomShift = (showHSB ? SystemInformation.HorizontalScrollBarHeight + MARGIN : MARGIN);
				int extraHeight = Height - (panelPreview.Top + propertiesControl.Height + MARGIN + defaultButton.Height + MARGIN + bottomShift);
				// Scrolling is required when the leftover is below the full preview height (with a
				// horizontal scrollbar) or below the smaller of the preview and four rows.
				bool minimalWithVSB = extraHeight < (showHSB ? m_Preview.Height : Math.Min(m_Preview.Height, 4 * ResponsiveSizesPreview.ROW_SIZE));
				VerticalScroll.Visible = minimalWithVSB;
				int scrollWidth = minimalWithVSB ? SystemInformation.VerticalScrollBarWidth + MARGIN : MARGIN;
				// When the window scrolls, or space is left over, the panel takes exactly the
				// preview height, so it never exceeds the preview.
				if (minimalWithVSB || extraHeight > m_Preview.Height)
				{
					extraHeight = m_Preview.Height;
				}
				panelPreview.Size = new Size(Width - MARGIN - scrollWidth, extraHeight);
				propertiesControl.Location = new Point(MARGIN, panelPreview.Bottom + MARGIN);
				defaultButton.Location = new Point(MARGIN, propertiesControl.Bottom + MARGIN);
			}
		}

		/// <summary>
		/// Fits the preview width to the panel, leaving room for the panel's vertical scrollbar
		/// when the preview is taller than the panel.
		/// </summary>
		private void panelPreview_SizeChanged(object sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				this.Invoke((Action)(() => panelPreview_SizeChanged(sender, e)));
				return;
			}
			if (m_Preview != null)
			{
				if (m_Preview.Height > panelPreview.Height)
				{
					// Vertical scrollbar visible
					m_Preview.Width = panelPreview.Width - SystemInformation.VerticalScrollBarWidth;
					panelPreview.VerticalScroll.Visible = true;
					panelPreview.HorizontalScroll.Visible = false;
				}
				else
				{
					m_Preview.Width = panelPreview.Width;
					panelPreview.VerticalScroll.Visible = false;
				}
			}
		}

		/// <summary>
		/// Resets every value to its default, then propagates and writes it back to the element.
		/// </summary>
		private void defaultButton_Click(object sender, EventArgs e)
		{
			m_Data.Value.SetDefault();
			m_Data.PropagateDefaults();
			UpdateValues(true);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Child fields are null until InitializeControls runs, and a resize can occur before
			// that.
			if (selectControl != null && defaultsControl != null && propertiesControl != null && panelPreview != null)
			{
				SetControlSizes(m_Data.ShowLabelSettings);
			}
		}

		/// <summary>
		/// Undo and Redo are always enabled here. Exec forwards them to the tracked view.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.Undo || cmdKey == CommandKeys.Core.Redo)
			{
				status.Enable();
				return true;
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}

		/// <summary>
		/// With a tracked view, the command is consumed even if the view has been collected.
		/// Without one, it falls through to the base.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.Undo || cmdKey == CommandKeys.Core.Redo)
			{
				if (m_CurrentView != null)
				{
					var ct = m_CurrentView.GetTarget() as ICommandTarget;
					if (ct != null)
					{
						ct.Exec(cmdKey, commandData);
					}
					return true;
				}
			}
			return base.Exec(cmdKey, commandData);
		}
	}

	/// <summary>
	/// Property-grid editor for the sizes value. It does its editing through the tool window rather
	/// than returning a new value.
	/// </summary>
	public class ResponsiveSizesUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// The value is returned unchanged, because edits are written to the element by the
			// tool window.
			ShowResponsiveSizesToolWindow();
			return value;
		}

		/// <summary>
		/// Reuses the window if ShowToolWindow succeeds. Otherwise it creates one, docks it
		/// floating and pins it. The navigator's current selection is then pushed in, so the window
		/// loads the table right away.
		/// </summary>
		public static void ShowResponsiveSizesToolWindow()
		{
			Guid id = typeof(ResponsiveSizesToolWindow).GUID;
			ResponsiveSizesToolWindow rsw = null;
			if (UIServices.ToolWindows.ShowToolWindow(id))
			{
				IToolWindow toolWindow;
				if (UIServices.ToolWindows.TryGet(id, out toolWindow))
				{
					rsw = toolWindow as ResponsiveSizesToolWindow;
				}
			}
			else
			{
				rsw = UIServices.ToolWindows.CreateToolWindow(id) as ResponsiveSizesToolWindow;
				if (rsw != null)
				{
					UIServices.ToolWindows.AddToolWindow(rsw, ToolWindowDockLocation.Floating);
					UIServices.ToolWindows.PinToolWindow(id, true);
				}
			}
			if (rsw != null)
			{
				rsw.OnSelectChange(UIServices.Navigator.GetNavigator().CurrentSelection);
			}
			UIServices.ToolWindows.FocusToolWindow(id);
		}

		/// <summary>
		/// Builds a jagged array with one entry per row child and one per cell child. For example,
		/// rows with 3 and 1 cells give [[a,b,c],[d]].
		/// </summary>
		static string[][] Get(PatternInstanceElement tableElement, Func<PatternInstanceElement, string> get)
		{
			var rowCells = new List<string[]>();
			foreach (PatternInstanceElement rowElement in tableElement.Children)
			{
				var cells = new List<string>();
				foreach (PatternInstanceElement cellElement in rowElement.Children)
				{
					cells.Add(get(cellElement));
				}
				rowCells.Add(cells.ToArray());
			}
			return rowCells.ToArray();
		}

		/// <summary>
		/// Returns an empty grid when the context instance carries no element.
		/// </summary>
		private static String[][] GetRowCells(ITypeDescriptorContext context)
		{
			Editor.ControlProperties controlProperties = context.Instance as Editor.ControlProperties;
			if (controlProperties != null && controlProperties.Element != null)
			{
				return GetRowCells(controlProperties.Element);
			}
			return new String[][] { };
		}

		/// <summary>
		/// Each cell yields its first child's "controlName" ("" when the cell is empty or the child
		/// has no such property). A LayoutDataItem whose labelPosition is not "None" is prefixed
		/// with "+", so a labelled item "Name" becomes "+Name".
		/// </summary>
		public static String[][] GetRowCells(PatternInstanceElement tableElement)
		{
			return Get(tableElement,
				cellElement =>
				{
					string name = "";
					if (cellElement.Children.Count > 0)
					{
						PatternInstanceElement contentInCell = cellElement.Children[0];
						if (contentInCell.Attributes.ContainsPropertyDefinition("controlName"))
						{
							name = contentInCell.Attributes.GetPropertyValue<string>("controlName");
							if (name == null)
							{
								name = String.Empty;
							}
							if (contentInCell.Type == "LayoutDataItem" && contentInCell.Attributes.GetPropertyValue<string>("labelPosition") != "None")
							{
								name = "+" + name;
							}
						}
					}
					return name;
				});
		}

		/// <summary>
		/// Non-empty cells yield the cell's own "id". Empty cells yield null.
		/// </summary>
		public static String[][] GetControlIdentifiers(PatternInstanceElement tableElement)
		{
			return Get(tableElement,
				cellElement =>
				{
					if (cellElement.Children.Count > 0)
					{
						return cellElement.Attributes.GetPropertyValue<string>("id");
					}
					return null;
				});
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the property grid show an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}
	}

	/// <summary>
	/// Supplies the default "rowHeight" for a table row.
	/// </summary>
	public class RowHeightResolvers : IResolver, IDefaultResolver
	{
		/// <summary>
		/// A base control with the same row count passes on its rowHeight. Otherwise: a row in a
		/// grid, or in a table with several sections, gets an equal integer share (3 rows → 33%). A
		/// section directly in a cell gets 100%. At most one section takes the tallest inner
		/// table's pixel height.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			int rowCount = GetRowCount(properties);
			IPropertyBag baseElement = Helpers.LayoutReferenceHelper.GetBaseControlProperties(properties);
			if (baseElement != null)
			{
				int baseRowCount = GetRowCount(baseElement);
				if (baseRowCount == rowCount)
				{
					value = baseElement.GetPropertyValue("rowHeight");
					return true;
				}
			}
			PatternInstanceElement element = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element;
			if (Helpers.TableLayoutHelper.GetTableParent(element) == "LayoutGrid")
			{
				value = new ElementStyle
				{
					Unit = ElementStyleUnit.Percentage,
					Value = 100 / GetRowCount(properties)
				};
			}
			else if (ContainsSectionContent(element))
			{
				// a cell of this table holds a "section content"
				value = ElementStyle.Style100Percent;
			}
			else if (SectionsCount(element) <= 1)
			{
				// This table contains simple controls in all their cells, but we need to check whether
				// an inner table has a non-default height, which should be inherited.
				value = GetMaxHeightInnerTable(element);
			}
			else
			{
				// This table contains more than one "section content".
				value = new ElementStyle
				{
					Unit = ElementStyleUnit.Percentage,
					Value = 100 / GetRowCount(properties)
				};
			}
			return true;
		}

		private bool IsSectionType(PatternInstanceElement content)
		{
			string type = content.Type;
			if (type == "LayoutGrid")
			{ // non AutoGrow grid may contain nested table with terminal controls, used for logically grouping components
				return !content.Attributes.GetPropertyValue<bool>("AutoGrow");
			}
			return type == "LayoutOneContent"
				|| type == "LayoutAllContent"
				|| type == "LayoutComponent"
				|| type == "LayoutTab";
		}

		/// <summary>
		/// Inspects the elements two levels below element, treating them as the cells.
		/// </summary>
		private bool ContainsSectionContent(PatternInstanceElement element)
		{
			foreach (PatternInstanceElement row in element.Children)
			{
				foreach (PatternInstanceElement cell in row.Children)
				{
					if (IsSectionType(cell))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Climbs to the nearest table ancestor first, then counts section-type contents held
		/// inside its cells.
		/// </summary>
		private int SectionsCount(PatternInstanceElement element)
		{
			while (!Helpers.LayoutReferenceHelper.IsTableElement(element) && element.Parent != null)
			{
				element = element.Parent;
			}
			int count = 0;
			foreach (PatternInstanceElement row in element.Children)
			{
				foreach (PatternInstanceElement cell in row.Children)
				{
					foreach (PatternInstanceElement content in cell.Children)
					{
						if (IsSectionType(content))
						{
							count++;
						}
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Null declares no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Only pixel heights compete. For example, 120px, 50% and 200px give 200px. With no pixel
		/// height, the platform default is used.
		/// </summary>
		private static ElementStyle GetMaxHeightInnerTable(PatternInstanceElement element)
		{
			var tables = Helpers.TableLayoutHelper.GetInnerTableElement(element);
			decimal max = 0;
			foreach (var innerTable in tables)
			{
				ElementStyle height = innerTable.Attributes.GetPropertyValue<ElementStyle>("height");
				if (height.Unit == ElementStyleUnit.Pixel)
				{
					if (height.Value > max)
					{
						max = height.Value;
					}
				}
			}
			return max == 0 ? ElementStyle.StylePlatformDefault : new ElementStyle
			{
				Unit = ElementStyleUnit.Pixel,
				Value = max
			};
		}

		/// <summary>
		/// Counts the children of the owning element's parent, i.e. the table's rows when the
		/// properties belong to a row. The fallback of 1 keeps 100 / rowCount from dividing by
		/// zero.
		/// </summary>
		private static int GetRowCount(IPropertyBag properties)
		{
			PatternInstanceElementAttributes element;
			if (properties is PropertyManager)
				element = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;
			else
				element = properties as PatternInstanceElementAttributes;

			if (element != null)
			{
				PatternInstanceElement parent = element.Element.Parent;
				if (parent != null)
				{
					return parent.Children.Count;
				}
			}
			return 1;
		}
	}
}
