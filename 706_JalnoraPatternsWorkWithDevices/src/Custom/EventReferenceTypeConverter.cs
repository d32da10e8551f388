using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	/// <summary>
	/// <para> This class is now in charge of managing and displaying the events
	/// in pattern properties. Notice that it is not connected to any element
	/// so we cannot manage "refresh" the instance. In order to do that, nnotify
	/// the repository that a event has been added --using AddEvent method--.</para>
	/// 
	/// <para> IMPORTANT: <see cref="EventReferenceHelper"/></para>
	/// </summary>
	public class EventReferenceTypeConverter : IPatternCustomTypeConverter
	{
		/// <summary>
		/// Static re-entry guard shared by all instances. While the new-event handling runs, a
		/// nested FromString call skips it.
		/// </summary>
		private static bool s_IgnoreNew = false;

		public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source,
			string strValue)
		{
			string eventName = strValue;

			// In the designer the none entry maps to an empty event name. Values from Load are
			// kept exactly as stored, with no quoting.
			if (source == CustomTypeConversion.Designer && eventName == PatternConstants.DesignerNoneEvent)
			{
				eventName = "";
			}
			else if (source != CustomTypeConversion.Load)
			{
				if (!s_IgnoreNew)
				{
					s_IgnoreNew = true;

					if (eventName.Equals(PatternConstants.DesignerNewEvent))
					{
						// Only designer conversions open the dialog. Any other source, a cancelled
						// dialog or an empty name turns the new-event entry into an empty name.
						if (source == CustomTypeConversion.Designer)
						{
							using (NewEventDialog dlg = new NewEventDialog())
							{
								if (dlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
								{
									eventName = dlg.EventName;
									if (eventName.Length > 0)
									{
										eventName = EventReferenceHelper.AddQuotesIfNeeded(element, eventName);
										EventReferenceHelper.AddUserEvent(element, eventName);
									}
								}
								else
									eventName = "";
							}
						}
						else
							eventName = "";
					}

					s_IgnoreNew = false;
				}

				// Names starting with the special character are designer entries and are never
				// quoted.
				if (eventName.Length > 0 && eventName[0] != EventReferenceTypeEditor.SPECIAL_EVENT_FIRST_CHAR)
				{
					eventName = EventReferenceHelper.AddQuotesIfNeeded(element, eventName);
				}
			}

			return new GxEventReference(eventName);

		}

		/// <summary>
		/// For the designer, an empty key is shown as the none entry. Values that are not event
		/// references fall back to ToString, and null becomes empty.
		/// </summary>
		public string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
		{
			if (value is GxEventReference)
			{
				if (target == CustomTypeConversion.Designer && ((GxEventReference)value).Key == "")
				{
					return PatternConstants.DesignerNoneEvent;
				}
				else
					return ((GxEventReference)value).Key;
			}
			else
			{
				if (value == null)
					return string.Empty;
				else
					return value.ToString();
			}
		}
	}
}
