using System;
using Nevron.Diagram;
using Nevron.Diagram.Filters;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;

namespace Jalnora.Packages.Diagram.Shapes
{
	public class DiagramPreviewManager : NDrawingPreviewManager
	{
		#region Static Properties
		/// <summary>
		/// Determines if it will use the base class implementation for AlterNodePreviewStyle
		/// </summary>
		static bool useBaseImplementation = false;
		#endregion

		#region Overrided Methods
		/// <summary>Alters the style of the preview node object to make it appear different than the actual node object.</summary>
		/// <param name="node">The original node object passed to the drag-drop service. It provides information about the original style.</param>
		/// <param name="preview">The preview node object. Its style must be altered.</param>
		public override void AlterNodePreviewStyle( INNode node, INNode preview )
		{
			// The base call styles the preview first. The loop below then only overrides stroke
			// styles that are invisible.
			base.AlterNodePreviewStyle( node, preview );

			//Allow to force using the base implementation
			if ( useBaseImplementation )
				return;
			//This version is the same as the base, but doesn't set the Shadows to Black
			NNodeList _strokedChildren = new NNodeList();
			NNodeList _strokedChildrenPreview = new NNodeList();
			INDiagramElementContainer _originContainer = node as INDiagramElementContainer;
			if ( _originContainer != null )
			{

				_strokedChildren.AddRange( _originContainer.Descendants( NFilters.TypeINStyleable, -1 ) );
				_strokedChildrenPreview.AddRange( ( preview as INDiagramElementContainer ).Descendants( NFilters.TypeINStyleable, -1 ) );
			}


			// Index k matches the original and the preview descendants, which assumes both trees
			// list their styleable children in the same order.
			for ( int i = _strokedChildren.Count, k = 0 ; k < i ; k++ )
			{
				NStrokeStyle strokeStyle = ( ( INStyleComposer ) _strokedChildren[ k ] ).ComposeStrokeStyle();
				if ( strokeStyle != null )
				{


					// thin lines disappear so enforce minimum width of one pixel
					if ( strokeStyle.Color == System.Drawing.Color.Transparent ||
						 strokeStyle.Width.Value == 0f )
					{
						// The clone keeps the original shape's composed style unchanged.
						strokeStyle = ( NStrokeStyle ) strokeStyle.Clone();
						NDrawingDocument _doc = this.View.Document;
						float _width = _doc.MeasurementUnitConverter.ConvertX( strokeStyle.Width.MeasurementUnit, _doc.WorldMeasurementUnit, strokeStyle.Width.Value );
						// The width is converted to world units and then to pixels. A zero width
						// stays zero after conversion.
						strokeStyle.Width = new NLength( ( _width * this.View.DocumentWorldScaleToPixelsX ), NGraphicsUnit.Pixel );
						NStyle.SetStrokeStyle( ( INStyleable ) _strokedChildrenPreview[ k ], strokeStyle );
					}
				}


			}
		}
		#endregion
	}
}
