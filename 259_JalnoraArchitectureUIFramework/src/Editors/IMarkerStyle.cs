using System.Drawing;
using Jalnora.Common.Location;
using System;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// Custom Marker Style interface
	/// </summary>
	public interface IMarkerStyle :  System.ICloneable
	{
		
		/// <summary>
		/// Gets or sets the color of the back.
		/// </summary>
		/// <value>The color of the back.</value>
		Color BackColor { get; set; }

		/// <summary>
		/// Gets or sets the color of the border.
		/// </summary>
		/// <value>The color of the border.</value>
		Color BorderColor { get; set; }

		/// <summary>
		/// Gets or sets the color of the fore.
		/// </summary>
		/// <value>The color of the fore.</value>
		Color ForeColor { get; set; }
	}
}
