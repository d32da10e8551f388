/*
 * Event data for a KB version, taking the KB from the version. The shorter constructors default
 * both FromLocalKB and AutoUpdate to true.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	public class KBVersionEventArgs : KBEventArgs
	{
		public KBVersionEventArgs(KBVersion kbVersion) : this(kbVersion, true) { }

		public KBVersionEventArgs(KBVersion kbVersion, bool fromLocalKB) : this(kbVersion, fromLocalKB, true) { }

		public KBVersionEventArgs(KBVersion kbVersion, bool fromLocalKB, bool autoUpdate) : base(kbVersion.KB)
		{
			KBVersion = kbVersion;
			FromLocalKB = fromLocalKB;
			AutoUpdate = autoUpdate;
		}

		/// <summary>
		/// Handlers can set this one, unlike AutoUpdate, which is fixed at construction.
		/// </summary>
		public bool FromLocalKB { get; set; }

		public KBModel Model
		{
			get { return KBVersion?.Model; }
		}

		public KBVersion KBVersion { get; }

		public bool AutoUpdate { get; }
	}
}
