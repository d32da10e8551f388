/*
 * Canvas models an absolutely positioned container whose child controls are kept by name, and it
 * serializes itself as a table-based markup. Controls come in through AddControl, which drops
 * those lying inside a slice, wraps rotated ones in a one-cell Table and takes ownership of them.
 * ToGxml renders the children in Y order, briefly rewriting each child's position and margin into
 * cell attributes and restoring them afterwards; a root canvas is then wrapped by WrapLayout
 * together with its app bar and alternative layouts. The override region turns stencil-instance
 * overrides into data, textblock, image, action or table elements and derived styles, and it keeps
 * partial results in the OverrideValues cache between calls. The SDT and DataProvider serializers
 * first merge the alternative layouts' entries into the root and then emit them.
 */
using DesignDGenerator.StringTemplates;
using DesignFileReader.Interfaces;
using DesignToGxml.Models.ElderenModel.Adapters;
using DesignToGxml.Models.ElderenModel.Utils;
using LayoutEngines;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static DesignFileReader.Visitors.ElderenModel.Control;

namespace DesignFileReader.Visitors.ElderenModel
{
    /// <summary>
    /// Implements IRectangleContainer, so layout code can read Rectangles and the Computed* bounds
    /// and can swap children through SubstituteRectangle.
    /// </summary>
    public class Canvas : Control, IRectangleContainer
    {
        /// <summary>
        /// An override type that the first switch in RenderOverrideValues accepts without touching
        /// the style, so the rest of the method still runs for it; any other unknown type makes
        /// that method return with no output.
        /// </summary>
        private const string CASE_OVERRIDE_STYLE = "%ovStyle";

        /// <summary>
        /// A value above zero sets showApplicationBars to True in SerializeAppBars, and ToGxml
        /// moves children up by this many units unless they are vertically centered.
        /// </summary>
        public int ApplicationBarHeight { get; set; } = 0;
        public string ApplicationBarCaption { get; set; } = null;
        public string ApplicationThemeStyle { get; set; } = null;
        private string m_BackgroundImage;
        /// <summary>
        /// The setter passes the value through GxImage.CleanImage, so the stored name is already
        /// cleaned; ToGxml only adds ControlFactory.GxImagePrefix in front of it.
        /// </summary>
        public string BackgroundImage
        {
            get { return m_BackgroundImage; }
            set { m_BackgroundImage = GxImage.CleanImage(value); }
        }
        public ContainerVisitor ContainerVisitor { get; set; }
        public string Code { get; set; }
        public string FormThemeClass { get; set; }
        public string LayoutName { get; set; }
        /// <summary>
        /// Platform and Device are joined by GxPlatform, and Orientation is read by GxOrientation;
        /// all three are only used when WrapLayout builds the root layout element.
        /// </summary>
        public string Platform { get; internal set; } = null;
        public string Device { get; internal set; } = null;
        public string Orientation { get; internal set; } = null;
        public Interfaces.WrapType FlexWrap { get; internal set; }
        public ContentHolder ContentHolder { get; set; }
        /// <summary>
        /// Maps override keys to controls of a stencil model. GetControlAndPrefixFromPath looks up
        /// one path segment here at each step, and MaximumNestedStencilDepth looks up override keys
        /// here.
        /// </summary>
        public Dictionary<string, Control> OverrideDictionary { get; set; } = new Dictionary<string, Control>();
        /// <summary>
        /// Because this is a set, the same button can't be added twice. SerializeAppBars emits the
        /// buttons ordered by X, whatever order they were added in.
        /// </summary>
        public HashSet<Button> ApplicationBarButtons { get; set; } = new HashSet<Button>();
        private Dictionary<string, string> OverrideStyles { get; set; } = new Dictionary<string, string>();
        /// <summary>
        /// A cache shared by every RenderOverrideValues call on this canvas, keyed by control ID
        /// plus a suffix: ":cls" holds the StyleElement being built, ":val" the latest value,
        /// ":cbx" the combo box items and ":btn" the button attributes. Entries live across calls,
        /// which lets several overrides on one control build up into a single style.
        /// </summary>
        private Dictionary<string, object> OverrideValues { get; set; } = new Dictionary<string, object>();
        /// <summary>
        /// Each alternative layout is rendered after the root layout element in WrapLayout, and its
        /// SDTs and data providers are merged into the root before serialization.
        /// </summary>
        public List<Canvas> AlternativeLayouts { get; set; } = new List<Canvas>();
        /// <summary>
        /// Keyed by control Name, so adding a control whose name is already present replaces the
        /// earlier entry. The dictionary order is not positional; ToGxml uses GetSortedControls
        /// instead.
        /// </summary>
        public Dictionary<string, Control> Controls { get; } = new Dictionary<string, Control>();

        /// <summary>
        /// When true, ToGxml adds IsSlot='True' to the table element.
        /// </summary>
        public bool IsSlot { get; set; } = false;

        /// <summary>
        /// Holds the slice bitmaps recorded by AddSlice. InSlice checks new controls against them,
        /// so AddControl rejects any later control that lies inside a slice.
        /// </summary>
        protected List<IDesignFileBitmap> m_IgnorableRectangles = new List<IDesignFileBitmap>();

        public Canvas() : base()
        {
        }

        /// <summary>
        /// Sets the default table, form, cell and application bar theme classes from BaseStyle; the
        /// geometry constructor chains here through the (string)null cast.
        /// </summary>
        public Canvas(string name)
        {
            Name = name;

            ThemeClass = $"{BaseStyle.ExternalDesignTable}";
            FormThemeClass = $"{BaseStyle.ExternalDesignForm}";
            CellStyleClass = $"{BaseStyle.ExternalDesignTableCell}";
            ApplicationThemeStyle = $"{BaseStyle.ExternalDesignApplicationBars}";
        }

        /// <summary>
        /// m_Rectangles is set to the given list before the children are added, so Rectangles
        /// returns that same list and does not rebuild it from Controls. A list entry that isn't
        /// added to Controls therefore still appears in Rectangles.
        /// </summary>
        public Canvas(IUnit x, IUnit y, IUnit width, IUnit height, IRectangleContainer parent, IList<IRectangle> rectangles = null) : this((string)null)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
            Parent = parent;
            m_Rectangles = rectangles;

            // "as Control" turns any rectangle that isn't a Control into null, and AddControl
            // returns at once for null.
            if (rectangles != null)
                rectangles.ToList().ForEach(rect => AddControl(rect as Control));
        }

        /// <summary>
        /// Depth-first, pre-order walk: each child is yielded before the descendants of a nested
        /// canvas. Unlike TraverseControls, the canvas itself is not yielded and null children are
        /// not filtered.
        /// </summary>
        public virtual IEnumerable<Control> OverrideableControls()
        {
            foreach (Control child in Controls.Values)
            {
                yield return child;

                if (child is Canvas canvasChild)
                {
                    foreach (Control item in canvasChild.OverrideableControls())
                        yield return item;
                }
            }
        }

        /// <summary>
        /// Sorts by the raw Y.Value without regard to unit type. OrderBy is stable, so children
        /// with equal Y keep their dictionary order.
        /// </summary>
        public IEnumerable<Control> GetSortedControls() => Controls.Values.OrderBy(z => z.Y.Value);

        /// <summary>
        /// A Points value is returned as it is. Any other unit is resolved by
        /// LayoutUnit.GetComputedMagnitude against the parent's computed X, so a percent X needs a
        /// parent, and the guard above throws when there is none.
        /// </summary>
        public int ComputedX
        {
            get
            {
                if (X.UnitType == UnitType.Percent && Parent == null)
                    throw new Exception("Incompatible unit type percent for property X in no parent  container");
                if (X.UnitType == UnitType.Points)
                    return X.Value;
                return LayoutUnit.GetComputedMagnitude(X, Parent.ComputedX);
            }
        }

        /// <summary>
        /// Same rule as ComputedX on the vertical axis: points are returned directly, and other
        /// units are resolved against Parent.ComputedY.
        /// </summary>
        public int ComputedY
        {
            get
            {
                if (Y.UnitType == UnitType.Percent && Parent == null)
                    throw new Exception("Incompatible unit type percent for property Y in no parent  container");
                if (Y.UnitType == UnitType.Points)
                    return Y.Value;
                return LayoutUnit.GetComputedMagnitude(Y, Parent.ComputedY);
            }
        }

        /// <summary>
        /// Same rule for the width: points are returned directly, and a percent width is resolved
        /// against Parent.ComputedWidth, which may itself recurse further up the parent chain.
        /// </summary>
        public int ComputedWidth
        {
            get
            {
                if (Width.UnitType == UnitType.Percent && Parent == null)
                    throw new Exception("Incompatible unit type percent for property Width in no parent container");
                if (Width.UnitType == UnitType.Points)
                    return Width.Value;
                return LayoutUnit.GetComputedMagnitude(Width, Parent.ComputedWidth);
            }
        }

        /// <summary>
        /// Same rule for the height: points are returned directly, and other units are resolved
        /// against Parent.ComputedHeight.
        /// </summary>
        public int ComputedHeight
        {
            get
            {
                if (Height.UnitType == UnitType.Percent && Parent == null)
                    throw new Exception("Incompatible unit type percent for property Height in no parent container");
                if (Height.UnitType == UnitType.Points)
                    return Height.Value;
                return LayoutUnit.GetComputedMagnitude(Height, Parent.ComputedHeight);
            }
        }

        IList<IRectangle> m_Rectangles;
        /// <summary>
        /// Built lazily on first read from the controls present at that moment and then cached.
        /// Later AddControl or RemoveControl calls do not change it; only SubstituteRectangle edits
        /// the cached list.
        /// </summary>
        public virtual IList<IRectangle> Rectangles
        {
            get
            {
                if (m_Rectangles == null)
                {
                    m_Rectangles = new List<IRectangle>();
                    foreach (Control c in Controls.Values)
                    {
                        m_Rectangles.Add(c);
                    }
                }
                return m_Rectangles;
            }
        }

        /// <summary>
        /// Only bitmaps flagged as slices are used; any other bitmap leaves the canvas unchanged.
        /// </summary>
        public void AddSlice(IDesignFileBitmap bitmap)
        {
            if (!bitmap.IsSlice)
                return;

            // The names are collected first and removed in a second loop, because removing entries
            // from a Dictionary while enumerating it throws. Every existing control fully inside
            // the slice frame is dropped, and the slice is then recorded so later controls inside
            // it are rejected too.
            List<string> toRemove = new List<string>();
            foreach (Control c in Controls.Values)
            {
                if (Contains(bitmap, c))
                {
                    toRemove.Add(c.Name);
                }
            }

            foreach (string k in toRemove)
            {
                Controls.Remove(k);
            }

            m_IgnorableRectangles.Add(bitmap);
        }

