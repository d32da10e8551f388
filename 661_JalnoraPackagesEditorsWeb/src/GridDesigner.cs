/*
 * Turns MSHTML edit-designer mouse events into selection and OLE drag-and-drop for a web form
 * editor. On mouse-down it records the click point, selects the grid column or enclosing control
 * under the pointer, and decides whether a drag or a resize is armed. A later mouse-move with the
 * left button held, once past a small distance, packages the selected columns or controls and runs
 * one drag. A move drop deletes the sources, with the drop recorded on an undo stack.
 * PreHandleEvent and PostHandleEvent set IgnoreSelectionChange, and PostEditorEventNotify clears
 * it after the editor's own handling of the same event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Html;
using Jalnora.Packages.Editors.Web.PropertyAdapters;
using Jalnora.Packages.Editors.Web.PropertyAdapters.GridAdap;

using Comzept.Genesis.NetRix.ComInterop.Interop;
using Comzept.Genesis.NetRix.WebEditing;

namespace Jalnora.Packages.Editors.Web
{
	public class GridDesigner : IHTMLEditDesigner, IDisposable
	{
		private GxHtmlEditor m_Editor;

		/// <summary>
		/// Set on mouse-down over a resize cursor; the next mouse-up reports the size change and
		/// clears it.
		/// </summary>
		private bool m_ReadyToResize;
		/// <summary>
		/// Armed on mouse-down and cleared as soon as a drag starts, so each press drives at most
		/// one drag.
		/// </summary>
		private DragType m_ReadyToDrag;
		/// <summary>
		/// True when mouse-down consumed the click; mouse-up then suppresses the editor's
		/// selection-change handling for it.
		/// </summary>
		private bool m_MouseHandled;

		private System.Drawing.Point m_ClickPosition;

		/// <summary>
		/// Compared with the distance in screen pixels between the mouse-down and current cursor
		/// positions; the test is strictly greater, so a 3-by-4 move (distance 5) does not start a
		/// drag.
		/// </summary>
		private const Int32 MIN_DISTANCE_TO_DRAG = 5; 

		/// <summary>
		/// Clipboard format under which the editor object's Key is stored next to dragged HTML.
		/// </summary>
		internal const string DATA_FORMAT_HTML_KBOBJECT = "Genexus.HtmlKBObject";

		private const int DISPID_KEYDOWN = -602;
		private const int DISPID_MOUSEDOWN = -605;
		private const int DISPID_MOUSEMOVE = -606;
		private const int DISPID_MOUSEUP = -607;

		private const int LEFT_BUTTON = 1;

		/// <summary>
		/// Returning OK consumes the event; CONTINUE lets MSHTML and other designers process it as
		/// usual.
		/// </summary>
		private const int HTMLEDITDESIGNER_OK = 0;
		private const int HTMLEDITDESIGNER_CONTINUE_EVENT_PROCESSING = 1;

		public GridDesigner(GxHtmlEditor edit)
		{
			m_Editor = edit;
		}

		/// <summary>
		/// Straight-line distance, for example (0,0) to (6,8) gives 10.
		/// </summary>
		private double Distance(System.Drawing.Point p1, System.Drawing.Point p2)
		{
			return System.Math.Sqrt(System.Math.Pow(p1.X - p2.X, 2) + System.Math.Pow(p1.Y - p2.Y, 2));
		}

		public int PreHandleEvent(int dispId, IHTMLEventObj eventObj)
		{
			if (dispId == DISPID_MOUSEDOWN)
			{
				// Per-press state is reset so nothing from the previous click carries over.
				m_ReadyToDrag = DragType.No;
				m_MouseHandled = false;
				m_ClickPosition = System.Windows.Forms.Cursor.Position;

				System.Windows.Forms.Cursor cursor = System.Windows.Forms.Cursor.Current;
				// A resize cursor means a sizing handle was grabbed; the press is left to MSHTML
				// and only flagged.
				if (IsResizeCursor(cursor))
				{
					m_ReadyToResize = true;
				}
				else if (!cursor.Equals(System.Windows.Forms.Cursors.IBeam))
				{
					// Only reached when the cursor is not an I-beam; presses over text keep the
					// default caret behaviour.
					IHTMLElement eventSrcElement = eventObj.srcElement;
					IHTMLElement wrapperElement = GxControlAdap.HighestEnclosingGxControl(eventSrcElement);
					m_Editor.OnClickedElement(wrapperElement, GxControlAdap.FirstEnclosingElementWithId(eventSrcElement));

					if (GxControlHelperUI.GetControlType(wrapperElement) == GxControlType.Grid)
					{
						// Returns -1 when the source is not inside a column of this grid.
						int colIndex = GridWrapper.GetColumnIndex(eventSrcElement, wrapperElement, -1);
						if (colIndex != -1)
						{
							// The column index addresses the grid wrapper's Children list.
							IElementWrapper colWrapper = m_Editor.WrapperManager.Get(wrapperElement).Children[colIndex];

							// A drag is armed only for a column that was already selected before
							// this press, so the first click selects and a later press can drag.
							if (m_Editor.IsSelected(colWrapper))
								m_ReadyToDrag = DragType.Column;

							// Consuming the event keeps MSHTML from moving the caret or its own
							// selection.
							if (m_Editor.Select(colWrapper))
							{
								m_MouseHandled = true;
								return HTMLEDITDESIGNER_OK;
							}
						}
					}

					// Fallback for plain controls; if selection fails, the event continues to
					// MSHTML.
					if (m_Editor.Select(wrapperElement, false))
					{
						m_ReadyToDrag = DragType.GxControl;
						m_MouseHandled = true;
						return HTMLEDITDESIGNER_OK;
					}				
				}
			}
			else if (dispId == DISPID_MOUSEMOVE)
			{
				if (eventObj.button == LEFT_BUTTON && m_ReadyToDrag != DragType.No && Distance(System.Windows.Forms.Cursor.Position, m_ClickPosition) > MIN_DISTANCE_TO_DRAG)
				{
					if (m_ReadyToDrag == DragType.Column)
					{
						// Stays true only while every selected column comes from the same grid
						// wrapper.
						bool allRowChildren = true;
						IElementWrapper parentWrapper = null;
						StringBuilder colData = null;

						ICollection objs = m_Editor.SelectedObjects;
						foreach (Object selObj in objs)
						{
							IColumnAdap colAdap = selObj as IColumnAdap;
							if (colAdap != null)
							{
								if (allRowChildren)
								{
									if (parentWrapper == null)
										parentWrapper = colAdap.Grid.Wrapper;
									else if (!parentWrapper.Equals(colAdap.Grid.Wrapper))
										allRowChildren = false;
								}

								// Column data of the selected columns is joined with newlines.
								if (colData == null)
									colData = new StringBuilder();
								else
									colData.Append('\n');

								colData.Append(colAdap.GetColumnData());
							}
						}

						// Disarmed before DoDragDrop, whose modal loop can deliver further moves.
						m_ReadyToDrag = DragType.No;

						if (colData != null)
						{
							// The undo scope is opened before any changes and closed only after a
							// drop that had an effect.
							IUndoStack undoManager = m_Editor.Editor.GetUndoManager("Drag & Drop columns");

							GridHtml gridHtml = null;
							System.Windows.Forms.DataObject dataObject = ToolboxItem.CreateDataObject("Genexus.GridColumns", colData.ToString());
							HtmlEditorHelpers.AddVariablesToDataObject(dataObject, colData.ToString(), true, m_Editor.Object);

							// When all columns share one grid, the whole grid's HTML is also
							// offered, wrapped so the code can learn whether a target read it.
							if (allRowChildren && parentWrapper != null)
							{
								gridHtml = new GridHtml(parentWrapper);
								dataObject.SetData(System.Windows.Forms.DataFormats.Html, gridHtml);
								dataObject.SetData(GridDesigner.DATA_FORMAT_HTML_KBOBJECT, m_Editor.Object.Key);
							}

							System.Windows.Forms.DragDropEffects effect =
								m_Editor.DoDragDrop(dataObject, System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move);

							if ((effect & System.Windows.Forms.DragDropEffects.Move) == System.Windows.Forms.DragDropEffects.Move)
							{
								// Used is true only if the target converted the GridHtml to text,
								// so the whole grid was taken and its element is removed;
								// otherwise each column is removed and an emptied grid is deleted.
								if (gridHtml != null && gridHtml.Used)
								{
									parentWrapper.HtmlElement.SetOuterHTML(String.Empty);
								}
								else
								{
									foreach (Object selObj in objs)
									{
										IColumnAdap colAdap = selObj as IColumnAdap;
										if (colAdap != null)
										{
											colAdap.RemoveColumn();

											if (colAdap.Grid.ColumnCount == 0)
												colAdap.Grid.Wrapper.HtmlElement.SetOuterHTML(String.Empty);
										}
									}
								}
							}

							if (effect != System.Windows.Forms.DragDropEffects.None)
								undoManager.Close();
						}
					}
					else
					{
						StringBuilder htmlData = null;

						ICollection objs = m_Editor.SelectedObjects;
						foreach (Object selObj in objs)
						{
							HtmlControlAdap adap = selObj as HtmlControlAdap;
							// Columns are skipped here because the column branch carries them.
							if (adap != null && !(adap is ColumnAdap))
							{
								// HTML of the selected controls is joined with single spaces.
								if (htmlData == null)
									htmlData = new StringBuilder();
								else
									htmlData.Append(' ');

								htmlData.Append(adap.HtmlToDrag);
							}
						}

						if (htmlData != null)
						{
							IUndoStack undoManager = m_Editor.Editor.GetUndoManager("Drag & Drop HTML");

							System.Windows.Forms.DataObject dataObject = new System.Windows.Forms.DataObject(System.Windows.Forms.DataFormats.Html, htmlData.ToString());
							dataObject.SetData(GridDesigner.DATA_FORMAT_HTML_KBOBJECT, m_Editor.Object.Key);
							HtmlEditorHelpers.AddVariablesToDataObject(dataObject, htmlData.ToString(), false, m_Editor.Object);

							System.Windows.Forms.DragDropEffects effect =
								m_Editor.DoDragDrop(dataObject, System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move);

							if ((effect & System.Windows.Forms.DragDropEffects.Move) == System.Windows.Forms.DragDropEffects.Move)
							{
								foreach (Object selObj in objs)
								{
									HtmlControlAdap adap = selObj as HtmlControlAdap;
									if (adap != null && !(adap is ColumnAdap))
									{
										adap.DeleteControl();
									}
								}
							}

							if (effect != System.Windows.Forms.DragDropEffects.None)
								undoManager.Close();
						}

						m_ReadyToDrag = DragType.No;
					}
				}
				else
				{
					// Moves that are not drags go to the editor's own mouse-move handling.
					m_Editor.htmlEditor1_MouseMove(eventObj);
				}
			}
			else if (dispId == DISPID_MOUSEUP)
			{
				if (m_ReadyToResize)
				{
					// A resize ends on mouse-up, and the selected adapter is told to pick up the
					// new size.
					m_Editor.SelectedAdapter.OnSizeChanged();
					m_ReadyToResize = false;
				}
				else if (m_MouseHandled)
				{
					// Cleared again in PostEditorEventNotify once the editor has processed this
					// mouse-up.
					m_Editor.IgnoreSelectionChange = true;
				}
			}

			return HTMLEDITDESIGNER_CONTINUE_EVENT_PROCESSING;
		}

		private static bool IsResizeCursor(System.Windows.Forms.Cursor cursor)
		{
			return cursor.Equals(System.Windows.Forms.Cursors.SizeNESW) || cursor.Equals(System.Windows.Forms.Cursors.SizeNS) ||
				cursor.Equals(System.Windows.Forms.Cursors.SizeNWSE) || cursor.Equals(System.Windows.Forms.Cursors.SizeWE);
		}

		public int PostHandleEvent(int dispId, IHTMLEventObj eventObj)
		{
			if (dispId == DISPID_KEYDOWN)
			{
				// Compares keyCode with the numeric values of the Ctrl and Shift keys.
				if (eventObj.keyCode == System.Windows.Forms.Keys.ControlKey.GetHashCode() || 
					eventObj.keyCode == System.Windows.Forms.Keys.ShiftKey.GetHashCode())
				{
					// While a modifier goes down, selection changes are ignored until
					// PostEditorEventNotify resets the flag.
					m_Editor.IgnoreSelectionChange = true;
				}
			}

			return HTMLEDITDESIGNER_CONTINUE_EVENT_PROCESSING;
		}

		public int TranslateAccelerator(int dispId, IHTMLEventObj eventObj)
		{
			return HTMLEDITDESIGNER_CONTINUE_EVENT_PROCESSING;
		}

		public int PostEditorEventNotify(int dispId, IHTMLEventObj eventObj)
		{
			if (dispId == DISPID_KEYDOWN)
			{
				if (eventObj.keyCode == System.Windows.Forms.Keys.ControlKey.GetHashCode() ||
					eventObj.keyCode == System.Windows.Forms.Keys.ShiftKey.GetHashCode())
				{	
					m_Editor.IgnoreSelectionChange = false;
				}
			}
			else if (dispId == DISPID_MOUSEUP)
			{
				if (m_MouseHandled)
				{
					m_Editor.IgnoreSelectionChange = false;
					m_MouseHandled = false;
				}
			}

			return HTMLEDITDESIGNER_CONTINUE_EVENT_PROCESSING;
		}

		#region IDisposable Members

		public void Dispose()
		{
			// Drops the editor reference; the designer must not receive events afterwards.
			m_Editor = null;
		}

		#endregion

		/// <summary>
		/// Placed in the data object as HTML; any target that converts it with ToString sets Used,
		/// which the move branch checks.
		/// </summary>
		private class GridHtml
		{
			public string Html;
			public bool Used;
	
			public GridHtml(IElementWrapper wrapper)
			{
				Html = wrapper.HtmlElement.GetOuterHTML();
			}

			public override string ToString()
			{
				Used = true;
				return Html;
			}
		}

		/// <summary>
		/// No means nothing is armed; Column and GxControl pick the branch the next qualifying
		/// mouse-move takes.
		/// </summary>
		private enum DragType
		{
			No,
			Column,
			GxControl
		}
	}
}
