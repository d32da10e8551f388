/*
 * Locates a named element within an object part and shows it as the part type's description
 * followed by the name.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Location
{
	public class KBPartPositionByName : KBObjectPosition
	{
		public KBPartPositionByName(KBObjectPart part, string name) : base (part)
		{
			this.Name = name;
			// The description is looked up only here from the part type, so later changes to Name
			// do not alter it.
			this.PartDescription = Jalnora.Architecture.Common.Descriptors.KBObjectPartDescriptor.Get(part.Type).Description;
		}
 
		private string PartDescription { get; set; }
 
		public string Name {get; set;}
 
		public override string ToString()
		{
			return Jalnora.Architecture.Common.Resources.Messages.FormatObjectPartPosition(PartDescription, Name);
		}
	}
}