        /// <summary>
        /// Compares the container's design frame with the control's raw X, Y, Width and Height
        /// values, whatever their unit type. RectangleF.Contains counts shared edges as inside: a
        /// frame (0,0,100,50) contains a control at (10,10) sized 90×40, because its right edge 100
        /// is not beyond 100.
        /// </summary>
        private static bool Contains(IDesignFileObject container, Control obj)
        {
            RectangleF containerRect = new RectangleF((float)container.FrameX, (float)container.FrameY, (float)container.FrameWidth, (float)container.FrameHeight);
            RectangleF controlRect = new RectangleF(obj.X.Value, obj.Y.Value, obj.Width.Value, obj.Height.Value);

            return containerRect.Contains(controlRect);
        }

        /// <summary>
        /// A slice image never counts as inside a slice, so AddControl still accepts the image that
        /// represents the slice itself.
        /// </summary>
        internal bool InSlice(Control obj)
        {
            GxImage objAsImage = obj as GxImage;

            if (objAsImage != null && objAsImage.IsSlice)
                return false;

            foreach (IDesignFileBitmap i in m_IgnorableRectangles)
            {
                if (Contains(i, obj))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The new control is stored under the old rectangle's name, so the dictionary key stays
        /// the old name even when the new control has a different Name. The "as Control" cast
        /// stores null when the new rectangle is not a Control.
        /// </summary>
        public virtual void SubstituteRectangle(IRectangle oldRectangle, IRectangle newRectangle)
        {
            Control c = newRectangle as Control;
            Controls[oldRectangle.Name] = c;
            Rectangles.Remove(oldRectangle);
            Rectangles.Add(newRectangle);
        }

        /// <summary>
        /// Maps an SDT name to its members (member name → type). It stays null until it is set or
        /// MergeInnerSDTs replaces it with an empty map.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> SDTs
        {
            get; internal set;
        } = null;
        /// <summary>
        /// Maps a data provider name to its rows, each row being a field → value dictionary;
        /// SerializeDataProvider writes one block per row.
        /// </summary>
        public Dictionary<string, List<Dictionary<string, string>>> DataProviders
        {
            get; internal set;
        } = null;
        public string ApplicationBarTitleImage { get; internal set; } = null;

        /// <summary>
        /// Builds nested divs with raw values and no units, for inspection. A rendered child with
        /// an empty name gets a fixed placeholder name assigned, so calling this changes the child.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"<div id='{this.Name}' style='background-color:aqua;position:relative;left: {this.X.Value};top:{this.Y.Value};width:{this.Width.Value};height:{this.Height.Value}' >");
            if (!string.IsNullOrEmpty(this.Name))
                sb.AppendLine(this.Name);

            foreach (Control child in Controls.Values)
            {
                if (!RenderControl(child))
                    continue;

                if (string.IsNullOrEmpty(child.Name))
                    child.Name = "controlNuevo";

                sb.AppendLine($"<div id='{child.Name}' style='background-color:yellow;position:relative;left: {child.X.Value};top:{child.Y.Value};width:{child.Width.Value};height:{child.Height.Value}' >");
                sb.AppendLine(child.Name + "</div>");
            }

            sb.AppendLine("</div>");
            return sb.ToString();
        }

        /// <summary>
        /// Replaces a rotated control with a 1×1 Table the size of its axis-aligned bounding box:
        /// width = |sin|·h + |cos|·w and height = |cos|·h + |sin|·w. The ref parameter lets
        /// AddControl store the table in place of the control.
        /// </summary>
        private void ApplyRotationWrap(ref Control control)
        {
            if (control.Rotation == 0)
                return;

            double rotationAngleInRadians = control.Rotation * Math.PI / 180;
            double absSinRotationAngle = Math.Abs(Math.Sin(rotationAngleInRadians));
            double absCosRotationAngle = Math.Abs(Math.Cos(rotationAngleInRadians));
            var newWidth = LayoutUnit.Absolute(absSinRotationAngle * control.Height.Value + absCosRotationAngle * control.Width.Value);
            var newHeight = LayoutUnit.Absolute(absCosRotationAngle * control.Height.Value + absSinRotationAngle * control.Width.Value);
            // X and Y move back by half the growth so the box stays centered on the control.
            // Example: a 100×20 control at 90° gives a 20×100 box, X moves by +40 (the width
            // shrinks by 80) and Y by −40.
            var newXOffset = LayoutUnit.Absolute(control.X.Value - ((newWidth.Value - control.Width.Value) / 2d));
            var newYOffset = LayoutUnit.Absolute(control.Y.Value - ((newHeight.Value - control.Height.Value) / 2d));

            // The wrapper takes over the control's constraints, tag and stencil provider, while
            // the control itself is centered with zero margin inside the single cell.
            Table newTable = new Table(newXOffset, newYOffset, newWidth, newHeight, null, this)
            {
                Name = "Wrap_" + control.Name,
                Rows = 1, RowStyle = { newHeight },
                Cols = 1, ColumnStyle = { newWidth },
                Constraints = control.Constraints,
                Tag = control.Tag,
                ThemeClass = $"{BaseStyle.ExternalDesignTable}",
                StencilProvider = control.StencilProvider
            };
            control.Constraints = Constraints.Center;
            control.VerticalAlignment = VerticalAlignment.Middle;
            control.HorizontalAlignment = HorizontalAlignment.Center;
            control.Margin = Spacing.Zero();
            control.Parent = newTable;

            newTable[0, 0] = control;

            control = newTable;
        }

        /// <summary>
        /// The order matters. Null and slice checks come first. RemoveControl clears any entry that
        /// has the same name. The rotation wrap runs before storing, so a rotated control is kept
        /// under "Wrap_" plus its name. Parent and StencilProvider are assigned before
        /// FixOutsideBounds runs.
        /// </summary>
        public void AddControl(Control control)
        {
            if (control == null)
                return;

            if (InSlice(control))
                return;

            // RemoveControl also sets control.Parent to null; the assignment a few lines below
            // sets it again.
            RemoveControl(control);

            ApplyRotationWrap(ref control);

            Controls[control.Name] = control;
            control.Parent = this;
            control.StencilProvider = StencilProvider;

            ControlFactory.FixOutsideBounds(ref control);
        }

        /// <summary>
        /// Removes whatever entry has this control's Name, which can be a different object with the
        /// same name, and detaches the given control from its parent.
        /// </summary>
        public void RemoveControl(Control control)
        {
            Controls.Remove(control.Name);
            control.Parent = null;
        }

        /// <summary>
        /// Pre-order recursion that descends into every nested canvas, whether or not that canvas
        /// has a fixed position, so a fixed control deep in the tree is still found.
        /// </summary>
        internal static IEnumerable<IRectangle> EnumerateFixedControls(Canvas container)
        {
            foreach (Control child in container.Controls.Values)
            {
                if (child.HasFixedPosition)
                    yield return child;

                if (child is Canvas canvasChild)
                {
                    foreach (IRectangle item in EnumerateFixedControls(canvasChild))
                        yield return item;
                }
            }
        }

        public IList<IRectangle> GetFixedControls()
        {
            return EnumerateFixedControls(this).ToList();
        }

        /// <summary>
        /// The base version renders every child; ToString and ToGxml call it for each child, so a
        /// subclass can override it to skip some.
        /// </summary>
        public virtual bool RenderControl(Control ctrl) { return true; }

        /// <summary>
        /// A canvas with no controls becomes a single-cell table from Table.FromCanvas, with one
        /// row as tall as Height and one column as wide as Width. A rotated canvas loses its margin
        /// there.
        /// </summary>
        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            if (Controls.Count == 0)
            {
                var emptyGxmlRepresentation = Table.FromCanvas(this, X, Y, Width, Height, null);
                emptyGxmlRepresentation.Rows = 1;
                emptyGxmlRepresentation.RowStyle.Add(Height);
                emptyGxmlRepresentation.Cols = 1;
                emptyGxmlRepresentation.ColumnStyle.Add(Width);
                emptyGxmlRepresentation.Margin = Rotation != 0 ? Spacing.Zero() : Margin;
                return emptyGxmlRepresentation.ToGxml(outputForWeb, overrides);
            }
            else
            {
                // When AlignUtils.NeedTable says so, a wrapper table is rendered instead.
                // CreatingMargins is set while it renders, so a nested ToGxml call on this canvas
                // skips this branch and can't recurse endlessly. The finally block clears the flag
                // even if rendering throws.
                if (!CreatingMargins && Utils.AlignUtils.NeedTable(this))
                {
                    var tableRepresentation = Utils.AlignUtils.WrapInTable(this, Parent, Name);
                    try
                    {
                        CreatingMargins = true;
                        return tableRepresentation.ToGxml(outputForWeb, overrides);
                    }
                    finally
                    {
                        CreatingMargins = false;
                    }
                }

                // Each optional attribute is either empty or a complete name='value' pair.
                // Appending (" " + x).TrimEnd() adds nothing for an empty one, so there are no
                // stray spaces. formClass is only written for the root canvas, and expandBounds
                // only when the output is not for the web.
                string formClass = Parent == null ? "formClass='" + FormThemeClass + "'" : "";
                string caption = string.IsNullOrEmpty(ApplicationBarCaption) ? "" : "caption='" + ApplicationBarCaption + "'";
                string background = string.IsNullOrEmpty(BackgroundImage) ? "" : "background='" + ControlFactory.GxImagePrefix + BackgroundImage + "'";
                string expand = outputForWeb ? "" : "expandBounds='None'";
                string layoutName = string.IsNullOrEmpty(LayoutName) ? "" : "layoutName='" + LayoutName + "'";
                // The enum name becomes the attribute text with underscores turned into spaces, so
                // Add_Scroll is written as "Add Scroll"; this is skipped for web output and for
                // None.
                string overflowbehaviour = outputForWeb || OverflowBehaviour == OverflowBehaviourValue.None ? "" :
                    $"AutoGrow='False' overflowBehavior='{OverflowBehaviour}'".Replace("_", " ");
                string isSlot = IsSlot ? "IsSlot='True'" : "";

                var sb = new StringBuilder();
                sb.Append("<table");
                sb.Append(" tableType='Absolute'");
                sb.Append((" " + Attributes).TrimEnd());
                sb.Append(" controlName='" + Name + "'");
                sb.Append(" width='" + GetWidth(outputForWeb) + "'");
                sb.Append(" height='" + GetHeight(outputForWeb) + "'");
                sb.Append(" class='" + ThemeClass + "'");
                sb.Append((" " + formClass).TrimEnd());
                sb.Append((" " + caption).TrimEnd());
                sb.Append((" " + background).TrimEnd());
                sb.Append((" " + layoutName).TrimEnd());
                sb.Append((" " + overflowbehaviour).TrimEnd());
                sb.Append((" " + expand).TrimEnd());
                sb.Append((" " + isSlot).TrimEnd());
                sb.Append(">");

                // For each child, the original geometry, margin and theme class are saved, then
                // changed into cell-relative values, the child is rendered, and everything is put
                // back, so the child model is the same after export.
                var sortedControls = GetSortedControls();
                foreach (Control c in sortedControls)
                {
                    if (!RenderControl(c))
                        continue;

                    IUnit oldX = c.X; IUnit oldY = c.Y; IUnit oldWidth = c.Width; IUnit oldHeight = c.Height;
                    ISpacing oldMargin = c.Margin;
                    string oldThemeClass = c.ThemeClass;
                    // A null margin is replaced with zero so the reads of Margin.Bottom,
                    // Margin.Right and Margin.Top below can't fail.
                    c.Margin = c.Margin ?? Spacing.Zero();

                    // Removes the "_Margin_" suffix while rendering: a class "Card_Margin_8" is
                    // rendered as "Card". The original class is restored after the row is written.
                    if (oldThemeClass != null && oldThemeClass.Contains("_Margin_"))
                        c.ThemeClass = oldThemeClass.Substring(0, oldThemeClass.IndexOf("_Margin_"));

                    // An image that is sized as the container's background fills its cell at 100%
                    // in both directions.
                    if (c is GxImage && ThemeStyleFactory.IsBackgroundSized(c.Tag as IDesignFileObject, Tag as IDesignFileContainer))
                    {
                        c.Width = LayoutUnit.Percentage(100);
                        c.Height = LayoutUnit.Percentage(100);
                    }

                    // we want to mutate Y,Height & Width,X while retaining old values
                    LayoutUnit height_ = new LayoutUnit(c.Height.UnitType, c.Height.Value);
                    LayoutUnit y_ = new LayoutUnit(c.Y.UnitType, c.Y.Value);
                    LayoutUnit bottom = LayoutUnit.Absolute(c.Margin.Bottom);
                    // The percent parts of top, height and bottom must add up to 100. If Y and
                    // height sum to less, bottom takes the rest (Y 10%, height 60% gives bottom
                    // 30%). Otherwise the excess is taken from Y if it is a percent, else from the
                    // height (Y 30%, height 80% gives Y 20%). If both are in points the sum is 0,
                    // so bottom becomes 100%.
                    int vertSum = (height_.UnitType == UnitType.Percent ? height_.Value : 0) + (y_.UnitType == UnitType.Percent ? y_.Value : 0);
                    if (vertSum < 100)
                        bottom = LayoutUnit.Percentage(100 - vertSum);
                    else if (y_.UnitType == UnitType.Percent)
                        y_.Value += 100 - vertSum;
                    else if (height_.UnitType == UnitType.Percent)
                        height_.Value += 100 - vertSum;

                    LayoutUnit width_ = new LayoutUnit(c.Width.UnitType, c.Width.Value);
                    LayoutUnit x_ = new LayoutUnit(c.X.UnitType, c.X.Value);
                    LayoutUnit right = LayoutUnit.Absolute(c.Margin.Right);
                    // The same balancing on the horizontal axis, using X, width and right: X 5%
                    // and width 50% give right 45%, and X 40% with width 70% gives X 30%.
                    int horSum = (width_.UnitType == UnitType.Percent ? width_.Value : 0) + (x_.UnitType == UnitType.Percent ? x_.Value : 0);
                    if (horSum < 100)
                        right = LayoutUnit.Percentage(100 - horSum);
                    else if (x_.UnitType == UnitType.Percent)
                        x_.Value += 100 - horSum;
                    else if (width_.UnitType == UnitType.Percent)
                        width_.Value += 100 - horSum;

                    // applications bar help center logic
                    if (ApplicationBarHeight > 0 && (c.Constraints & Constraints.CenterVertical) != Constraints.CenterVertical)
                    {
                        // A point Y is moved up by the bar height and floored at 0: Y 70 with a
                        // 56-unit bar becomes 14. A percent Y is recomputed instead from the top
                        // margin and the canvas frame height minus the bar.
                        if (y_.UnitType == UnitType.Points)
                        {
                            y_.Value = Math.Max(0, y_.Value - ApplicationBarHeight);
                        }
                        else if (y_.Value < 100)
                        {
                            c.Margin.Top = Math.Max(0, c.Margin.Top - ApplicationBarHeight);
                            var actualHeight = (Tag as IDesignFileObject).FrameHeight;
                            var newHeight = Math.Max(0, actualHeight - ApplicationBarHeight);

                            if (newHeight > 0)
                            {
                                // Example: frame height 656 and bar 56 leave 600; a top margin of
                                // 116 drops to 60, so Y becomes 100·60/600 = 10%. A percent bottom
                                // is rescaled in the same way, and a percent height takes what is
                                // left of 100.
                                y_.Value = LayoutUnit.Round(100d * c.Margin.Top / newHeight);

                                if (bottom.UnitType == UnitType.Percent)
                                    bottom.Value = LayoutUnit.Round(100d * c.Margin.Bottom / newHeight);

                                if (height_.UnitType == UnitType.Percent)
                                    height_.Value = 100 - y_.Value - (bottom.UnitType == UnitType.Percent ? bottom.Value : 0);
                            }
                        }
                    }

                    // adapt objects to web
                    if (outputForWeb)
                    {
                        // clamp within the container bounds
                        if (c.Constraints != Constraints.None)
                        {
                            // For web output, a child with constraints has its percentages
                            // recomputed from the design frames. Both frames must be
                            // IDesignFileObject tags, and a negative frame X is treated as 0.
                            var containerWidth = (Tag as IDesignFileObject).FrameWidth;
                            var containerHeight = (Tag as IDesignFileObject).FrameHeight;

                            var objectX = Math.Max(0d, (c.Tag as IDesignFileObject).FrameX);
                            var objectWidth = (c.Tag as IDesignFileObject).FrameWidth;

                            // Example: container width 400, child X 40 and width 200 give width
                            // 50% and X 10%; the balancing below then sets right to 40%. If right
                            // is absolute, the difference goes into X or width instead, as in the
                            // first pass.
                            if ((width_.UnitType == UnitType.Percent && width_.Value < 100)
                                || (x_.UnitType == UnitType.Percent && right.UnitType == UnitType.Percent))
                                width_ = LayoutUnit.Percentage(100 * objectWidth / containerWidth);

                            if (x_.UnitType == UnitType.Percent && x_.Value < 100)
                                x_ = LayoutUnit.Percentage(100 * objectX / containerWidth);

                            int horTotal = (x_.UnitType == UnitType.Percent ? x_.Value : 0) + (width_.UnitType == UnitType.Percent ? width_.Value : 0);
                            if (right.UnitType == UnitType.Percent)
                                right = LayoutUnit.Percentage(100d - horTotal);
                            else if (x_.UnitType == UnitType.Percent)
                                x_.Value += 100 - horTotal;
                            else if (width_.UnitType == UnitType.Percent)
                                width_.Value += 100 - horTotal;

                            // The same recomputation on the vertical axis, from the child's frame
                            // Y and height against the container's frame height, floored at 0.
                            var objectY = Math.Max(0d, (c.Tag as IDesignFileObject).FrameY);
                            var objectHeight = (c.Tag as IDesignFileObject).FrameHeight;

                            if ((height_.UnitType == UnitType.Percent && height_.Value < 100)
                                    || (y_.UnitType == UnitType.Percent && bottom.UnitType == UnitType.Percent))
                                height_ = LayoutUnit.Percentage(100 * objectHeight / containerHeight);
                            if (y_.UnitType == UnitType.Percent && y_.Value < 100)
                                y_ = LayoutUnit.Percentage(100 * objectY / containerHeight);

                            int vertTotal = (y_.UnitType == UnitType.Percent ? y_.Value : 0) + (height_.UnitType == UnitType.Percent ? height_.Value : 0);
                            if (bottom.UnitType == UnitType.Percent)
                                bottom = LayoutUnit.Percentage(100d - vertTotal);
                            else if (y_.UnitType == UnitType.Percent)
                                y_.Value += 100 - vertTotal;
                            else if (height_.UnitType == UnitType.Percent)
                                height_.Value += 100 - vertTotal;
                        }
                    }
                    else
                    {
                        // fit children in their containers

                        if (c is Table table)
                        {
                            // For a scrolling Table at least as tall as the canvas frame, the
                            // table fills the cell at 100% height with zero top and bottom. Each
                            // row gets the height of its tallest cell frame plus that cell's top
                            // and bottom margins, for example cells of 40+5+5 and 30 give a row of
                            // 50. RowStyle is replaced on the table and is not restored
                            // afterwards.
                            if (table.OverflowBehaviour == OverflowBehaviourValue.Add_Scroll)
                            {
                                var actualHeight = (Tag as IDesignFileObject).FrameHeight;

                                if (height_.UnitType == UnitType.Points && actualHeight <= height_.Value)
                                {
                                    height_ = LayoutUnit.Percentage(100);
                                    y_ = bottom = LayoutUnit.Absolute(0);

                                    List<IUnit> newRowUnits = new List<IUnit>();
                                    for (int i = 0; i < table.Rows; i++)
                                    {
                                        double rowHeight = 0;

                                        for (int j = 0; j < table.Cols; j++)
                                        {
                                            if (table[i, j] is Control cell)
                                            {
                                                // Only cells that are Controls count; other cells
                                                // add nothing, and a row with no Control cells gets
                                                // height 0.
                                                double cellHeight = (cell.Tag as IDesignFileObject).FrameHeight;
                                                cellHeight += (cell.Margin == null) ? 0 : (cell.Margin.Top + cell.Margin.Bottom);

                                                if (rowHeight < cellHeight)
                                                    rowHeight = cellHeight;
                                            }
                                        }

                                        newRowUnits.Add(LayoutUnit.Absolute(rowHeight));
                                    }

                                    table.RowStyle = newRowUnits;
                                }
                            }
                        }
                    }

                    // The position now lives in the cell's user* attributes, so the child is
                    // rendered at the origin with no margin. For non-web output it fills the cell
                    // at 100%; for web output it keeps its original size.
                    c.X = LayoutUnit.Absolute(0);
                    c.Y = LayoutUnit.Absolute(0);
                    c.Width = (outputForWeb ? oldWidth : LayoutUnit.Percentage(100));
                    c.Height = (outputForWeb ? oldHeight : LayoutUnit.Percentage(100));
                    c.Margin = Spacing.Zero();

                    string align = $"hAlign='{c.HorizontalAlignment}'";
                    string vAlign = $"vAlign='{c.VerticalAlignment}'";

                    // cellClass is only written for web output, falling back to the
                    // ExternalDesignTableCell class when the child has none.
                    string cellClass = outputForWeb ? "cellClass='" + (c.CellStyleClass ?? $"{BaseStyle.ExternalDesignTableCell}") + "'" : "";

                    // The child is rendered before the row is opened; empty output gives a bare
                    // "<row />" with no cell.
                    string computedGxml = c.ToGxml(outputForWeb, overrides);
                    sb.Append("<row");
                    if (string.IsNullOrEmpty(computedGxml))
                    {
                        sb.Append(" />");
                    }
                    else
                    {
                        sb.Append(">");
                        sb.Append("<cell");
                        // The six user* attributes carry the balanced values from above, each
                        // formatted by LayoutUnit.ToString for the target.
                        sb.Append(" userLeft='" + x_.ToString(outputForWeb) + "'");
                        sb.Append(" userWidth='" + width_.ToString(outputForWeb) + "'");
                        sb.Append(" userRight='" + right.ToString(outputForWeb) + "'");
                        sb.Append(" userTop='" + y_.ToString(outputForWeb) + "'");
                        sb.Append(" userHeight='" + height_.ToString(outputForWeb) + "'");
                        sb.Append(" userBottom='" + bottom.ToString(outputForWeb) + "'");
                        sb.Append($" zOrder='{c.ZOrder}'");
                        sb.Append(" " + align);
                        sb.Append(" " + vAlign);
                        sb.Append((" " + cellClass).TrimEnd());
                        sb.Append(">");
                        sb.Append(computedGxml);
                        sb.Append("</cell>");
                        sb.Append("</row>");
                    }

                    //revert fixes above
                    c.X = oldX;
                    c.Y = oldY;
                    c.Width = oldWidth;
                    c.Height = oldHeight;
                    c.Margin = oldMargin;

                    // The class is only put back when it was non-empty; a null or empty class was
                    // never changed by the suffix removal above.
                    if (!string.IsNullOrEmpty(oldThemeClass))
                        c.ThemeClass = oldThemeClass;
                }
                sb.Append("</table>");
                return WrapLayout(sb.ToString(), outputForWeb);
            }
        }


