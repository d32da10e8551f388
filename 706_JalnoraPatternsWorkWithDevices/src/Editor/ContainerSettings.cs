/*
 * Holds the shared pixel sizes for the layout editor's containers, drop zones, insert points and
 * drop bars.
 */
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ContainerSettings
	{
		public const int DEFAULT_WIDTH = 400;
		public const int DEFAULT_HEIGHT = 300;
		public const int DROP_ZONE_SIZE = 80;
		public const int INSERT_POINT_SIZE = 30;
		public const int DROP_BAR_SIZE = 10;
	}
}
