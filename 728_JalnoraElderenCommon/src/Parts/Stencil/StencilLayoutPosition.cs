/*
 * Marks a location inside a stencil layout part by a layout string, which is also what ToString
 * returns as the position's display text.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts.Stencil
{
	public class StencilLayoutPosition : KBObjectPosition
	{
		public StencilLayoutPosition(StencilLayoutPart part, string layout)
			: base(part)
		{
			Layout = layout;
		}

		public string Layout
		{
			get;
			set;
		}

		public override string ToString()
		{
			return Layout;
		}
	}
}
