using System;
using System.Linq;
using Jalnora.Editors.BrowserLayout;

namespace Jalnora.Patterns.QueryDashboard.Editors
{
	/// <summary>
	/// Manage the widget's javascript events and allows methods and properties calls from the client.
	/// </summary>
	public class QueryJavascriptManager : JavascriptManager
	{
		/// <summary>
		/// Delegate defining the signature for a FilterValue set event.
		/// </summary>
		/// <param name="filterId">The id of the filter element.</param>
		/// <param name="filterValue">The filter value.</param>
		public delegate void FilterValueSetDelegate(String filterId, String filterValue);
		/// <summary>
		/// Occurs when a filter value was set.
		/// </summary>
		public event FilterValueSetDelegate FilterValueSet;

		/// <summary>
		/// Delegate defining the signature for a FilterValues set event.
		/// </summary>
		/// <param name="filterId">The id of the filter element.</param>
		/// <param name="filterValue1">The value of the filter section. If it's a "Value" filter type, only filterValue1 will be passed.</param>
		/// <param name="filterValue2">The value of the filter section. If it's a "Value" filter type, no parameter will be passed.</param>
		public delegate void FilterValuesSetDelegate(String filterId, String filterValue1, String filterValue2);
		/// <summary>
		/// Occurs when filter values was set.
		/// </summary>
		public event FilterValuesSetDelegate FilterValuesSet;

		/// <summary>
		/// Delegate defining the signature for a FrameCollapsed set event.
		/// </summary>
		/// <param name="widgetId">The id of the frame element.</param>
		/// <param name="collapsed">Is the frame collapsed?</param>
		public delegate void FrameCollapsedSetDelegate(String widgetId, Boolean collapsed);		
		/// <summary>
		/// Occurs when a frame collapsed was set.
		/// </summary>
		public event FrameCollapsedSetDelegate FrameCollapsedSet;

		/// <summary>
		/// Delegate defining the signature for a text sent event.
		/// </summary>
		/// <param name="controlName">The name of the control.</param>
		/// <param name="text">The text sent.</param>
		public delegate void TextSentDelegate(String controlName, String text);
		/// <summary>
		/// Occurs when a text was sent.
		/// </summary>
		public event TextSentDelegate TextSent;

		/// <summary>
		/// Method to call javascript alerting the FilterValue set event.
		/// </summary>
		/// <param name="filterId"></param>
		/// <param name="filterValue"></param>
		public void SetFilterValue(String filterId, String filterValue)
		{
			// Raises the event directly, so calling this with no subscriber throws a
			// NullReferenceException.
			FilterValueSet(filterId, filterValue);
		}

		/// <summary>
		/// Method to call javascript alerting the FilterValues set event.
		/// </summary>
		/// <param name="filterId"></param>
		/// <param name="filterValue1"></param>
		/// <param name="filterValue2"></param>
		public void SetFilterValues(String filterId, String filterValue1, String filterValue2)
		{
			// Same as SetFilterValue: with no subscriber this throws; the second value may be null
			// for a "Value" filter.
			FilterValuesSet(filterId, filterValue1, filterValue2);
		}

		/// <summary>
		/// Method to call javascript alerting the FrameCollapsed set event.
		/// </summary>
		/// <param name="widgetId"></param>
		/// <param name="collapsed"></param>
		public void SetFrameCollapsed(String widgetId, Boolean collapsed)
		{
			// Throws when no handler is attached to FrameCollapsedSet.
			FrameCollapsedSet(widgetId, collapsed);
		}

		/// <summary>
		/// Method to call javascript alerting the TextSent event.
		/// </summary>
		/// <param name="controlName"></param>
		/// <param name="text"></param>
		public void SendText(String controlName, String text)
		{
			// Throws when no handler is attached to TextSent.
			TextSent(controlName, text);
		}
	}
}