        /// <summary>
        /// Only a root canvas rendered for non-web output gets a layout element; web output and
        /// nested canvases return the markup unchanged. Platform and Orientation attributes are
        /// left out when empty or null, and the app bar is placed after the table inside the
        /// layout.
        /// </summary>
        public string WrapLayout(string gxml, bool outputForWeb)
        {
            if (outputForWeb || Parent != null)
                return gxml;

            string platform = string.IsNullOrEmpty(GxPlatform) ? "" : "Platform='" + GxPlatform + "'";
            string orientation = string.IsNullOrEmpty(GxOrientation) ? "" : "Orientation='" + GxOrientation + "'";

            StringBuilder sb = new StringBuilder();
            sb.Append("<layout");
            sb.Append((" " + orientation).TrimEnd());
            sb.Append((" " + platform).TrimEnd());
            sb.Append(">");

            sb.Append(gxml);
            sb.Append(SerializeAppBars());

            sb.Append("</layout>");

            // Each alternative layout is rendered after this layout element closes, as a sibling
            // and not as a child.
            foreach (Canvas c in AlternativeLayouts)
            {
                sb.Append(c.ToGxml(outputForWeb));
            }

            return sb.ToString();
        }

        protected virtual string GetWidth(bool outputForWeb)
        {
            return Width.ToString(outputForWeb);
        }

