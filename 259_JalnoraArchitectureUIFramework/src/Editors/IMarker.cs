using Jalnora.Common.Location;
using System;

namespace Jalnora.Architecture.UI.Framework.Editors
{
    /// <summary>
	/// Interface for implementing a marker.
	/// </summary>
	public interface IMarker : System.ICloneable
	{
		///<summary>
		///Unique Key for the marker. Should be a valid guid.
		/// </summary>
		Guid Key { get;}

		/// <summary>
		/// Gets the name of the marker.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets or sets the start position.
		/// </summary>
		IPosition StartPosition { get; set; }

		/// <summary>
		/// Gets or sets the end position.
		/// </summary>
		IPosition EndPosition { get; set; }

		
		/// <summary>
		/// Gets the type of the marker from a predefined enumeration.
		/// </summary>
		MarkerType MarkerType { get; }
    
    
         /// <summary>
		/// Gets or sets the marker style.
		/// </summary>
		IMarkerStyle MarkerStyle { get; set; }


	}
}
