/*
 * A KBObjectReference subtype used only so that StencilReferenceConverter handles stencil
 * properties.
 */
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;
using Jalnora.Elderen.Common.Converters;


namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(StencilReferenceConverter))]
	public class StencilReference : KBObjectReference
	{
		public StencilReference()
		{

		}

		public StencilReference(KBObject obj)
			: base(obj)
		{

		}

		/// <summary>
		/// Only the entity key of the given reference is copied.
		/// </summary>
		public StencilReference(KBObjectReference obj)
			: base(obj.EntityKey)
		{

		}
	}
}
