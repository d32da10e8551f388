/*
 * Draws the live-preview layout as a pseudo-3D scene. Each remote control and the device bezel
 * become corner points whose depth is their level times the context separation; Math3D projects
 * these to 2D, then scales and offsets them before GDI+ draws them. DrawableLayoutDevice fills a
 * black ring around the device screen. DrawableLayoutControl outlines a control, optionally with
 * its original frame, scroll marks, background and image. Its DrawTopLayer paints an info label
 * beside a highlighted or selected control and rebuilds the Actions list of clickable rectangles,
 * so it relies on Draw having already set the projected points.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Debugx.Common.LivePreview;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Debugx.UI.LivePreview
{
    /// <summary>
    /// Holds a ten-point bezel polygon for one device frame, with coordinates shifted so the
    /// frame's centre is the origin.
    /// </summary>
    class DrawableLayoutDevice
    {
        private WindowFrame m_frame;
        private int m_level;
        private PointF[] m_points2D = new PointF[10];
        private Math3D.Point3D[] m_points = new Math3D.Point3D[10];
        /// <summary>
        /// Bezel thickness added on every side of the screen rectangle.
        /// </summary>
        private const int BORDER = 40;

        internal DrawableLayoutDevice(WindowFrame frame, int level)
        {
            m_level = level;
            m_frame = frame;
            SetPointsWithSeparation(0);
        }

        /// <summary>
        /// The outline runs along the outer top-left, top-right and bottom-right corners, cuts in
        /// along the bottom to the screen's right edge, traces the screen rectangle, then runs back
        /// out along the bottom to the outer bottom-left, so the fill is a ring around the screen;
        /// e.g. a 360 x 640 frame puts point 0 at (-220, -360).
        /// </summary>
        private void SetPointsWithSeparation(int separation)
        {
            int y = m_frame.Height / 2;
            int x = m_frame.Width / 2;
            // Depth is separation times level, so each level sits one separation further along z.
            separation = separation * m_level;
            
            m_points[0] = new Math3D.Point3D(-BORDER - x, -BORDER - y, separation);
            m_points[1] = new Math3D.Point3D(m_frame.Width + BORDER - x, -BORDER - y, separation);
            m_points[2] = new Math3D.Point3D(m_frame.Width + BORDER - x, m_frame.Height + BORDER - y, separation);
            m_points[3] = new Math3D.Point3D(m_frame.Width - x, m_frame.Height + BORDER - y, separation);
            m_points[4] = new Math3D.Point3D(m_frame.Width - x, -y, separation);
            m_points[5] = new Math3D.Point3D(-x, -y, separation);
            m_points[6] = new Math3D.Point3D(-x, m_frame.Height - y, separation);
            m_points[7] = new Math3D.Point3D(m_frame.Width - x, m_frame.Height - y, separation);
            m_points[8] = new Math3D.Point3D(m_frame.Width - x, m_frame.Height + BORDER - y , separation);
            m_points[9] = new Math3D.Point3D(-BORDER - x, m_frame.Height + BORDER - y, separation);
        }

        /// <summary>
        /// Points are rebuilt on every draw so the current context.separation is used.
        /// </summary>
        internal void Draw(Graphics g, DrawingContext context)
        {
            SetPointsWithSeparation(context.separation);
            m_points2D = Math3D.Convert3Dto2D(m_points, context);
            m_points2D = Math3D.ScaleAndOffset(m_points2D, context.scaleFactor, context.offset);
            g.FillPolygon(Brushes.Black, m_points2D);
        }
    }

    partial class DrawableLayoutControl : IDisposable
    {
        /// <summary>
        /// Clickable label regions, cleared and rebuilt by each DrawTopLayer call.
        /// </summary>
        private readonly List<Action> m_actions = new List<Action>();
        /// <summary>
        /// Corners in layout coordinates (top-left, top-right, bottom-right, bottom-left);
        /// UpdateLevel replaces z with Level times separation.
        /// </summary>
        private Math3D.Point3D[] m_points = new Math3D.Point3D[4];
        /// <summary>
        /// Same corners for the control's original frame, taken from oy and oh with the current x
        /// and w.
        /// </summary>
        private Math3D.Point3D[] m_originalPoints = new Math3D.Point3D[4];
        /// <summary>
        /// Projected corners from the latest Draw; DrawTopLayer anchors its label on index 1.
        /// </summary>
        private PointF[] m_points2D = new PointF[4];
        /// <summary>
        /// Refreshed only while context.DrawOriginalFrame is set; otherwise it keeps its last or
        /// initial values.
        /// </summary>
        private PointF[] m_originalPoints2D = new PointF[4];
        private bool m_highlighted;
        private bool m_selected;
        private Image m_image;
        private RemoteLayoutControl m_layoutControl;
        private const int LABEL_MARGIN = 5;

        /// <summary>
        /// Null Class and Events become empty strings, so later Split and string tests need no null
        /// checks; initial z is the raw Level, which Draw recomputes with the separation.
        /// </summary>
        internal DrawableLayoutControl(RemoteLayoutControl control)
        {
            m_layoutControl = control;
            if (m_layoutControl.Class == null)
            {
                m_layoutControl.Class = string.Empty;
            }

            if (m_layoutControl.Events == null)
            {
                m_layoutControl.Events = string.Empty;
            }
          
            m_points[0] = new Math3D.Point3D(control.x, control.y, control.Level);
            m_points[1] = new Math3D.Point3D(control.x + control.w, control.y, control.Level);
            m_points[2] = new Math3D.Point3D(control.x + control.w, control.y + control.h, control.Level);
            m_points[3] = new Math3D.Point3D(control.x, control.y + control.h, control.Level);          

            m_originalPoints[0] = new Math3D.Point3D(control.x, control.oy, control.Level);
            m_originalPoints[1] = new Math3D.Point3D(control.x + control.w, control.oy, control.Level);
            m_originalPoints[2] = new Math3D.Point3D(control.x + control.w, control.oy + control.oh, control.Level);
            m_originalPoints[3] = new Math3D.Point3D(control.x, control.oy + control.oh, control.Level);

            // The image arrives as base64 text; after decoding, the field on the remote control is
            // cleared so the text is not held alongside the Image.
            if (!string.IsNullOrEmpty(m_layoutControl.image))
            {
                using (System.IO.MemoryStream imageStream = new System.IO.MemoryStream(Convert.FromBase64String(m_layoutControl.image)))
                {
                    m_image = Image.FromStream(imageStream);
                }
                m_layoutControl.image = null;   
            }   
        }

        internal RemoteLayoutControl LayoutControl
        {
            get { return m_layoutControl; }
        }

        internal Math3D.Point3D[] Points
        {
            get { return m_points; }
        }

        internal PointF[] Points2D
        {
            get { return m_points2D; }
        }

        internal PointF[] OriginalPoints2D
        {
            get { return m_originalPoints2D; }
        }

        internal bool Highlighted
        {
            get { return m_highlighted; }
            set { m_highlighted = value; }
        }

        internal bool Selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }

        internal List<Action> Actions
        {
            get { return m_actions; }
        }

        /// <summary>
        /// Set from outside; when the context clips to the device frame, both draw methods skip a
        /// control with this false.
        /// </summary>
        internal bool InsideDeviseFrame { get; set; }

        private Size GetTextSizeNeeded(Graphics g, Font font, params string[] texts)
        {
            SizeF result = SizeF.Empty;
            result.Height = DrawableLayoutControl.LABEL_MARGIN;
            foreach (string text in texts)
            {
                SizeF sizeNeeded = g.MeasureString(text, font);
                result.Width = Math.Max(result.Width, sizeNeeded.Width);
                result.Height += sizeNeeded.Height + DrawableLayoutControl.LABEL_MARGIN;
            }
            return new Size((int)result.Width + DrawableLayoutControl.LABEL_MARGIN, (int)result.Height);
        }

        /// <summary>
        /// Captions come from resources with a trailing space so the value text can follow
        /// directly.
        /// </summary>
        private string ClassTxt
        {
            get { return Jalnora.Packages.Debugx.UI.Resources.Resources.LiveInspectorClassLabel + " ";  }
        }
     
        private string ControlTxt
        {
            get { return Jalnora.Packages.Debugx.UI.Resources.Resources.LiveInspectorControlLabel + " "; }
        }

        private string ObjectTxt
        {
            get { return Jalnora.Packages.Debugx.UI.Resources.Resources.LiveInspectorObjectLabel + " "; }
        }

        private string SizeTxt
        {
            get { return Jalnora.Packages.Debugx.UI.Resources.Resources.LiveInspectorSizeLabel + " "; }
        }
     
        private string PositionTxt
        {
            get { return Jalnora.Packages.Debugx.UI.Resources.Resources.LiveInspectorPositionLabel + " "; }
        }

        private string EventsTxt
        {
            get { return Jalnora.Packages.Debugx.UI.Resources.Resources.LiveInspectorEventsName + " "; }
        }

        /// <summary>
        /// A class counts as selectable when the named theme has a style for it; if no theme has
        /// that name, a design system of that qualified name must exist and contain the class.
        /// </summary>
        private bool SelectableClass(string className, DrawingContext context)
        {
            Theme theme = Theme.Get(UIServices.KB.CurrentModel, context.ThemeName);
            if (theme != null)
            {
                return theme.ThemeStyles.GetStyle(className) != null;
            }
            else
            {
                DesignSystem ds = DesignSystem.Get(UIServices.KB.CurrentModel, new QualifiedName(context.ThemeName));
                return ds != null && ds.DesignStyles.HasClass(className);
            }
        }

        /// <summary>
        /// Paints the info label and records hit areas for its links; Actions is cleared before the
        /// Drive-mode and clipping exits, so stale hit areas never outlive a redraw.
        /// </summary>
        internal void DrawTopLayer(Graphics g, DrawingContext context)
        {
            m_actions.Clear();

            if (context.InspectorMode == LivePreviewLayoutCanvas.InspectorMode.Drive)
            {
                return;
            }

            if (context.ClipToDeviceFrame && !InsideDeviseFrame)
                return;

            if (Highlighted || Selected)
            {
                // Class holds space-separated names; empty entries from repeated spaces are
                // dropped by the trim test below.
                string[] classes = m_layoutControl.Class.Split(' ');
                string[] events = new string[] {};

                // Fixed rows: control, size and position; an object row adds one more.
                int labelLinesCount = 3;
                List<string> infoArray = new List<string>();
                List<string> classLink = new List<string>();
                List<string> classCaption = new List<string>();
                List<string> eventsLink = new List<string>();
                List<string> eventsCaption = new List<string>();
                bool showObject = false;

                if (Selected)
                {
                    foreach (string className in classes)
                    {
                        if (!string.IsNullOrEmpty(className.Trim()) && SelectableClass(className, context))
                        {
                            infoArray.Add(ClassTxt + className);
                            classCaption.Add(ClassTxt);

                            classLink.Add(className);

                            // Referenced classes follow their class, each captioned by its key; a
                            // value already linked is not repeated, and classLink and classCaption
                            // always grow together, so their indexes match.
                            foreach (KeyValuePair<string, string> item in GetReferencedClassNames(className, context))
                            {
                                if (!classLink.Contains(item.Value))
                                {
                                    infoArray.Add(string.Format("{0}: {1}", item.Key, item.Value));
                                    classLink.Add(item.Value);
                                    classCaption.Add(item.Key);
                                }
                            }

                        }
                    }

                    foreach (string eventName in events)
                    {
                        if (!string.IsNullOrEmpty(eventName))
                        {
                            infoArray.Add(EventsTxt + eventName);
                            eventsCaption.Add(EventsTxt);
                            eventsLink.Add(eventName);
                        }
                    }

                    // The object row appears only for a non-empty object name other than the
                    // literal "<Application>".
                    if (!string.IsNullOrEmpty(m_layoutControl.ObjName) && m_layoutControl.ObjName != "<Application>")
                    {
                        showObject = true;
                        infoArray.Add(ObjectTxt + m_layoutControl.ObjName);
                        labelLinesCount++;
                    }
                }

                string size = string.Format("{0}{1} x {2} dip", SizeTxt, m_layoutControl.w, m_layoutControl.h);
                // Position adds context.deviceOffset to the control's x and y; size is shown as
                // stored.
                string pos = string.Format("{0}x:{1} y:{2} dip", PositionTxt, m_layoutControl.x + context.deviceOffset.X, m_layoutControl.y + context.deviceOffset.Y);

                infoArray.Add(ControlTxt + m_layoutControl.Name);
             
                infoArray.Add(size);
                infoArray.Add(pos);

                // The label box sits 20 right of and 30 above the projected top-right corner, so
                // Draw must have set m_points2D first.
                PointF pBase = new PointF(m_points2D[1].X + 20, m_points2D[1].Y - 30);
                Point pTest = new Point((int)pBase.X, (int)pBase.Y);

                SizeF stringPaintSize;

                // A selected control sizes the box for every info row; a highlighted one only for
                // its name.
                if (Selected)
                    stringPaintSize = (SizeF)GetTextSizeNeeded(g, context.LabelFont, infoArray.ToArray());
                else
                    stringPaintSize = (SizeF)GetTextSizeNeeded(g, context.LabelFont, new string[1] { m_layoutControl.Name });
           
                // Fills the box with the system Control colour, then draws the leader line from
                // the corner and the border.
                using (Brush b = new SolidBrush(Color.FromKnownColor(KnownColor.Control)))
                {
                    g.FillRectangle(b, new RectangleF(pBase.X, pBase.Y, stringPaintSize.Width, stringPaintSize.Height));
                }
                g.DrawLine(context.SelectedRectPen, m_points2D[1], pBase);
                g.DrawRectangle(context.SelectedRectPen, new Rectangle(pTest, new Size((int)stringPaintSize.Width, (int)stringPaintSize.Height)));

                if (Selected)
                {
                    // Rows share the box height evenly: row n sits at Height * n /
                    // (labelLinesCount + lines) plus the margin; with the object shown and one
                    // class there are 4 + 1 = 5 rows, so on a 100-high box the class row (n = 2)
                    // starts at 40 + 5.
                    int lines = classLink.Count + eventsLink.Count;
                    int by = 0;

                    float swidth;
                    // swidth is the caption width plus 2; the linked value starts there.
                    SizeF captionSize = g.MeasureString(ObjectTxt, context.LabelFont);
                    swidth = captionSize.Width + 2;
                    if (showObject)
                    {
                        g.DrawString(ObjectTxt, context.LabelFont, context.LabelBrush, new PointF(pBase.X + 2, pBase.Y + 5));
                        g.DrawString(m_layoutControl.ObjName, context.LinkFont, context.LinkBrush, new PointF(pBase.X + swidth, pBase.Y + 5));
                        
                        SizeF ClassLabelNameSize = g.MeasureString(m_layoutControl.ObjName, context.LinkFont);
                        // Clicking the object name yields an OpenControl action; by then moves the
                        // control row down one.
                        Action action = new Action()
                        {
                            Type = ActionType.OpenControl,
                            HitArea = new Rectangle((int)(pBase.X + swidth),
                                                    (int)(pBase.Y + DrawableLayoutControl.LABEL_MARGIN),
                                                    (int)ClassLabelNameSize.Width,
                                                    (int)ClassLabelNameSize.Height)
                        };
                        m_actions.Add(action);
                        by++;
                    }


                    captionSize = g.MeasureString(ControlTxt, context.LabelFont);
                    swidth = captionSize.Width + 2;
                    g.DrawString(ControlTxt, context.LabelFont, context.LabelBrush, new PointF(pBase.X + 2, pBase.Y + stringPaintSize.Height * by / (labelLinesCount + lines) + DrawableLayoutControl.LABEL_MARGIN));
                    

                    // With the object row shown, the control name is drawn as a Control link;
                    // otherwise it is plain label text with no action.
                    if (showObject)
                    {
                        g.DrawString(m_layoutControl.Name, context.LinkFont, context.LinkBrush, new PointF(pBase.X + swidth, pBase.Y + stringPaintSize.Height * by / (labelLinesCount + lines) + DrawableLayoutControl.LABEL_MARGIN));
                        SizeF ClassLabelNameSize = g.MeasureString(m_layoutControl.Name, context.LinkFont);
                        Action action = new Action()
                        {
                            Type = ActionType.Control,
                            HitArea = new Rectangle((int)(pBase.X + swidth),
                                                    (int)(pBase.Y + stringPaintSize.Height * by / (labelLinesCount + lines) + DrawableLayoutControl.LABEL_MARGIN),
                                                    (int)ClassLabelNameSize.Width,
                                                    (int)ClassLabelNameSize.Height)
                        };
                        m_actions.Add(action);

                    }
                    else
                    {
                        g.DrawString(m_layoutControl.Name, context.LabelFont, context.LabelBrush, new PointF(pBase.X + swidth, pBase.Y + stringPaintSize.Height * by / (labelLinesCount + lines) + DrawableLayoutControl.LABEL_MARGIN));
                    }

                    // Class rows start right after the control row; classCaption is indexed by by
                    // - refLine, so the first class row uses caption 0.
                    int refLine = by + 1;

                    foreach (string optionalNamesItem in classLink)
                    {
                        if (!string.IsNullOrEmpty(optionalNamesItem.Trim()))
                        {
                            by++;
                            captionSize = g.MeasureString(classCaption[by - refLine], context.LabelFont);
                            swidth = captionSize.Width + 2;
                            g.DrawString(classCaption[by - refLine], context.LabelFont, context.LabelBrush, new PointF(pBase.X + 2, pBase.Y + DrawableLayoutControl.LABEL_MARGIN + stringPaintSize.Height * by / (labelLinesCount + lines)));
                            g.DrawString(optionalNamesItem, context.LinkFont, context.LinkBrush, new PointF(pBase.X + 2 + swidth, pBase.Y + DrawableLayoutControl.LABEL_MARGIN + stringPaintSize.Height * by / (labelLinesCount + lines)));

                            SizeF ClassLabelNameSize = g.MeasureString(optionalNamesItem, context.LinkFont);

                            // Data carries the class name along with its hit area.
                            Action action = new Action() { Data = optionalNamesItem,
                                                                    Type = ActionType.Class,
                                                                    HitArea = new Rectangle((int)(pBase.X + swidth),
                                                                                            (int)(pBase.Y + DrawableLayoutControl.LABEL_MARGIN + stringPaintSize.Height * by / (labelLinesCount + lines)),
                                                                                            (int)ClassLabelNameSize.Width,
                                                                                            (int)ClassLabelNameSize.Height) };

                            m_actions.Add(action);
                        }
                    }

                    // by restarts at 1 and is incremented before use, so the first event row has
                    // caption index 0 and sits at row refEventLine + 2.
                    int refEventLine = by;
                    by = 1;

                    foreach (string optionalEventsItem in eventsLink)
                    {
                        if (!string.IsNullOrEmpty(optionalEventsItem.Trim()))
                        {
                            by++;
                            captionSize = g.MeasureString(eventsCaption[by - 2], context.LabelFont);
                            swidth = captionSize.Width + 2;
                            if (by == 1)
                                g.DrawString(eventsCaption[by - 2], context.LabelFont, context.LabelBrush, new PointF(pBase.X + 2, pBase.Y + DrawableLayoutControl.LABEL_MARGIN + stringPaintSize.Height * (by + refEventLine) / (labelLinesCount + lines)));

                            g.DrawString(optionalEventsItem, context.LinkFont, context.LinkBrush, new PointF(pBase.X + 2 + swidth, pBase.Y + DrawableLayoutControl.LABEL_MARGIN + stringPaintSize.Height * (by + refEventLine) / (labelLinesCount + lines)));

                            SizeF ClassLabelNameSize = g.MeasureString(optionalEventsItem, context.LinkFont);

                            Action action = new Action()
                            {
                                Data = optionalEventsItem,
                                Type = ActionType.Event,
                                HitArea = new Rectangle((int)(pBase.X + swidth),
                                                        (int)(pBase.Y + DrawableLayoutControl.LABEL_MARGIN + stringPaintSize.Height * (by + refEventLine) / (labelLinesCount + lines)),
                                                        (int)ClassLabelNameSize.Width,
                                                        (int)ClassLabelNameSize.Height)
                            };

                            m_actions.Add(action);
                        }
                    }

                    // Size and position always take the last two rows, after every class and event
                    // row.
                    g.DrawString(size, context.LabelFont, context.LabelBrush, new PointF(pBase.X + 2, pBase.Y + DrawableLayoutControl.LABEL_MARGIN + stringPaintSize.Height * (-2 + labelLinesCount + lines) / (labelLinesCount + lines)));
                    g.DrawString(pos, context.LabelFont, context.LabelBrush, new PointF(pBase.X + 2, pBase.Y + DrawableLayoutControl.LABEL_MARGIN + stringPaintSize.Height * (-1 + labelLinesCount + lines) / (labelLinesCount + lines)));

                    return;
                }

                // Highlighted only: just the control name, one margin below the box top.
                g.DrawString(m_layoutControl.Name, context.LabelFont, context.LabelBrush, new PointF(pBase.X, pBase.Y + DrawableLayoutControl.LABEL_MARGIN));
            }

        }

        /// <summary>
        /// Projects the control's quad and paints it; DrawTopLayer positions its label from the
        /// m_points2D set here.
        /// </summary>
        internal void Draw(Graphics g, DrawingContext context)
        {
            if (context.ClipToDeviceFrame && !InsideDeviseFrame)
                return;

            // Rebuilds the 3D corners so the current separation is applied before projection.
            UpdateLevel(context);
            m_points2D = Math3D.Convert3Dto2D(m_points, context);
            m_points2D = Math3D.ScaleAndOffset(m_points2D, context.scaleFactor, context.offset);

            if (context.DrawOriginalFrame)
            {
                m_originalPoints2D = Math3D.Convert3Dto2D(m_originalPoints, context);
                m_originalPoints2D = Math3D.ScaleAndOffset(m_originalPoints2D, context.scaleFactor, context.offset);
            }

            // Highlighted or selected controls use SelectedRectPen, all others RectPen.
            Pen p;
            if (Highlighted && LayoutControl.type == "table")
            {
                p = context.SelectedRectPen;
            }
            else if (Highlighted || Selected)
            {
                p = context.SelectedRectPen;
            }
            else
            {
                p = context.RectPen;
            }

            // The outline is skipped in Content mode unless the control is highlighted.
            if (context.Mode != DrawingContext.DrawMode.Content || Highlighted)
            {
                g.DrawLine(p, m_points2D[0], m_points2D[1]);
                g.DrawLine(p, m_points2D[1], m_points2D[2]);
                g.DrawLine(p, m_points2D[2], m_points2D[3]);
                g.DrawLine(p, m_points2D[3], m_points2D[0]);
            }

            if (context.DrawOriginalFrame)
            {
                // The original frame is drawn dashed in the outline's colour and width, with a
                // temporary pen disposed afterwards.
                using (Pen originalPoints = new Pen(p.Color, p.Width))
                {
                    originalPoints.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawLine(originalPoints, m_originalPoints2D[0], m_originalPoints2D[1]);
                    g.DrawLine(originalPoints, m_originalPoints2D[1], m_originalPoints2D[2]);
                    g.DrawLine(originalPoints, m_originalPoints2D[2], m_originalPoints2D[3]);
                    g.DrawLine(originalPoints, m_originalPoints2D[3], m_originalPoints2D[0]);
                }
            }

            // Scroll marks overdraw the right edge (corners 1 to 2) for a vertical scroll and the
            // bottom edge (2 to 3) for a horizontal one.
            if (context.DrawScrolls)
            {
                if (LayoutControl.vs)
                {
                    g.DrawLine(context.MarkPen, m_points2D[1], m_points2D[2]);
                }

                if (LayoutControl.hs)
                {
                    g.DrawLine(context.MarkPen, m_points2D[2], m_points2D[3]);
                }
            }

            if (Selected && context.InspectorMode == LivePreviewLayoutCanvas.InspectorMode.Run)
            {
                // Alpha 100 of 255 keeps the selection tint translucent.
                using (Brush filler = new SolidBrush(Color.FromArgb(100, 48, 93, 199)))
                {
                    g.FillPolygon(filler, m_points2D);
                }
            }

            // Fills come after the outline and selection tint, so an opaque background or image
            // paints over them; wireframe mode skips both.
            if (context.Mode != DrawingContext.DrawMode.Wireframes)
            {
                if (!string.IsNullOrEmpty(m_layoutControl.BGColor))
                {
                    // BGColor is parsed as an HTML colour string.
                    using (Brush filler = new SolidBrush(ColorTranslator.FromHtml(m_layoutControl.BGColor)))
                    {
                        g.FillPolygon(filler, m_points2D);
                    }
                }

                if (m_image != null)
                {
                    try
                    {
                        // The three points place the image's upper-left, upper-right and
                        // lower-left corners, so it follows the projected quad; these two
                        // exception types are swallowed so the rest of the scene still renders.
                        g.DrawImage(m_image, new PointF[] { m_points2D[0], m_points2D[1], m_points2D[3] });
                    }
                    catch (OutOfMemoryException) { }
                    catch (OverflowException) { }
                }
            }
        }

        /// <summary>
        /// Grows context Width and Height to the largest point coordinates, truncated to int; it
        /// never shrinks them.
        /// </summary>
        private void UpdateContextBounds(PointF[] points, DrawingContext context)
        {
            foreach (PointF point in points)
            {
                if (point.X > context.Width)
                {
                    context.Width = (int)point.X;
                }

                if (point.Y > context.Height)
                {
                    context.Height = (int)point.Y;
                }
            }

        }

        /// <summary>
        /// z = Level * separation, e.g. level 3 with separation 20 gives depth 60; the original
        /// corners are rebuilt only when they will be drawn.
        /// </summary>
        private void UpdateLevel(DrawingContext context)
        {
            m_points[0] = new Math3D.Point3D(m_layoutControl.x, m_layoutControl.y, m_layoutControl.Level * context.separation);
            m_points[1] = new Math3D.Point3D(m_layoutControl.x + m_layoutControl.w, m_layoutControl.y, m_layoutControl.Level * context.separation);
            m_points[2] = new Math3D.Point3D(m_layoutControl.x + m_layoutControl.w, m_layoutControl.y + m_layoutControl.h, m_layoutControl.Level * context.separation);
            m_points[3] = new Math3D.Point3D(m_layoutControl.x, m_layoutControl.y + m_layoutControl.h, m_layoutControl.Level * context.separation);

            if (context.DrawOriginalFrame)
            {
                m_originalPoints[0] = new Math3D.Point3D(m_layoutControl.x, m_layoutControl.oy, m_layoutControl.Level * context.separation);
                m_originalPoints[1] = new Math3D.Point3D(m_layoutControl.x + m_layoutControl.w, m_layoutControl.oy, m_layoutControl.Level * context.separation);
                m_originalPoints[2] = new Math3D.Point3D(m_layoutControl.x + m_layoutControl.w, m_layoutControl.oy + m_layoutControl.oh, m_layoutControl.Level * context.separation);
                m_originalPoints[3] = new Math3D.Point3D(m_layoutControl.x, m_layoutControl.oy + m_layoutControl.oh, m_layoutControl.Level * context.separation);
            }
        }

        /// <summary>
        /// Releases the decoded image.
        /// </summary>
        public void Dispose()
        {
            if (m_image != null)
                m_image.Dispose();
        }

        /// <summary>
        /// What a label hit area refers to: the control, a class, an event, or the object row's
        /// link (OpenControl).
        /// </summary>
        internal enum ActionType
        {
            Control,
            Class,
            Event,
            OpenControl
        }

        /// <summary>
        /// One clickable region from the last DrawTopLayer; Data holds the class or event name and
        /// stays null for control rows.
        /// </summary>
        internal class Action
        {
            internal Rectangle HitArea { get; set; }
            internal ActionType Type { get; set; }
            internal string Data { get; set; }
        }
    }
}
