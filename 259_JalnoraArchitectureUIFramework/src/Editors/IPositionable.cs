using Jalnora.Common.Location;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
    /// Marker position interface
	/// </summary>
	public interface IPositionable
	{
		/// <summary>
		/// Gets or sets the current position.
		/// </summary>
		IPosition CurrentPosition { get; set; }
	}
}
