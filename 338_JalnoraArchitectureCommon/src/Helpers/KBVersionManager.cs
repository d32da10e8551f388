using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using System;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Helpers
{
	internal class KBVersionManager
	{
		#region Events Generation

		/// <summary>
		/// Event raised when a new KB development version is being created.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/CreatingKBDevelopmentVersion")]
		public event EventHandler<KBVersionEventArgs> CreatingKBDevelopmentVersion;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnCreatingKBDevelopmentVersion(KBVersion kbVersion)
		{
			_ = CreatingKBDevelopmentVersion;
		}

		/// <summary>
		/// Event raised after the creation of a new kb development version.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/AfterCreateKBVersion")]
		public event EventHandler<KBVersionEventArgs> AfterCreateKBVersion;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnAfterCreateKBVersion(KBVersion kbVersion)
		{
			_ = AfterCreateKBVersion;
		}

		/// <summary>
		/// Event raised after saving the kb version.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/AfterSaveKBVersion")]
		public event EventHandler<KBVersionEventArgs> AfterSaveKBVersion;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnAfterSaveKBVersion(KBVersion kbVersion)
		{
			_ = AfterSaveKBVersion;
		}

		/// <summary>
		/// Event raised after setting the new active model.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/AfterSetActiveVersion")]
		public event EventHandler<KBVersionEventArgs> AfterSetActiveVersion;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnAfterSetActiveVersion(KBVersion kbVersion, bool autoUpdate)
		{
			_ = AfterSetActiveVersion;
		}

		/// <summary>
		/// Event raised after removing the given version.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/AfterRemoveKBVersion")]
		public event EventHandler<KBVersionEventArgs> AfterRemoveKBVersion;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnAfterRemoveKBVersion(KBVersion kbVersion)
		{
			_ = AfterRemoveKBVersion;
		}

		#endregion Events Generation
	}
}
