/*
 * Keeps a Northwoods GoDocument of designer objects in step with a DiagramDocument model, in both
 * directions. Setting ModelDocument rebuilds every designer from the model's layers: it indexes
 * the top-level designers by element Guid, initializes non-link designers, connects link ports and
 * then initializes the links. Model property-change events are pushed into the matching designers
 * inside a GoDiagram transaction. Finished UI transactions, undos and redos are replayed edit by
 * edit onto the model, switching on change hint and subhint. Two sets of pause counters, one
 * global pair and one per hint or subhint, stop each direction from echoing the other side's
 * changes back.
 */
namespace Jalnora.Aldanix.Diagram.UI
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using Jalnora.Common.Helpers.GDI;
    using Jalnora.Aldanix.Diagram;
    using Jalnora.Udm.Framework;
    using Northwoods.Go;

    //-------------------------------------------------------------------------

    [Serializable]
    public abstract class DiagramViewDocument : GoDocument
    {
        public const string DIAGRAM_FORMAT = "Jalnora.Aldanix.Diagram";

        #region Change hints

        /// <summary>
        /// Hint codes compared with GoChangedEventArgs.Hint in OnChanged to tell a finished
        /// transaction, undo or redo apart, so the whole compound edit can be replayed onto the
        /// model.
        /// </summary>
        private const int ChangedFinishedTransaction = 105;
        private const int ChangedFinishedUndo = 108;
        private const int ChangedFinishedRedo = 110;

        /// <summary>
        /// Hint codes for single edits inside a compound edit, dispatched by the Hint switch of the
        /// per-edit OnUIDocumentChanged.
        /// </summary>
        private const int ChangedChanged = 901;
        private const int ChangedAddElementAt = 902;
        private const int ChangedRemoveElementAt = 903;
        private const int ChangedLayerIndex = 905;

        /// <summary>
        /// Subhint codes read by OnUIObjectChanged; a subhint is only acted on when the changed
        /// object has the matching designer type.
        /// </summary>
        private const int ChangedDesignerBounds = 1001;
        /// <summary>
        /// These two values equal ChangedCompartmentElement and ChangedCompartmentElementIndex, so
        /// a 1051 or 1052 subhint is read as a port change when the object is a node designer and
        /// as a compartment change when it is a compartment designer.
        /// </summary>
        private const int ChangedDesignerLink = 1051;
        private const int ChangedDesignerLinks = 1052;
        private const int ChangedCompartmentElement = 1051;
        private const int ChangedCompartmentElementIndex = 1052;
        private const int ChangedDesignerPoints = 1201;
        private const int ChangedDesignerAdjustingStyle = 1202;
        private const int ChangedDesignerPath = 1203;
        private const int ChangedDesignerSmooth = 1204;
        private const int ChangedDesignerTextKey = 1501;
        private const int ChangedDesignerToPort = 1709;
        private const int ChangedDesignerFromPort = 1710;

        #endregion

        #region Construction

        /// <summary>
        /// Creates an empty document that has its own undo manager; a model can be assigned later
        /// through ModelDocument.
        /// </summary>
        public DiagramViewDocument()
            : base()
        {
            this.UndoManager = new GoUndoManager();
        }

        /// <summary>
        /// Assigning the model here runs the full load and attaches to the model's events right
        /// away.
        /// </summary>
        public DiagramViewDocument(DiagramDocument document)
            : base()
        {
            this.ModelDocument = document;
        }

        #endregion

        #region Private class DiagramLayerInfo

        /// <summary>
        /// Pairs one model layer with the GoLayers that show its links and its elements, so UI
        /// layer identifiers and model layer ids can be translated both ways.
        /// </summary>
        private class DiagramLayerInfo
        {
            public readonly DiagramLayer ModelLayer;
            public readonly GoLayer LinksLayer;
            public GoLayer ElementsLayer;

            public DiagramLayerInfo(DiagramLayer modelLayer, GoLayer linksLayer, GoLayer elementsLayer)
            {
                this.ModelLayer = modelLayer;
                this.LinksLayer = linksLayer;
                this.ElementsLayer = elementsLayer;
            }
        }

        #endregion

        #region Properties

        [NonSerialized]
        private DiagramDocument m_ModelDocument = null;
        /// <summary>
        /// The model this view mirrors; it is not serialized, so a deserialized instance has no
        /// model until this is set again.
        /// </summary>
        public DiagramDocument ModelDocument
        {
            get
            {
                return m_ModelDocument;
            }
            set
            {
                // The swap and reload run with SkipsUndoManager set, so building the designers is
                // not recorded as undoable edits; the old model's events are detached first so it
                // no longer drives this view.
                this.SkipsUndoManager = true;
                if (m_ModelDocument != null)
                {
                    this.DetachFromModelDocumentEvents();
                }

                m_ModelDocument = value;
                this.LoadFromModelDocument();

                if (m_ModelDocument != null)
                {
                    this.AttachToModelDocumentEvents();
                }
                this.SkipsUndoManager = false;
            }
        }

        /// <summary>
        /// Maps a model element Guid to its top-level designer; nested compartment designers are
        /// not stored here and are found by searching, see GetElementDesigner.
        /// </summary>
        [NonSerialized]
        private Dictionary<Guid, IGraphicalElementDesigner> m_RootDesignersIndex = new Dictionary<Guid, IGraphicalElementDesigner>();

        /// <summary>
        /// Filled by LoadFromModelDocument; the two layer lookups enumerate it, so they need a
        /// loaded model.
        /// </summary>
        [NonSerialized]
        private List<DiagramLayerInfo> m_LayersInfo = null;

        /// <summary>
        /// Nesting counter for PauseModelDocumentEventHandling; handling is active only while it is
        /// zero, so each pause needs a matching resume.
        /// </summary>
        [NonSerialized]
        private int m_ModelDocumentEventsPaused = 0;
        public bool IsModelDocumentEventHandlingActive
        {
            get
            {
                return m_ModelDocumentEventsPaused == 0;
            }
        }

        /// <summary>
        /// Nesting counter for pausing the GoDocument-to-model direction as a whole; OnChanged
        /// checks it before replaying any edits.
        /// </summary>
        [NonSerialized]
        private int m_UIDocumentEventsPaused = 0;
        public bool IsUIDocumentEventHandlingActive
        {
            get
            {
                return m_UIDocumentEventsPaused == 0;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Looks the designer up without a parent hint, so a nested element is searched for from
        /// its root designer or from every indexed composite.
        /// </summary>
        public IGraphicalElementDesigner GetElementDesigner(DiagramElement element)
        {
            return this.GetElementDesigner(element, null);
        }

        /// <summary>
        /// Finds the designer that shows element, or returns null when none is found.
        /// </summary>
        public IGraphicalElementDesigner GetElementDesigner(DiagramElement element, ICompositeElementDesigner parentHint)
        {
            IGraphicalElementDesigner designer;
            // A top-level element is found directly in the Guid index; only a miss falls through
            // to the breadth-first search below.
            if (!m_RootDesignersIndex.TryGetValue(element.Guid, out designer))
            {
                // The search starts from the given parent, else from the designer of the element's
                // root when that root is indexed, else from every indexed composite designer.
                ICompositeElementDesigner[] hintDesigners;
                if (parentHint != null)
                {
                    hintDesigners = new[] { parentHint };
                }
                else if (element.Root != null && m_RootDesignersIndex.ContainsKey(element.Root.Guid))
                {
                    hintDesigners = new[] { m_RootDesignersIndex[element.Root.Guid] as ICompositeElementDesigner };
                }
                else
                {
                    // This fallback covers the whole diagram, so its cost grows with the number of
                    // composite designers.
                    hintDesigners = m_RootDesignersIndex.Values.Where(a => a is ICompositeElementDesigner).Select(a => a as ICompositeElementDesigner).ToArray();
                }

                if (hintDesigners != null)
                {
                    for (int i = 0; i < hintDesigners.Length; i++)
                    {
                        ICompositeElementDesigner designerHint = hintDesigners[i];
                        // Breadth-first over compartments: each compartment's child designers are
                        // checked for a Guid match, and composite children are queued so deeper
                        // levels are searched after shallower ones.
                        Queue<ICompositeElementDesigner> designersQueue = new Queue<ICompositeElementDesigner>();
                        designersQueue.Enqueue(designerHint);
                        while (designer == null && designersQueue.Count > 0)
                        {
                            designerHint = designersQueue.Dequeue();
                            foreach (ICompositeElementCompartmentDesigner compartment in designerHint.GetCompartmentsDesigners())
                            {
                                foreach (IGraphicalElementDesigner compartementElement in compartment.GetElementDesigners())
                                {
                                    // Only DiagramElement-backed designers can match; the first
                                    // match returns at once and ends the whole search.
                                    if (compartementElement.Element is DiagramElement && ((DiagramElement)compartementElement.Element).Guid == element.Guid)
                                    {
                                        return compartementElement;
                                    }
                                    else
                                    {
                                        if (compartementElement is ICompositeElementDesigner)
                                        {
                                            designersQueue.Enqueue((ICompositeElementDesigner)compartementElement);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return designer;
        }

        /// <summary>
        /// Returns the model layer whose links or elements GoLayer carries the given identifier,
        /// taking the first match, or null when there is none.
        /// </summary>
        public DiagramLayer GetModelLayerByUILayerId(int id)
        {
            foreach (DiagramLayerInfo layerInfo in m_LayersInfo)
            {
                if (layerInfo.LinksLayer.Identifier.Equals(id) || layerInfo.ElementsLayer.Identifier.Equals(id))
                {
                    return layerInfo.ModelLayer;
                }
            }

            return null;
        }

        /// <summary>
        /// Reverse lookup from a model layer id; linksLayer picks the links GoLayer over the
        /// elements GoLayer, and null means no layer has that id.
        /// </summary>
        public GoLayer GetUILayerByModelLayerId(int id, bool linksLayer)
        {
            foreach (DiagramLayerInfo layerInfo in m_LayersInfo)
            {
                if (layerInfo.ModelLayer.Id == id)
                {
                    return linksLayer ? layerInfo.LinksLayer : layerInfo.ElementsLayer;
                }
            }

            return null;
        }

        /// <summary>
        /// Splits a link around a node dropped on it: the old link is redirected into the node, a
        /// new link of the same type runs from the node to the old target, and the node is moved
        /// onto the line of the nearest segment.
        /// </summary>
        public void InsertNodeOnLink(BasicNodeDesigner nodeDesigner, DiagramLinkDesigner linkDesigner, PointF pointOnLink)
        {
            RectangleF nodeBounds = nodeDesigner.DesignerBounds;

            PointF intersection;
            // The node's bounding diagonal, top-left to bottom-right, is intersected with the
            // link; with no intersection the method does nothing and opens no transaction.
            if (linkDesigner.GetNearestIntersectionPoint(
                new PointF(nodeBounds.Left, nodeBounds.Top),
                new PointF(nodeBounds.Right, nodeBounds.Bottom),
                out intersection))
            {
                // The segment nearest the intersection decides the orientation and direction used
                // for choosing the ports below.
                int segmentIndex = linkDesigner.RealLink.GetSegmentNearPoint(intersection);
                PointF segmentStart = linkDesigner.RealLink.GetPoint(segmentIndex);
                PointF segmentEnd = linkDesigner.RealLink.GetPoint(segmentIndex + 1);

                // The new link is created by reflection, so the link designer's type needs a
                // public parameterless constructor.
                DiagramLinkDesigner newLinkDesigner = (DiagramLinkDesigner)Activator.CreateInstance(linkDesigner.GetType());
                // The old link's target port is kept here because linkDesigner.ToPort is
                // overwritten below, and the new link must end where the old one did.
                IGoPort intermediate = linkDesigner.ToPort;

                // Adding the new link and rewiring the ports happen in one transaction, so a
                // single undo reverts the whole split.
                this.StartTransaction();
                // The new link goes into the same group as the old one when it has a parent,
                // otherwise straight into the document.
                if (linkDesigner.Parent != null)
                {
                    linkDesigner.Parent.Add(newLinkDesigner);
                }
                else
                {
                    this.Add(newLinkDesigner);
                }

                RectangleF bounds = nodeDesigner.DesignerBounds;
                PointF center = new PointF(bounds.X + bounds.Width / 2.0f, bounds.Y + bounds.Height / 2.0f);
                PointF target;
                // A segment counts as horizontal only when both Y values are exactly equal; every
                // other segment is handled as vertical.
                if (segmentStart.Y == segmentEnd.Y)
                {
                    target = new PointF(center.X, segmentStart.Y);
                    // For a left-to-right segment the old link enters the node's left port and the
                    // new link leaves from its right port; the else branch mirrors this for
                    // right-to-left.
                    if (segmentStart.X < segmentEnd.X)
                    {
                        linkDesigner.ToPort = nodeDesigner.MiddleLeftPortDesigner;
                        newLinkDesigner.FromPort = nodeDesigner.MiddleRightPortDesigner;
                        newLinkDesigner.ToPort = intermediate;
                    }
                    else
                    {
                        linkDesigner.ToPort = nodeDesigner.MiddleRightPortDesigner;
                        newLinkDesigner.FromPort = nodeDesigner.MiddleLeftPortDesigner;
                        newLinkDesigner.ToPort = intermediate;
                    }
                }
                else
                {
                    // Vertical case: the node is aligned to the segment's X, and a top-to-bottom
                    // segment enters at the top port and leaves at the bottom port, the else
                    // branch mirroring it.
                    target = new PointF(segmentStart.X, center.Y);
                    if (segmentStart.Y < segmentEnd.Y)
                    {
                        linkDesigner.ToPort = nodeDesigner.MiddleTopPortDesigner;
                        newLinkDesigner.FromPort = nodeDesigner.MiddleBottomPortDesigner;
                        newLinkDesigner.ToPort = intermediate;
                    }
                    else
                    {
                        linkDesigner.ToPort = nodeDesigner.MiddleBottomPortDesigner;
                        newLinkDesigner.FromPort = nodeDesigner.MiddleTopPortDesigner;
                        newLinkDesigner.ToPort = intermediate;
                    }
                }

                // Moves the node so its center lands on target and keeps its size. Example: bounds
                // (80, 10, 40, 20) have center (100, 20); on a horizontal segment at Y = 50 the
                // target is (100, 50), so the new bounds are (80, 40, 40, 20).
                nodeDesigner.DesignerBounds = new RectangleF(bounds.X + target.X - center.X, bounds.Y + target.Y - center.Y, bounds.Width, bounds.Height);

                this.FinishTransaction("InsertNodeOnLink");
            }
        }

        /// <summary>
        /// After the base copy, each copied designer's model element is shifted by the same offset,
        /// so model locations agree with the moved copies.
        /// </summary>
        public override GoCopyDictionary CopyFromCollection(IGoCollection coll, bool copyableOnly, bool dragging, SizeF offset, GoCopyDictionary env)
        {
            GoCopyDictionary copies = base.CopyFromCollection(coll, copyableOnly, dragging, offset, env);
            // The copy dictionary is enumerated as a Hashtable, and only values that are graphical
            // element designers with an element are shifted.
            foreach (object copy in ((Hashtable)copies).Values)
            {
                IGraphicalElementDesigner designer = (GoObject)copy as IGraphicalElementDesigner;
                if (designer != null)
                {
                    GraphicalElement element = designer.Element;
                    if (element != null)
                    {
                        element.GraphicalProperties.Location += offset;
                    }
                }
            }

            return copies;
        }

        /// <summary>
        /// Copies are built through UICopyDictionary, which is told that this document is the
        /// target of the copy.
        /// </summary>
        public override GoCopyDictionary CreateCopyDictionary()
        {
            return new UICopyDictionary() { DestinationDocument = this };
        }

        #region Methods <-> Model -> GoDocument

        /// <summary>
        /// Per-hint pause counters for the GoDocument-to-model direction, keyed by change hint; a
        /// missing key means not paused.
        /// </summary>
        [NonSerialized]
        private Dictionary<int, int> m_UIDocumentEventsHintsPaused = new Dictionary<int, int>();

        /// <summary>
        /// The same per-key pause counting, keyed by subhint, checked next to the hint counters for
        /// every replayed edit.
        /// </summary>
        [NonSerialized]
        private Dictionary<int, int> m_UIDocumentEventsSubHintsPaused = new Dictionary<int, int>();

        /// <summary>
        /// Creates an element designer hierarchy. An element designer hierarchy <b>is not finished</b> until you call <see cref="DiagramViewDocument.ConnectElementDesigners"/>.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>An element designer hierarchy.</returns>
        protected IGraphicalElementDesigner CreateElementDesignerHierarchy(DiagramElement element)
        {
            // The concrete designer type comes from the abstract factory, which subclasses
            // implement.
            IGraphicalElementDesigner designer = this.CreateElementDesigner(element);

            // Links take no bounds from the model; their geometry comes from their ports and path
            // points. Other designers get the model bounds converted by ScreenDPI.GetRectangleF.
            if (!(designer is IGoLink))
            {
                //Transform model bounds
                designer.DesignerBounds = ScreenDPI.GetRectangleF(element.GraphicalProperties.Bounds);
            }

            // Child designers are built recursively and placed into the compartment group with the
            // matching compartment Id; a child whose compartment has no group designer is dropped.
            if (element is CompositeElement && designer is ICompositeElementDesigner)
            {
                CompositeElement compositeModelElement = (CompositeElement)element;
                ICompositeElementDesigner compositeElementDesigner = (ICompositeElementDesigner)designer;
                foreach (CompositeElementCompartment compartment in compositeModelElement)
                {
                    foreach (DiagramElement compartmentElement in compartment)
                    {
                        IGraphicalElementDesigner compartmentElementDesigner = this.CreateElementDesignerHierarchy(compartmentElement);
                        if (compartmentElementDesigner != null)
                        {
                            GoGroup group = compositeElementDesigner.GetCompartmentDesignerById(compartment.Id) as GoGroup;
                            if (group != null)
                            {
                                group.Add((GoObject)compartmentElementDesigner);
                            }
                        }
                    }
                }
            }
            return designer;
        }

        /// <summary>
        /// Connects element designers. <b>It is used after creating an element designer hierarchy using <see cref="DiagramViewDocument.CreateElementDesignerHierarchy"/></b>.
        /// </summary>
        protected virtual void ConnectElementDesigners()
        {
            // Wires each model link whose both ends are set: the designers of the link and both
            // nodes are looked up, and the link's ports are set from the node port designers with
            // the matching model port ids.
            foreach (IDiagramLink modelLink in m_ModelDocument.GetElements<IDiagramLink>())
            {
                if (modelLink.From != null && modelLink.To != null)
                {
                    IDiagramLinkDesigner linkDesigner = (IDiagramLinkDesigner)this.GetElementDesigner((DiagramElement)modelLink);
                    IDiagramNodeDesigner nodeDesignerA = this.GetElementDesigner((DiagramElement)modelLink.From) as IDiagramNodeDesigner;
                    IDiagramNodeDesigner nodeDesignerB = this.GetElementDesigner((DiagramElement)modelLink.To) as IDiagramNodeDesigner;

                    // A link is left unconnected when either end has no node designer, and a port
                    // is left unset when no port designer has the model port's id.
                    if (nodeDesignerA != null && nodeDesignerB != null)
                    {
                        IGoPort port = nodeDesignerA.GetPortDesignerByModelId(modelLink.FromPort.Id);
                        if (port != null)
                        {
                            ((IGoLink)linkDesigner).FromPort = port;
                        }

                        port = nodeDesignerB.GetPortDesignerByModelId(modelLink.ToPort.Id);
                        if (port != null)
                        {
                            ((IGoLink)linkDesigner).ToPort = port;
                        }

                        // Both end nodes are initialized again once the link is attached to their
                        // ports.
                        nodeDesignerA.InitializeFromModel();
                        nodeDesignerB.InitializeFromModel();
                    }
                }
            }
        }

        protected abstract IGraphicalElementDesigner CreateElementDesigner(DiagramElement element);

        /// <summary>
        /// Rebuilds all UI state from m_ModelDocument; the ModelDocument setter runs it with undo
        /// recording off.
        /// </summary>
        private void LoadFromModelDocument()
        {
            // Views stop redrawing until EndUpdateViews at the end, so the many additions below
            // are painted once.
            this.BeginUpdateViews();
            this.Size = ScreenDPI.GetSizeF(-23f, -24f);
            this.Size = ScreenDPI.GetSizeF(1000f, 1000f);

            // The document's default layer serves as links layer until the model's default layer
            // has been seen.
            this.LinksLayer = this.DefaultLayer;

            // Fresh collections are created, so nothing from an earlier model stays indexed.
            m_RootDesignersIndex = new Dictionary<Guid, IGraphicalElementDesigner>();
            m_LayersInfo = new List<DiagramLayerInfo>();

            GoLayer defaultLayer = null;
            int defaultLayerId = 0;

            IGraphicalElementDesigner newElementDesigner;
            // Each model layer is recorded with the document's current DefaultLayer as both its
            // links and its elements GoLayer, and that GoLayer takes the model layer's Id as its
            // Identifier.
            foreach (DiagramLayer modelLayer in m_ModelDocument.Layers)
            {
                defaultLayer = this.DefaultLayer;
                defaultLayer.Identifier = modelLayer.Id;

                DiagramLayerInfo layerInfo = new DiagramLayerInfo(modelLayer, defaultLayer, defaultLayer);
                m_LayersInfo.Add(layerInfo);
                if (modelLayer == m_ModelDocument.Layers.DefaultLayer)
                {
                    this.DefaultLayer = defaultLayer;
                    this.LinksLayer = defaultLayer;
                }

                if (modelLayer.Id > defaultLayerId)
                {
                    defaultLayerId = modelLayer.Id;
                }

                // Every top-level element gets a designer hierarchy; only designers that are
                // GoObjects are added to the layer and indexed by Guid.
                foreach (DiagramElement element in modelLayer)
                {
                    newElementDesigner = this.CreateElementDesignerHierarchy(element);
                    if (newElementDesigner != null && newElementDesigner is GoObject)
                    {
                        defaultLayer.Add((GoObject)newElementDesigner);
                        m_RootDesignersIndex[element.Guid] = newElementDesigner;
                    }
                }
            }

            // Initialization runs in two phases: non-link designers first, while link designers
            // are collected here and initialized only after ConnectElementDesigners has attached
            // their ports.
            List<DiagramLinkDesigner> links = new List<DiagramLinkDesigner>();

            // Breadth-first over each root designer and its compartment children; the walk does
            // not go into link designers.
            foreach (IGraphicalElementDesigner element in m_RootDesignersIndex.Values)
            {
                Queue<IGraphicalElementDesigner> queueDesigners = new Queue<IGraphicalElementDesigner>();
                queueDesigners.Enqueue(element);

                while (queueDesigners.Count > 0)
                {
                    IGraphicalElementDesigner designer = queueDesigners.Dequeue();
                    if (!(designer is DiagramLinkDesigner))
                    {
                        designer.InitializeFromModel();

                        if (designer is ICompositeElementDesigner)
                        {
                            foreach (ICompositeElementCompartmentDesigner designerCompartment in ((ICompositeElementDesigner)designer).GetCompartmentsDesigners())
                            {
                                foreach (IGraphicalElementDesigner enqueueDesigner in designerCompartment.GetElementDesigners())
                                {
                                    queueDesigners.Enqueue(enqueueDesigner);
                                }
                            }
                        }
                    }
                    else
                    {
                        links.Add((DiagramLinkDesigner)designer);
                    }
                }
            }

            // Ports are connected only after all nodes are initialized, so port designers exist
            // when they are looked up by model port id.
            this.ConnectElementDesigners();

            foreach (DiagramLinkDesigner linkDesigner in links)
            {
                linkDesigner.InitializeFromModel();
            }

            this.EndUpdateViews();
        }

        #endregion

        #region Methods <-> hints

        #region Methods <-> Model -> GoDocument

        /// <summary>
        /// Stops model events from being applied to the UI; pauses nest and each needs one
        /// ResumeModelDocumentEventHandling.
        /// </summary>
        public void PauseModelDocumentEventHandling()
        {
            m_ModelDocumentEventsPaused++;
        }

        /// <summary>
        /// Resuming at zero does nothing, so the counter never goes negative.
        /// </summary>
        public void ResumeModelDocumentEventHandling()
        {
            if (m_ModelDocumentEventsPaused > 0)
            {
                m_ModelDocumentEventsPaused--;
            }
        }

        #endregion

        #region GoDocument -> Model

        /// <summary>
        /// Blocks replay of every UI change onto the model; the per-hint and per-subhint pauses
        /// below are separate counters.
        /// </summary>
        public void PauseUIDocumentEventHandling()
        {
            m_UIDocumentEventsPaused++;
        }

        /// <summary>
        /// A hint that was never paused is not in the dictionary, so TryGetValue leaves value at 0
        /// and the result is false.
        /// </summary>
        public bool GetUIDocumentEventHintPaused(int hint)
        {
            int value;
            m_UIDocumentEventsHintsPaused.TryGetValue(hint, out value);
            return value > 0;
        }

        public bool GetUIDocumentEventSubHintPaused(int subhint)
        {
            int value;
            m_UIDocumentEventsSubHintsPaused.TryGetValue(subhint, out value);
            return value > 0;
        }

        /// <summary>
        /// Adds one to the hint's pause count, starting from 0 for a hint not seen before; each
        /// call needs one matching resume.
        /// </summary>
        public void PauseUIDocumentEventHintHandling(int hint)
        {
            int value;
            if (!m_UIDocumentEventsHintsPaused.TryGetValue(hint, out value))
            {
                value = 0;
            }
            m_UIDocumentEventsHintsPaused[hint] = value + 1;
        }

        public void PauseUIDocumentEventSubHintHandling(int subhint)
        {
            int value;
            if (!m_UIDocumentEventsSubHintsPaused.TryGetValue(subhint, out value))
            {
                value = 0;
            }
            m_UIDocumentEventsSubHintsPaused[subhint] = value + 1;
        }

        /// <summary>
        /// Undoes one global pause; at zero it does nothing.
        /// </summary>
        public void ResumeUIDocumentEventHandling()
        {
            if (m_UIDocumentEventsPaused > 0)
            {
                m_UIDocumentEventsPaused--;
            }
        }

        /// <summary>
        /// Undoes one pause of a single hint; a hint that was never paused or is already at zero
        /// stays unchanged.
        /// </summary>
        public void ResumeUIDocumentEventHandling(int hint)
        {
            int value;
            if (m_UIDocumentEventsHintsPaused.TryGetValue(hint, out value))
            {
                if (value > 0)
                {
                    m_UIDocumentEventsHintsPaused[hint] = value - 1;
                }
            }
        }

        /// <summary>
        /// Undoes one pause of a subhint, with the same no-op handling of missing or zero entries.
        /// </summary>
        public void ResumeUIDocumentEventSubHintHandling(int subhint)
        {
            int value;
            if (m_UIDocumentEventsSubHintsPaused.TryGetValue(subhint, out value))
            {
                if (value > 0)
                {
                    m_UIDocumentEventsSubHintsPaused[subhint] = value - 1;
                }
            }
        }

        #endregion

        #endregion

        #region Model document events

        /// <summary>
        /// Subscribes the handlers to the current model; DetachFromModelDocumentEvents must run
        /// with the same model before it is replaced.
        /// </summary>
        private void AttachToModelDocumentEvents()
        {
            m_ModelDocument.ElementAdded += new EventHandler<ChildElementEventArgs>(m_ModelDocument_ElementAdded);
            m_ModelDocument.ElementRemoved += new EventHandler<ChildElementEventArgs>(m_ModelDocument_ElementRemoved);
            m_ModelDocument.GraphicalObjectPropertyValueChanged += new EventHandler<GraphicalElementPropertyValueChangedEventArgs>(m_ModelDocument_GraphicalObjectPropertyValueChanged);
            m_ModelDocument.LinkConnected += new EventHandler<LinkConnectionEventArgs>(m_ModelDocument_LinkConnected);
            m_ModelDocument.LinkDisconnected += new EventHandler<LinkConnectionEventArgs>(m_ModelDocument_LinkDisconnected);
        }

        /// <summary>
        /// Each new delegate equals the one added in AttachToModelDocumentEvents, since the target
        /// and method match, so the -= removes the earlier subscription.
        /// </summary>
        private void DetachFromModelDocumentEvents()
        {
            m_ModelDocument.ElementAdded -= new EventHandler<ChildElementEventArgs>(m_ModelDocument_ElementAdded);
            m_ModelDocument.ElementRemoved -= new EventHandler<ChildElementEventArgs>(m_ModelDocument_ElementRemoved);
            m_ModelDocument.GraphicalObjectPropertyValueChanged -= new EventHandler<GraphicalElementPropertyValueChangedEventArgs>(m_ModelDocument_GraphicalObjectPropertyValueChanged);
            m_ModelDocument.LinkConnected -= new EventHandler<LinkConnectionEventArgs>(m_ModelDocument_LinkConnected);
            m_ModelDocument.LinkDisconnected -= new EventHandler<LinkConnectionEventArgs>(m_ModelDocument_LinkDisconnected);
        }

        /// <summary>
        /// Applies a model property change to the designers unless model handling is paused, which
        /// OnChanged does while it writes UI edits back.
        /// </summary>
        private void m_ModelDocument_GraphicalObjectPropertyValueChanged(object sender, GraphicalElementPropertyValueChangedEventArgs e)
        {
            if (this.IsModelDocumentEventHandlingActive)
            {
                // UI handling is paused so the designer updates made here are not replayed onto
                // the model that just raised the event.
                this.PauseUIDocumentEventHandling();
                this.StartTransaction();

                // The changes are grouped into a compound edit, created when none is in progress,
                // so one undo reverts them together.
                if (this.UndoManager.CurrentEdit == null)
                {
                    this.UndoManager.CurrentEdit = new GoUndoManagerCompoundEdit();
                }

                this.OnGraphicalElementPropertyValueChanged(e);

                this.FinishTransaction("Change model document property");
                this.ResumeUIDocumentEventHandling();
            }
        }

        private void m_ModelDocument_LinkDisconnected(object sender, LinkConnectionEventArgs e)
        {
        }

        private void m_ModelDocument_LinkConnected(object sender, LinkConnectionEventArgs e)
        {
        }

        private void m_ModelDocument_ElementRemoved(object sender, ChildElementEventArgs e)
        {
        }

        private void m_ModelDocument_ElementAdded(object sender, ChildElementEventArgs e)
        {
        }

        #endregion

        #region Methods <-> UIDocument

        #region Model

        /// <summary>
        /// Forwards the change to the element's designer, or, for a label, to every LabelDesigner
        /// directly inside the owner element's designer group; an element without a designer is
        /// ignored.
        /// </summary>
        protected virtual void OnGraphicalElementPropertyValueChanged(GraphicalElementPropertyValueChangedEventArgs args)
        {
            DiagramElement element = args.Element as DiagramElement;
            if (element != null)
            {
                IGraphicalElementDesigner designer = this.GetElementDesigner(element);
                if (designer != null)
                {
                    designer.UpdateFromModel(args);
                }
            }
            else
            {
                DiagramElementLabel elementLabel = args.Element as DiagramElementLabel;
                if (elementLabel != null)
                {
                    element = elementLabel.OwnerElement;
                    if (element != null)
                    {
                        GoGroup group = this.GetElementDesigner(element) as GoGroup;
                        if (group != null)
                        {
                            // Only direct children of the group are visited, so labels nested
                            // deeper are not updated.
                            GoGroupEnumerator enumerator = group.GetEnumerator();
                            while (enumerator.MoveNext())
                            {
                                GoObject subDesigner = enumerator.Current;
                                if (subDesigner is LabelDesigner)
                                {
                                    ((LabelDesigner)subDesigner).UpdateFromModel(args);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the geometry of a designer and everything under it back to the model, going
        /// breadth-first through nested GoGroups.
        /// </summary>
        protected virtual void UpdateModelElementBounds(IGraphicalElementDesigner designer)
        {
            GoObject currentObject = designer.DesignerObject;
            Queue<GoObject> objectsQueue = new Queue<GoObject>();
            objectsQueue.Enqueue(currentObject);

            while (objectsQueue.Count > 0)
            {
                currentObject = objectsQueue.Dequeue();
                if (currentObject is IGraphicalElementDesigner)
                {
                    designer = (IGraphicalElementDesigner)currentObject;
                    // Strokes and labeled links save their path as points, read from the inner
                    // RealLink for a labeled link; other designers save bounds. Both are
                    // downscaled from screen to model units.
                    if (designer is GoStroke || designer is GoLabeledLink)
                    {
                        PathGraphicalProperties pathProperties = designer.Element.GraphicalProperties as PathGraphicalProperties;
                        if (pathProperties != null)
                        {
                            GoStroke stroke;
                            if (designer is GoStroke)
                            {
                                stroke = (GoStroke)designer;
                            }
                            else
                            {
                                stroke = ((GoLabeledLink)designer).RealLink;
                            }

                            // Every point of the stroke is saved, so the model path holds the same
                            // point count as the UI stroke.
                            PointF[] points = new PointF[stroke.PointsCount];
                            for (int i = 0; i < stroke.PointsCount; i++)
                            {
                                points[i] = ScreenDPI.GetDownscaledPointF(stroke.GetPoint(i));
                            }
                            pathProperties.Points = points;
                        }
                    }
                    else
                    {
                        designer.Element.GraphicalProperties.Bounds = ScreenDPI.GetDownscaledRectangleF(designer.DesignerBounds);
                    }
                }

                // Children of every group are queued, whether or not the group is a designer, so
                // designers inside plain groups are reached too.
                if (currentObject is GoGroup)
                {
                    GoGroupEnumerator enumerator = ((GoGroup)currentObject).GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        objectsQueue.Enqueue(enumerator.Current);
                    }
                }
            }
        }

        #endregion

        #region UIDocument

        /// <summary>
        /// The base handler runs first; after it, only the end of a transaction, an undo or a redo
        /// is turned into model updates.
        /// </summary>
        protected override void OnChanged(GoChangedEventArgs e)
        {
            base.OnChanged(e);

            if (this.IsUIDocumentEventHandlingActive)
            {
                // Model event handling is paused while edits are replayed, so the model's change
                // events do not come back to the designers.
                this.PauseModelDocumentEventHandling();
                switch (e.Hint)
                {
                    case ChangedFinishedTransaction:
                        this.OnUIDocumentChanged(e.Object as GoUndoManagerCompoundEdit, ModelChangeType.Do);
                        break;
                    case ChangedFinishedUndo:
                        this.OnUIDocumentChanged(e.Object as GoUndoManagerCompoundEdit, ModelChangeType.Undo);
                        break;
                    case ChangedFinishedRedo:
                        this.OnUIDocumentChanged(e.Object as GoUndoManagerCompoundEdit, ModelChangeType.Redo);
                        break;
                }
                this.ResumeModelDocumentEventHandling();
            }
        }

        /// <summary>
        /// Replays every edit of a compound edit onto the model, then refreshes the designers the
        /// replay collected; a null edit or edit list does nothing.
        /// </summary>
        protected virtual void OnUIDocumentChanged(GoUndoManagerCompoundEdit edits, ModelChangeType changeType)
        {
            if (edits != null && edits.AllEdits != null)
            {
                List<IGraphicalElementDesigner> designersToRefresh = new List<IGraphicalElementDesigner>();

                IList allEdits = edits.AllEdits;
                // An undo goes through the edits from last to first, so each model change is
                // reverted in the reverse order it was made.
                if (changeType == ModelChangeType.Undo)
                {
                    for (int i = allEdits.Count - 1; i >= 0; i--)
                    {
                        this.OnUIDocumentChanged((IGoUndoableEdit)allEdits[i], changeType, designersToRefresh);
                    }
                }
                else
                {
                    foreach (object change in allEdits)
                    {
                        this.OnUIDocumentChanged((IGoUndoableEdit)change, changeType, designersToRefresh);
                    }
                }

                // The refresh redraws designers from the model without recording undo edits and
                // without reacting to model events.
                this.PauseModelDocumentEventHandling();
                this.SkipsUndoManager = true;

                foreach (IGraphicalElementDesigner designer in designersToRefresh)
                {
                    RefreshDesigner(designer);
                }

                this.ResumeModelDocumentEventHandling();
                this.SkipsUndoManager = false;
            }
        }

        /// <summary>
        /// Reinitializes a designer from its model and recurses depth-first into every compartment
        /// child.
        /// </summary>
        private static void RefreshDesigner(IGraphicalElementDesigner designer)
        {
            designer.InitializeFromModel();

            ICompositeElementDesigner compositeDesigner = designer as ICompositeElementDesigner;
            if (compositeDesigner != null)
            {
                foreach (ICompositeElementCompartmentDesigner compartment in compositeDesigner.GetCompartmentsDesigners())
                {
                    foreach (IGraphicalElementDesigner childDesigner in compartment.GetElementDesigners())
                    {
                        RefreshDesigner(childDesigner);
                    }
                }
            }
        }

        /// <summary>
        /// Applies one undoable edit to the model; edits that are not GoChangedEventArgs, or whose
        /// hint or subhint is paused, are skipped.
        /// </summary>
        protected virtual void OnUIDocumentChanged(IGoUndoableEdit edit, ModelChangeType changeType, IList<IGraphicalElementDesigner> designersToRefresh)
        {
            GoChangedEventArgs args = edit as GoChangedEventArgs;

            if (args == null || this.GetUIDocumentEventHintPaused(args.Hint) || this.GetUIDocumentEventSubHintPaused(args.SubHint))
            {
                return;
            }

            switch (args.Hint)
            {
                // Added object: on do or redo its element is put into the model layer that matches
                // the GoLayer taken from the edit, its geometry is saved, it is indexed and marked
                // for refresh; undo takes it out again.
                case ChangedAddElementAt:
                    IGraphicalElementDesigner designer = args.GoObject as IGraphicalElementDesigner;
                    DiagramElement element = designer != null ? designer.Element as DiagramElement : null;

                    if (element != null)
                    {
                        if (changeType != ModelChangeType.Undo)
                        {
                            GoLayer umlLayer = (GoLayer)args.GetValue(false);
                            this.GetModelLayerByUILayerId((int)umlLayer.Identifier).Add(element);
                            this.UpdateModelElementBounds(designer);
                            m_RootDesignersIndex[element.Guid] = designer;
                            designersToRefresh.Add(designer);
                        }
                        else
                        {
                            m_RootDesignersIndex.Remove(element.Guid);
                            element.Remove();
                        }
                    }
                    break;
                // Removed object: do or redo drops the element from the index and the model; undo
                // puts it back into the model layer matching the edit's old layer and indexes it
                // again.
                case ChangedRemoveElementAt:
                    designer = args.GoObject as IGraphicalElementDesigner;
                    element = designer != null ? designer.Element as DiagramElement : null;

                    if (element != null)
                    {
                        if (changeType != ModelChangeType.Undo)
                        {
                            m_RootDesignersIndex.Remove(element.Guid);
                            element.Remove();
                        }
                        else
                        {
                            GoLayer umlLayer = (GoLayer)args.OldValue;
                            this.GetModelLayerByUILayerId((int)umlLayer.Identifier).Add(element);
                            m_RootDesignersIndex[element.Guid] = designer;
                        }
                    }

                    break;
                // Z-order change inside a layer: the model element is moved to the same new index.
                // Example: moved from 2 to 5, do removes at 2 and inserts at 5, while undo swaps
                // the pair and removes at 5, inserting at 2.
                case ChangedLayerIndex:
                    designer = args.GoObject as IGraphicalElementDesigner;
                    element = designer != null ? designer.Element as DiagramElement : null;
                    if (element != null)
                    {
                        int oldIndex;
                        int newIndex;

                        if (changeType == ModelChangeType.Undo)
                        {
                            newIndex = args.OldInt;
                            oldIndex = args.NewInt;
                        }
                        else
                        {
                            newIndex = args.NewInt;
                            oldIndex = args.OldInt;
                        }

                        // Indexes are applied to the model layer of the object's current GoLayer,
                        // so model element order must match the UI layer order.
                        DiagramLayer modelLayer = this.GetModelLayerByUILayerId((int)args.GoObject.Layer.Identifier);
                        modelLayer.RemoveAt(oldIndex);
                        modelLayer.Insert(newIndex, (DiagramElement)designer.Element);
                    }
                    break;
                // Property changes of a single object are handled by subhint in OnUIObjectChanged.
                case ChangedChanged:
                    if (args.GoObject != null)
                    {
                        this.OnUIObjectChanged(args, changeType, designersToRefresh);
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes one object's property change back to the model; the designer, node designer and
        /// compartment designer cases below are tested one after another, so one edit can reach
        /// more than one of them.
        /// </summary>
        protected virtual void OnUIObjectChanged(GoChangedEventArgs args, ModelChangeType changeType, IList<IGraphicalElementDesigner> designersToRefresh)
        {
            GoObject goObject = args.GoObject;
            GoObject oldValueObject;
            GoObject newValueObject;

            IGraphicalElementDesigner designer = goObject as IGraphicalElementDesigner;

            // A bare GoLink is the inner stroke of a link designer, so the change is credited to
            // its parent designer.
            if (designer == null && goObject is GoLink)
            {
                designer = goObject.Parent as IDiagramLinkDesigner;
            }

            if (designer != null && designer.Element != null)
            {
                switch (args.SubHint)
                {
                    // Bounds are downscaled from screen to model units before they are stored.
                    case ChangedDesignerBounds:
                        designer.Element.GraphicalProperties.Bounds = ScreenDPI.GetDownscaledRectangleF(designer.DesignerBounds);
                        break;
                    // The link designer is taken from the edit's NewValue or from its parent; on
                    // do or redo the changed port's element becomes the link's matching end, and
                    // undo clears that end.
                    case ChangedDesignerToPort:
                        oldValueObject = (GoObject)args.NewValue;
                        IDiagramLinkDesigner linkDesigner = oldValueObject as IDiagramLinkDesigner ?? oldValueObject.Parent as IDiagramLinkDesigner;
                        if (linkDesigner != null)
                        {
                            IDiagramLink link = (IDiagramLink)linkDesigner.Element;

                            if (changeType != ModelChangeType.Undo)
                            {
                                // The changed port is compared with the link's ToPort first and
                                // its FromPort second, so a link whose both ends are this port
                                // only updates ToPort.
                                if (designer == ((IGoLink)linkDesigner).ToPort)
                                {
                                    link.ToPort = (IDiagramPort)designer.Element;
                                }
                                else if (designer == ((IGoLink)linkDesigner).FromPort)
                                {
                                    link.FromPort = (IDiagramPort)designer.Element;
                                }
                            }
                            else
                            {
                                if (designer == ((IGoLink)linkDesigner).ToPort)
                                {
                                    link.ToPort = null;
                                }
                                else if (designer == ((IGoLink)linkDesigner).FromPort)
                                {
                                    link.FromPort = null;
                                }
                            }
                        }
                        break;
                    // This subhint works the other way round: do or redo clears the link end that
                    // is this port, and undo sets it back to the port's element.
                    case ChangedDesignerFromPort:
                        newValueObject = (GoObject)args.NewValue;
                        linkDesigner = newValueObject as IDiagramLinkDesigner ?? newValueObject.Parent as IDiagramLinkDesigner;
                        if (linkDesigner != null)
                        {
                            IDiagramLink link = (IDiagramLink)linkDesigner.Element;

                            if (changeType != ModelChangeType.Undo)
                            {
                                if (designer == ((IGoLink)linkDesigner).ToPort)
                                {
                                    link.ToPort = null;
                                }
                                else if (designer == ((IGoLink)linkDesigner).FromPort)
                                {
                                    link.FromPort = null;
                                }
                            }
                            else
                            {
                                if (designer == ((IGoLink)linkDesigner).ToPort)
                                {
                                    link.ToPort = (IDiagramPort)designer.Element;
                                }
                                else if (designer == ((IGoLink)linkDesigner).FromPort)
                                {
                                    link.FromPort = (IDiagramPort)designer.Element;
                                }
                            }
                        }
                        break;
                    // Any path-related change saves the whole path, taking the stroke from the
                    // designer or from a labeled link's RealLink.
                    case ChangedDesignerPoints:
                    case ChangedDesignerAdjustingStyle:
                    case ChangedDesignerPath:
                    case ChangedDesignerSmooth:
                        GoLink strokeLink = designer as GoLink;
                        if (strokeLink == null && designer is GoLabeledLink)
                        {
                            strokeLink = ((GoLabeledLink)designer).RealLink;
                        }

                        if (strokeLink != null)
                        {
                            PathGraphicalProperties graphicalProps = designer.Element.GraphicalProperties as PathGraphicalProperties;
                            if (graphicalProps != null)
                            {
                                PointF[] points = null;
                                // With the Calculate adjusting style the stored points become
                                // null, so the model keeps no fixed path for the link.
                                if (strokeLink.AdjustingStyle != GoLinkAdjustingStyle.Calculate)
                                {
                                    points = new PointF[strokeLink.PointsCount];
                                    for (int i = 0; i < strokeLink.PointsCount; i++)
                                    {
                                        points[i] = ScreenDPI.GetDownscaledPointF(strokeLink.GetPoint(i));
                                    }
                                }
                                graphicalProps.Points = points;
                            }
                        }
                        break;
                    // Label text edits are copied into the model label's Text.
                    case ChangedDesignerTextKey:
                        LabelDesigner label = designer as LabelDesigner;
                        if (label != null)
                        {
                            DiagramElementLabel diagramLabel = designer.Element as DiagramElementLabel;
                            if (diagramLabel != null)
                            {
                                diagramLabel.Text = label.TextKey;
                            }
                        }
                        break;
                }
            }

            // Port membership changes on a node: with subhint 1051 do or redo adds the port to the
            // model node and saves its geometry while undo removes it, and 1052 does the opposite.
            IDiagramNodeDesigner nodeDesigner = args.GoObject as IDiagramNodeDesigner;
            if (nodeDesigner != null)
            {
                switch (args.SubHint)
                {
                    case ChangedDesignerLink:
                        IDiagramPortDesigner portDesigner = args.NewValue as IDiagramPortDesigner;
                        if (portDesigner != null)
                        {
                            IDiagramNode node = (IDiagramNode)nodeDesigner.Element;
                            IDiagramPort port = (IDiagramPort)portDesigner.Element;
                            if (changeType != ModelChangeType.Undo)
                            {
                                node.AddPort(port);
                                this.UpdateModelElementBounds(portDesigner);
                            }
                            else
                            {
                                node.RemovePort(port);
                            }
                        }
                        break;
                    case ChangedDesignerLinks:
                        portDesigner = args.NewValue as IDiagramPortDesigner;
                        if (portDesigner != null)
                        {
                            IDiagramNode node = (IDiagramNode)nodeDesigner.Element;
                            IDiagramPort port = (IDiagramPort)portDesigner.Element;

                            if (changeType == ModelChangeType.Undo)
                            {
                                node.AddPort(port);
                                this.UpdateModelElementBounds(portDesigner);
                            }
                            else
                            {
                                node.RemovePort(port);
                            }
                        }
                        break;
                }
            }

            // Compartment changes: with subhint 1051 do or redo inserts the child element at
            // NewInt and saves and refreshes it while undo removes it, and with 1052 do or redo
            // removes the child while undo puts it back at OldInt.
            ICompositeElementCompartmentDesigner compartmentDesigner = args.GoObject as ICompositeElementCompartmentDesigner;
            if (compartmentDesigner != null)
            {
                switch (args.SubHint)
                {
                    case ChangedCompartmentElement:
                        IGraphicalElementDesigner elementDesigner = args.NewValue as IGraphicalElementDesigner;
                        if (elementDesigner != null)
                        {
                            if (changeType != ModelChangeType.Undo)
                            {
                                // The compartment is looked up by the compartment designer's Id in
                                // the owning composite element's model.
                                DiagramElement diagramElement = elementDesigner.Element as DiagramElement;
                                if (diagramElement != null)
                                {
                                    ((CompositeElement)compartmentDesigner.CompositeElementDesigner.Element).GetCompartment(compartmentDesigner.Id).Insert(args.NewInt, diagramElement);
                                    this.UpdateModelElementBounds(elementDesigner);
                                    designersToRefresh.Add(elementDesigner);
                                }
                            }
                            else
                            {
                                ((DiagramElement)elementDesigner.Element).Remove();
                            }
                        }
                        break;
                    case ChangedCompartmentElementIndex:
                        elementDesigner = args.OldValue as IGraphicalElementDesigner;

                        if (elementDesigner != null)
                        {
                            DiagramElement diagramElement = elementDesigner.Element as DiagramElement;
                            if (diagramElement != null)
                            {
                                if (changeType != ModelChangeType.Undo)
                                {
                                    diagramElement.Remove();
                                }
                                else
                                {
                                    ((CompositeElement)compartmentDesigner.CompositeElementDesigner.Element).GetCompartment(compartmentDesigner.Id).Insert(args.OldInt, diagramElement);
                                }
                            }
                        }

                        break;
                }
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
