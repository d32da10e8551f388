using Jalnora.Architecture.UI.Framework.Editors;

namespace Jalnora.FrameworkDE.Text
{
	/// <summary>
	/// An editor indicator that carries the marker it shows.
	/// </summary>
	public interface IMarkerContainer
	{
		IMarker Marker { get; }
	}
}
