/*
 * Shows schedule settings for timer functions according to the chosen schedule format, with one
 * shared instance per format.
 */
using Jalnora.Common.Properties;

namespace GeneXus.Deployment.AzureFunctionsResolvers
{
	internal class ScheduleTimeFormatVisibleResolver : IVisibleResolver, IResolver
	{
		/// <summary>
		/// TimeValue governs the schedule time itself, and AppSettingValuePair governs the app
		/// setting name and value. Both fix the trigger type to "timer".
		/// </summary>
		public static readonly IVisibleResolver TimeValue = new ScheduleTimeFormatVisibleResolver("timevalue", "timer");
		public static readonly IVisibleResolver AppSettingValuePair = new ScheduleTimeFormatVisibleResolver("appsettingvaluepair", "timer");
		private readonly string m_ScheduleTimeFormat;
		private readonly string m_TriggerType;
		private ScheduleTimeFormatVisibleResolver(string scheduleTimeFormat, string triggerType)
		{
			m_ScheduleTimeFormat = scheduleTimeFormat;
			m_TriggerType = triggerType;
		}
		public string[] GetDependencies()
		{
			return new string[1]
			{
				"AZURE_FUNCTIONS_SCHEDULE_TIME_FORMAT"
			};
		}
		public bool IsVisible(IPropertyBag properties)
		{
			// Both conditions must match exactly. Format "timevalue" under trigger "queue" stays
			// hidden, and so does trigger "timer" with no format chosen.
			if (properties.GetPropertyValue<string>("AZURE_FUNCTIONS_SCHEDULE_TIME_FORMAT") == m_ScheduleTimeFormat && properties.GetPropertyValue<string>("AZURE_FUNCTIONS_TRIGGER_TYPE") == m_TriggerType)
			{
				return true;
			}
			return false;
		}
	}
}
