/*
 * Extends a Nevron drawing document so it shows one knowledge-base object's transactions, tables
 * and modules as shapes, joined by connectors it builds itself. The constructor stores the object,
 * installs default and per-relation style sheets and sets up data adapters, routing and bounds.
 * When a shape is inserted, the document works out its relations and adds connectors; when a node
 * is removed, it drops connectors left with a missing end. A shared pause counter stops these
 * handlers from firing again while the document changes itself. The Add* methods stack
 * neighbouring shapes in columns beside the chosen ones. GraphFromDocument and UpdateFromGraph
 * turn the diagram into a graph of nodes and back, rebuilding the connectors.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using Nevron.GraphicsCore;
using Nevron.Diagram;
using Nevron.Dom;
using Nevron.Utility;
using Nevron.Diagram.Extensions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

using TRelationKind = Jalnora.Elderen.Common.RelationCardinality;
using TDiagramGraph = Jalnora.Elderen.Common.Parts.Diagram.Graph;
using TDiagramLayer = Jalnora.Elderen.Common.Parts.Diagram.Layer;
using TDiagramNode = Jalnora.Elderen.Common.Parts.Diagram.Node;
using Jalnora.Packages.Diagram.Layouts;
using Jalnora.Packages.Diagram.Shapes;

using Jalnora.Packages.Diagram.Shapes.Filters;
using System.IO;
using Jalnora.Architecture.Common.Services;
#endregion

namespace Jalnora.Packages.Diagram
{
    /// <summary>
	/// The NDrawingDocument is an object, designed to hold all the information of a single diagram sheet. 
	/// It is almost completely automatic, i.e. you only need to add and remove nodes into it
	/// </summary>
    [Serializable]
    public class DiagramDocument : NDrawingDocument
    {
        /// <summary>
        /// Horizontal gap, in document units, between a shape and the column of shapes placed
        /// beside it by the private AddNodes overload.
        /// </summary>
        static float xSpace = 60;
        /// <summary>
        /// Vertical gap left between shapes stacked in one column by the private AddNodes overload.
        /// </summary>
        static float ySpace = 40;
        /// <summary>
        /// Downward nudge given to the first shape of a new column, relative to the top of the
        /// shape it was expanded from.
        /// </summary>
        static float yOffset = 5;
        /// <summary>
        /// Supplies the Transaction, Table and Module style sheets that SetStyles adds to the
        /// document.
        /// </summary>
        private NodeStyles m_Styles = new NodeStyles();

        //---------------------------------------------------------------
        public DiagramDocument(KBObject kbObj) : base()
        {
            // Stored before InitDocument runs, because InitDocument reads the KBObject property to
            // decide which data adapters to install.
            m_KBObject = kbObj;
            InitDocument();
        }
        //---------------------------------------------------------------
        private void InitDocument()
        {            
            // set default styles
            SetStyles();

            // set data object adapters
            DataObjectAdaptors.Clear();
            // The adapter list was just cleared, so the module adaptor goes in at index 0 and
            // index 1 below is valid.
            DataObjectAdaptors.Insert(0, new ModuleAdaptor());
			// When the diagram belongs to a Module, only the module adaptor is installed, so table
			// and transaction data are not adapted into this document.
			if (!(KBObject is Module))
			{
				// Runs only when the diagrammed object is not a Module.
				DataObjectAdaptors.Insert(1, new TableTransactionAdaptor());
			}
				
            // turn on wire routing because we want the connections to avoid the shapes themselves
            RoutingManager.Enabled = true;
            // ExpandOnly reaches the ComputeNewBounds override below, which lets the bounds grow
            // with the shapes but does not apply the extra Expand branch.
            AutoBoundsMode = AutoBoundsMode.ExpandOnly;
        }

        //---------------------------------------------------------------
        private void SetStyles()
        {
            // set default stroke style
            var stroke = new NStrokeStyle();
            // Document-wide default stroke; any style sheet that sets no stroke of its own
            // inherits this colour.
            stroke.Color = Color.FromArgb(113, 111, 100);

            NStyle.SetStrokeStyle(this, stroke);

            //set default arrowhead style
            NArrowheadStyle startStyle = ComposeStartArrowheadStyle();
            // By default neither end of a connector has an arrowhead; the relation style sheets
            // below override one or both ends.
            startStyle.Shape = ArrowheadShape.None;
            startStyle.FillStyle = new NColorFillStyle(Color.Black);
            startStyle.StrokeStyle = new NStrokeStyle(Color.Black);

            // The same style object is set as both the start and the end default.
            NStyle.SetStartArrowheadStyle(this, startStyle);
            NStyle.SetEndArrowheadStyle(this, startStyle);

            // set default bridge style
            NBridgeStyle bridge = new NBridgeStyle(BridgeShape.Arc, new NSizeL(5, 5));
            
            // Arc bridges mark the places where routed connectors cross each other.
            NStyle.SetBridgeStyle(this, bridge);

            // add some custom style sheets
            StyleSheets.AddChild(CreateArrowStyleSheet(TRelationKind.OneToOne.ToString(), ArrowheadShape.Cross, ArrowheadShape.Cross));
            // Each sheet is named after an enum value's ToString(), which is how CreateConnector
            // links a connector to its look through StyleSheetName. Here one-to-many gets a cross
            // at the start and a normal arrow at the end.
            StyleSheets.AddChild(CreateArrowStyleSheet(TRelationKind.OneToMany.ToString(), ArrowheadShape.Cross, ArrowheadShape.NormalArrow));
            // Mirror of one-to-many: a normal arrow at the start, a cross at the end.
            StyleSheets.AddChild(CreateArrowStyleSheet(TRelationKind.ManyToOne.ToString(), ArrowheadShape.NormalArrow, ArrowheadShape.Cross));
            // A normal arrow at both ends.
            StyleSheets.AddChild(CreateArrowStyleSheet(TRelationKind.ManyToMany.ToString(), ArrowheadShape.NormalArrow, ArrowheadShape.NormalArrow));

            // set default module references/child reference
            StyleSheets.AddChild(CreateArrowStyleSheet(ReferenceChildKind.Reference.ToString(), ArrowheadShape.None, ArrowheadShape.Cross));
            // Cross at both ends, used when two modules reference each other and neither contains
            // the other.
            StyleSheets.AddChild(CreateArrowStyleSheet(ReferenceChildKind.ReferenceDouble.ToString(), ArrowheadShape.Cross, ArrowheadShape.Cross));
            // Child: dotted gray line and dotted end arrow, with no start head.
            StyleSheets.AddChild(CreateChildArrowStyleSheet(ReferenceChildKind.Child.ToString(), true, true, ArrowheadShape.None));
            // ReferenceChild: solid line and solid end arrow, with no start head.
            StyleSheets.AddChild(CreateChildArrowStyleSheet(ReferenceChildKind.ReferenceChild.ToString(), false, false, ArrowheadShape.None));
            // ReferenceParent: solid line, dotted end arrow, and a cross at the start.
            StyleSheets.AddChild(CreateChildArrowStyleSheet(ReferenceChildKind.ReferenceParent.ToString(), false, true, ArrowheadShape.Cross));
            // ReferenceDoubleChild: solid line and end arrow, with a cross at the start.
            StyleSheets.AddChild(CreateChildArrowStyleSheet(ReferenceChildKind.ReferenceDoubleChild.ToString(), false, false, ArrowheadShape.Cross));
          
            //---
            StyleSheets.AddChild(m_Styles.Transaction);
            // The node style sheets come after the connector sheets; each is added exactly once,
            // during construction.
            StyleSheets.AddChild(m_Styles.Table);
            // Last of the three node style sheets from m_Styles.
            StyleSheets.AddChild(m_Styles.Module);

            // set default background style for all views
            var framestyle = new NStandardFrameStyle();
            // Zero-width inner and outer borders, so views show the diagram with no frame.
            framestyle.InnerBorderWidth = new NLength(0);
            framestyle.OuterBorderWidth = new NLength(0);

            // Applied to the document background, which the views share.
            BackgroundStyle.FrameStyle = framestyle;
		}
        //---------------------------------------------------------------
        private NStyleSheet CreateArrowStyleSheet(string name, ArrowheadShape startHeadShape, ArrowheadShape endHeadShape)
        {
            // The sheet name must match the enum text that CreateConnector later assigns as
            // StyleSheetName.
            NStyleSheet styleSheet = new NStyleSheet(name);           

            // A None start head is not written to the sheet, so the start falls back to the
            // document default, which is also None.
            if (startHeadShape != ArrowheadShape.None)
            {
                // Works on a clone so that changing Shape does not alter the composed default
                // style the sheet was based on.
                NArrowheadStyle startStyle = ComposeStartArrowheadStyle().Clone() as NArrowheadStyle;
                startStyle.Shape = startHeadShape;

                // Runs only for a real start head.
                NStyle.SetStartArrowheadStyle(styleSheet, startStyle);
            }

            // The end head is written for every sheet, even when its shape is None, as it is for
            // the Reference kind.
            NArrowheadStyle endStyle = ComposeEndArrowheadStyle().Clone() as NArrowheadStyle;
            endStyle.Shape = endHeadShape;

            // Stores the cloned end head on the sheet.
            NStyle.SetEndArrowheadStyle(styleSheet, endStyle);

            return styleSheet;
        }
        /// <summary>
        /// dotLine makes the connector line dotted gray; dotArrow gives the end arrowhead a dotted
        /// gray outline. The end head is always a normal arrow with a white fill.
        /// </summary>
        private NStyleSheet CreateChildArrowStyleSheet(string name, bool dotLine, bool dotArrow, ArrowheadShape startHeadShape)
        {
            // Builds the base sheet with the given start head and a normal-arrow end head.
            NStyleSheet styleSheet = CreateArrowStyleSheet(name, startHeadShape, ArrowheadShape.NormalArrow);

            // Stays null when neither flag is set; in that case neither branch below that uses it
            // runs.
            NStrokeStyle stroke = null;
            if (dotLine || dotArrow)
            {
                // Cloned from the composed stroke so the dotted pattern and gray colour do not
                // change the document default.
                stroke = ComposeStrokeStyle().Clone() as NStrokeStyle;
                // Dotted pattern shared by the line and the arrow outline.
                stroke.Pattern = LinePattern.Dot;             
                // Gray replaces the default stroke colour set in SetStyles.
                stroke.Color = Color.Gray;
            }

            // When dotLine is false, the line keeps the inherited solid default stroke.
            if (dotLine)
            {
                // The dotted stroke goes on the sheet as the connector line's style.
                NStyle.SetStrokeStyle(styleSheet, stroke);                
            }

            // Reads back the end arrowhead that CreateArrowStyleSheet stored on this sheet, so it
            // can be adjusted below.
            NArrowheadStyle endArrow = NStyle.GetEndArrowheadStyle(styleSheet);
            // With dotLine true and dotArrow false, only the line is dotted; with dotArrow true
            // and dotLine false, only the arrowhead outline is.
            if (dotArrow)
            {                
                // The arrowhead outline uses the same dotted gray stroke.
                endArrow.StrokeStyle = stroke;
            }
            // Every child-type sheet gets a hollow-looking, white-filled arrowhead, whatever the
            // flags are.
            endArrow.FillStyle.Diffuse = Color.White;

            return styleSheet;
        }
        //---------------------------------------------------------------
        protected override NRectangleF ComputeNewBounds(AutoBoundsMode mode, NMargins padding, NSizeF minSize, NRectangleF customBounds)
        {
            // With no auto-bounds mode, the caller's bounds are returned unchanged.
            if (mode == AutoBoundsMode.None)
                return customBounds;

            // Measures the nodes in every layer; a null filter means no children are filtered out.
            NRectangleF modelBounds = NFunctions.ComputeNodesBounds (this.Layers.Children(null));

            // Grows to cover the padded node bounds and the custom origin. Example: custom
            // (0,0,100,100), nodes X=20 Y=30 Right=300 Bottom=200, padding 10, min size 50x50
            // gives X=min(0,10)=0, Y=min(0,20)=0, Width=max(310,50)=310, Height=max(210,50)=210.
            NRectangleF r = new NRectangleF();
            // Takes the smaller of the custom left edge and the padded left edge of the nodes, so
            // the bounds only grow leftwards.
            r.X = Math.Min(customBounds.X, modelBounds.X - padding.Left);
            // Same rule for the top edge.
            r.Y = Math.Min(customBounds.Y, modelBounds.Y - padding.Top);
            // The width reaches the padded right edge of the nodes and is never below the minimum
            // width.
            r.Width = Math.Max(modelBounds.Right + padding.Right - r.X, minSize.Width);
            // The height reaches the padded bottom edge of the nodes and is never below the
            // minimum height.
            r.Height = Math.Max(modelBounds.Bottom + padding.Bottom - r.Y, minSize.Height);

            // Only Expand also keeps the custom right and bottom edges; in the example a custom
            // right of 100 is under 310, so the width stays 310.
            if (mode == AutoBoundsMode.Expand)
            {
                // Widens the result to include the custom rectangle's right edge.
                r.Width = Math.Max(r.Right, customBounds.Right) - r.X;
                // Heightens the result to include the custom rectangle's bottom edge.
                r.Height = Math.Max(r.Bottom, customBounds.Bottom) - r.Y;
            }

            // For ExpandOnly, the result covers the padded nodes and the custom origin, but not
            // the custom far edges.
            return r;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Add to <paramref name="nodeList"/> with subordinated TableShape,when possible,
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddSubordinated(NNodeList nodeList)
        {
            // One level: each data shape in the list gets its subordinated shapes placed to its
            // right. Entries that are not data shapes are skipped.
            AddNodes<KBObjectDataShape>(nodeList, false, AddSubordinated);
        }
		//---------------------------------------------------------------
        /// <summary>
        /// Recursively add to <paramref name="nodeList"/> with subordinated TableShape/Relation,when possible,
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddAllSubordinated(NNodeList nodeList)
        {
            // Same as AddSubordinated, but each newly added shape is expanded in turn, level after
            // level.
            AddNodes<KBObjectDataShape>(nodeList, true, AddSubordinated);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Add to <paramref name="nodeList"/> with superordinated TableShapes,when possible.
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddSuperordinated(NNodeList nodeList)
        {
            // One level: superordinated shapes are placed in a column to the left of each data
            // shape.
            AddNodes<KBObjectDataShape>(nodeList, false, AddSuperordinated);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Recursively add to <paramref name="nodeList"/> with superordinated TableShapes/Relation,when possible.        
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddAllSuperordinated(NNodeList nodeList)
        {
            // Repeats the leftward expansion on each shape it adds.
            AddNodes<KBObjectDataShape>(nodeList, true, AddSuperordinated);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Add to <paramref name="nodeList"/> with related TableShape/Relation, when possible.
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddRelated(NNodeList nodeList)
        {
            // One level in both directions: subordinated shapes go to the right and superordinated
            // shapes to the left.
            AddNodes<KBObjectDataShape>(nodeList, false, AddRelated);
        }
		//---------------------------------------------------------------
        /// <summary>
        /// Recursively add to <paramref name="nodeList"/> with superordinated TableShapes/Relation,when possible.
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddExtended(NNodeList nodeList)
        {
            // Calls the same recursive superordinated expansion as AddAllSuperordinated.
            AddNodes<KBObjectDataShape>(nodeList, true, AddSuperordinated);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Recursively add to <paramref name="nodeList"/> with related TableShape/Relation,when possible.
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddAllRelated(NNodeList nodeList)
        {
            // Recursive expansion in both directions; every added shape is expanded both ways
            // again.
            AddNodes<KBObjectDataShape>(nodeList, true, AddRelated);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Add to <paramref name="nodeList"/> with sub ModuleShapes,when possible.
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddSubModules(NNodeList nodeList)
        {
            // One level: the sub-modules of each module shape go in a column to its right.
            AddNodes<ModuleShape>(nodeList, false, AddSubModules);
        }
		//---------------------------------------------------------------
        /// <summary>
        /// Recursively add to <paramref name="nodeList"/> with sub ModuleShapes,when possible.
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddAllSubModules(NNodeList nodeList)
        {
            // Recursive version of AddSubModules.
            AddNodes<ModuleShape>(nodeList, true, AddSubModules);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Add to <paramref name="nodeList"/> with ModuleShapes references/referenced by,when possible.
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddReferences(NNodeList nodeList)
        {
            // One level: the shapes returned by GetReferences go in a column to the right of each
            // module shape.
            AddNodes<ModuleShape>(nodeList, false, AddReferences);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Recursively add to <paramref name="nodeList"/> with ModuleShapes references/referenced by,when possible.
        /// </summary>
        /// <param name="nodeList"></param>
        public void AddAllReferences(NNodeList nodeList)
        {
            // Recursive version of AddReferences.
            AddNodes<ModuleShape>(nodeList, true, AddReferences);
        }
        //---------------------------------------------------------------
        private void AddSubordinated(KBObjectDataShape shape, bool recursive)
        {
            // The column starts one shape width plus xSpace to the right; the zero per-shape
            // offset left-aligns all children on that x.
            AddNodes (
                shape,                       
                recursive,
                shape.Width + xSpace,                                // initial offset
                s => 0,                                              // each child offset
                shape.GetSubordinatedShapes(false),                  // the add not recursive       
                AddSubordinated);                                    // recursive add
        }
        //---------------------------------------------------------------
        private void AddSuperordinated(KBObjectDataShape shape, bool recursive)
        {
            // Negative offsets put the column on the left: each shape's right edge lands xSpace to
            // the left of the source shape's left edge.
            AddNodes(
                shape,
                recursive,
                -xSpace,
                s => -s.Width,
                shape.GetSuperordinatedShapes(false), 
                AddSuperordinated);
        }
        //---------------------------------------------------------------
        private void AddRelated(KBObjectDataShape shape, bool recursive)
        {
            // Right column of subordinated shapes; recursive calls come back here, so each added
            // shape is expanded both ways.
            AddNodes(
                shape, 
                recursive, 
                shape.Width + xSpace,
	            s => 0,
                shape.GetSubordinatedShapes(false),
                AddRelated);
            // Left column of superordinated shapes. It has its own running y, so it starts level
            // with the right-hand column.
            AddNodes(
                shape,
                recursive,
                -xSpace,
                s => -s.Width,
                shape.GetSuperordinatedShapes(false),
                AddRelated);            
        }
        //---------------------------------------------------------------
        private void AddSubModules(ModuleShape shape, bool recursive)
        {
            // Sub-modules are laid out like subordinated tables, to the right of the module.
            AddNodes(
                shape,
                recursive,
                shape.Width + xSpace,
                s => 0,
                shape.GetSubModules(false),
                AddSubModules);
        }
        //---------------------------------------------------------------
        private void AddReferences(ModuleShape shape, bool recursive)
        {
            // Referenced modules also go to the right, in one left-aligned column.
            AddNodes(
                shape,
                recursive,
                shape.Width + xSpace,
                s => 0,
                shape.GetReferences(false),
                AddReferences);
        }
		//---------------------------------------------------------------
        private void AddNodes<T>(NNodeList nodeList, bool recursive, Action<T, bool> add)
			where T : DiagramShape
        {
            // The list may hold mixed nodes; only entries of type T are expanded, and each one
            // separately.
            foreach (var obj in nodeList)
            {
                // A safe cast, so shapes of other types give null and are skipped.
                var shape = obj as T;
                if (shape != null)
                {
                    // Runs the expansion for a shape that matched the type.
                    add(shape, recursive);
                }
            }
        }
        //---------------------------------------------------------------
        private void AddNodes<T>(
            T shape,
            bool recursive, 
            float xOffsetIni,
            Func<T, float> xOffsetSub, 
            IEnumerable<T> subShapes, 
            Action<T, bool> add)
			where T : DiagramShape
        {
            // A shape that is not in any layer of this document is not expanded, and nothing is
            // positioned.
            NLayer layer = ShapeUtils.GetLayerFromNode(this, shape);
            if (layer == null)
                return;

            // A value copy of the source position, which then becomes the running position of the
            // column.
            NPointF location = shape.Location;
            // Applies the column's starting x offset.
            location.X += xOffsetIni;
            // Applies the small downward nudge for the first shape.
            location.Y += yOffset;

            // Stacks each candidate down the column. Example: source at (100,50) with width 80
            // puts the first child of a right column at (240,55); a child of height 30 moves the
            // next one to y=125.
            foreach (T subShape in subShapes)
            {
                // Each shape's x is the column x plus its own offset; only y is carried on to the
                // next shape.
                NPointF subLocation = location;
                subLocation.X += xOffsetSub(subShape);
                // The position is given before the CanAdd check, so every candidate is moved.
                subShape.Location = subLocation;
                // y advances for every candidate, including those CanAdd rejects, so rejected
                // shapes still leave a gap in the column.
                location.Y += subShape.Height + ySpace;

                // Shapes that are not KBObjectShape skip the CanAdd check and are always added.
                var kbShape = subShape as KBObjectShape;
                // Adds the shape when it is not a KBObjectShape or when CanAdd allows it for this
                // document.
                if (kbShape == null || kbShape.CanAdd(this))
                {
                    // Adding to the layer fires OnShapeInserted, which builds the new shape's
                    // connectors unless event handling is paused.
                    layer.AddChild(subShape);
                    if (recursive)
                    {
                        // Recursion goes only through shapes that were actually added; CanAdd is
                        // what ends each branch.
                        add(subShape, true);
                    }
                }
            }
        }
        //---------------------------------------------------------------
        internal void ArrangeNodes(Layout layout, NNodeList nodeList)
        {            
            // The buttons on reference connectors are hidden while the layout runs.
            foreach (NLayer layer in Layers)
            {
                // Iterates every reference/child connector in this layer.
                foreach (ReferenceChildLineConnectorShape shape in layer.Children(new NInstanceOfTypeFilter(typeof(ReferenceChildLineConnectorShape))))
                {
                    // Hides the connector's buttons for the layout run.
                    shape.SetButtonsVisible(false);
                }
            }

            // The layout is animated over 12 frames.
            layout.Animate = true;
            // Frame count for the animated layout.
            layout.AnimationFrames = 12;
            
            // arrange nodes
            layout.LayoutGraph(nodeList);

            // After the layout, each connector's buttons are moved to match the new routing and
            // shown again.
            foreach (NLayer layer in Layers)
            {
                foreach (ReferenceChildLineConnectorShape shape in layer.Children(new NInstanceOfTypeFilter(typeof(ReferenceChildLineConnectorShape))))
                {
                    // Moves the buttons to the connector's new position.
                    shape.SetButtonsLocation();
                    // Shows the buttons again.
                    shape.SetButtonsVisible(true);
                }
            }

            // Redraws every view once, after all buttons are back in place.
            SmartRefreshAllViews();
        }
        //---------------------------------------------------------------
        internal void ArrangeNodes(NNodeList nodeList)
        {
            // With no layout given, a force-directed layout is used for this document.
            Layout layout = new ForceDirectedLayout(this);

            // Runs the shared arrange routine with that layout.
            ArrangeNodes(layout, nodeList);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Saves the current document contents to an Bitmap image file in the specified format
        /// </summary>
        /// <param name="fileName">File name to save the image to</param>
        /// <param name="format">Image format to save in</param>
        /// <returns>True if successful, false if not</returns>
        public bool SaveAsImage(string fileName, ImageFormat format)
        {
            // A new exporter is made on each call.
            NImageExporter exporter = new NImageExporter(this);
            // Writes the image file and returns the exporter's success result.
            return exporter.SaveToImageFile(fileName, format);
        }
        //---------------------------------------------------------------
        /// <summary>
        /// The image returned by this method is not fully compatible with the standard .net Image because it might contain alpha transparency. 
        /// Trying to save as usual may result in a currupted file. 
        /// To save the image use a PNGEncoder instance from the Nevron.ImageEncoders library  
        /// </summary>
        /// <returns>Bitmap</returns>
        public Bitmap RenderToBitmap()
        {
            // Renders the whole document through a new exporter.
            NImageExporter exporter = new NImageExporter(this);
            // Returns the bitmap the exporter produced.
            return exporter.RenderToBitmap(); 
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Copies an image of the document to the clipboard.
        /// </summary>
        /// <returns></returns>
        public bool CopyBitmapToClipboard()
        {
            // A new exporter is made for the clipboard copy.
            NImageExporter exporter = new NImageExporter(this);
            // Returns the exporter's result for the clipboard copy.
            return exporter.CopyToClipboard();
        }
        //----------------------------------------------------------
        private KBObject m_KBObject;
		//---------------------------------------------------------------
        private int eventHandlingPauseCounter;
		//---------------------------------------------------------------
        /// <summary>
        /// To be called in order to avoid the execution of the code from On***  method, while 
        /// the document itself is changing its contents
        /// </summary>
        protected void PauseEventsHandling()
        {            
            // Calls may nest; handling stays paused until every pause has been matched by a
            // resume.
            eventHandlingPauseCounter += 1;
        }
	//---------------------------------------------------------------
        /// <summary>
        /// To be called in order to let the code from On***  methods run again, 
        /// once the matching PauseEventsHandling call is done
        /// </summary>
        protected void ResumeEventsHandling()
        {            
            // Each resume undoes one pause.
            eventHandlingPauseCounter -= 1;
            // Going below zero means a resume without a matching pause, which throws.
            if (eventHandlingPauseCounter < 0)
                throw new InvalidOperationException(Messages.PauseEventsCounterMismatch);
        }
        //-------------------------------------------------------------------               
        protected bool EventsHandlingPaused
        {
            get
            {
                // True while at least one pause is still open.
                return eventHandlingPauseCounter > 0;
            }
        }
        //-------------------------------------------------------------------               
        public override void OnShapeInserted(NShape nshape)
        {        
            // The base handler runs even while paused; only this class's connector logic is
            // skipped.
            base.OnShapeInserted(nshape);
            if (EventsHandlingPaused)
                return; // we should not react on events here, since some of our methods call other methods that may trigger this event.
            
            // Shapes that are not DiagramShape, such as connectors and buttons, get no extra
            // handling.
            DiagramShape shape = nshape as DiagramShape;
            if (shape == null)
                return;

            // Checks the new shape's subscriptions before any connectors are built for it.
            shape.CheckSubscriptions();
            // The type checks run in this order and the first match wins, so each shape goes to at
            // most one handler.
            if (shape is TransactionShape)
            {
                // Routes a transaction shape to its handler.
                OnTransactionInserted((TransactionShape)nshape);
                return;
            }
            if (shape is TableShape)
            {
                // Routes a table shape to its handler.
                OnTableInserted((TableShape)nshape);
                return;
            }
            if (shape is ModuleShape)
            {
                // Routes a module shape to its handler.
                OnModuleInserted((ModuleShape)nshape);
                return;
            }
        }
		//---------------------------------------------------------------
        protected void OnTransactionInserted(TransactionShape transactionShape)
        {
            // Paused so the connectors added here do not start connector building again through
            // OnShapeInserted.
            PauseEventsHandling();
            try
            {            
                // Builds the connectors for the new transaction.
                AddTransactionConnections(transactionShape);
            }
            finally
            {                
                // The finally block resumes even if building a connector throws, so the counter
                // stays balanced.
                ResumeEventsHandling();
            }
        }
		//---------------------------------------------------------------
        protected void OnTableInserted(TableShape tableShape)
        {
            // Paused for the same reason as the transaction handler.
            PauseEventsHandling();
            try
            {
                // Builds the connectors for the new table.
                AddTableConnections(tableShape);
            }
            finally
            {
                // Resumes handling once the table connectors exist, even on failure.
                ResumeEventsHandling();
            }
        }
		//---------------------------------------------------------------
        protected void OnModuleInserted(ModuleShape moduleShape)
        {
            // Paused while module connectors are added.
            PauseEventsHandling();

            try
            {
                // Builds the connectors for the new module.
                AddModuleConnections(moduleShape);
            }
            finally
            {
                // Resumes in finally, as the other handlers do.
                ResumeEventsHandling();
            }
        }
        //---------------------------------------------------------------
        protected IEnumerable<TKBObjectType> GetAllKbObjects<TKBObjectType, TKBObjectShapeType>()
            where TKBObjectType : KBObject
            where TKBObjectShapeType : KBObjectShape
        {
            // Lazy: layers are walked only as the result is enumerated, so the result reflects the
            // shapes present at that moment.
            foreach (NLayer layer in Layers)
            {
                // Filters by the shape type and yields each matching shape's underlying object,
                // cast to the object type.
                foreach (KBObjectShape nshape in layer.Children(new NInstanceOfTypeFilter(typeof(TKBObjectShapeType))))
                {
                    // Yields one object for each matching shape.
                    yield return (TKBObjectType)nshape.Object;
                }
            }
        }
		//---------------------------------------------------------------
        protected IEnumerable<Transaction> GetAllTransactions()
        {
            // Transactions shown anywhere in the document, one per transaction shape.
            return GetAllKbObjects<Transaction, TransactionShape>();
        }
		//---------------------------------------------------------------
        protected IEnumerable<Table> GetAllTables()
        {
            // Tables shown anywhere in the document.
            return GetAllKbObjects<Table, TableShape>();
        }
		//---------------------------------------------------------------
        protected IEnumerable<Module> GetAllModules()
        {
            // Modules shown anywhere in the document.
            return GetAllKbObjects<Module, ModuleShape>();
        }
        //---------------------------------------------------------------
        private void CreateConnector(NLayer layer, NShape fromShape, NShape toShape, TRelationKind relationKind)
        {            
            // Builds a relation connector for two transaction or table shapes.
            RelationLineConnectorShape connector = new RelationLineConnectorShape();
            // Stores the cardinality on the connector.
            connector.RelationKind = relationKind;
            // Links the connector to the style sheet of the same name made in SetStyles, which
            // sets its arrowheads.
            connector.StyleSheetName = relationKind.ToString();   
            // Added to the layer before its ends are set.
            layer.AddChild(connector);
            // Sets the start shape.
            connector.FromShape = fromShape;
            // Sets the end shape.
            connector.ToShape = toShape;

        }
        /// <summary>
        /// Builds a reference/child connector for modules and their members.
        /// </summary>
        private void CreateConnector(NLayer layer, NShape fromShape, NShape toShape, ReferenceChildKind kind)
        {            
            // The same order as the relation overload: style by kind name, add to the layer, then
            // attach both ends.
            ReferenceChildLineConnectorShape connector = new ReferenceChildLineConnectorShape();
            // Stores the kind on the connector.
            connector.Kind = kind;
            // Links to the style sheet named after the kind.
            connector.StyleSheetName = kind.ToString();   
            // Added to the layer before its ends are set.
            layer.AddChild(connector);
            // Sets the start shape.
            connector.FromShape = fromShape;
            // Sets the end shape.
            connector.ToShape = toShape;
            // The connector's buttons are added to the same layer once both ends are set.
            connector.AddShowReferenceButtons(layer);
        }
        //---------------------------------------------------------------
        private void AddTransactionsConnections(NLayer layer, KBModel model)
        {            
            // No layer means no connectors are built.
            if (layer == null)
                return;

            // Relations are looked up among all transactions in the document, not only this layer,
            // but connectors are added to this layer.
            IEnumerable<TransactionRelation> relationsList = CalroRaServices.TransactionRelations.GetRelations(model, GetAllTransactions());
            // Processes each relation in turn.
            foreach (TransactionRelation relation in relationsList)
            {                
                // Every shape of the source transaction is joined to every shape of the target, so
                // two copies of each give four connectors.
                foreach (TransactionShape fromShape in ShapeUtils.GetTransactionShapesFromId(this, relation.FromTransaction.Id))
                {
                    // Inner loop over the target transaction's shapes.
                    foreach (TransactionShape toShape in ShapeUtils.GetTransactionShapesFromId(this, relation.ToTransaction.Id))
                    {                       
                        // Pairs with a null shape are skipped.
                        if (fromShape != null && toShape != null)                        
                            CreateConnector(layer, fromShape, toShape, relation.RelationKind);                       
                    }
                }                        
            }            
        }
		//---------------------------------------------------------------
        private void AddTablesConnections(NLayer layer, KBModel model)
        {            
            // Returns when no layer is given.
            if (layer == null)
                return;
                                            
            // Relations are found among all tables shown in the document.
            IEnumerable<TableRelation> relationsList = CalroRaServices.TableRelations.GetRelations(model, GetAllTables());
            // Each relation is turned into connectors.
            foreach (TableRelation relation in relationsList)
            {                
                // Every pair of base and related table shapes gets a connector.
                foreach (TableShape fromShape in ShapeUtils.GetTableShapesFromId(this, relation.BaseTable.Id))
                {
                    // Inner loop over the related table's shapes.
                    foreach (TableShape toShape in ShapeUtils.GetTableShapesFromId(this, relation.RelatedTable.Id))
                    {                       
                        // Subordination is drawn as one-to-many; any other relation type is drawn
                        // as many-to-one.
                        if (fromShape != null && toShape != null)                        
                            CreateConnector(layer, fromShape, toShape, relation.RelationType == Jalnora.Elderen.Common.RelationType.Subordination ? TRelationKind.OneToMany : TRelationKind.ManyToOne);                       
                    }
                }                        
            }            
        }
		//---------------------------------------------------------------
        private void AddModulesConnections(NLayer layer, KBModel model)
        {      
            // Returns when no layer is given.
            if (layer == null)
                return;

            // Maps a module id to the ids of the modules its members reference, as built by
            // GetModuleReferencesHash.
            var modules = new Dictionary<int, HashSet<int>>();
            // Holds the first shape found for each module id; later shapes of the same module are
            // left out of the pairing below.
            var moduleShapes = new Dictionary<int, ModuleShape>();

            // Walks every module shape in the layer.
            foreach (ModuleShape moduleShape in layer.Children(new NInstanceOfTypeFilter(typeof(ModuleShape))))
            {
                // Keeps only the first shape and reference set for each module id.
                if (!moduleShapes.ContainsKey(moduleShape.Module.Id))
                {
                    // Records the shape under the module id.
                    moduleShapes.Add(moduleShape.Module.Id, moduleShape);
                    // Records the module's reference set under the same id.
                    modules.Add(moduleShape.Module.Id, GetModuleReferencesHash(moduleShape.Module));                
                }

                // This runs for every module shape, duplicates included, and only the first member
                // transaction shape found in the layer gets a Child connector.
                foreach (TransactionShape transactionShape in layer.Children(new NInstanceOfTypeFilter(typeof(TransactionShape))))
                {
                    // Membership is checked on the transaction's underlying object.
                    if (moduleShape.Module.Members.Contains(transactionShape.Object))
                    {
                        // Draws a Child connector from the member transaction to its module.
                        CreateConnector(layer, transactionShape, moduleShape, ReferenceChildKind.Child);
                        // Stops after the first member transaction.
                        break;
                    }
                }
            }

            // Works on a copy of the keys and removes each one before its inner loop, so each
            // unordered pair is visited once. Ids 1, 2 and 3 give (1,2), (1,3) and (2,3).
            foreach (var pair in new List<int>(moduleShapes.Keys))
            {
                // Takes the shape for the current id.
                var moduleShape =  moduleShapes[pair];
                // Removed before the inner loop, so the module is not paired with itself or met
                // again later.
                moduleShapes.Remove(pair);

                // Pairs it with every module still left in the dictionary.
                foreach (var idModuleShape in moduleShapes)
                {
                    // True when the current module's members reference the other module.
                    var fromToRef = modules[pair].Contains(idModuleShape.Key);
                    // The opposite direction, read from the other module's reference set.
                    var toFromRef = modules[idModuleShape.Key].Contains(pair);

                    // The overload below decides the kind and direction, and may draw nothing.
                    CreateConnector(layer, moduleShape, idModuleShape.Value, fromToRef, toFromRef);           
                }
            }        
        }
        //---------------------------------------------------------------
        private void CreateConnector(NLayer layer, ModuleShape fromShape, ModuleShape toShape, bool fromToRef, bool toFromRef)
        {
            // Filled in by GetReferenceKind.
            ReferenceChildKind refKind;
            // Filled in by GetReferenceKind.
            bool reverse;
            // child: the to-module's parent module (Module.Module) is the from-module.
            bool child = toShape.Module.Module.Id == fromShape.Module.Id;
            // parent: the from-module's parent module is the to-module.
            bool parent = fromShape.Module.Module.Id == toShape.Module.Id;

            // Creates nothing when GetReferenceKind returns false.
            if (GetReferenceKind(fromToRef, toFromRef, child, parent, out refKind, out reverse))
            {
                // When reverse is set, the connector runs from toShape to fromShape.
                if (reverse)
                {
                    // Draws the reversed connector.
                    CreateConnector(layer, toShape, fromShape, refKind);
                }
                else
                {
                    // Draws the connector in the given direction.
                    CreateConnector(layer, fromShape, toShape, refKind);
                }
            }
        }
        //---------------------------------------------------------------
        private bool GetReferenceKind(bool fromToRef, bool toFromRef, bool child, bool parent, out ReferenceChildKind kind, out bool reverse)
        {
            // Maps reference flags and nesting to a kind and direction. Example: from references
            // to, not back, with parent true gives ReferenceParent and reverse true, so the arrow
            // points from the child module to its parent.
            if (fromToRef)
            {
                // References in both directions.
                if (toFromRef)
                {
                    // Mutual references between a parent and a child module become
                    // ReferenceDoubleChild; otherwise ReferenceDouble.
                    kind = (child || parent) ?
                              ReferenceChildKind.ReferenceDoubleChild :
                              ReferenceChildKind.ReferenceDouble;                        
                }
                else
                {
                    // Only from references to: ReferenceChild if to is the child, ReferenceParent
                    // if to is the parent, otherwise a plain Reference.
                    kind = (child ?
                               ReferenceChildKind.ReferenceChild :
                                  parent ? ReferenceChildKind.ReferenceParent :
                                  ReferenceChildKind.Reference);
                }

                // Reversed only when the to-module is the parent.
                reverse = parent;
            }
            else if (toFromRef)
            {
                // Only to references from: the kinds are swapped because the reference points the
                // other way.
                kind = (child ? ReferenceChildKind.ReferenceParent :
                        parent ? ReferenceChildKind.ReferenceChild :
                                 ReferenceChildKind.Reference);

                // Reversed unless the to-module is the child. Example: child false and parent
                // false gives Reference drawn from toShape to fromShape, following the reference.
                reverse = !child;
            }
            else
            {
                // Same direction rule as in the first branch: reversed only when the to-module is
                // the parent.
                reverse = parent;
                // With no references at all, a parent/child nesting still gets a Child connector.
                if (child || parent)
                {
                    // Nesting alone is drawn as a Child connector.
                    kind = ReferenceChildKind.Child;
                }
                else
                {
                    // Unrelated modules: the method returns false and no connector is drawn.
                    kind = ReferenceChildKind.None;
                    // False tells the caller to draw nothing.
                    return false;
                }               
            }

            // True for every case that produced a kind.
            return true;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Retrieve a hashset that allows a fast verification if a module contains
        /// a reference to other retrieved module 
        /// </summary>
        /// <param name="module"></param>
        /// <returns>Hashset of modules id</returns>
        public static HashSet<int> GetModuleReferencesHash(Module module)
        {            
            // Collects the modules that own what this module's members reference.
            HashSet<int> refMod = new HashSet<int>();
            // Walks every member of the module.
            foreach (KBObject obj in module.Members)
            {
                // Walks each outgoing reference of the member.
                foreach (EntityReference entRef in obj.GetReferences())
                {
                    // References whose target is itself a module are skipped, so only references
                    // to objects count.
                    if (entRef.To.Type != KBObjectClasses.Module)
                    {
                        // Looks up the referenced object in the module's model.
                        KBObject kbRef = module.Model.Objects.Get(entRef.To);
                        // Targets not found in the model are ignored.
                        if (kbRef != null)
                        {
                            // The id of the module that owns the referenced object.
                            int idModule = kbRef.Module.Id;                        
                            // The module's own id is left out, so references inside the module do
                            // not count.
                            if (idModule != module.Id && !refMod.Contains(idModule))
                            {
                                // Adds the owning module's id to the set.
                                refMod.Add(idModule);
                            }
                        }
                    }
                }
            }
            // The ids of the modules this module references.
            return refMod;
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Retrieve a hashset that allows a fast verification if a objects from other module 
        /// contains a reference to objects from this module
        /// </summary>
        /// <param name="module"></param>
        /// <returns>Hashset of modules id</returns>
        public static HashSet<int> GetModuleReferencesToHash(Module module)
        {            
            // The reverse of GetModuleReferencesHash: collects the modules whose objects reference
            // this module's members.
            HashSet<int> refMod = new HashSet<int>();
            // Walks every member of the module.
            foreach (KBObject obj in module.Members)
            {
                // Members that are themselves modules are skipped.
                if (!(obj is Module))
                {
                    // Walks each incoming reference of the member.
                    foreach (var reference in obj.GetReferencesTo())
                    {
                        // Looks up the referencing object in the model.
                        var kbFrom = module.Model.Objects.Get(reference.From);
                        // Sources not found in the model are ignored.
                        if (kbFrom != null)
                        {                        
                            // The id of the module that owns the referencing object.
                            int idModule = kbFrom.Module.Id;                            
                            // The module's own id is left out.
                            if (idModule != module.Id && !refMod.Contains(idModule))
                            {
                                // Adds the referencing module's id to the set.
                                refMod.Add(idModule);
                            }
                        }
                    }
                }
            }
            // The ids of the modules that reference this module.
            return refMod;
        }
        //---------------------------------------------------------------
        private void AddTransactionConnections(TransactionShape fromShape)
        {            
            // A shape with no transaction gets no connectors.
            Transaction transaction = fromShape.Transaction;
            if (transaction == null)
                return;

            // Connectors go into the layer that holds the new shape.
            NLayer layer = ShapeUtils.GetLayerFromNode(this, fromShape);
            // Returns when the shape is in no layer.
            if (layer == null)
                return;
            
            // Relations are looked up for this transaction id against every transaction shown in
            // the document, the new one included.
            IEnumerable<TransactionRelation> relationsList = CalroRaServices.TransactionRelations.GetRelations(transaction.Model, GetAllTransactions(), transaction.Id);
            // Processes each relation in turn.
            foreach (TransactionRelation relation in relationsList)
            {
                // The new shape is joined to every shape of the related transaction.
                foreach (TransactionShape toShape in ShapeUtils.GetTransactionShapesFromId(this, relation.ToTransaction.Id))
                {
                    // Draws the relation connector.
                    CreateConnector(layer, fromShape, toShape, relation.RelationKind);
                }                
            }        
            
            // Links the transaction to the first module shape in its layer that has it as a
            // member.
            foreach (ModuleShape moduleShape in layer.Children(new NInstanceOfTypeFilter(typeof(ModuleShape))))
            {
                // Checks the module's members for this transaction.
                if (moduleShape.Module.Members.Contains(fromShape.Object))
                {
                    // Draws a Child connector from the transaction to the module.
                    CreateConnector(layer, fromShape, moduleShape, ReferenceChildKind.Child);
                    // Stops after the first module found.
                    break;
                }
            }
        }
		//---------------------------------------------------------------
        private void AddTableConnections(TableShape fromShape)
        {            
            // A shape with no table gets no connectors.
            Table table = fromShape.Table;
            if (table == null)
                return;

            // Connectors go into the layer that holds the new shape.
            NLayer layer = ShapeUtils.GetLayerFromNode(this, fromShape);
            // Returns when the shape is in no layer.
            if (layer == null)
                return;
            
            // Relations are looked up for this table against every table shown in the document.
            IEnumerable<TableRelation> relationsList = CalroRaServices.TableRelations.GetRelations(table.Model, GetAllTables(), table.Id);
            // Processes each relation in turn.
            foreach (TableRelation relation in relationsList)
            {
                // The new shape is joined to every shape of the related table.
                foreach (TableShape toShape in ShapeUtils.GetTableShapesFromId(this, relation.RelatedTable.Id))
                {
                    // Subordination is drawn as one-to-many and anything else as many-to-one, as
                    // in AddTablesConnections.
                    CreateConnector(layer, fromShape, toShape, relation.RelationType == Jalnora.Elderen.Common.RelationType.Subordination ? TRelationKind.OneToMany : TRelationKind.ManyToOne);
                }
            }        
        }
        //---------------------------------------------------------------
        private void AddModuleConnections(ModuleShape fromShape)
        {
            // A shape with no module gets no connectors.
            if (fromShape.Module == null)
                return;

            // Connectors go into the layer that holds the new shape.
            NLayer layer = ShapeUtils.GetLayerFromNode(this, fromShape);
            // Returns when the shape is in no layer.
            if (layer == null)
                return;

            // Outgoing references come from the new module's outgoing set; incoming ones come from
            // its incoming set, not from each other module's own set.
            var modulesRef = GetModuleReferencesHash(fromShape.Module);
            // The modules that reference the new module.
            var modulesRefTo = GetModuleReferencesToHash(fromShape.Module);

            // Compares the new module with every other module shape in its layer.
            foreach (ModuleShape toShape in layer.Children(new NInstanceOfTypeFilter(typeof(ModuleShape))))
            {
                // Skips the shape itself; a second shape of the same module is still compared.
                if(fromShape != toShape)
                {
                    // The other module's id, used to look up both sets.
                    int idModule = toShape.Module.Id;
                    // True when the new module references the other module.
                    var fromToRef = modulesRef.Contains(idModule);
                    // True when the other module references the new module.
                    var toFromRef = modulesRefTo.Contains(idModule);
                    // The overload above decides the kind and direction, and may draw nothing.
                    CreateConnector(layer, fromShape, toShape, fromToRef, toFromRef);
                }
            }

            // Draws a Child connector from the first member transaction shape found in the layer.
            foreach (TransactionShape transactonShape in layer.Children(new NInstanceOfTypeFilter(typeof(TransactionShape))))
            {
                // Checks the new module's members for this transaction.
                if (fromShape.Module.Members.Contains(transactonShape.Object))
                {
                    // Draws a Child connector from the transaction to the module.
                    CreateConnector(layer, transactonShape, fromShape, ReferenceChildKind.Child);
                    // Stops after the first member transaction.
                    break;
                }
            }
        }
        //---------------------------------------------------------------
        public override void OnShapeRemoved(NShape shape)
        {
            // The base handler runs before the pause check.
            base.OnShapeRemoved(shape);
            // Removals made while paused, including those by RemoveDanglingConnectors, are not
            // handled here.
            if (EventsHandlingPaused)
                return; // we should not react on events here, since some of our methods call other methods that may trigger this event.
            
            // Removing a connector or any other non-node shape starts no cleanup.
            if (shape.ShapeType != ShapeType.Node)
                return;

            // Paused so the connector removals below do not start this cleanup again.
            PauseEventsHandling();
            try
            {      
                // Removes the connectors left with a missing end.
                RemoveDanglingConnectors();
            }
            finally
            {
                // let events continue
                ResumeEventsHandling();
            }
        }
        //---------------------------------------------------------------
        private void RemoveDanglingConnectors()
        {
            // Checks every layer, not only the one that held the removed node.
            foreach (NLayer layer in Layers)
            {
                // DanglingConnectorFilter picks the connectors to drop.
                foreach (INNode nnode in layer.Children(new DanglingConnectorFilter()))
                {
                    // The connector is removed first, then its buttons.
                    layer.RemoveChild(nnode);

                    // Only reference/child connectors have buttons.
                    ReferenceChildLineConnectorShape child = nnode as ReferenceChildLineConnectorShape;
                    if (child != null)
                    {
                        // The buttons are taken out of the same layer.
                        child.RemoveButtons(layer);
                    }
                }
            }            
        }
        //---------------------------------------------------------------
        /// <summary>
        /// Return of GX-ids and types of the Objects referenced
        /// </summary>
        /// <returns></returns>
        public IEnumerable<EntityKey> GetReferencedEntities()
        {
            // Lazy: walks all layers as the caller enumerates.
            foreach (NLayer layer in Layers)
            {
                // Walks every child in the layer.
                foreach (var nnode in layer.Children())
                {
                    // A safe cast; children that are not KBObjectShape give null.
                    var nshape = nnode as KBObjectShape;
                    // Shapes with no ObjectId are skipped; one key is yielded per shape, so
                    // repeated objects give repeated keys.
                    if (nshape != null && nshape.ObjectId != null)
                        yield return nshape.ObjectId.EntityKey;
                }
            }           
        }
        //---------------------------------------------------------------
        public TDiagramGraph GraphFromDocument()
        {            
            // convert to new format
            TDiagramGraph graph = new TDiagramGraph();
            // One graph layer per document layer, in the same order and with the same unique id.
            foreach (NLayer layer in Layers)
            {
                // The graph layer takes the document layer's unique id.
                TDiagramLayer dlayer = new TDiagramLayer(((NDiagramElement)layer).UniqueId);
                // The layer is added to the graph before its nodes.
                graph.Layers.Add(dlayer);

                // Records which layer is active so UpdateFromGraph can restore it.
                if (layer.UniqueId == this.ActiveLayerUniqueId)
                    graph.ActiveLayerId = dlayer.Id;

                // Walks every child of the layer.
                foreach (INNode node in layer.Children())
                {
                    // Connectors are not stored; UpdateFromGraph rebuilds them from the model.
                    NShape nshape = node as NShape;
                    // Only node shapes pass this check.
                    if (nshape != null && nshape.ShapeType == ShapeType.Node)
                    {
                        // A node must also be a DiagramShape to be stored.
                        DiagramShape dshape = nshape as DiagramShape;
                        if (dshape != null)
                        {
                            // Each shape builds its own node record.
                            TDiagramNode dnode = dshape.CreateNode();
                            // Adds the node to the graph layer.
                            dlayer.Nodes.Add(dnode);
                        }
                    }
                }
            }
            // The graph holds the layers, the active layer id and the node records.
            return graph;
        }
        //-------------------------------------------------------------------
        public KBObject KBObject
        {
            get
            {
                // The object this diagram belongs to, set once by the constructor.
                return this.m_KBObject;
            }
        }
        //---------------------------------------------------------------
        public void UpdateFromGraph(TDiagramGraph graph)
        {
            // Paused so OnShapeInserted does not build connectors for each shape as it is added;
            // connectors are built once per layer below.
            PauseEventsHandling();
            // The resume in finally keeps the counter balanced even if loading fails.
            try
            {
                // Every existing layer and shape is dropped before loading.
                Layers.RemoveAllChildren();
                // Recreates each graph layer in order.
                for (int i = 0; i < graph.Layers.Count; i++)
                {
                    // The graph layer being loaded.
                    TDiagramLayer dlayer = graph.Layers[i];
                    // A fresh layer for it.
                    NLayer layer = new NLayer();
                    // Keeps the saved id, so the active-layer match below and a later
                    // GraphFromDocument use the same ids.
                    layer.UniqueId = dlayer.Id;
                    // Adds the layer to the document.
                    Layers.AddChild(layer);

                    // Restores the active layer when its id matches.
                    if (dlayer.Id == graph.ActiveLayerId)
                    {
                        // Sets the new layer as active.
                        this.ActiveLayerUniqueId = layer.UniqueId;
                    }

                    // Walks the saved nodes of the layer.
                    foreach (TDiagramNode node in dlayer.Nodes)
                    {
                        // Shapes are rebuilt against this diagram's model; a null result means the
                        // node is skipped.
                        DiagramShape shape = ShapeFactory.CreateShapeFromNode(this.KBObject.Model, node );
                        // Skips nodes the factory did not turn into a shape.
                        if (shape != null)
                        {
                            // Added while paused, so no connectors are built per shape.
                            layer.AddChild(shape);
                        }
                    }
                    // Run once the layer's shapes are all in place, because connectors need both
                    // end shapes.
                    AddTransactionsConnections(layer, KBObject.Model);
                    // Table relation connectors for the layer.
                    AddTablesConnections(layer, KBObject.Model);
                    // Module reference and membership connectors for the layer.
                    AddModulesConnections(layer, KBObject.Model);
                }
            }
            finally
            {
                // Resumes handling after loading, even on failure.
                ResumeEventsHandling();
            }
        }
        //---------------------------------------------------------------
        public void SaveChangedModules()
        {
            // Walks every layer of the document.
            foreach (NLayer layer in Layers)
            {
                // Walks every child in the layer.
                foreach (var nnode in layer.Children())
                {
                    // A safe cast; children that are not ModuleShape give null.
                    var shape = nnode as ModuleShape;
                    // Saves only modules other than the diagram's own object, and only those
                    // marked dirty.
                    if (shape != null && shape.Module != this.KBObject && shape.Module.Dirty)
                    {
                        // Saves the module.
                        shape.Module.Save();
                    }
                }
            }
        }
        //---------------------------------------------------------------
    }
}
