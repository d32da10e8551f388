using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The events source of an object.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("Events", "Jalnora.Elderen.Common.Resources.Images, EventsPart", Description = "Events")]
	[Guid("22923B1E-7A14-44AD-BCFC-3FB1F92F1F03")]
	public class EventsPart : SourcePart
	{
		public EventsPart(KBObject kbObject) : this(typeof(EventsPart).GUID, kbObject) { }
		protected EventsPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }

		/// <summary>
		/// The names the source's "Event" lines define, as written: user events quoted, the others
		/// (standard and control events) bare.
		/// </summary>
		IEnumerable<string> DefinedEventNames()
		{
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(Source ?? string.Empty, @"^[ \t]*Event[ \t]+('[^'\r\n]*'|""[^""\r\n]*""|[^\s/]+)", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
				yield return m.Groups[1].Value;
		}

		public IEnumerable<string> GetStandardEventsNames()
		{
			return DefinedEventNames().Where(name => name[0] != '\'' && name[0] != '"');
		}

		public IEnumerable<string> GetUserEventsNames()
		{
			return DefinedEventNames().Where(name => name[0] == '\'' || name[0] == '"');
		}

		/// <summary>
		/// The spelling the source defines for the event, matched without regard to case; the
		/// name itself when the source defines no such event.
		/// </summary>
		public string GetDefinedEventName(string name)
		{
			return DefinedEventNames().FirstOrDefault(defined => string.Compare(defined, name, true) == 0) ?? name;
		}
	}
}
