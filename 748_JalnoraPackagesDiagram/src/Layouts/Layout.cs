using System.Collections.Generic;

using Nevron.Diagram;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;

namespace Jalnora.Packages.Diagram.Layouts
{
	/// <summary>
	/// Handles the arrangement of a list of NShape objects using a custom algorithm
	/// </summary>
	public abstract class Layout
	{
		#region Properties
		/// <summary>
		/// Document.
		/// </summary>
		private NDrawingDocument document;

		/// <summary>
		/// Gets or sets the document.
		/// </summary>
		/// <value>
		/// The document.
		/// </value>
		public NDrawingDocument Document
		{
			get
			{
				return this.document;
			}
			set
			{
				this.document = value;
			}
		}

		/// <summary>
		/// Determines if it should animate the movement or not
		/// </summary>
		private bool animate = true;

		/// <summary>
		/// Gets or sets a value indicating whether to animate.
		/// </summary>
		/// <value>
		/// <c>true</c> if animate; otherwise, <c>false</c>.
		/// </value>
		public bool Animate
		{
			get
			{
				return this.animate;
			}
			set
			{
				this.animate = value;
			}
		}

		/// <summary>
		/// The animation frames
		/// </summary>
		private int animationFrames = 15;

		/// <summary>
		/// Gets or sets the animation frames.
		/// </summary>
		/// <value>
		/// The animation frames.
		/// </value>
		public int AnimationFrames
		{
			get
			{
				return this.animationFrames;
			}
			set
			{
				this.animationFrames = value;
			}
		}

		/// <summary>
		/// The layoutItems which was added to the layout (it's just the ShapeNodes)
		/// </summary>
		private Dictionary<NShape, LayoutItem> layoutItems = new Dictionary<NShape, LayoutItem>();


		#endregion

		/// <summary>
		/// Constructs a Layout with the specified diagram instance and arrangeable shapes.
		/// </summary>
		/// <param name="drawingDocument">The diagram.</param>
		/// 
		public Layout( NDrawingDocument drawingDocument )
		{
			this.document = drawingDocument;
		}

		#region Method abstractions
		/// <summary>
		/// Gets the ArrangeableNodes.
		/// </summary>
		/// <value>The ArrangeableNodes.</value>
		protected virtual IEnumerable<NShape> ArrangeableNodes
		{
			get
			{
				// Only 2D shapes become layout nodes. 1D shapes are reported separately as
				// Connectors.
				foreach ( NLayer layer in this.Document.Layers )
				{
					foreach ( object item in layer.Children( new NInstanceOfTypeFilter( typeof( NShape ) ) ) )
					{
						NShape shape = item as NShape;
						if ( shape != null &&
							 shape.ShapeType == ShapeType.Shape2D )
							yield return shape;
					}
				}
				yield break;
			}
		}
		/// <summary>
		/// Gets the Connectors.
		/// </summary>
		/// <value>The Connectors.</value>
		protected virtual IEnumerable<NShape> Connectors
		{
			get
			{
				foreach ( NLayer layer in this.Document.Layers )
				{
					foreach ( object item in layer.Children( new NInstanceOfTypeFilter( typeof( NShape ) ) ) )
					{
						NShape shape = item as NShape;
						if ( shape != null &&
							 shape.ShapeType == ShapeType.Shape1D )
							yield return shape;
					}
				}
				yield break;
			}
		}
		#endregion

		#region Layout
		/// <summary>
		/// Sorts the graph.
		/// </summary>
		/// <param name="nodes">The NList of shapes.</param>
		public void LayoutGraph( NNodeList nodes )
		{
			// The order is fixed: build items from the current shapes, simulate on their bounds
			// only, shift the result to the top-left corner, then move the real shapes.
			this.CreateLayoutItems();
			this.DoLayout( nodes );
			this.RepositionItems();
			this.UpdateShapes();
		}

		#region LayoutItems
		/// <summary>
		/// Gets the layoutItems.
		/// </summary>
		/// <value>The shapesInfo.</value>
		protected IEnumerable<LayoutItem> LayoutItems
		{
			get
			{
				return this.layoutItems.Values;
			}
		}
		/// <summary>
		/// Creates a list of layoutItems from the list of arrangeableNodes.
		/// </summary>
		private void CreateLayoutItems()
		{
			// Items are rebuilt on every run, so StartLocation and the cached edge lists reflect
			// the diagram as it was before this layout.
			this.layoutItems.Clear();
			foreach ( NShape shape in this.ArrangeableNodes )
			{
				LayoutItem _layoutItem = new LayoutItem( shape );
				// Dictionary.Add throws if the same shape is yielded twice, for example if it
				// appears in more than one layer's children.
				this.layoutItems.Add( shape, _layoutItem );
			}
		}

