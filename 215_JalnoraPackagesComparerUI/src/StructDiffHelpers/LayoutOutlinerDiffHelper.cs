/*
 * Turns a layout part into a flat top-level list. It holds one node for the part, then one node
 * per report band, with each band's controls nested under that band. Bands are siblings of the
 * part node, not its children. Line-by-line diff is turned on for this part type.
 */
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Resources;
using System.Collections.Generic;
using System.Linq;
using ArtImages = Jalnora.Elderen.UI.Resources.Images;
using System.Drawing;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	internal class LayoutOutlinerDiffHelper : StructDiffHelper<LayoutPart>
	{
		public override bool ShowLineByLineDiff
		{
			get
			{
				return true;
			}
		}

		public override StructNodes GetNodes(LayoutPart part)
		{
			StructNodes nodes = new StructNodes();

			// The part node's id is its Guid, and its extended info comes from the whole layout.
			StructNode partNode = new StructNode(part.Name, part.Guid.ToString(), new string[] { part.Name },Images.LayoutPart);
			SetExtendedInfo(partNode, part.Layout);
			nodes.AddNode(partNode);

			foreach (IReportBand band in part.Layout.ReportBands)
			{
				// The band id serves as both the node's name and its id, and the band name is the
				// displayed text.
				StructNode nodeBand = new StructNode(band.Id.ToString(), band.Id.ToString(), new string[] { band.Name.ToString() }, GetControlImg(band.Type));
				SetNodeProperties(nodeBand, band);
				nodes.AddNode(nodeBand);

				foreach (IReportComponent control in band.Controls)
				{
					StructNode nodeControl = new StructNode(control.Id.ToString(), control.Id.ToString(), new string[] { control.Name.ToString() }, GetControlImg(control.Type));
					SetNodeProperties(nodeControl, control);
					nodeBand.Nodes.AddNode(nodeControl);
				}
			}

			return nodes;
		}

		private void SetNodeProperties(StructNode node, IReportComponent component)
		{
			// Components that are PropertiesObjects reuse the shared extended-info path. Other
			// components have their properties mapped by hand.
			if (component is PropertiesObject)
			{
				SetExtendedInfo(node, (PropertiesObject)component);
			}
			else
			{
				// Each key is the display name that the owning object defines for the property, so
				// every property name must have a definition there. Each value is the raw property
				// value.
				node.ExtendedInfo = new KeyPairInfo(component.Properties.Select(prop=> new KeyValuePair<string, string>(component.KBObject.GetPropertyDefinition(prop.Name).DisplayName, prop.Value)));
			}
		}
		
		/// <summary>
		/// Types not listed here, such as band types other than ReportPageBand, fall back to the
		/// ReportHeader icon.
		/// </summary>
		private static Icon GetControlImg(RuntimeControlType type)
		{
			switch (type)
			{
				case RuntimeControlType.EditBox:
					return ArtImages.Edit;
				case RuntimeControlType.Line:
					return ArtImages.Line;
				case RuntimeControlType.Rectangle:
					return ArtImages.Rectangle;
				case RuntimeControlType.Image:
					return ArtImages.Image;
				case RuntimeControlType.ReportPageBand:
					return ArtImages.ReportPageBand;
				case RuntimeControlType.TextBlock:
					return ArtImages.TextBlock;
				default:
					return ArtImages.ReportHeader;
			}
		}
	}
}