        protected virtual string GetHeight(bool outputForWeb)
        {
            // A root artboard rendered for the web with a height of exactly 100% gets height
            // "auto"; any other case uses the unit's own formatting.
            if (outputForWeb && Tag is IDesignFileArtboard && Parent == null &&
                Height.UnitType == UnitType.Percent && Height.Value == 100)
                return "auto";

            return Height.ToString(outputForWeb);
        }

        internal string GxPlatform
        {
            get
            {
                // The key is the platform and device joined by a space, then lowercased and
                // trimmed, so either part alone also matches. Combinations with no equivalent
                // return null, and null makes WrapLayout emit no Platform attribute. &quot; is
                // already escaped because the value goes straight into an attribute.
                switch ((Platform + " " + Device).ToLower().Trim())
                {
                    // When Platform and Device are both null, the key is a single space trimmed to
                    // empty, and that gives "" rather than null; WrapLayout leaves the attribute
                    // out in both cases.
                    case "": return "";
                    case "phone": return "Any Phone";
                    case "tablet": return "Any Tablet 10&quot;";
                    case "tv": return "Any TV";
                    case "watch": return "Any Watch";
                    case "web": return "Any Web Screen";
                    case "android": return "Any Android Device";
                    case "apple": return "Any Apple Device";
                    case "android phone": return "Android Phone";
                    case "android tablet": return "Android Tablet 10&quot;";
                    case "android tv": return null;
                    case "android watch": return null;
                    case "apple phone": return "iPhone";
                    case "apple tablet": return "iPad";
                    case "apple tv": return "Apple TV";
                    case "apple watch": return "Apple Watch";
                    case "web phone": return "Web Phone";
                    case "web tablet": return null;
                    case "web tv": return null;
                    case "web watch": return null;
                    default: return null;
                }
            }
        }

        /// <summary>
        /// Any orientation other than landscape, compared after trimming and lowercasing, and also
        /// null, gives an empty string, so WrapLayout writes no Orientation attribute.
        /// </summary>
        internal string GxOrientation => Orientation?.ToLower().Trim() == "landscape" ? "Landscape" : "";

        /// <summary>
        /// ToGxml writes the value names with underscores turned into spaces; None writes no
        /// overflow attributes.
        /// </summary>
        public enum OverflowBehaviourValue
        {
            None,
            Add_Scroll,
            Clip_Content
        }

        public OverflowBehaviourValue OverflowBehaviour { get; set; } = OverflowBehaviourValue.None;

        #region Override Functions

        /// <summary>
        /// Chooses which parts of override output RenderOverrideValues writes. Static writes class
        /// and visibility, Runtime writes control names and values, Events only renames tap event
        /// keys and then returns, and All does all of these.
        /// </summary>
        public enum ExpandOverrideValuesConfig
        {
            All,
            Runtime,
            Static,
            Events
        }

        /// <summary>
        /// Walks a '/'-separated path from this canvas. At each segment the current control's
        /// stencil model is resolved and the segment is looked up in that model's
        /// OverrideDictionary. It returns true only when every segment matched; the out control is
        /// the last one reached even when it returns false.
        /// </summary>
        private bool GetControlAndPrefixFromPath(string guidPathStr, out string controlClass, out string controlNamePrefix, out Control control)
        {
            control = this;
            controlClass = null;
            controlNamePrefix = "";

            if (string.IsNullOrEmpty(guidPathStr))
                return false;

            var guidPath = guidPathStr.Split('/');
            int matchingLevel = 0;

            foreach (var guid in guidPath)
            {
                // The prefix collects the names of the intermediate instances. For path "a/b",
                // where "a" resolves to an instance named Inner, the first step adds nothing and
                // the second adds "Inner_", so the prefix is "Inner_".
                var currentPref = control.Name + "_";
                controlNamePrefix += (matchingLevel > 0 ? currentPref : "");
                control = control.StencilProvider.GetStencilModelObject(control.StencilMaster);

                if (control == null)
                    break;

                // An image model ends the walk and counts as a full match; its own name is cut
                // from the end of the prefix.
                if (control is GxImage)
                {
                    int idx = controlNamePrefix.LastIndexOf(control.Name);
                    if (idx >= 0)
                        controlNamePrefix = controlNamePrefix.Substring(0, idx);

                    matchingLevel = guidPath.Length;

                    break;
                }

                if (control is Canvas canvasModelRef)
                {
                    if (!canvasModelRef.OverrideDictionary.TryGetValue(guid, out control))
                        break;

                    // A class is reported only when this canvas has already cached a StyleElement
                    // under the matched control's stencil master key.
                    if (OverrideValues.TryGetValue($"{control.StencilMaster}:cls", out var cls) && cls is StyleElement)
                    {
                        controlClass = control.ThemeClass;
                    }

                    // When a segment resolves back to the model canvas itself, the name part that
                    // was just added is removed from the prefix.
                    if (ReferenceEquals(control, canvasModelRef))
                    {
                        var idx = controlNamePrefix.LastIndexOf(currentPref);
                        if (idx >= 0)
                            controlNamePrefix = controlNamePrefix.Substring(0, idx);
                    }
                }

                matchingLevel++;
            }

            return matchingLevel == guidPath.Length;
        }

        /// <summary>
        /// Renders the structured OverridesValues entries first and the dictionary Overrides
        /// entries second, into one string. RenderOverrideValues relies on the OverrideValues cache
        /// and looks ahead through the same list.
        /// </summary>
        public string ExpandOverrideValues(ExpandOverrideValuesConfig config)
        {
            StringBuilder s = new StringBuilder();

            if (OverridesValues != null)
            {
                foreach (var ov in OverridesValues)
                {
                    RenderOverrideValues(config, s, ov);
                }
            }

            if (Overrides != null)
            {
                foreach (var o in Overrides)
                {
                    RenderOverrides(config, s, o);
                }
            }

            return s.ToString();
        }