		/// <summary>
		/// Gets the LayoutItem from a NShape.
		/// </summary>
		/// <param name="shape">The shape.</param>
		/// <returns>The LayoutItem.</returns>
		protected LayoutItem GetLayoutItemFromShape( NShape shape )
		{
			if ( shape == null )
				return null;

			LayoutItem retVal;

			if ( this.layoutItems.TryGetValue( shape, out retVal ) )
				return retVal;
			else
				return null;
		}

		/// <summary>
		/// Gets the ConnectedLayoutItem's for a LayoutItem.
		/// </summary>
		/// <param name="layoutItem">The LayoutItem.</param>
		/// <returns>The LayoutItems.</returns>
		protected IEnumerable<LayoutItem> GetConnectedLayoutItems( LayoutItem layoutItem )
		{
			foreach ( NShape shape in layoutItem.ConnectedShapes )
			{
				LayoutItem layoutItem2 = this.GetLayoutItemFromShape( shape );
				if ( layoutItem2 != null )
					yield return layoutItem2;
			}
		}

		#endregion
		/// <summary>
		/// Sorts the nodes using the specified nodes.
		/// </summary>
		/// <param name="nodes">
		/// The NList of shapes.
		/// </param>
		abstract public void DoLayout( NNodeList nodes );

		/// <summary>
		/// Repositions the items after the layout.
		/// </summary>
		private void RepositionItems()
		{
			// Align the calculated positions with the left-top corner of the diagram

			// Calculate diagram bounds
			NRectangleF _bounds = NRectangleF.Empty;
			foreach ( LayoutItem item in this.LayoutItems )
			{
				// The first item starts the union, so that an empty start rectangle does not pull
				// the bounds toward the origin.
				if ( _bounds.IsEmpty )
					_bounds = item.Bounds;
				else
					_bounds = NRectangleF.Union( _bounds, item.Bounds );
			}

			// With no items there is nothing to align.
			if ( _bounds.IsEmpty )
				return;

			// Set diagram position to the left-top corner
			this.Document.Location = new NPointF( 0, 0 );

			// Calculate offset
			NPointF _offset = new NPointF(
				this.Document.Location.X + this.Document.AutoBoundsPadding.Left - _bounds.X,
				this.Document.Location.Y + this.Document.AutoBoundsPadding.Top - _bounds.Y );

			if ( _offset.IsEmpty )
				return;

			// Move shapes acording to offset
			foreach ( LayoutItem item in this.LayoutItems )
				item.Translate( _offset );
		}

		/// <summary>
		/// Updates the drawing.
		/// </summary>
		private void UpdateShapes()
		{
			this.Document.BeginUpdate();

			if ( this.Animate )
			{
				//store some stuff
				NDocumentEventSinkService _documentEventSinkService = this.Document.EventSinkService;
				NDocumentHistoryService _documentHistoryService = this.Document.HistoryService;
				//suspend services while moving shapes for better performance
				_documentEventSinkService.Pause();
				_documentHistoryService.Pause();

				//make animation
				for ( int i = 0 ; i < this.AnimationFrames - 1 ; i++ )
				{
					// The factor rises as 1/15, 2/15, up to 14/15 with the default 15 frames.
					float _factor = ( float ) ( i + 1 ) / this.AnimationFrames;
					foreach ( LayoutItem item in this.LayoutItems )
					{
						NPointF _location = item.StartLocation;
						_location.X += ( item.Location.X - item.StartLocation.X ) * _factor;
						_location.Y += ( item.Location.Y - item.StartLocation.Y ) * _factor;

						NPointF _translation = _location - item.Shape.Location;

						// Moves under half a unit are skipped to avoid pointless repaints.
						if ( _translation.X > 0.5 ||
							 _translation.X < -0.5 ||
							 _translation.Y > 0.5 ||
							 _translation.Y < -0.5 )
							item.Shape.Translate( _translation.X, _translation.Y );
					}
					this.Document.SmartRefreshAllViews();
				}

				//restore
				_documentHistoryService.Resume();
				_documentEventSinkService.Resume();
			}

			//make shapes at final location
			foreach ( LayoutItem item in this.LayoutItems )
				item.Shape.Location = item.Location;

			this.Document.SmartRefreshAllViews();

			this.Document.EndUpdate();
		}
		#endregion
	}
}
