/*
 * Keeps debugger breakpoint markers and the current execution-point marker in step with editor
 * views, and supplies hover values for variables and attributes while debugging. One static
 * instance subscribes in its constructor to the session's breakpoint collection. Its add, remove
 * and state-change handlers walk every open document view and update markers wherever the object
 * key and part type match. Each breakpoint's marker is kept in its Tag so it can be found again.
 * SetBreakpoints must be called for a part shown in the active view to draw its stored breakpoints
 * and hook the hover and line-count handlers. SetExecutionPoint opens the step's object and places
 * one shared run marker, remembering the view so RemoveExecutionPoint can clear it.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Properties;
using Jalnora.Common.Location;
using Jalnora.Debugx.Common.Breakpoints;
using Jalnora.Debugx.Common.Debugging;
using Jalnora.FrameworkDE.Markers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Debugx.Common;
using Jalnora.Debugx.Common.Debugging.Internal;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Helpers.Interop;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.Debugx.UI
{
    internal class MarkersManager
    {
        const string BREAK = "DGX_Breakpoint";
        internal const string RUNMARKER = "DGX_RunMarker";
        /// <summary>
        /// Hover text longer than this many characters is cut by LimitStringValueForQuickInfo and
        /// ends with "...".
        /// </summary>
        const int MAX_QUICKINFO_LENGTH = 200;

        /// <summary>
        /// The view that last received the run marker; stays null until SetExecutionPoint finds a
        /// view that supports markers.
        /// </summary>
        ISupportMarkers m_lastDoc = null;
        /// <summary>
        /// Created once when the type is first used, so the constructor's subscriptions are made a
        /// single time.
        /// </summary>
        private static MarkersManager m_instance = new MarkersManager();
        /// <summary>
        /// A single run marker reused for every step: only its start position changes before it is
        /// moved or added again.
        /// </summary>
        IMarker m_runMarker = new StateMarker(RUNMARKER, MarkerType.Background, new TextPosition(0, 0));
        /// <summary>
        /// Indent prefix shared across ReadXml's recursion; it grows by four spaces per nested
        /// level and is cut back on the way out, so it is empty between top-level calls.
        /// </summary>
        string m_indent = "";

        private MarkersManager()
        {
            // These subscriptions keep the markers of open views matching the breakpoint
            // collection without callers having to pass views in.
            Session.Instance.Breakpoints.DataChanged += new EventHandler(Breakpoints_DataChanged);
            Session.Instance.Breakpoints.BreakpointAdded += new BreakpointCollention.BreakpointAddedHandler(Breakpoints_BreakpointAdded);
            Session.Instance.Breakpoints.BreakpointRemoved += new BreakpointCollention.BreakpointRemovedHandler(Breakpoints_BreakpointRemoved);
            Session.Instance.Breakpoints.BreakpointStateChange += new BreakpointCollention.BreakpointStateChangedHandler(Breakpoints_BreakpointStateChange);
        }

        /// <summary>
        /// Redraws a breakpoint whose state changed by removing the marker held in Tag, then adding
        /// a new one that carries the current Enabled flag, so the old marker does not stay beside
        /// the new one.
        /// </summary>
        void Breakpoints_BreakpointStateChange(Breakpoint bp)
        {
            foreach (IDocumentView d in UIServices.Environment.DocumentViews)
            {
                // Only views of the breakpoint's object whose active view supports markers and
                // shows the breakpoint's part type are touched.
                if (d.Document.Object.Key == bp.Object)
                {
                    if (d.ActiveView != null && d.ActiveView is ISupportMarkers)
                    {
                        IGxDocumentPart obj = d.ActiveView.Viewed as IGxDocumentPart;
                        if (obj != null && obj.Part.Type == bp.Part)
                        {
                            if (bp.Tag is StateMarker)
                            {
                                (d.ActiveView as ISupportMarkers).RemoveMarker(bp.Tag as StateMarker);
                            }
                            StateMarker m = new StateMarker(BREAK, MarkerType.Line, new TextPosition(bp.Line, 0), null, bp.Enabled);
                            // Tag holds the marker so a later removal or state change can find it
                            // in the view.
                            bp.Tag = m;
                            (d.ActiveView as ISupportMarkers).AddMarker(m);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the marker stored in Tag from each matching view; a Tag that is not an IMarker
        /// reaches RemoveMarker as null.
        /// </summary>
        void Breakpoints_BreakpointRemoved(Breakpoint bp)
        {
            foreach (IDocumentView d in UIServices.Environment.DocumentViews)
            {
                if (d.Document.Object.Key == bp.Object)
                {
                    if (d.ActiveView != null && d.ActiveView is ISupportMarkers)
                    {
                        IGxDocumentPart obj = d.ActiveView.Viewed as IGxDocumentPart;
                        if (obj != null && obj.Part.Type == bp.Part)
                        {
                            (d.ActiveView as ISupportMarkers).RemoveMarker(bp.Tag as IMarker);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a line marker at column 0 of the breakpoint's line in each matching view.
        /// </summary>
        void Breakpoints_BreakpointAdded(Breakpoint bp)
        {
            foreach (IDocumentView d in UIServices.Environment.DocumentViews)
            {
                if (d.Document.Object.Key == bp.Object)
                {
                    if (d.ActiveView != null && d.ActiveView is ISupportMarkers)
                    {
                        IGxDocumentPart obj = d.ActiveView.Viewed as IGxDocumentPart;
                        if (obj != null && obj.Part.Type == bp.Part)
                        {
                            StateMarker m = new StateMarker(BREAK, MarkerType.Line, new TextPosition(bp.Line, 0), null, bp.Enabled);
                            bp.Tag = m;
                            (d.ActiveView as ISupportMarkers).AddMarker(m);
                        }
                    }
                }
            }
        }

        void Breakpoints_DataChanged(object sender, EventArgs e)
        {
        }

        internal static MarkersManager Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Toggles a line breakpoint at the caret line of the active view: an existing one for the
        /// same object key, part type and line is removed, otherwise a LINE breakpoint is created,
        /// and the session data is then saved for the design model.
        /// </summary>
        internal void ToggleBreakpoint()
        {
            if (UIServices.Environment.ActiveView != null && UIServices.Environment.ActiveView.ActiveView is IPositionable)
            {
                TextPosition pos = (UIServices.Environment.ActiveView.ActiveView as IPositionable).CurrentPosition as TextPosition;
                // A caret position that is not a TextPosition leaves everything unchanged.
                if (pos != null)
                {
                    int line = pos.Line;
                    IGxView view = UIServices.Environment.ActiveView.ActiveView;
                    if (view != null)
                    {
                        IGxDocumentPart v = view.Viewed as IGxDocumentPart;
                        if (v != null)
                        {
                            if (Session.Instance.Breakpoints.Contains(v.Part.KBObject.Key, v.Part.Type, line))
                                Session.Instance.Breakpoints.RemoveAt(v.Part.KBObject.Key, v.Part.Type, line);
                            else
                                Session.Instance.Breakpoints.Add(v.Part.KBObject.Key, Breakpoint.Create(v.Part.KBObject.Key, v.Part.Type, line, BreakpointType.LINE));
                            Session.Instance.SaveData(v.Part.KBObject.Model.GetDesignModel());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the run marker out of the view that last showed it; m_lastDoc is not cleared, so
        /// later calls target the same view.
        /// </summary>
        internal void RemoveExecutionPoint()
        {
            if (m_lastDoc != null)
            {
                m_lastDoc.RemoveMarker(m_runMarker);
            }
        }

        internal void SetExecutionPoint(Session.StepData stepData)
        {
            KBObject obj = UIServices.KB.CurrentModel.Objects.Get(stepData.Step.ObjectKey);
            if (obj != null)
            {
                OpenDocumentOptions options = new OpenDocumentOptions();
                // Subroutine steps are opened through the part locator as a "Source" navigation
                // position; other steps are opened at their line number in the part.
                if (stepData.Step.Type == Step.StepType.SUBROUTINE)
                {
                    NavigationPosition np = new NavigationPosition("Source", stepData.Step.PartLocator);
                    options = OpenDocumentOptions.CurrentVersionPart(stepData.Step.Part, np);
                }
                else
                {
                    options.Part = stepData.Step.Part;
                    options.Position = new TextPosition(stepData.Step.LineNro, 0, 0);
                }
                UIServices.Objects.Open(obj, options);
                // Reads the active view after Open, relying on the opened object being the one now
                // active.
                ISupportMarkers sm = UIServices.Environment.ActiveView.ActiveView as ISupportMarkers;
                if (sm != null)
                {
                    m_lastDoc = sm;
                    m_runMarker.StartPosition = new TextPosition(stepData.Step.LineNro, 0, 0);
                    // MoveMarker is tried first and AddMarker only when moving returns false; if
                    // either succeeds, the main window is brought to the front through a native
                    // call.
                    if (sm.MoveMarker(m_runMarker, m_runMarker.StartPosition, null) || sm.AddMarker(m_runMarker))
                    {
                        NativeMethods.SetForegroundWindow(UIServices.Environment.MainWindow.Handle);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the stored breakpoints for docPart and hooks hover and line-count events, but only
        /// when the active view is positionable, supports markers and shows docPart's document.
        /// </summary>
        internal void SetBreakpoints(IGxDocumentPart docPart)
        {
            if (docPart == null)
                return;
            if (UIServices.Environment.ActiveView != null && UIServices.Environment.ActiveView.ActiveView is IPositionable
                   && UIServices.Environment.ActiveView.ActiveView is ISupportMarkers
                   && UIServices.Environment.ActiveView.Document == docPart.GetDocument())
            {
                foreach (Breakpoint m in Session.Instance.Breakpoints[docPart.Part.KBObject.Key, docPart.Part.Type])
                {
                    StateMarker marker = new StateMarker(BREAK, MarkerType.Line, new TextPosition(m.Line, 0), null, m.Enabled);
                    m.Tag = marker;
                    (UIServices.Environment.ActiveView.ActiveView as ISupportMarkers).AddMarker(marker);
                }
                if (UIServices.Environment.ActiveView.ActiveView is ITextView)
                {
                    (UIServices.Environment.ActiveView.ActiveView as ITextView).QuickInfo += QuickInfo;
                }
                if (UIServices.Environment.ActiveView.ActiveView is ITextView)
                {
                    (UIServices.Environment.ActiveView.ActiveView as ITextView).LinesCountChanged += MarkersManager_LinesCountChanged;
                }
            }
        }

        /// <summary>
        /// Any change in line count removes all breakpoints of the active part, by object key and
        /// part type, and saves, clearing them rather than shifting their stored line numbers.
        /// </summary>
        void MarkersManager_LinesCountChanged(object sender, EventArgs e)
        {
            IGxView v = UIServices.Environment.ActiveView.ActiveView;
            if (v != null)
            {
                IGxDocumentPart p = v.Viewed as IGxDocumentPart;
                if (p != null)
                {
                    Session.Instance.Breakpoints.RemoveAt(p.Part.KBObject.Key, p.Part.Type);
                    Session.Instance.SaveData(p.Part.KBObject.Model.GetDesignModel());
                }
            }
        }

        /// <summary>
        /// Hover is cancelled unless the session has a pending request, the token is a valid object
        /// and a last step exists.
        /// </summary>
        private void QuickInfo(object sender, QuickInfoArgs e)
        {
            if (!Session.Instance.HasPendingsRequest || e.Obj == null || e.Obj.Type != TokenType.ValidObject)
            {
                e.Cancel = true;
                return;
            }
            Step lastStep = Session.Instance.LastStep;
            if (lastStep == null)
            {
                e.Cancel = true;
                return;
            }
            // For variables and attributes the step is re-read by the active document's object
            // key, so values come from that object's last step rather than the session-wide one.
            if (e.Obj.Obj is Variable || e.Obj.Obj is Attribute)
            {
                if (UIServices.Environment.ActiveView != null && UIServices.Environment.ActiveView.Document != null && UIServices.Environment.ActiveView.Document.Object != null)
                {
                    EntityKey k = UIServices.Environment.ActiveView.Document.Object.Key;
                    lastStep = Session.Instance.GetLastStep(k);
                    if (lastStep == null)
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (e.Obj.Obj is Variable)
                    {
                        // Variable names are lowercased for the lookup; a variable named "Count"
                        // is looked up as "count".
                        if (lastStep.Variables.ContainsKey(((Variable)e.Obj.Obj).Name.ToLower()))
                        {
                            object o = lastStep.Variables[((Variable)e.Obj.Obj).Name.ToLower()].Value;
                            e.Value = o != null ? o.ToString() : string.Empty;

                            if (!string.IsNullOrEmpty(e.Value))
                            {
                                Variable variable = (Variable)e.Obj.Obj;
                                // Structured and collection values arrive as XML and are flattened
                                // into indented name=value lines before being shown.
                                if (variable.Type == eDBType.DATATYPE_SDT || variable.IsCollection || variable.Type == eDBType.OBJECT_COLL_TYPE || variable.Type == eDBType.OBJECT_SDTCOLLECTION)
                                {
                                    DgxVariableSdt sdt = DgxVariableSdt.FromXml(e.Value);
                                    e.Value = PrittyPrint(sdt.Xml);
                                }
                            }

                            e.Value = LimitStringValueForQuickInfo(e.Value);
                            return;
                        }
                    }
                    else if (e.Obj.Obj is Attribute)
                    {
                        // Attribute values are keyed by "GXD_" plus the attribute id; id 12 gives
                        // "GXD_12".
                        string key = String.Format("GXD_{0}", ((Attribute)e.Obj.Obj).Id);
                        if (lastStep.Attributes.ContainsKey(key))
                        {
                            object o = lastStep.Attributes[key].Value;
                            e.Value = o != null ? o.ToString() : string.Empty;

                            e.Value = LimitStringValueForQuickInfo(e.Value);
                            return;
                        }
                    }
                }
            }
            // Reached for other token kinds, a missing document object, or a name with no stored
            // value.
            e.Cancel = true;
        }

        /// <summary>
        /// A 250-character value comes back as its first 200 characters plus "...", 203 in all;
        /// null, empty or short values are returned unchanged.
        /// </summary>
        private string LimitStringValueForQuickInfo( string value)
        {
			if (!string.IsNullOrEmpty(value) && value.Length > MAX_QUICKINFO_LENGTH)
			{
				return value.Substring(0, MAX_QUICKINFO_LENGTH) + "...";
			}
			return value;
        }

        /// <summary>
        /// Any failure while loading or walking the XML returns an empty string, so the hover shows
        /// no text.
        /// </summary>
        private string PrittyPrint(string xml)
        {
            try
            {
                System.Xml.XmlDocument d = new System.Xml.XmlDocument();
                d.LoadXml(xml);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                ReadXml(sb, d.DocumentElement);
                return sb.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// An element whose first child has children is printed as a heading with its children four
        /// spaces deeper; otherwise it prints as name=text of its first child. For
        /// &lt;Item&gt;&lt;Name&gt;A&lt;/Name&gt;&lt;/Item&gt; the output is "Item" then "
        /// Name=A".
        /// </summary>
        private void ReadXml(System.Text.StringBuilder sb, System.Xml.XmlNode node)
        {
            if (node.HasChildNodes && node.FirstChild.HasChildNodes)
            {
                sb.AppendLine(m_indent + node.Name);
                m_indent += "    ";
                foreach (System.Xml.XmlNode n in node.ChildNodes)
                {
                    ReadXml(sb, n);
                }
                // Drops the four spaces added above so sibling elements print at the parent's
                // level.
                m_indent = m_indent.Substring(4);
            }
            else
            {
                sb.AppendFormat("{0}{1}={2}\n", m_indent, node.Name, node.HasChildNodes ? node.FirstChild.InnerText : string.Empty);
            }
        }
    }
}
