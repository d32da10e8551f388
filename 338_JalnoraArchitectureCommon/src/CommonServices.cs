/*
 * Static access point for the default output and statistics services; both availability flags are
 * hard-wired to true.
 */
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.Common
{
	public class CommonServices
	{

		public static bool IsOutputAvailable
		{
			get { return true; }
		}

		public static IOutputService Output
		{
			get
			{
				return OutputService.Default;
			}
		}

		public static bool IsStatisticsAvailable
		{
			get { return true; }
		}

		public static IStatisticsService Statistics
		{
			get
			{
				return StatisticsService.Default;
			}
		}
	}
}
