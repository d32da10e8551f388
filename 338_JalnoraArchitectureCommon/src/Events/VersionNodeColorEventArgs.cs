namespace Jalnora.Architecture.Common.Events
{
	using System;
	using System.Drawing;
	using Jalnora.Architecture.Common.Objects;

	/// <summary>
	/// Lets listeners choose a version node's label color. Version stays fixed after construction,
	/// while LabelColor can be set.
	/// </summary>
	public class VersionNodeColorEventArgs : EventArgs
	{
		private IKBVersion _version;
		private Color _color;
		public IKBVersion Version
		{
			get { return default(IKBVersion); }
			private set { }
		}
		public Color LabelColor
		{
			get { return default(Color); }
			set { }
		}
		public VersionNodeColorEventArgs(IKBVersion version)
		{
		}
	}
}
