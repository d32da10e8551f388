using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Events;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed when load/save/open a model can be canceled
	/// </summary>
	public class KBModelCancelEventArgs : KBModelEventArgs, ICancelEventArgs
	{
		/// <summary>
		/// Extra named values a listener can attach to the event. Keys are strings and values can
		/// be any object.
		/// </summary>
		public Dictionary<string, object> Meatadata { get; set; }
		
		/// <summary>
		/// Set to true to ask that the load, save or open stops. CancelMessage carries the text
		/// shown.
		/// </summary>
		public bool Cancel { get; set; }

		/// <summary>
		/// Text to be displayed when Cancel == true.
		/// </summary>
		public string CancelMessage { get; set; }
	}
}
