using Jalnora.Common.Location;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// Defines predefined markers
	/// </summary>
	public enum MarkerType
	{
		/// <summary>
		/// Custom marker
		/// </summary>
		CustomMarker = 1,
		/// <summary>
		/// Error marker
		/// </summary>
		ErrorMarker = 2,
		/// <summary>
		/// Breakpoint marker
		/// </summary>
		BreakPointMarker = 3,
		/// <summary>
		/// CurrentLine marker
		/// </summary>
		CurrentLineMarker = 4
		
	}
	
	/// <summary>
	/// Interface for control that support markers.
	/// </summary>
	public interface ISupportMarkers
	{
		/// <summary>
		/// Gets the supported markers.
		/// </summary>
		/// <value>The supported markers.</value>
		IEnumerable<MarkerType> SupportedMarkers { get; }

		/// <summary>
		/// Adds the marker.
		/// </summary>
		/// <param name="marker">The marker.</param>
		/// <returns></returns>
		bool AddMarker(IMarker marker);

		/// <summary>
		/// Removes the marker.
		/// </summary>
		/// <param name="marker">The marker.</param>
		/// <returns></returns>
		bool RemoveMarker(IMarker marker);

		/// <summary>
		/// Moves the marker.
		/// </summary>
		/// <param name="marker">The marker.</param>
		/// <param name="newStartingPosition">The new starting position.</param>
		/// <param name="newEndingPosition">The new ending position.</param>
		/// <returns></returns>
		bool MoveMarker(IMarker marker, IPosition newStartingPosition, IPosition newEndingPosition);
		
		/// <summary>
		/// Removes all markers.
		/// </summary>
		/// <returns></returns>
		bool RemoveAllMarkers();
		
		/// <summary>
		/// Gets the next marker.
		/// </summary>
		/// <param name="position">Edtior position as a relation to which the next marker should be located. If null then the current cursor position is used instead.</param>
		/// <param name="markerName">Name of the marker.Could be null to locate the next of any type of marker.</param>
		/// <returns></returns>
		IMarker GetNextMarker(IPosition position, string markerName);

		/// <summary>
		/// Gets the previous marker.
		/// </summary>
		/// <param name="position">Edtior position as a relation to which the previous marker should be located. If null then the current cursor position is used instead.</param>
		/// <param name="markerName">Name of the marker.Could be null to locate the previous of any type of marker.</param>
		/// <returns></returns>
		IMarker GetPreviousMarker(IPosition position, string markerName);

		/// <summary>
		/// Enables the breakpoint marker.
		/// </summary>
		/// <param name="marker">The marker.</param>
		/// <param name="enabled">if set to <c>true</c> [enabled].</param>
		/// <returns></returns>
		bool SetMarkerState(IStateMarker marker, bool enabled);

        /// <summary>
        /// Gets all the markers of a specific type.
        /// </summary>
        /// <param name="markerName">Name of the marker.</param>
        /// <returns></returns>
        IEnumerable<IMarker> AllMarkers(string markerName);
	}
}
