/*
 * Event arguments for two cases. One reports a font that failed conversion and lets a handler set
 * Abort; the other lets handlers decide whether a property of the owner is read-only.
 */
#pragma warning disable CS1591
#pragma warning disable CS1573


using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Events
{
	public class OnFontConversionFailureArgs : KBObjectEventArgs
	{
		public bool Abort
		{
			get;
			set;
		}

		public string FailedFont
		{
			get;
			private set;
		}
	}

	public class PropertyIsReadOnlyEventArgs : KBEventArgs
	{
		public EntityKey OwnerKey
		{
			get;
		}

		public PropDefinition PropDefinition
		{
			get;
		}

		public bool IsReadOnly
		{
			get;
			set;
		}
	}
}
