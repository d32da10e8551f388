/*
 * Static helpers that format a line for an IOutputService and pass it on. Each one returns without
 * doing anything when the service is null. Line helpers append OutputService.NewLine and mark
 * warnings or errors with a text prefix.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Services
{
	internal static class OutputServiceExtensions
	{
		public static void AddLine(IOutputService service, string outputId, string sectionId, string value)
		{
			if (service == null)
			{
				return;
			}
			service.AddText(outputId, sectionId, value + OutputService.NewLine);
		}

		public static void AddWarningLine(IOutputService service, string outputId, string sectionId, string value)
		{
			if (service == null)
			{
				return;
			}
			// For value "x" the text sent is "<WARNING>x" followed by OutputService.NewLine.
			service.AddText(outputId, sectionId, "<WARNING>" + value + OutputService.NewLine);
		}

		public static void AddErrorLine(IOutputService service, string outputId, string sectionId, string value)
		{
			if (service == null)
			{
				return;
			}
			service.AddText(outputId, sectionId, "<ERROR>" + value + OutputService.NewLine);
		}

		public static void AddText(IOutputService service, string outputId, string sectionId, string value)
		{
			if (service == null)
			{
				return;
			}
			// Plain text still travels as an OutputError built from the value, through the
			// service's Add.
			service.Add(outputId, sectionId, new OutputError(value));
		}

		public static void Add(IOutputService service, string outputId, string sectionId, OutputError message)
		{
		}
	}

	public static class OutputService2Extensions
	{
		public static string GetDefaultOutputId(this IOutputService service)
		{
			return null;
		}
	}
}