        /// <summary>
        /// Only entries whose value is a string dictionary are used. Defaults are written into that
        /// dictionary in place, so a later call sees the keys already filled. Each key is then
        /// written out as a name='value' attribute on a data element.
        /// </summary>
        private void RenderOverrides(ExpandOverrideValuesConfig config, StringBuilder sb, KeyValuePair<string, object> o)
        {
            var data = o.Value as Dictionary<string, string>;
            if (data == null)
                return;

            if (GetControlAndPrefixFromPath(o.Key, out string controlClass, out string controlNamePrefix, out Control control))
            {
                var ReplaceRuntime = false;
                if (control is Text && (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime))
                {
                    if (IsStatic(control.Name))
                        return;

                    // For a dynamic Text, type defaults to LONGVARCHAR and the name to prefix +
                    // "&amp;" + name, for example "Inner_&amp;Title". The initial value defaults
                    // to the caption unless the type is an SDT.
                    if (!data.ContainsKey("type"))
                        data["type"] = "LONGVARCHAR";

                    if (!data.ContainsKey("controlNameForStencil"))
                        data["controlNameForStencil"] = controlNamePrefix + "&amp;" + control.Name;

                    if (!data.ContainsKey("initialValue") && !data["type"].StartsWith("SDT:"))
                        data["initialValue"] = ((Text)control).Caption;

                    sb.Append("<data ");
                    ReplaceRuntime = true;
                }
                else if (control is GxImage)
                {
                    if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                    {
                        if (!data.ContainsKey("type"))
                            data["type"] = "BITMAP";

                        if (!data.ContainsKey("controlNameForStencil"))
                            data["controlNameForStencil"] = controlNamePrefix + "&amp;" + control.Name;

                        sb.Append("<data ");
                        ReplaceRuntime = true;
                    }
                }
                else if (control is Canvas)
                {
                    // A nested canvas is only output as bitmap data when its stencil master
                    // resolves to an image, and only for All or Static.
                    if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Static)
                    {
                        if (control.StencilProvider.GetStencilModelObject(control.StencilMaster) is GxImage)
                        {
                            if (!data.ContainsKey("type"))
                                data["type"] = "BITMAP";

                            if (!data.ContainsKey("controlNameForStencil"))
                                data["controlNameForStencil"] = controlNamePrefix + "&amp;" + control.Name;

                            sb.Append("<data ");
                            ReplaceRuntime = true;
                        }
                    }
                }

                // SDT-typed data never carries an initialValue, even one supplied with the
                // override.
                if (data.ContainsKey("initialValue") && data.ContainsKey("type") && data["type"].StartsWith("SDT:"))
                    data.Remove("initialValue");

                if (ReplaceRuntime)
                {
                    foreach (var pair in data)
                        sb.Append(pair.Key + "='" + pair.Value + "' ");

                    sb.Append("/>");
                }
            }
        }

        /// <summary>
        /// Applies one override to the control its path reaches. The first switch folds a property
        /// into the cached style or records a value. Overrides on the same control are held back
        /// until the last one; then the style is registered and the element for the control's type
        /// is written.
        /// </summary>
        private void RenderOverrideValues(ExpandOverrideValuesConfig config, StringBuilder sb, IDesignFileOverrideValue ov)
        {
            Control control;
            ControlFactory.OverrideData ovData =
                ControlFactory.ParseOverrideData(ov);

            ContainerVisitor containerVisitor = StencilProvider as ContainerVisitor;
            ThemeStyleFactory themeStyleFactory = StencilProvider.GetThemeStyleFactory();

            // If the path doesn't resolve, the override is still handled when its path equals this
            // canvas's ID, that is, when it targets the instance itself.
            if (!GetControlAndPrefixFromPath(ovData.Path, out string controlClass, out string controlNamePrefix, out control))
            {
                controlNamePrefix = string.Empty;
                control = this;

                if (!ovData.Path.Equals(control.ID))
                    return;
            }

            // The parent class is chosen in this order: the class found along the path, then the
            // class of the stencil named by the value (as for a symbol swap), then the class of
            // the control's stencil master, then the control's own class.
            string controlClassStr = controlClass ?? StencilProvider?.GetStencilModelObject(ovData.Value)?.ThemeClass ??
                StencilProvider?.GetStencilModelObject(control.StencilMaster ?? string.Empty)?.ThemeClass ??
                control.ThemeClass;

            // The style is created once per control ID. For a nested control it is named "<stencil
            // or canvas name>@<control name>", for example "Card@Title"; for the canvas itself it
            // is just its name.
            string newStyleKey = control.ID + ":cls";
            if (!OverrideValues.ContainsKey(newStyleKey))
            {
                string methodPrefix = ReferenceEquals(control, this) ? string.Empty :
                    $"{StencilProvider?.GetStencil(StencilMaster ?? string.Empty) ?? Name}@";
                OverrideValues[newStyleKey] = new StyleElement
                {
                    Name = methodPrefix + control.Name,
                    ParentName = controlClassStr
                };
            }
            var applyStyle = OverrideValues[newStyleKey] as StyleElement;
            var parentStyle = themeStyleFactory.GetStyle(controlClass ?? control.ThemeClass);

            // When the resolved parent style differs from the recorded parent and HasOverrides
            // reports differences, the style is moved onto that parent as "<canvas>@<parent>". A
            // new StyleElement is used when the current name is already registered, so the
            // registered one is not modified.
            if (parentStyle?.Name.Equals(applyStyle.ParentName) != true && parentStyle?.HasOverrides(applyStyle) == true)
            {
                if (themeStyleFactory.GetStyle(applyStyle.Name) != null)
                    applyStyle = new StyleElement();

                applyStyle.Name = Name + "@" + parentStyle.Name;
                applyStyle.ParentName = parentStyle.Name;
            }

            var newParentStyle = parentStyle?.Name ?? string.Empty;
            var visibility = string.Empty;
            var cls = string.Empty;

            string valueKey = control.ID + ":val";

            // A recognized type changes applyStyle or the ":val" cache entry. An unrecognized type
            // returns with no output and leaves the cached style for later overrides.
            switch (ovData.Type)
            {
                case "_stringValue":
                    // On a container, a string value becomes a background image in the style; on
                    // other controls it is stored as the control's value.
                    if (control is LayoutEngines.IRectangleContainer)
                    {
                        themeStyleFactory.AddBackgroundImageToStyle(applyStyle, GxImage.CleanImage(ovData.Value));
                    }
                    else
                    {
                        OverrideValues[valueKey] = ovData.Value;
                    }
                    break;
                case "_image":
                    OverrideValues[valueKey] = ovData.Value;
                    break;
                case "_maxHeight":
                    // Only used when importing for the web and when the value parses as an
                    // integer; the style gets a max-height in the factory's point unit.
                    if (themeStyleFactory.ImportForWeb && int.TryParse(ovData.Value, out int height))
                    {
                        themeStyleFactory.AddCustomCss(applyStyle, "max-height", height.ToString() + themeStyleFactory.PointUnit);
                    }
                    break;
                case "_textStyle":
                    // The named text style is moved to the WebInstanceText branch for static text,
                    // or StencilText otherwise, and registered if it is not already there. It
                    // becomes the parent of the override style.
                    var newClassProp = themeStyleFactory.GetStyledThemeClass(ovData.Value);
                    var bodyStyle = themeStyleFactory.GetStyle(newClassProp);

                    if (bodyStyle != null)
                    {
                        bodyStyle = themeStyleFactory.ChangeBranch(bodyStyle, IsStatic(control.Name) ? BaseStyle.WebInstanceText : BaseStyle.StencilText);

                        if (themeStyleFactory.GetStyle(bodyStyle.Name) == null)
                            applyStyle.ParentName = themeStyleFactory.AddCompletedThemeAndReturnName(bodyStyle, false);
                        else
                            applyStyle.ParentName = bodyStyle.Name;

                        if (config == ExpandOverrideValuesConfig.All && control.Parent is Table)
                        {
                            var controlMargin = control.Margin ?? Spacing.Zero();

                            // Only pinned sides carry their margin into the style. A control
                            // pinned top and left with margins 8 and 12 gets top 8, left 12 and 0
                            // elsewhere. Web input Text gets these as padding, and everything else
                            // as margins.
                            int marginTop = Utils.AlignUtils.IsPinTop(control) ? controlMargin.Top : 0;
                            int marginBottom = Utils.AlignUtils.IsPinBottom(control) ? controlMargin.Bottom : 0;
                            int marginLeft = Utils.AlignUtils.IsPinLeft(control) ? controlMargin.Left : 0;
                            int marginRight = Utils.AlignUtils.IsPinRight(control) ? controlMargin.Right : 0;

                            if (themeStyleFactory.ImportForWeb && control.GetType() == typeof(Text) && !Control.IsStatic(control.Name))
                                themeStyleFactory.AddPaddingsToStyle(applyStyle, marginLeft, marginRight, marginTop, marginBottom);
                            else
                                themeStyleFactory.AddMarginsToStyle(applyStyle, marginLeft, marginRight, marginTop, marginBottom);
                        }
                    }
                    break;
                case "_textSize":
                    if (int.TryParse(ovData.Value, out int fontSize))
                    {
                        themeStyleFactory.AddFontSizeToStyle(applyStyle, fontSize);
                    }
                    break;
                case "_textWeight":
                    themeStyleFactory.AddFontFamilyToStyle(applyStyle, ovData.Value);
                    break;
                case "_textColor":
                    themeStyleFactory.AddFontColorToStyle(applyStyle, ovData.Value);
                    break;
                case "_textDecoration":
                    // Only underline and strikethrough are recognized; other values change
                    // nothing.
                    TextDecoration? textDecoration = ovData.Value.ToLower() switch
                    {
                        "underline" => TextDecoration.Underline,
                        "strikethrough" => TextDecoration.LineThrough,
                        _ => null,
                    };

                    if (textDecoration != null)
                    {
                        // Merges with the decorations already in the style: an existing "overline"
                        // plus a new underline gives [Overline, Underline]. Unknown existing
                        // tokens become None, and Distinct removes repeats.
                        var textDecorations = applyStyle.GetProperty("text-decoration", "").Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)
                            .Select(tdv => tdv.ToLower().Replace('_', '-') switch
                            {
                                "blink" => TextDecoration.Blink,
                                "overline" => TextDecoration.Overline,
                                "underline" => TextDecoration.Underline,
                                "line-through" => TextDecoration.LineThrough,
                                _ => TextDecoration.None
                            }).Append(textDecoration.Value).Distinct().ToArray();

                        themeStyleFactory.AddTextDecorationsToStyle(applyStyle, textDecorations);
                    }
                    break;
                case "_textHAlign":
                    // "justify" and "justified" both map to Justify; unrecognized values leave the
                    // alignment unchanged.
                    ParagraphAlign? pAlign = ovData.Value.ToLower() switch
                    {
                        "left" => ParagraphAlign.Left,
                        "center" => ParagraphAlign.Center,
                        "right" => ParagraphAlign.Right,
                        "justify" => ParagraphAlign.Justify,
                        "justified" => ParagraphAlign.Justify,
                        _ => null,
                    };

                    if (pAlign != null)
                    {
                        themeStyleFactory.AddTextAlignment(applyStyle, pAlign.Value);
                    }
                    break;
                case "_color":
                    // A color needs a target parameter. An image target returns with no output,
                    // and a parameter other than fill, border or gradient changes nothing.
                    // Gradients are sized from the control's raw Width and Height values.
                    if (ovData.Param.Length == 0)
                        break;

                    if (control is GxImage)
                        return;

                    switch (ovData.Param[0].ToLower())
                    {
                        case "fill":
                            themeStyleFactory.AddBackgroundColorToStyle(applyStyle, ovData.Value); break;
                        case "border":
                            themeStyleFactory.AddBorderColorToStyle(applyStyle, ovData.Value); break;
                        case "gradient":
                            themeStyleFactory.AddGradientToStyle(applyStyle, Gradient.FromString(ovData.Value), control.Width.Value, control.Height.Value);
                            break;
                    }
                    break;
                case "_layerStyle":
                    // The style is moved onto the layer style's class as "<canvas>@<class>",
                    // working on a copy when the current name is already registered.
                    var layerClass = themeStyleFactory.GetStyledThemeClass(ovData.Value);
                    if (layerClass?.Length > 0)
                    {
                        if (themeStyleFactory.GetStyle(applyStyle.Name) != null)
                        {
                            var newApplyStyle = new StyleElement();
                            newApplyStyle.LoadFrom(applyStyle);
                            applyStyle = newApplyStyle;
                        }

                        applyStyle.Name = Name + "@" + layerClass;
                        applyStyle.ParentName = layerClass;
                    }
                    break;
                case "_symbolID":
                    // A non-empty symbol makes the swapped symbol's class the parent style. An
                    // empty one hides the control, with an invisible class for web import or
                    // visible='False' for All or Static. It also clears, in this canvas's Events,
                    // every event key of the control that doesn't start with an apostrophe.
                    if (ovData.Value?.Length > 0)
                    {
                        newParentStyle = StencilProvider.GetStencilModelObject(ovData.Value)?.ThemeClass;
                    }
                    else
                    {
                        if (containerVisitor?.ImportForWeb == true)
                            cls = " " + WebStyle.GxInvisible;
                        else if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Static)
                            visibility = "visible='False'";

                        foreach (var p in control.Events.Where(x => !x.Key.StartsWith("'")))
                            Events[p.Key] = string.Empty;
                    }
                    break;
                case CASE_OVERRIDE_STYLE:
                    break;
                default:
                    return;
            }

            /* ovData.Value takes the final value for the GXml representation, and needs to be changed ONLY
               for the following overrides so far (being { Control (or Canvas), Top-Level Void, ovData.Type }) :
             * { Control, Text, _stringValue }
             * { Control, GxImage, _image }
             * { Control, GxImage, _symbolID }
            */
            switch (ovData.Type)
            {
                case "_stringValue":
                case "_image":
                case "_symbolID":
                    break;
                case "_color" when ovData.Param.Length == 0:
                    break;
                // For style-type overrides the value is replaced with the control's cached value
                // or name, and for a canvas with its stencil master or ID. Values for string,
                // image and symbol overrides, and for a color without a parameter, stay as given.
                default:
                    if (!(control is Canvas))
                        ovData.Value = OverrideValues.ContainsKey(valueKey) ? OverrideValues[valueKey].ToString() : control.Name;
                    else
                        ovData.Value = control.StencilMaster ?? control.ID;
                    break;
            }

            // If a later style-type override has a path ending with this control's ID, nothing is
            // written now. The cached style stays in OverrideValues, so for a _textColor followed
            // by a _textSize on one control, only the second writes output, carrying both.
            var idx = OverridesValues.IndexOf(ov);
            if (OverridesValues.Skip(idx + 1)
                .Select(ovr => ControlFactory.ParseOverrideData(ovr))
                .Where(ovr => !ovr.Type.Equals("_stringValue") && !ovr.Type.Equals("_symbolID") && !ovr.Type.Equals("_image"))
                .Any(ovr => ovr.Path.EndsWith(control.ID)))
                return;

            // The cached style is dropped so the next group of overrides starts fresh. If the
            // finished style differs from its parent it is registered and used. If it matches and
            // its parent is the original parent style, no class is written; otherwise the parent's
            // name is used.
            if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Static)
            {
                OverrideValues.Remove(newStyleKey);

                // For web import under a Grid, with no parent style resolved, the control's own
                // class is used and the style is not compared.
                if (containerVisitor.ImportForWeb && Parent is Grid && newParentStyle.Length == 0)
                    newParentStyle = control.ThemeClass ?? string.Empty;
                else
                {
                    var appliedStyle = themeStyleFactory.GetStyle(applyStyle.ParentName);
                    applyStyle.DefaultParentProperties(appliedStyle);

                    if (appliedStyle != null)
                    {
                        if (applyStyle.HasOverrides(appliedStyle))
                            newParentStyle = themeStyleFactory.AddCompletedThemeAndReturnName(applyStyle, false);
                        else if (appliedStyle.Name.Equals(newParentStyle))
                            newParentStyle = string.Empty;
                        else
                            newParentStyle = appliedStyle.Name;
                    }
                }

                newParentStyle += cls;
            }

            // An override aimed at this instance or at its model object changes this canvas's
            // ThemeClass (for All or Runtime) and writes no element.
            var modelObject = StencilProvider.GetStencilModelObject(StencilMaster);

            if (ReferenceEquals(control, this) || ReferenceEquals(control, modelObject))
            {
                if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                {
                    ThemeClass = newParentStyle;
                }
                return;
            }

            // Initial values and captions are only written when the override neither hid the
            // control nor added a class through visibility.
            var ignoreVisible = visibility.Length == 0 && cls.Length == 0;
            var styleAttr = newParentStyle.Length > 0 ? "class='" + newParentStyle.Trim(' ') + "'" : string.Empty;
            var newControlName = Name + "_" + control.Name;

            // Static returns when there is neither a visibility nor a class to write. All and
            // Events rename tap event keys from the control's own name to the instance-qualified
            // name, and Events stops there.
            switch (config)
            {
                case ExpandOverrideValuesConfig.Static:
                    if (visibility.Length == 0 && styleAttr.Length == 0)
                        return;
                    break;
                case ExpandOverrideValuesConfig.All:
                case ExpandOverrideValuesConfig.Events:
                    var controlAsCanvas = control as Canvas;
                    var controlStencilMaster = controlAsCanvas?.StencilMaster != null && !(controlAsCanvas.Tag is IDesignFileRectangle) ?
                        controlAsCanvas.StencilProvider.GetStencilModelObject(controlAsCanvas.StencilMaster) : null;

                    string tapEvent = containerVisitor.TapEvent;
                    // Images and dynamic non-canvas controls are referenced with an ampersand.
                    // Example: in canvas "Card", the key "&Title" plus the tap event name becomes
                    // "&Card_Title" plus the same name, in this canvas and in every Canvas
                    // ancestor, and the handler text is updated to match.
                    string ampersand = (controlStencilMaster is GxImage ||
                        !(control is Canvas) && !IsStatic(control.Name)) ? "&" : "";

                    string oldControlFullName = ampersand + control.Name;
                    string newControlFullName = ampersand + newControlName;

                    if (oldControlFullName != newControlFullName)
                    {
                        string oldEventKey = oldControlFullName + tapEvent;
                        string newEventKey = newControlFullName + tapEvent;

                        for (Control parent = this; parent != null; parent = parent.Parent as Canvas)
                        {
                            if (parent.Events.TryGetValue(oldEventKey, out string eventValue))
                            {
                                parent.Events.Remove(oldEventKey);
                                parent.Events[newEventKey] = eventValue.Replace(oldControlFullName, newControlFullName);
                            }
                        }
                    }

                    if (config == ExpandOverrideValuesConfig.Events)
                        return;
                    break;
            }

            if (control is Text textControl)
            {
                // The override value is the caption. When it equals the control's name or caption,
                // the control's own caption is used.
                var caption = ovData.Value;

                // bug: gx does not infer pattern type when given set caption
                if ((textControl.Name == caption || textControl.Caption == caption))
                    caption = textControl.Caption ?? caption;

                string valueCaption = caption;
                string controlNameRuntime;

                // Static text becomes a textblock with the text transformation and escaping
                // applied. Its controlName is the prefix plus the name, with no ampersand.
                if (IsStatic(textControl.Name))
                {
                    valueCaption = Text.ApplyTransformationTextBlock(valueCaption, textControl.Transformation);
                    valueCaption = Text.EscapeSpecialCharactersTextblock(valueCaption);

                    controlNameRuntime = controlNamePrefix + control.Name;
                    sb.Append("<textblock");
                    sb.Append((" " + visibility).TrimEnd());
                    sb.Append((" " + styleAttr).TrimEnd());
                    if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                    {
                        sb.Append(" controlName='" + controlNameRuntime + "'");
                        if (ignoreVisible)
                            sb.Append(" caption='" + valueCaption + "'");
                    }
                    sb.Append(" />");

                    return;
                }

                // The value's inferred type and the control's initial-value property name are the
                // defaults for the data element; the combo box branch below overrides both.
                var type = Text.GetType(valueCaption);
                var initProp = Text.InitialValueStore(textControl.Name);

                Dictionary<string, object> optionalGxProps = new Dictionary<string, object>();

                // optional properties section
                if (textControl is ComboBox)
                {
                    // The combo box items are copied once into the ":cbx" cache, and each instance
                    // override replaces the item under the override's element key, so successive
                    // overrides build up.
                    var currentOvElement = ovData.Element;

                    var comboBoxContent = ((ComboBox)textControl);
                    var cbxKey = comboBoxContent.ID + ":cbx";

                    if (!OverrideValues.ContainsKey(cbxKey))
                        OverrideValues[cbxKey] = comboBoxContent.Items.ToDictionary(x => x.Key, x => x.Value);

                    var overrideDictMap = OverrideValues[cbxKey] as IDictionary<string, string>;

                    // remove decimal filter if applicable
                    valueCaption = Text.FormatPattern.Replace(valueCaption, string.Empty);

                    overrideDictMap[currentOvElement] = valueCaption;

                    var mapValsTransformed = overrideDictMap.Values.Select(x => GxmlUtils.EscapeValue(x));

                    // Radio buttons list "value:index" from 1 (for example "Yes:1,No:2") and start
                    // on "1"; other combo boxes list "value:value".
                    optionalGxProps["ControlValues"] = String.Join(",",
                        textControl is RadioButton
                        ? mapValsTransformed.Select((x, i) => string.Format("{0}:{1}", x, i + 1))
                        : mapValsTransformed.Select(x => x + ":" + x));

                    valueCaption = (textControl is RadioButton) ? "1" : valueCaption;

                    valueCaption = Text.EscapeSpecialCharacters(valueCaption);

                    // want pseudo AddQuotes call that doesn't re-infer the decimal type
                    valueCaption = Text.AddHtmlQuotesIfString(valueCaption, false);
                    type = Text.GetType(valueCaption);
                    initProp = "initialValue";
                }
                else
                {
                    // Switch controls get no instance data at all.
                    if (textControl.ControlType?.Equals("switch", StringComparison.OrdinalIgnoreCase) ?? false)
                        return;

                    var oldControlType = Text.GetType(textControl.Caption);

                    // When neither type name ends with the other, the master's type wins. A
                    // numeric instance value for a varchar master carries a temporary suffix
                    // through escaping, quoting and transformation, and the suffix is removed
                    // afterwards. A varchar instance value for a numeric master is reported and
                    // replaced by "0".
                    if (!type.EndsWith(oldControlType) && !oldControlType.EndsWith(type))
                    {
                        if (type.EndsWith("NUMERIC") && oldControlType.EndsWith("VARCHAR"))
                        {
                            valueCaption += "-gxnumericvarchar";
                        }
                        else if (type.EndsWith("VARCHAR") && oldControlType.EndsWith("NUMERIC"))
                        {
                            containerVisitor.AddWarningLine($"Instance value '{valueCaption}' inferred as {type} (for '{(control.Tag as IDesignFileObject).FullPath}') but master value was inferred as {oldControlType}, therefore value '{valueCaption}' will be treated as 0.");
                            valueCaption = "0";
                        }

                        type = oldControlType;
                    }

                    // The format pattern is only removed from controls that accept input.
                    var fmtValPattern = Text.AllowsInput(textControl.Name);

                    // remove decimal filter if applicable
                    if (fmtValPattern)
                        valueCaption = Text.FormatPattern.Replace(valueCaption, string.Empty);

                    valueCaption = Text.EscapeSpecialCharacters(valueCaption);
                    valueCaption = Text.AddHtmlQuotesIfString(valueCaption, fmtValPattern);
                    valueCaption = Text.ApplyTransformation(valueCaption, textControl.Transformation);

                    valueCaption = valueCaption.Replace("-gxnumericvarchar", "");
                }

                // Dynamic text is written as data, addressed by prefix plus ampersand plus name,
                // and bound to the attribute "&amp;" + canvas name + "_" + control name.
                controlNameRuntime = controlNamePrefix + "&amp;" + control.Name;

                sb.Append("<data");
                sb.Append((" " + visibility).TrimEnd());
                sb.Append((" " + styleAttr).TrimEnd());
                sb.Append(" controlNameForStencil='" + controlNameRuntime + "'");
                sb.Append(" type='" + type + "'");
                if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                {
                    sb.Append(" attribute='&amp;" + newControlName + "'");
                    if (ignoreVisible)
                        sb.Append(" " + initProp + "='" + valueCaption + "'");
                    if (optionalGxProps.Count > 0)
                        sb.Append(" PATTERN_ELEMENT_CUSTOM_PROPERTIES='" + GxmlUtils.PrintCustomProperties(optionalGxProps) + "'");
                }
                sb.Append(" />");
            }
            else if (control is GxImage image)
            {
                // An override value that matches the image's ID, name or image keeps the original
                // image, and anything else is used as the cleaned value. Each non-empty source is
                // added to UsedImages once.
                var caption = GxImage.CleanImage(ovData.Value);

                // trim out the "core/folder.png" suggested by controlName="image_$glyph/dotmobile/..."
                var imageSrc = (image.ID == ovData.Value || image.Name == caption || image.Image == caption) ? image.Image : caption;

                if (imageSrc.Length > 0 && !containerVisitor.UsedImages.Contains(imageSrc))
                    containerVisitor.UsedImages.Add(imageSrc);

                // adapt to gx image
                if (IsStatic(control.Name))
                {
                    // Static images become image elements with a qualified, prefixed source.
                    // Dynamic images become BITMAP data whose initialValue is an Image:....Link()
                    // expression.
                    sb.Append("<image");
                    sb.Append((" " + visibility).TrimEnd());
                    sb.Append((" " + styleAttr).TrimEnd());
                    sb.Append(" controlName='" + control.Name + "'");
                    if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                    {
                        if (ignoreVisible)
                            sb.Append(" image='" + ControlFactory.GxImagePrefix + ControlFactory.QualifyName(GxImage.CleanImage(imageSrc), image.Module) + "'");
                    }
                    sb.Append(" />");
                }
                else
                {
                    var controlNameRuntime = controlNamePrefix + "&amp;" + control.Name;

                    sb.Append("<data");
                    sb.Append((" " + visibility).TrimEnd());
                    sb.Append((" " + styleAttr).TrimEnd());
                    sb.Append(" controlNameForStencil='" + controlNameRuntime + "'");
                    sb.Append(" type='BITMAP'");
                    if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                    {
                        sb.Append(" attribute ='&amp;" + newControlName + "'");
                        if (ignoreVisible)
                            sb.Append(" initialValue='Image:" + ControlFactory.QualifyName(GxImage.CleanImage(imageSrc), image.Module) + ".Link()'");
                    }
                    sb.Append(" />");
                }
            }
            else if (control is Button button)
            {
                // Button attributes build up in the ":btn" cache, so a caption override and an
                // image override on one button both end up on its action element.
                var btnKey = button.ID + ":btn";

                if (!OverrideValues.ContainsKey(btnKey))
                    OverrideValues[btnKey] = new Dictionary<string, string>();

                var overrideDictMap = OverrideValues[btnKey] as IDictionary<string, string>;

                switch (ovData.Type)
                {
                    // The caption loses its format pattern and is escaped. Image and symbol
                    // overrides both set the image attribute.
                    case "_stringValue":
                        // remove decimal filter if applicable
                        var caption = Text.FormatPattern.Replace(ovData.Value, string.Empty);
                        overrideDictMap["caption"] = GxmlUtils.EscapeValue(caption);
                        break;
                    case "_image":
                    case "_symbolID":
                        overrideDictMap["image"] = ControlFactory.GxImagePrefix + GxImage.CleanImage(ovData.Value);
                        break;
                }

                sb.Append("<action");
                sb.Append(" controlName='" + control.Name + "'");
                sb.Append((" " + styleAttr).TrimEnd());
                sb.Append((" " + visibility).TrimEnd());
                if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                {
                    foreach (var pair in overrideDictMap)
                        sb.Append(" " + pair.Key + "='" + pair.Value + "'");
                }
                sb.Append(" />");
            }
            else if (control is Canvas)
            {
                // An empty value keeps the canvas's own stencil master. If that master resolves to
                // an image, the canvas is written like an image override.
                var nestedStencilMaster = ovData.Value.Length == 0 ? (control.StencilMaster ?? string.Empty) : ovData.Value;

                var modelObjectRef = StencilProvider.GetStencilModelObject(nestedStencilMaster) as GxImage;

                if (modelObjectRef != null)
                {
                    var imageRefSrc = modelObjectRef.Image; // doesn't have prefixes
                    if (imageRefSrc.Length > 0 && !containerVisitor.UsedImages.Contains(imageRefSrc))
                        containerVisitor.UsedImages.Add(imageRefSrc);

                    // adapt to gx image
                    if (IsStatic(control.Name))
                    {
                        sb.Append("<image");
                        sb.Append((" " + visibility).TrimEnd());
                        sb.Append((" " + styleAttr).TrimEnd());
                        sb.Append(" controlName='" + control.Name + "'");
                        if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                        {
                            if (ignoreVisible)
                                sb.Append(" image='" + ControlFactory.GxImagePrefix + ControlFactory.QualifyName(GxImage.CleanImage(imageRefSrc), modelObjectRef.Module) + "'");
                        }
                        sb.Append(" />");
                    }
                    else
                    {
                        var controlNameRuntime = controlNamePrefix + "&amp;" + control.Name;

                        sb.Append("<data");
                        sb.Append((" " + visibility).TrimEnd());
                        sb.Append((" " + styleAttr).TrimEnd());
                        sb.Append(" controlNameForStencil='" + controlNameRuntime + "'");
                        sb.Append(" type='BITMAP'");
                        if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                        {
                            sb.Append(" attribute ='&amp;" + newControlName + "'");
                            if (ignoreVisible)
                                sb.Append(" initialValue='Image:" + ControlFactory.QualifyName(GxImage.CleanImage(imageRefSrc), modelObjectRef.Module) + ".Link()'");
                        }
                        sb.Append(" />");
                    }
                }
                else
                {
                    // adapt to gx nested stencil
                    string controlNameRuntime = controlNamePrefix + control.Name;
                    // Otherwise the nested stencil is written as a table; stencilRef is only added
                    // when the provider resolves a stencil name.
                    string nestedStencilMasterName = StencilProvider.GetStencil(nestedStencilMaster);

                    sb.Append("<table");
                    sb.Append((" " + visibility).TrimEnd());
                    sb.Append((" " + styleAttr).TrimEnd());
                    sb.Append(" controlName='" + controlNameRuntime + "'");
                    if (!string.IsNullOrEmpty(nestedStencilMasterName))
                        sb.Append(" stencilRef='" + ControlFactory.GxStencilPrefix + nestedStencilMasterName + "'");
                    sb.Append(" />");
                }
            }
            else if (control is CheckBox)
            {
                // Only values ending with marked, checked or selected (case-insensitive) write
                // anything, as Boolean data set to True; any other value writes nothing.
                if (new[] { "marked", "checked", "selected" }.Any(x => ovData.Value.EndsWith(x, StringComparison.OrdinalIgnoreCase)))
                {
                    var controlNameRuntime = controlNamePrefix + "&amp;" + control.Name;

                    sb.Append("<data");
                    sb.Append((" " + visibility).TrimEnd());
                    sb.Append((" " + styleAttr).TrimEnd());
                    sb.Append(" controlNameForStencil='" + controlNameRuntime + "'");
                    sb.Append(" type='Boolean'");
                    if (config == ExpandOverrideValuesConfig.All || config == ExpandOverrideValuesConfig.Runtime)
                    {
                        sb.Append(" attribute='&amp;" + newControlName + "'");
                        sb.Append(" initialValue='True'");
                    }
                    sb.Append(" />");
                }
            }
            else
            {
                // Any other control type only adds a warning naming the control's design path, or
                // its name when it has none.
                string controlFullPath = (control.Tag as IDesignFileObject)?.FullPath ?? control.Name;

                containerVisitor.AddWarningLine($"Ignoring overrides for '{controlFullPath}' (unsupported for {control.GetType().Name} control)");
            }
        }

        #endregion

        /// <summary>
        /// Convenience overload that renders with an empty overrides dictionary.
        /// </summary>
        public override string ToGxml(bool outputForWeb) => ToGxml(outputForWeb, new Dictionary<string, object>());

        /// <summary>
        /// -1 means not yet computed; once set, the value is cached for the life of the canvas.
        /// </summary>
        private int m_MaximumNestedStencilDepth = -1;
        /// <summary>
        /// Takes the largest depth among the children. For a stencil instance whose model is a
        /// different canvas, it also takes in the model and the overridden controls, then adds 1. A
        /// plain canvas of plain controls gives 0, an instance of such a model gives 1, and an
        /// instance whose model contains an instance gives 2.
        /// </summary>
        public override int MaximumNestedStencilDepth()
        {
            if (m_MaximumNestedStencilDepth >= 0)
                return m_MaximumNestedStencilDepth;

            m_MaximumNestedStencilDepth = 0;

            foreach (Control c in Controls.Values)
            {
                if ((c?.MaximumNestedStencilDepth() ?? -1) > m_MaximumNestedStencilDepth)
                    m_MaximumNestedStencilDepth = c.MaximumNestedStencilDepth();
            }

            if (StencilMaster != null)
            {
                Canvas canvas = StencilProvider?.GetStencilModelObject(StencilMaster) as Canvas;

                if (canvas != null && canvas.ID != ID)
                {
                    if ((canvas?.MaximumNestedStencilDepth() ?? -1) > m_MaximumNestedStencilDepth)
                        m_MaximumNestedStencilDepth = canvas.MaximumNestedStencilDepth();

                    if (OverridesValues != null)
                    {
                        foreach (var ov in OverridesValues)
                        {
                            // The control key is the override name up to its first underscore, so
                            // "abc_stringValue" is looked up as "abc".
                            var controlKey = ov.OverrideName.Split('_')[0];

                            if (canvas.OverrideDictionary.TryGetValue(controlKey, out var control))
                            {
                                if ((control?.MaximumNestedStencilDepth() ?? -1) > m_MaximumNestedStencilDepth)
                                    m_MaximumNestedStencilDepth = control.MaximumNestedStencilDepth();
                            }
                        }
                    }

                    if (Overrides != null)
                    {
                        foreach (var o in Overrides)
                        {
                            if (o.Value is Dictionary<string, string> && canvas.OverrideDictionary.TryGetValue(o.Key, out var control))
                            {
                                if ((control?.MaximumNestedStencilDepth() ?? -1) > m_MaximumNestedStencilDepth)
                                    m_MaximumNestedStencilDepth = control.MaximumNestedStencilDepth();
                            }
                        }
                    }

                    m_MaximumNestedStencilDepth++;
                }
            }

            return m_MaximumNestedStencilDepth;
        }

        /// <summary>
        /// Nested rect elements; the units are written through their own ToString.
        /// </summary>
        public override string ToRect()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("<rect x='{0}' y='{1}' width='{2}' height='{3}' >", this.X, this.Y, this.Width, this.Height));

            foreach (Control child in Controls.Values)
            {
                sb.Append(child.ToRect());
            }

            sb.Append("</rect>");

            return sb.ToString();
        }

        /// <summary>
        /// Merging first changes the tree: the alternative layouts' SDTs are moved into this root
        /// and cleared, so their recursive serialization below adds nothing. Structures come before
        /// variables.
        /// </summary>
        public string SerializeSDTs()
        {
            MergeInnerSDTs(this);

            StringBuilder sb = new StringBuilder();

            sb.Append("<SDTs>");
            sb.Append(SerializeSDTsStructures());
            sb.Append("</SDTs>");

            sb.Append("<SDTVar>");
            sb.Append(SerializeSDTsVariables());
            sb.Append("</SDTVar>");

            return sb.ToString();
        }

        private string SerializeSDTsStructures()
        {
            StringBuilder sb = new StringBuilder();

            // A null map is treated as empty. An SDT named Products becomes "<SDT
            // name='Products_SDT'>" with one Item per member.
            foreach (var sdt in SDTs ?? new Dictionary<string, Dictionary<string, string>>())
            {
                sb.Append("<SDT name='" + sdt.Key + "_SDT'>");

                foreach (var sdtItem in sdt.Value)
                {
                    sb.Append("<Item");
                    sb.Append(" name='" + sdtItem.Key + "'");
                    sb.Append(" type='" + sdtItem.Value + "'");
                    sb.Append("/>");
                }

                sb.Append("</SDT>");
            }

            foreach (Canvas c in AlternativeLayouts)
            {
                sb.Append(c.SerializeSDTsStructures());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Each SDT becomes a data variable "&amp;amp;&lt;name&gt;_SDT" whose type is the
        /// module-qualified SDT name.
        /// </summary>
        private string SerializeSDTsVariables()
        {
            StringBuilder sb = new StringBuilder();

            foreach (var sdt in SDTs ?? new Dictionary<string, Dictionary<string, string>>())
            {
                sb.Append("<data");
                sb.Append(" attribute='&amp;" + sdt.Key + "_SDT'");
                sb.Append(" type='SDT:" + ControlFactory.QualifyName(sdt.Key, this.Module) + "_SDT'");
                sb.Append("/>");
            }

            foreach (Canvas c in AlternativeLayouts)
            {
                sb.Append(c.SerializeSDTsVariables());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Each alternative is merged with its own alternatives first; that call also replaces a
        /// null SDTs with an empty map, so the loop below never sees null. Except compares name and
        /// type together, so a member with the same name but a different type overwrites the root's
        /// type.
        /// </summary>
        private void MergeInnerSDTs(Canvas rootLayout)
        {
            rootLayout.SDTs = rootLayout.SDTs ?? new Dictionary<string, Dictionary<string, string>>();
            foreach (var alternativeLayout in rootLayout.AlternativeLayouts)
            {
                MergeInnerSDTs(alternativeLayout);
                foreach (var alternativeLayoutSDP in alternativeLayout.SDTs)
                {
                    if (rootLayout.SDTs.TryGetValue(alternativeLayoutSDP.Key, out var rootLayoutSDP))
                    {
                        foreach (var sdpMember in alternativeLayoutSDP.Value.Except(rootLayoutSDP))
                        {
                            rootLayoutSDP[sdpMember.Key] = sdpMember.Value;
                        }
                    }
                    else
                    {
                        rootLayout.SDTs[alternativeLayoutSDP.Key] = alternativeLayoutSDP.Value;
                    }
                }
                // Only the alternative's outer map is cleared; any inner member map moved into the
                // root is still held there.
                alternativeLayout.SDTs.Clear();
            }
        }

        /// <summary>
        /// Values match when they are equal ignoring case, or when both normalized forms are
        /// non-empty and one starts with the other. "Price: $10" and "price 10" both normalize to
        /// "price 10"; "Apple" matches "Apple Pie".
        /// </summary>
        internal static bool ValuesMatch(string val1, string val2)
        {
            string originalVal1 = NormalizeValue(val1);
            string originalVal2 = NormalizeValue(val2);

            return val1.Equals(val2, StringComparison.OrdinalIgnoreCase)
                || originalVal1.Length > 0 && originalVal2.Length > 0
                && (originalVal1.StartsWith(originalVal2) || originalVal2.StartsWith(originalVal1));
        }

        /// <summary>
        /// Lowercases the value and removes every character that is neither a word character nor
        /// whitespace; null becomes empty.
        /// </summary>
        internal static string NormalizeValue(string val) => Regex.Replace(val?.ToLower() ?? string.Empty, @"[^\w\s]", string.Empty);

        /// <summary>
        /// Merges the alternative layouts' providers into this root first, then wraps every block
        /// in DataProviders.
        /// </summary>
        public string SerializeDataProviders()
        {
            MergeInnerDataProviders(this);

            StringBuilder sb = new StringBuilder();
            sb.Append("<DataProviders>");
            sb.Append(SerializeDataProvider());
            sb.Append("</DataProviders>");
            return sb.ToString();
        }

        /// <summary>
        /// A provider named Products becomes DataProvider 'Products_DP' for SDT 'Products_SDT',
        /// with a CDATA body holding one Products_SDT block per row and one "field = value" line
        /// per field, written as they are.
        /// </summary>
        private string SerializeDataProvider()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var entry in DataProviders ?? new Dictionary<string, List<Dictionary<string, string>>>())
            {
                sb.Append("<DataProvider");
                sb.Append(" name ='" + entry.Key + "_DP'");
                sb.Append(" sdt='" + entry.Key + "_SDT'");
                sb.Append(" outputCollection='True'");
                sb.Append(">");
                sb.AppendLine("<![CDATA[" + entry.Key + "_DP");
                sb.AppendLine("{");
                foreach (var sdtEntry in entry.Value)
                {
                    sb.Append('\t').AppendLine(entry.Key + "_SDT");
                    sb.Append('\t').AppendLine("{");
                    foreach (var sdtEntryItem in sdtEntry)
                    {
                        sb.Append('\t').Append('\t').AppendLine(sdtEntryItem.Key + " = " + sdtEntryItem.Value);
                    }
                    sb.Append('\t').AppendLine("}");
                }
                sb.AppendLine("}");
                sb.AppendLine("]]>");
                sb.Append("</DataProvider>");
            }
            foreach (Canvas c in AlternativeLayouts)
            {
                sb.Append(c.SerializeDataProvider());
            }
            return sb.ToString();
        }

        private void MergeInnerDataProviders(Canvas rootLayout)
        {
            // Finds the first root row that has every field of the candidate with a value
            // ValuesMatch accepts, then copies over the candidate's pairs that differ. Root {Name:
            // "Apple Pie"} and candidate {Name: "Apple"} match, and Name becomes "Apple". A
            // candidate with a field the row lacks never matches.
            bool TryMergeDataProviderItem(Dictionary<string, string> dpCandidateItem, List<Dictionary<string, string>> dpItems)
            {
                var assertedEntry = dpItems.FirstOrDefault(dpEntry => dpCandidateItem // take a dps entry from root layout
                    .All(field => dpEntry.TryGetValue(field.Key, out var val) // who has the inner layout's fields
                        && ValuesMatch(field.Value, val))); // that satisfy value comparisons
                
                if (assertedEntry == null)
                    return false;

                foreach (var dpsEntryMember in dpCandidateItem.Except(assertedEntry))
                {
                    assertedEntry[dpsEntryMember.Key] = dpsEntryMember.Value; // then write them in
                }
                return true;
            }

            // A null map becomes empty; the recursive call below does the same for each
            // alternative before its entries are read.
            rootLayout.DataProviders = rootLayout.DataProviders ?? new Dictionary<string, List<Dictionary<string, string>>>();
            foreach (var alternativeLayout in rootLayout.AlternativeLayouts)
            {
                MergeInnerDataProviders(alternativeLayout);

                foreach (var alternativeLayoutDP in alternativeLayout.DataProviders)
                {
                    if (rootLayout.DataProviders.TryGetValue(alternativeLayoutDP.Key, out var rootLayoutDPs))
                    {
                        // Except on lists of dictionaries compares references, so only rows that
                        // are the same object are skipped. Each other row is merged into a
                        // matching root row or appended.
                        foreach (var dpsEntry in alternativeLayoutDP.Value.Except(rootLayoutDPs))
                        {
                            // seek for vertical merge before appending
                            if (!TryMergeDataProviderItem(dpsEntry, rootLayoutDPs))
                                rootLayoutDPs.Add(dpsEntry);
                        }
                    }
                    else
                    {
                        rootLayout.DataProviders[alternativeLayoutDP.Key] = alternativeLayoutDP.Value;
                    }
                }
                alternativeLayout.DataProviders.Clear();
            }
        }

        /// <summary>
        /// Web mode comes from ContainerVisitor and is false when there is none. With no buttons
        /// the element is self-closing. Otherwise each button, ordered by X, is written inside an
        /// item with Custom position and its own alignment.
        /// </summary>
        public string SerializeAppBars()
        {
            var sb = new StringBuilder();
            var outputForWeb = ContainerVisitor?.ImportForWeb == true;
            sb.Append("<actionBar");
            sb.Append(" applicationBarsClass='" + ApplicationThemeStyle + "'");
            sb.Append($" showApplicationBars='{ApplicationBarHeight > 0}'");

            if (ApplicationBarButtons.Count == 0)
            {
                sb.Append("/>");
            }
            else
            {
                sb.Append(">");
                foreach (var button in ApplicationBarButtons.OrderBy(b => b.X.Value))
                {
                    string align = $"hAlign='{button.HorizontalAlignment}'";
                    string vAlign = $"vAlign='{button.VerticalAlignment}'";
                    sb.Append("<item");
                    sb.Append(" position='Custom'");
                    sb.Append(" " + align);
                    sb.Append(" " + vAlign);
                    sb.Append(">");
                    sb.Append(button.ToGxml(outputForWeb));
                    sb.Append("</item>");
                }
                sb.Append("</actionBar>");
            }

            return sb.ToString();
        }

      
        /// <summary>
        /// Pre-order walk that yields this canvas first, then each non-null child, and then the
        /// contents of nested canvases.
        /// </summary>
        public IEnumerable<Control> TraverseControls()
        {
            yield return this;

            foreach (var control in Controls.Values)
            {
                if (control != null)
                {
                    yield return control;

                    if (control is Canvas canvasControl)
                    {
                        foreach (var item in canvasControl.TraverseControls())
                            yield return item;
                    }
                }
            }
        }
    }
}
