/*
 * Extension methods adding section-aware output calls to any output service. When the service is
 * the concrete OutputService, the section id is passed through. For any other implementation it is
 * dropped and the matching call without a section is used.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Services
{
	internal static class OutputServiceExtension
	{
		public static void AddLine(this IOutputService service, string outputId, string sectionId, string value)
		{
			// For example, another IOutputService implementation given sectionId "build" receives
			// only outputId and value.
			if (service is OutputService)
				((OutputService)service).AddLine(outputId, sectionId, value);
			else
				service.AddLine(outputId, value);
		}

		public static void AddWarningLine(this IOutputService service, string outputId, string sectionId, string value)
		{
			if (service is OutputService)
				((OutputService)service).AddWarningLine(outputId, sectionId, value);
			else
				service.AddWarningLine(outputId, value);
		}

		public static void AddErrorLine(this IOutputService service, string outputId, string sectionId, string value)
		{
			if (service is OutputService)
				((OutputService)service).AddErrorLine(outputId, sectionId, value);
			else
				service.AddErrorLine(outputId, value);
		}

		public static void AddText(this IOutputService service, string outputId, string sectionId, string value)
		{
			if (service is OutputService)
				((OutputService)service).AddText(outputId, sectionId, value);
			else
				service.AddText(outputId, value);
		}

		/// <summary>
		/// Same dispatch applies to structured OutputError messages.
		/// </summary>
		public static void Add(this IOutputService service, string outputId, string sectionId, OutputError message)
		{
			if (service is OutputService)
				((OutputService)service).Add(outputId, sectionId, message);
			else
				service.Add(outputId, message);
		}
	}
}
