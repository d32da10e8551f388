using System.Drawing;
using Jalnora.Common.Location;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// Interface for implementing custom markers.
	/// </summary>
	public interface ICustomMarker : IMarker, System.ICloneable
	{
		/// <summary>
		/// Gets a value indicating whether this custom marker has a marker indicator.
		/// </summary>
		/// <value>
        /// <c>true</c> if this custom marker has a custom marker indicator; otherwise, <c>false</c>.
		/// </value>
		bool HasCustomMarkerIndicator { get;}

		/// <summary>
		/// Draws the indicator.
		/// </summary>
		/// <param name="g">The graphics where the indicator should be drawn.</param>
		/// <param name="bounds">The bounds.</param>
		void DrawMarkerIndicator(Graphics g, Rectangle bounds);

		/// <summary>
		/// Gets a value indicating whether this instance has custom text marks.
		/// </summary>
		/// <value><c>true</c> if this instance has custom text marks; otherwise, <c>false</c>.</value>		
		bool HasCustomTextMarks { get; }

		/// <summary>
		/// Draws the text marks.
		/// </summary>
		/// <param name="g">The graphics where the indicator should be drawn.</param>
		/// <param name="bounds">The bounds.</param>		
		void DrawTextMarks(Graphics g, Rectangle bounds);
		
	}
}
