/*
 * A knowledge base object part that is never stored. Save and Delete do nothing, and it starts in
 * Default mode.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class VirtualKBObjectPart : KBObjectPart
	{
		public VirtualKBObjectPart( KBObject kbObject, Guid guid ) :
			base( guid, kbObject )
		{
			this.Mode = Mode.Default;
		}

		public sealed override Mode Mode
		{
			get
			{
				return base.Mode;
			}
			set
			{
				base.Mode = value;
			}
		}


		/// <summary>
		/// Dummy save method since its a Virtual KBObjectPart (i.e Parms)
		/// </summary>
		public override void Save()
		{
		}

		public override void Delete()
		{
		}

		protected override byte[] SerializeData()
		{
			// Returns null because this part produces no stored data.
			return null;
		}
	}
}
