/*
 * Wires up the server side of a data-entry page: it registers which client validation events
 * exist, what page values each one sends and gets back, and how the page releases its resources
 * when done. InitializeDynEvents maps each event key to a handler name with its input and output
 * parameters. Every registered handler receives the four allow and force flags and hands them
 * back, so changes it makes to them reach the page. Cleanup flushes pending output first, then
 * closes the default data provider's cursors, and closes the connections only when this object is
 * the main one.
 */
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;

namespace GXflow.Programs {
	public partial class dfdom : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Each event is registered in two calls under the same key. The first string opens the
		/// object with the handler name and its iparms. The second starts with a comma, adds the
		/// oparms and closes the brace. The two halves only form one complete description when they
		/// stay together and in this order, so edit or move them as a pair.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// The four flags appear in both iparms and oparms. The handler therefore reads their
			// current page values, and whatever it leaves in them is written back to the fields.
			setEventMetadata("VALID_DFDOMID","{handler:'Valid_Dfdomid',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMID",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			// This is the only event whose inputs go beyond the four flags. It also sends the
			// description and the id, so the description check can see which record is being
			// edited. Its outputs are still just the four flags.
			setEventMetadata("VALID_DFDOMDSC","{handler:'Valid_Dfdomdsc',iparms:[{av:'A12DFDomDsc',fld:'DFDOMDSC',pic:''},{av:'A8DFDomId',fld:'DFDOMID',pic:'ZZZ9'},{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMDSC",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("VALID_DFDOMTYPE","{handler:'Valid_Dfdomtype',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMTYPE",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("VALID_DFDOMDSP","{handler:'Valid_Dfdomdsp',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMDSP",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("VALID_DFDOMCNTCOLS","{handler:'Valid_Dfdomcntcols',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMCNTCOLS",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("VALID_DFDOMALLOWUPD","{handler:'Valid_Dfdomallowupd',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMALLOWUPD",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("VALID_DFDOMALLOWDLT","{handler:'Valid_Dfdomallowdlt',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMALLOWDLT",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("VALID_DFDOMFORCESUGGSEL","{handler:'Valid_Dfdomforcesuggsel',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMFORCESUGGSEL",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("VALID_DFDOMMAXSUGGRES","{handler:'Valid_Dfdommaxsuggres',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMMAXSUGGRES",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("VALID_DFDOMISFLT","{handler:'Valid_Dfdomisflt',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMISFLT",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("VALID_DFDOMSTAVALOPTCOD","{handler:'Valid_Dfdomstavaloptcod',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("VALID_DFDOMSTAVALOPTCOD",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
			setEventMetadata("NULL","{handler:'Valid_Dfdomstavaloptord',iparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'A62DFDomAllowIns',fld:'DFDOMALLOWINS',pic:''},{av:'A63DFDomAllowUpd',fld:'DFDOMALLOWUPD',pic:''},{av:'A61DFDomAllowDlt',fld:'DFDOMALLOWDLT',pic:''},{av:'A70DFDomForceSuggSel',fld:'DFDOMFORCESUGGSEL',pic:''}]}");
		}

		/// <summary>
		/// The buffer is flushed first so pending output is written before any cursor or connection
		/// goes away. Connections are closed only when IsMain is true, which leaves them open for a
		/// caller when this object runs nested inside another.
		/// </summary>
		public override void cleanup( )
		{
			this.flushBuffer() ;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Only cursors 1 and 3 of pr_default are closed here. A cursor opened under any other
		/// number is not touched by this call and stays as it is.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
		}
	}

}
