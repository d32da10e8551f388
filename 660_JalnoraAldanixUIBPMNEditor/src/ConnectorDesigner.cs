/*
 * Styles BPMN connectors on the diagram and lets an unconnected node be dropped onto a connector
 * so it is inserted into that flow. The constructors call Initialize for the base look.
 * InitializeFromModel and UpdateFromModel then run UpdateShape, which sets arrowheads, pen and
 * brush from the connector's type. Double-clicking an expression-conditional sequence flow opens a
 * rule dialog. During a drag, OnDragOver picks and checks a candidate node and stores it in
 * m_DraggingNode, which OnDropOver needs; OnDropOver then reparents and inserts that node inside
 * one transaction, and OnDragLeave clears the candidate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Properties.Connector;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Jalnora.Aldanix.UI.BPMNEditor.Rules;
using Northwoods.Go;
using Messages = Jalnora.Aldanix.Common.Resources.Messages;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	using DPI = ScreenDPI;

	[Serializable]
	public class ConnectorDesigner : DiagramLinkDesigner, IDragDropTarget
	{
		/// <summary>
		/// Node accepted as a drop candidate for the current drag. It is set by OnDragOver and
		/// reset by OnDragLeave or when the node fails the insertion checks.
		/// </summary>
		private BasicNodeDesigner m_DraggingNode;

		// --------------
		// Constructors
		// --------------

		public ConnectorDesigner() : base(new Connector())
		{
			// Gives the default look first; UpdateShape later overrides the settings that depend
			// on the connector type.
			Initialize();
		}

		public ConnectorDesigner(Connector link) : base(link)
		{
			Initialize();
		}

		// -------------------
		// Design-time API
		// -------------------

		public Connector Connector => Element as Connector;

		public override void InitializeFromModel()
		{
			base.InitializeFromModel();
			// Runs after the base so the shape reflects the model values just loaded.
			UpdateShape();
		}

		public override void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
		{
			base.UpdateFromModel(args);

			// Every property change re-derives the shape, because the type, the condition or the
			// source element may have changed.
			UpdateShape();

			if (args.Name == "PWFSeqConnText")
			{
				// With no label designer, the new text is not shown; otherwise the label and its
				// model visibility are forced on.
				LinkLabelDesigner labelDesigner = LabelDesigner;
				if (labelDesigner != null)
				{
					labelDesigner.Visible = true;
					labelDesigner.Text = args.Value.ToString();
					labelDesigner.Element.GraphicalProperties.Visible = true;
				}
			}
		}

		public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
		{
			Connector connector = Connector;

			// The dialog opens only when the condition-type property is browsable and the
			// connector is a conditional sequence flow with an expression condition.
			if (connector != null && connector.GetPropertyDescriptor("PWFSeqConnCndType").IsBrowsable &&
				connector.ConnectorType == ConnectorType.SequenceFlow &&
				connector.SequenceFlowConnectorType == SequenceFlowConnectorType.Conditional && 
				connector.ConditionType == ConditionType_Enum.Expression)
			{
				BusinessProcessDiagramObject kbobdef = connector.BusinessProcessDiagramDocument.Part.KBObject as BusinessProcessDiagramObject;

				if (kbobdef != null)
				{
					RuleDeclaration ruleDeclaration = connector.ConditionRule;
					if(ruleDeclaration == null)
					{
						// With no stored rule, an empty conditional rule is offered; it is kept
						// only if the dialog reports success.
						ruleDeclaration = new ConditionalRuleDeclaration();
					}
					// The rule is passed by ref; on a false result the connector keeps its
					// previous rule, which may be null.
					if(RuleDialogsHelper.DeclareRule(kbobdef.DiagramPart, Messages.ConditionEditor, ref ruleDeclaration))
					{
						connector.ConditionRule = ruleDeclaration;
					}
				}
			}

			return true; // always return true, the condition could have been manually set
		}

		// -------------------
		// Private Members
		// -------------------

		private void UpdateShape()
		{
			Connector connector = Connector;
			// Types not listed here keep whatever styling is already set.
			switch (connector.ConnectorType)
			{
				case ConnectorType.SequenceFlow:
				{
					ToArrow = true;
					ToArrowFilled = true;
					ToArrowStyle = GoStrokeArrowheadStyle.Polygon;
					ToArrowShaftLength = DPI.ScaleWidthF(8f);

					switch (connector.SequenceFlowConnectorType)
					{
						case SequenceFlowConnectorType.Normal:
							FromArrow = false;
							Pen = new Pen(Color.Black, 1);
							Brush = new SolidBrush(Color.Black);
							break;

						case SequenceFlowConnectorType.Conditional:
							Pen = new Pen(Color.Green, 1);
							Brush = new SolidBrush(Color.Green);

							// A non-default condition type draws a large filled polygon at the
							// source, which is omitted when the source is a Gateway; the default
							// condition type draws a filled diamond with no shaft instead.
							if (connector.ConditionType != default(ConditionType_Enum))
							{
								if((connector.From is Gateway) == false)
								{
									FromArrow = true;
									FromArrowStyle = GoStrokeArrowheadStyle.Polygon;
									FromArrowFilled = true;
									FromArrowLength = DPI.ScaleWidthF(10f);
									FromArrowShaftLength = DPI.ScaleWidthF(20f);
									FromArrowWidth = DPI.ScaleWidthF(14f);
								}
								else
								{
									FromArrow = false;
								}
							}
							else
							{
								FromArrow = true;
								FromArrowStyle = GoStrokeArrowheadStyle.Diamond;
								FromArrowFilled = true;
								FromArrowLength = DPI.ScaleWidthF(10f);
								FromArrowWidth = DPI.ScaleWidthF(12f);
								FromArrowShaftLength = 0;
							}
							break;

						// Only the pen turns blue; the brush keeps its earlier value.
						case SequenceFlowConnectorType.Default:
							FromArrow = false;
							Pen = new Pen(Color.Blue, 1);
							break;
					}
					break;
				}

				case ConnectorType.ConversationAssociation:
				{
					FromArrow = false;
					// The open target arrow is drawn only when neither end is a TextAnnotation.
					if ((connector.From is TextAnnotation) == false && (connector.To is TextAnnotation) == false)
					{
						ToArrow = true;
						ToArrowShaftLength = 0;
					}
					else
					{
						ToArrow = false;
					}
					Pen pen = new Pen(Color.Black, 1);
					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
					// Custom dotted pattern: dash 1, gap 4, in units of pen width.
					pen.DashPattern = new[] { 1f, 4f };
					Pen = pen;
					break;
				}

				case ConnectorType.MessageFlow:
				{
					// Message flow has a hollow circle at the source and a hollow polygon at the
					// target, drawn dashed 4 on, 6 off.
					FromArrow = true;
					FromArrowStyle = GoStrokeArrowheadStyle.Circle;
					FromArrowWidth = DPI.ScaleWidthF(4f);
					FromArrowLength = DPI.ScaleWidthF(4f);

					FromArrowFilled = false;

					ToArrow = true;
					ToArrowFilled = false;
					ToArrowStyle = GoStrokeArrowheadStyle.Polygon;
					ToArrowShaftLength = DPI.ScaleWidthF(8f);

					Pen pen = new Pen(Brushes.Black);
					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
					pen.DashPattern = new[] { 4f, 6f };
					Pen = pen;
					break;
				}
			}
		}

		private void Initialize()
		{
			AutoRescales = false;

			Style = GoStrokeStyle.Bezier;

			// Look n feel
			Orthogonal = true;

			ToArrow = true;
			// Sizes are logical values scaled for the screen DPI, so 8f grows on high-DPI
			// displays.
			ToArrowLength = DPI.ScaleWidthF(8f);
			ToArrowWidth = DPI.ScaleWidthF(7f);
			ToArrowShaftLength = DPI.ScaleWidthF(8f);

			AdjustingStyle = GoLinkAdjustingStyle.Calculate;
			HighlightPen = new Pen(Color.FromArgb(87, 158, 52), DPI.ScaleWidthF(4f));
			// These settings go to the underlying GoLink rather than to the designer.
			GoLink link = RealLink;

			link.DraggableOrthogonalSegments = false;
			link.AvoidsNodes = false;
			link.PenWidth = 1;

			link.Reshapable = true;
		}

		public bool IsInDropArea(PointF point)
		{
			// Hit-tests against the link's own geometry.
			return ContainsPoint(point);
		}

		public void OnDragOver(DragEventArgs args, DiagramView view, bool external)
		{
			// A candidate is chosen once per drag; while one is held, later calls change nothing.
			if (m_DraggingNode == null)
			{
				if (!external)
				{
					// An internal drag qualifies only with exactly one selected object.
					if (view.Selection.Count == 1)
					{
						m_DraggingNode = view.Selection.First as BasicNodeDesigner;
					}
				}
				else
				{
					m_DraggingNode = view.DraggingObject as BasicNodeDesigner;
				}

				// Insertion needs an unconnected FlowNode that is neither an end event nor a
				// group, and neither end of this connector may be a group.
				if (m_DraggingNode != null)
				{
					// Review if the node we're trying to insert can be inserted
					if (m_DraggingNode.Element is FlowNode &&
						m_DraggingNode.Links.Count == 0 &&
						(m_DraggingNode is EndEventDesigner) == false &&
						(m_DraggingNode is GroupDesigner) == false &&
						(FromNode is GroupDesigner) == false &&
						(ToNode is GroupDesigner) == false)
					{
						Highlight = true;
					}
					else
					{
						// A rejected node is dropped so the next drag-over checks again.
						m_DraggingNode = null;
					}
				}
			}
		}

		public bool OnDropOver(DragEventArgs args, DiagramView view, bool external)
		{
			if (m_DraggingNode != null)
			{
				Highlight = false;
				DiagramViewDocument document = Document as DiagramViewDocument;
				if (document != null)
				{
					document.StartTransaction();
					// Finds the innermost lane, subprocess or group compartment under the drop
					// point.
					GoGroup suitableCompartment = GetSuitableCompartmentForDrop(view, view.LastInput.DocPoint) as GoGroup;
					if(suitableCompartment != null)
					{
						// Reparents only when the node is not already in that compartment.
						if(m_DraggingNode.Parent != suitableCompartment)
						{
							GoCollection collection = new GoCollection();
							collection.Add(m_DraggingNode);
							suitableCompartment.AddCollection(collection, true);
						}
					}
					else if(m_DraggingNode.Parent != null || external )
					{
						// Without a compartment, a nested or external node is moved to the
						// top-level layer.
						GoCollection collection = new GoCollection();
						collection.Add(m_DraggingNode);
						document.DefaultLayer.AddCollection(collection, true);
					}
					// Splits this connector so the node sits between its two ends.
					document.InsertNodeOnLink(m_DraggingNode, this, view.LastInput.DocPoint);

					if (external)
					{
						// An external node's final bounds are written back to the model,
						// downscaled from screen units.
						RectangleF bounds = m_DraggingNode.Bounds;

						GraphicalProperties properties = m_DraggingNode.Element.GraphicalProperties;
						properties.Location = bounds.Location.GetDownscaledPointF();
						properties.Size = bounds.Size.GetDownscaledSizeF();
					}

					// One named transaction, so the move and insertion undo as a single step.
					document.FinishTransaction("AddAndInsertNodeOnLink");
					return true;
				}
			}

			// Reports the drop as handled even when no node was inserted.
			return true;
		}

		public void OnDragLeave()
		{
			m_DraggingNode = null;
			Highlight = false;
		}

		static private bool IsCompartmentSuitableForDrop(ICompositeElementCompartmentDesigner compartment)
		{
			// Only these three compartment kinds accept dropped children.
			return (compartment is GroupChildrenCompartmentDesigner) ||
				(compartment is EmbeddedSubProcessChildrenCompartmentDesigner) ||
				(compartment is SwimLaneChildrenCompartmentDesigner);
		}

		static private ICompositeElementCompartmentDesigner GetSuitableCompartmentForDrop(DiagramView view, PointF point)
		{
			GoCollection goCollection = new GoCollection();
			// Picks up to 10 objects at the point, including those in groups.
			view.PickObjects(true, false, point, true, goCollection, 10);

			System.Collections.IEnumerator iter = goCollection.GetEnumerator();
			ICompositeElementCompartmentDesigner suitableCompartment = null;
			// The first picked composite that yields a suitable compartment ends the search.
			while(suitableCompartment == null && iter.MoveNext())
			{
				if(iter.Current is ICompositeElementDesigner)
				{
					Queue<ICompositeElementDesigner> compositeElementDesignersToCheck = new Queue<ICompositeElementDesigner>();
					compositeElementDesignersToCheck.Enqueue(iter.Current as ICompositeElementDesigner);

					// Breadth-first walk into nested composites whose compartments contain the
					// point; a deeper suitable compartment overwrites a shallower one. For
					// example, a subprocess inside a swimlane is found after the lane's
					// compartment and replaces it.
					while(compositeElementDesignersToCheck.Count > 0)
					{
						foreach(ICompositeElementCompartmentDesigner c in compositeElementDesignersToCheck.Dequeue().GetCompartmentsDesigners())
						{
							if(((GoObject)c).Bounds.Contains(point))
							{
								foreach(ICompositeElementDesigner d in c.GetElementDesigners().OfType<ICompositeElementDesigner>())
								{
									compositeElementDesignersToCheck.Enqueue(d);
								}
								if(IsCompartmentSuitableForDrop(c))
								{
									suitableCompartment = c;
								}
							}
						}
					}
				}
			}
			return suitableCompartment;
		}
	}
}
