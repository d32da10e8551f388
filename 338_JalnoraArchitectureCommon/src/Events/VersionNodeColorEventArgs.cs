/*
 * Event data that hands a handler one IKBVersion and lets it choose a label color through
 * LabelColor.
 */
namespace Jalnora.Architecture.Common.Events
{
	using System;
	using System.Drawing;
	using Jalnora.Architecture.Common.Objects;

	public class VersionNodeColorEventArgs : EventArgs
	{
		private IKBVersion _version;
		private Color _color;
		public IKBVersion Version
		{
			get { return _version; }
			// The private setter means the version is fixed by the constructor.
			private set { _version = value; }
		}
		/// <summary>
		/// Until a handler assigns it, this returns default(Color), which is Color.Empty.
		/// </summary>
		public Color LabelColor
		{
			get { return _color; }
			set { _color = value; }
		}
		public VersionNodeColorEventArgs(IKBVersion version)
		{
			Version = version;
		}
	}
}
