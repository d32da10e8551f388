/*
 * Plain data describing a named layout's OS, device and bounds, with a shortest-bound range.
 */
namespace SolneTo.SmartDevices.Windows.Helpers
{
	public class LayoutData
	{
		public string Name { get; set; }
		public string OS { get; set; }
		public string Device { get; set; }
		public string BoundsName { get; set; }
		public int MinShortestBound { get; set; }
		public int MaxShortestBound { get; set; }
	}
}
