using System.Diagnostics;

namespace Jalnora.Udm.Framework
{
	/// <summary>The framework's trace switch and category.</summary>
	internal static class Logger
	{
		public const string Category = "Jalnora.Udm.Framework";

		private static readonly TraceSwitch s_Switch = new TraceSwitch(Category, "UDM framework trace");

		public static bool TraceInfo => s_Switch.TraceInfo;
	}
}
