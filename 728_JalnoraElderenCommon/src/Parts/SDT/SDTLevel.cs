using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.SDT
{
	/// <summary>
	/// A level of an SDT structure; its entity holds the level's properties.
	/// </summary>
	public class SDTLevel : StructureItem<SDTLevelEntity>
	{
		public SDTLevel(SDTStructurePart part) : this(part, new SDTLevelEntity(part)) { }
		public SDTLevel(SDTStructurePart part, SDTLevelEntity entity) : base(entity) { SDTStructure = part; }
		public SDTLevel(SDTStructurePart part, SDTLevelEntity entity, string name) : this(part, entity) { }
		public SDTStructurePart SDTStructure { get; private set; }
	}
}
