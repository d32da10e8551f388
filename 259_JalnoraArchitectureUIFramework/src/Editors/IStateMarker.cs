using System;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// Interface for state markers.
	/// </summary>
	public interface IStateMarker : IMarker, System.ICloneable
	{
		/// <summary>
		/// Gets a value indicating whether this <see cref="IStateMarker"/> is enabled.
		/// </summary>
		/// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
		bool Enabled { get; set;}
	}
}
