/*
 * Converts event-reference property values between strings, StringStorage, SpecString and
 * GxEventReference, and supplies the drop-down list of events a user can pick. For most properties
 * the list joins a cached set of standard events for the object's type with the user events read
 * from the object's EventsPart. The "idEnterEvent" property instead gets fixed placeholders plus
 * the valid names from the instance's event service. Typed names that are not already known are
 * wrapped in quotes. Two static fields, shared by every converter instance, hold the preferred
 * quote character and a flag that guards the "<new>" dialog against re-entry.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using System.Linq;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using KBObjectHelper = Jalnora.Elderen.Common.Helpers.KBObjectHelper;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class GxEventReferenceConverter : TypeConverter
	{
		/// <summary>
		/// Cache key used when the context yields no KB object, so all such contexts share one
		/// standard-event set.
		/// </summary>
		static readonly Guid m_DefaultGuid = new Guid("{3E1CD591-A145-4c30-B35B-4CCCF838B4D8}");

		/// <summary>
		/// Holds one standard-event set per object type Guid, built once and then reused; code here
		/// only reads or unions from these sets, and adding to one would change it for every later
		/// call.
		/// </summary>
		static readonly ConcurrentDictionary<Guid, HashSet<string>> m_Events = new ConcurrentDictionary<Guid, HashSet<string>>();

		/// <summary>
		/// Cancel, Enter and Help are added for every type. Transactions also get Check, Delete,
		/// First, Get, Last, Next, Previous and Select, and all other types get Refresh. Sets
		/// compare ignoring case, so "enter" matches "Enter".
		/// </summary>
		static HashSet<string> GetStdEvents(ITypeDescriptorContext context)
		{
			var webFormKbObj = ContextWebProp.GetKBObject(context);
			Guid key = m_DefaultGuid;
			if (webFormKbObj != null)
			{
				key = webFormKbObj.Type;
			}

			return m_Events.GetOrAdd(key, (k) =>
			{
				HashSet<string> events = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				events.Add("Cancel");
				events.Add("Enter");
				events.Add("Help");

				if (key == ObjClass.Transaction)
				{
					events.Add("Check");
					events.Add("Delete");
					events.Add("First");
					events.Add("Get");
					events.Add("Last");
					events.Add("Next");
					events.Add("Previous");
					events.Add("Select");
				}
				else
				{
					events.Add("Refresh");
				}
				return events;
			});
		}


		/// <summary>
		/// Each user event name goes through AddEvent, which may also change the preferred quote;
		/// nothing is added when there is no KB object or EventsPart.
		/// </summary>
		static void LoadUserEvents(ITypeDescriptorContext context, HashSet<string> userEvents)
		{
			var kbObject = ContextWebProp.GetKBObject(context);
			if (kbObject != null)
			{
				var eventsPart = kbObject.Parts.Get<EventsPart>();
				if (eventsPart != null)
				{
					var userEventsNames = eventsPart.GetUserEventsNames();
					foreach (var userEvent in userEventsNames)
					{
						AddEvent(context, userEvents, userEvent);
					}
				}
			}
		}

		static bool LoadEvents(ITypeDescriptorContext context, HashSet<string> events)
		{
			// A null context or descriptor fails this test and takes the standard-event path
			// below.
			if (context?.PropertyDescriptor?.Name == "idEnterEvent")
			{
				events.Add("<Platform Default>");
				events.Add("<Go To Next Field>");

				events.Add("<none>");

				IEventPartServices eventService = context.Instance as IEventPartServices;
				if (eventService != null)
				{
					foreach (string eventName in eventService.ValidEventNames())
					{
						events.Add(eventName);
					}
				}
				return true;
			}

			// UnionWith copies the cached standard names into the caller's set, so the cache
			// itself is not changed.
			events.UnionWith(GetStdEvents(context));
			LoadUserEvents(context, events);

			return true;
		}

		/// <summary>
		/// A fresh case-insensitive set is built on each call, so every caller gets its own copy.
		/// </summary>
		public static IEnumerable<string> GetEvents(ITypeDescriptorContext context)
		{
			HashSet<string> events = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			LoadEvents(context, events);
			return events;
		}

		/// <summary>
		/// The preferred quote is updated only when the name was new to the set and its first
		/// character is ' or ". AddQuotesIfNeeded then uses that quote for all later names in every
		/// instance.
		/// </summary>
		static void AddEvent(ITypeDescriptorContext context, HashSet<string> userEvents, string eventName)
		{
			if (userEvents.Add(eventName))
			{
				//if you hand-wrote a quoted event name, we'll prefer those quotes!
				if (eventName.Length > 0 && IsQuote(eventName[0]))
				{
					s_PreferedQuotes = eventName[0];
				}
			}
		}

		static bool Exists(ITypeDescriptorContext context, string eventName)
		{
			HashSet<string> events = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

			LoadEvents(context, events);
			return Exists(context, events, eventName);
		}

		static bool Exists(ITypeDescriptorContext context, HashSet<string> userEvents, string eventName)
		{
			return userEvents.Contains(eventName) ||
			       GetStdEvents(context).Contains(eventName);
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Non-exclusive, so the grid also accepts typed names that are not in the list.
			return false;
		}

		/// <summary>
		/// "&lt;new&gt;" always comes first; ConvertFrom treats choosing it as a request to create
		/// an event.
		/// </summary>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			List<string> strings = new List<string>();
			strings.Add("<new>");

			foreach (string evt in GetEvents(context))
			{
				strings.Add(evt);
			}

			return new StandardValuesCollection(strings);
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || sourceType == typeof(StringStorage);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(StringStorage) || destinationType == typeof(SpecString);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				var val = value as GxEventReference;
				if (val != null)
				{
					return val.Key;
				}

				return value ?? string.Empty;
			}

			if (destinationType == typeof(StringStorage))
			{
				var val = value as GxEventReference;
				if (val != null)
				{
					return new StringStorage(val.Key);
				}

				return new StringStorage(value == null ? string.Empty : value.ToString());
			}

			if (destinationType == typeof(SpecString))
			{
			    var valueAsGxEventRef = value as GxEventReference;
			    // A GxEventReference gives its Key, null gives an empty string, and any other
			    // value uses ToString.
			    string val = valueAsGxEventRef != null ? valueAsGxEventRef.Key : value == null ? string.Empty : value.ToString();
					
					if(!string.IsNullOrEmpty(val))
						val = GetEventForSpec(KBObjectHelper.GetFromObject(context.Instance), val);
					return new SpecString(val);
				}
			
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{

			// Stored data is wrapped unchanged, with no quoting.
			if (value.GetType() == typeof(StringStorage))
			{
				return new GxEventReference(((StringStorage)value).Data);
			}

			string valueAsString = value.ToString();

			if (valueAsString.Equals("<new>"))
			{
				// While the dialog is open the flag is set, so a nested "<new>" skips the dialog
				// and passes through as the literal event name.
				if (!s_IgnoreNew)
				{
					s_IgnoreNew = true;
					using (NewEventDialog dialog = new NewEventDialog())
					{
						// On OK the typed name is quoted if needed and registered with the event
						// service when the instance has one; on cancel the value falls back to
						// "Enter".
						if (dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
						{
							valueAsString = AddQuotesIfNeeded(context, dialog.EventName);

							IEventPartServices eventService = context.Instance as IEventPartServices;
							eventService?.AddUserEvent(valueAsString);
						}
						else
							valueAsString = "Enter";
					}

					s_IgnoreNew = false;
				}
			}
			else
				valueAsString = AddQuotesIfNeeded(context, valueAsString);

			return new GxEventReference(valueAsString);
		}

		/// <summary>
		/// An empty name gives an empty string, and known events such as "Refresh" come back
		/// unchanged. With the preferred quote ', "MyEvt" becomes "'MyEvt'" and "'MyEvt" gets only
		/// the closing quote. A name already enclosed in matching quotes, including a lone "'", is
		/// returned as it is.
		/// </summary>
		public static string AddQuotesIfNeeded(ITypeDescriptorContext context, string eventName)
		{
			if (eventName.Length == 0)
				return string.Empty;
			if (context != null && Exists(context, eventName))
				return eventName;

			if (IsQuote(eventName[0]) && (eventName[0] == eventName[eventName.Length - 1]))
				return eventName;

			if (eventName[0] != s_PreferedQuotes)
				eventName = s_PreferedQuotes + eventName;

			if (eventName[eventName.Length - 1] != s_PreferedQuotes)
				eventName = eventName + s_PreferedQuotes;

			return eventName;
		}

		public static bool IsQuote(char c)
		{
			return c == '\'' || c == '"';
		}

		/// <summary>
		/// Set only while the new-event dialog is showing in ConvertFrom.
		/// </summary>
		static bool s_IgnoreNew = false;

		/// <summary>
		/// Starts as a single quote and is replaced by whatever quote the last newly added
		/// hand-quoted user event used.
		/// </summary>
		static char s_PreferedQuotes = '\'';

		/// <summary>
		/// Returns the name unchanged when there is no KB object, the name is empty, or there is no
		/// EventsPart. Otherwise it maps the name to the event defined in that part and normalizes
		/// it for spec output.
		/// </summary>
		public static string GetEventForSpec(object owner, string name)
		{
			var kbObject = KBObjectHelper.GetFromObject(owner);
			if (kbObject != null && !string.IsNullOrEmpty(name))
			{
				var eventsPart = kbObject.Parts.Get<EventsPart>();
				if (eventsPart != null)
				{
					return TokenNormalizer.EventNameForSpec(eventsPart.GetDefinedEventName(name));
				}
			}
			return name;
		}
	}
}
