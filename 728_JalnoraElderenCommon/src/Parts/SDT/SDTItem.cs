using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.SDT
{
	/// <summary>
	/// An item of an SDT structure; its entity holds the item's properties.
	/// </summary>
	public class SDTItem : LeafItem<SDTItemEntity>
	{
		public SDTItem(SDTStructurePart part) : this(part, new SDTItemEntity(part)) { }
		public SDTItem(SDTStructurePart part, SDTItemEntity entity) : base(entity) { SDTStructure = part; }
		public SDTStructurePart SDTStructure { get; private set; }
	}
}
