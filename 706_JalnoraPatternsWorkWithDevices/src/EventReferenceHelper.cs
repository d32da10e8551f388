/*
 * Reads and adds the event names that pattern elements can refer to. When the owner object has an
 * events part, names come from GxEventReferenceConverter. Otherwise the panel's "events" property
 * text is tokenized to collect event definitions, and new user events are appended to that text as
 * empty Event/Endevent blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class EventReferenceHelper
    {
		
		/// <summary>
		/// Tokenizes the panel's "events" text with a web-panel parser context, and the definition
		/// callback adds each event name found. Returns an empty sequence when no panel is found or
		/// the text is null or empty.
		/// </summary>
		internal static IEnumerable<string> GetEventNames_SD(PatternInstanceElement element)
		{
			PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(element);
			if (panelElement != null)
			{
				string eventsText = panelElement.Attributes.GetPropertyValue<string>( "events" );		
				if (!String.IsNullOrEmpty(eventsText))
				{	
					List<string> names = new List<string>();
					EventHandler<EventDefinitionArgs> definition = delegate(object sender, EventDefinitionArgs e) { names.Add(e.Name); };
					IParserEngine parser = CalroRaServices.Language.CreateEngine();
					SubscriberTokenizer tokenizer = new SubscriberTokenizer(definition, null);
					ParserInfo info = WorkWithDevicesSources.GetParserInfoForElement(panelElement, ParserType.WebPanel);
					parser.Tokenize(tokenizer, false, info, eventsText);
					return names;
				}
			}
			return Enumerable.Empty<string>();
		}
		internal static IEnumerable<string> GetValidEventNames( PatternInstanceElement element )
		{
			KBObject owner = element.Instance.OwnerObject;
			if (owner != null && owner.Parts.Get<EventsPart>() != null)
			{
				return GxEventReferenceConverter.GetEvents(new Jalnora.Common.Properties.TypeDescriptorContext(null, owner));
			}

			return GetUserEventNames_SD(element);
		}

		internal static IEnumerable<string> GetUserEventNames_SD(PatternInstanceElement element)
		{
			// Keeps names that begin with a single or double quote, so 'Save' is kept and Refresh
			// is dropped. The length check keeps empty names from failing at name[0].
			return from name in          
						GetEventNames_SD( element )
					where name.Length > 0 && (name[0] == '\'' || name[0] == '\"')
					select name;
		}

		/// <summary>
		/// Does nothing when the owner has an events part, or when a user event with the same name
		/// already exists, compared case-insensitively.
		/// </summary>
		internal static void AddUserEvent( PatternInstanceElement element, string eventName)
		{
			KBObject owner = element.Instance.OwnerObject;
			if (owner.Parts.Get<EventsPart>() != null)
				return;

			bool found = false;
			foreach (string name in GetUserEventNames_SD(element))
			{
				if (String.Compare(eventName, name, true) == 0)
				{
					found = true;
					break;
				}
			}			

			if (!found)
			{
				PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(element);
				if (panelElement != null)
				{
					string eventsText = panelElement.Attributes.GetPropertyValue<string>( "events" );
					// A null text is treated as empty. A non-empty text gets a final newline and
					// then a blank line. For example, "Event 'A'\n\nEndevent" becomes "Event
					// 'A'\n\nEndevent\n\nEvent 'B'\n\nEndevent".
					if (eventsText == null)
					{
						eventsText = "";
					}
					else if (eventsText.Length > 0)
					{
						if( eventsText[ eventsText.Length - 1] != '\n')
						{
							eventsText += "\n";
						}
						eventsText += "\n";
					}
						
					eventsText +=   "Event " + eventName + "\n" + "\n" + "Endevent";
					panelElement.Attributes.SetPropertyValue( "events", eventsText );
				}
			}
		}

		/// <summary>
		/// The context is built only when the owner has an events part; otherwise the converter
		/// receives a null context.
		/// </summary>
		internal static string AddQuotesIfNeeded(PatternInstanceElement elem, string name)
		{
			ITypeDescriptorContext context = null;
			KBObject owner = elem.Instance.OwnerObject;
			if (owner != null &&
				owner.Parts.Get<EventsPart>() != null)
			{
				context = new Jalnora.Common.Properties.TypeDescriptorContext(null, owner);
			}

			return GxEventReferenceConverter.AddQuotesIfNeeded(context, name);
		}
    }
}
