/*
 * Exposes a platform's name, operating system, device kind and version, plus its bounds both as a
 * name and as a rectangle.
 */
using Jalnora.Architecture.Common.Objects;
using System.Drawing;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	/// <summary>
	/// Platform Info
	/// </summary>
	public interface IPlatformInfo
	{
		string PlatformOS { get; }
		string PlatformDeviceKind { get; }
		string PlatformVersion { get; }
		string PlatformBoundsName { get; }
		string PlatformName { get; }
		Rectangle PlatformBounds { get;}
	}
}
