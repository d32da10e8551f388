/*
 * Builds a state string from a newly generated token, adding a prefix chosen by the type argument.
 * Type 1 produces "SLOInt" followed by the first 44 characters of the token, and type 2 produces
 * "SLOExt" followed by 44 characters. Any other type produces the first 50 characters with no
 * prefix. With a token of 50 or more characters, every branch therefore yields 50 characters, for
 * example 6 + 44 in the prefixed cases.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class generatestates : GXProcedure {
		private short AV8Type;
		private string AV10GAMState;
		private string GXt_char1;
		private DateTime AV12Now;
		private DateTime GXt_dtime2;
		private string AV9State;
		private SdtCacheRepository AV11CacheRepository;
		private string aP1_GAMState;
		public generatestates() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}
		public generatestates(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(short aP0_Type, out string aP1_GAMState) {
			AV8Type = aP0_Type;
			AV10GAMState = "";
			initialize();
			ExecutePrivate();
			aP1_GAMState = AV10GAMState;
		}

		/// <summary>
		/// Returns the same state string that execute writes to its out parameter.
		/// </summary>
		public string executeUdp(short aP0_Type) {
			execute(aP0_Type, out aP1_GAMState);
			return AV10GAMState;
		}

		public void executeSubmit(short aP0_Type, out string aP1_GAMState) {
			AV8Type = aP0_Type;
			AV10GAMState = "";
			SubmitImpl();
			aP1_GAMState = AV10GAMState;
		}

		protected override void ExecutePrivate() {
			GXt_char1 = AV9State;
			GXt_dtime2 = AV12Now;
			// The token call takes 80 as its second argument, updates the date-time by ref and
			// fills the token through out; the GXt_ temporaries carry those values because ref and
			// out arguments must be variables.
			new gamgeneratetoken(context ).execute( AV11CacheRepository,  80, ref  GXt_dtime2, out  GXt_char1) ;
			AV12Now = GXt_dtime2;
			AV9State = GXt_char1;
			if ( AV8Type == 1 )
			{
				AV10GAMState = "SLOInt" + StringUtil.Substring( AV9State, 1, 44);
			}
			else
			{
				if ( AV8Type == 2 )
				{
					AV10GAMState = "SLOExt" + StringUtil.Substring( AV9State, 1, 44);
				}
				else
				{
					// StringUtil.Substring counts from 1, so a start of 1 begins at the first
					// character.
					AV10GAMState = StringUtil.Substring( AV9State, 1, 50);
				}
			}
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV10GAMState = "";
			AV9State = "";
			GXt_char1 = "";
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
		}
	}
}
