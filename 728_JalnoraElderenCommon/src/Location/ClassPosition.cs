/*
 * Identifies a class by name inside an object part; ClassName is an alias over the inherited Name,
 * and ToString formats it through a resource message.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Location;

namespace Jalnora.Elderen.Common.Location
{
	public class ClassPosition : KBPartPositionByName
	{
		public ClassPosition(KBObjectPart part, string className) 
			: base(part, className)
		{
		}
 
		public string ClassName
		{
			get
			{
				return this.Name;
			}
			set
			{
				this.Name = value;
			}
		}
 
		public override string ToString()
		{
			return Resources.Messages.FormatPositionClass(ClassName);
		}
	}
}
