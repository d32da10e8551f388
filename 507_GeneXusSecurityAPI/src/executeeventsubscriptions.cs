/*
 * Runs the handlers subscribed to one event in one repository and reports whether any subscription
 * exists. ExecutePrivate builds a cache key from the event name and asks gamgetcache for a JSON
 * list of subscriptions. On a blank value it reads the active rows through cursor P00H52,
 * serializes the list and stores it with gamsetcache. S111 then either only confirms that
 * subscriptions exist (Onlycheck) or walks the list, calling S121 for each entry to invoke the
 * handler through SdtDynamicCall. The routines pass data through shared fields, so initialize must
 * allocate them before ExecuteImpl runs, and results leave through execute's out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class executeeventsubscriptions : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain = true makes
		/// cleanup close the connections.
		/// </summary>
		public executeeventsubscriptions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain = false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public executeeventsubscriptions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores the inputs and presets the outputs to "" and false, so a run that finds no
		/// subscriptions returns those values; initialize must precede ExecuteImpl because the run
		/// uses the fields it allocates.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
							 out string aP2_EventOutput ,
							 out bool aP3_isOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV17ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
			this.AV29EventOutput = "" ;
			this.AV28isOK = false ;
			initialize();
			ExecuteImpl();
			aP2_EventOutput=this.AV29EventOutput;
			aP3_isOK=this.AV28isOK;
		}

		/// <summary>
		/// Same as execute, but returns the isOK flag; the out flag lands in the aP3_isOK field.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
								out string aP2_EventOutput )
		{
			execute(aP0_CacheRepository, aP1_ExecuteEventSubscriptions_IN, out aP2_EventOutput, out aP3_isOK);
			return AV28isOK ;
		}

		/// <summary>
		/// Stores inputs and goes through SubmitImpl instead of ExecuteImpl; initialize is not
		/// called here.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
								   out string aP2_EventOutput ,
								   out bool aP3_isOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV17ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
			this.AV29EventOutput = "" ;
			this.AV28isOK = false ;
			SubmitImpl();
			aP2_EventOutput=this.AV29EventOutput;
			aP3_isOK=this.AV28isOK;
		}

		protected override void ExecutePrivate( )
		{
			// Reset so an early return through cleanup still reports failure unless S111 sets it.
			AV28isOK = false;
			// Any value above zero enables the GAMTrace status messages here and in S121.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++ExecuteEventSubscriptions"+" "+"======"+" START  ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-"+"Parm2:"+((SdtExecuteEventSubscriptions_IN)AV17ExecuteEventSubscriptions_IN).ToJSonString(false, true));
			}
			// Clears subscriptions left over from an earlier run on this instance.
			AV26EventSubscriptions.Clear();
			// Example: event "  Login " gives the key "Event:Login-"; trimming keeps padded event
			// names on the same key.
			AV31GAMCacheKey = "Event:" + StringUtil.Trim( AV17ExecuteEventSubscriptions_IN.gxTpr_Event) + "-";
			GXt_char1 = AV32GAMCacheValue;
			// The key goes by ref and AV30Cache comes back out, and the same key and cache object
			// are reused by gamsetcache on a miss.
			new gamgetcache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.eventsubs",  AV33GAMChacheAdditionalName, ref  AV31GAMCacheKey, out  AV30Cache, out  GXt_char1) ;
			AV32GAMCacheValue = GXt_char1;
			// Only a non-blank cached value is trusted; a blank one falls through to the database
			// read.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32GAMCacheValue)) )
			{
				AV26EventSubscriptions.FromJSonString(AV32GAMCacheValue, null);
			}
			else
			{
				/* Using cursor P00H52 */
				pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Id, AV17ExecuteEventSubscriptions_IN.gxTpr_Event});
				// Reads rows until the cursor status becomes 101, which marks the end of the
				// result set.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1112EveSusStatus = P00H52_A1112EveSusStatus[0];
					A1094EveSusEntity = P00H52_A1094EveSusEntity[0];
					A1RepId = P00H52_A1RepId[0];
					A1103EveSusId = P00H52_A1103EveSusId[0];
					A1100EveSusFileName = P00H52_A1100EveSusFileName[0];
					A1096EveSusClassName = P00H52_A1096EveSusClassName[0];
					A1101EveSusMethodName = P00H52_A1101EveSusMethodName[0];
					A1110EveSusDsc = P00H52_A1110EveSusDsc[0];
					// A fresh SDT per row, so each list entry is its own object rather than one
					// reused instance.
					AV27EventSubscription = new SdtEventSubscriptionSDT(context);
					// Trimmed because getResults reads fixed-width columns (for example 40 chars
					// for the id) that may carry padding.
					AV27EventSubscription.gxTpr_Id = StringUtil.Trim( A1103EveSusId);
					AV27EventSubscription.gxTpr_Status = A1112EveSusStatus;
					AV27EventSubscription.gxTpr_Filename = StringUtil.Trim( A1100EveSusFileName);
					AV27EventSubscription.gxTpr_Classname = StringUtil.Trim( A1096EveSusClassName);
					AV27EventSubscription.gxTpr_Methodname = StringUtil.Trim( A1101EveSusMethodName);
					// Entries keep the query's ORDER BY, whose last key is the description, so
					// handlers run in that order.
					AV26EventSubscriptions.Add(AV27EventSubscription, 0);
					pr_default.readNext(0);
				}
				// Cursor is closed before the cache write so its resources are not held during
				// gamsetcache.
				pr_default.close(0);
				// The serialized list is cached under the same key, so the next call for this
				// event and repository skips the query.
				AV32GAMCacheValue = AV26EventSubscriptions.ToJSonString(false);
				new gamsetcache(context ).execute(  AV8CacheRepository, ref  AV30Cache,  AV31GAMCacheKey,  AV32GAMCacheValue) ;
			}
			this.S111();
			// S111 and S121 signal an early exit through returnInSub; the run then goes straight
			// to cleanup without the END trace.
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&EventOutput:"+AV29EventOutput);
				context.StatusMessage( "GAMTrace-"+"&isOK:"+StringUtil.BoolToStr( AV28isOK));
				context.StatusMessage( "GAMTrace-"+"==++-ExecuteEventSubscriptions"+" "+"======"+" END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Leaves isOK false when there are no subscriptions. With Onlycheck it sets isOK true
		/// without running any handler. Otherwise it runs S121 for items 1..Count (1-based), e.g.
		/// two subscriptions give two calls, and then sets isOK true.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( AV26EventSubscriptions.Count > 0 )
			{
				if ( AV17ExecuteEventSubscriptions_IN.gxTpr_Onlycheck )
				{
					AV28isOK = true;
					return;
				}
				AV35GXV1 = 1;
				while ( AV35GXV1 <= AV26EventSubscriptions.Count )
				{
					// Item() is 1-based, which is why the counter starts at 1 and runs up to Count
					// inclusive.
					AV27EventSubscription = ((SdtEventSubscriptionSDT)AV26EventSubscriptions.Item(AV35GXV1));
					// S121 reads these fields rather than parameters, so they must be set before
					// each call.
					AV14EveSusFileName = AV27EventSubscription.gxTpr_Filename;
					AV15EveSusClassName = AV27EventSubscription.gxTpr_Classname;
					AV16EveSusMethodName = AV27EventSubscription.gxTpr_Methodname;
					this.S121();
					if (returnInSub) return;
					AV35GXV1 = (int)(AV35GXV1+1);
				}
				AV28isOK = true;
			}
		}

		/// <summary>
		/// The handler's success flag AV13ExecuteOK is only traced and never changes isOK. Each
		/// call overwrites AV29EventOutput, so after the loop it holds the last handler's output.
		/// </summary>
		protected void S121( )
		{
			/* 'EXECUTEEVENTHANDLER' Routine */
			returnInSub = false;
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&EveSusFileName:"+AV14EveSusFileName+context.GetMessage( "   &EveSusClassName:", "")+AV15EveSusClassName+context.GetMessage( "   &EveSusMethodName:", "")+AV16EveSusMethodName);
			}
			AV25EventName = AV17ExecuteEventSubscriptions_IN.gxTpr_Event;
			// File, class, method and input JSON are trimmed, but the event name is passed as
			// received; the true argument is passed unchanged to executeeventhandler.
			AV13ExecuteOK = AV24DynamicCall.executeeventhandler(StringUtil.Trim( AV14EveSusFileName), StringUtil.Trim( AV15EveSusClassName), true, StringUtil.Trim( AV16EveSusMethodName), AV25EventName, StringUtil.Trim( AV17ExecuteEventSubscriptions_IN.gxTpr_Input_json), out  AV10StrOutput);
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"Execute EO:"+StringUtil.Trim( StringUtil.BoolToStr( AV13ExecuteOK))+"   Output:"+StringUtil.Trim( AV10StrOutput));
			}
			AV29EventOutput = AV10StrOutput;
		}

		/// <summary>
		/// Cursors are closed on every path; connections are closed only for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV29EventOutput = "";
			// The collection is bound to the "EventSubscriptionSDT" type in "genexus.security",
			// which FromJSonString and ToJSonString use.
			AV26EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security");
			AV31GAMCacheKey = "";
			AV32GAMCacheValue = "";
			GXt_char1 = "";
			AV33GAMChacheAdditionalName = "";
			AV30Cache = new GeneXus.Utils.CacheAPI();
			P00H52_A1112EveSusStatus = new string[] {""} ;
			P00H52_A1094EveSusEntity = new string[] {""} ;
			P00H52_A1RepId = new int[1] ;
			P00H52_A1103EveSusId = new string[] {""} ;
			P00H52_A1100EveSusFileName = new string[] {""} ;
			P00H52_A1096EveSusClassName = new string[] {""} ;
			P00H52_A1101EveSusMethodName = new string[] {""} ;
			P00H52_A1110EveSusDsc = new string[] {""} ;
			A1112EveSusStatus = "";
			A1094EveSusEntity = "";
			A1103EveSusId = "";
			A1100EveSusFileName = "";
			A1096EveSusClassName = "";
			A1101EveSusMethodName = "";
			A1110EveSusDsc = "";
			AV27EventSubscription = new SdtEventSubscriptionSDT(context);
			AV14EveSusFileName = "";
			AV15EveSusClassName = "";
			AV16EveSusMethodName = "";
			AV25EventName = "";
			AV10StrOutput = "";
			AV24DynamicCall = new SdtDynamicCall(context);
			// The buffer arrays are listed in the same order getResults fills buf[0..7], so
			// reordering one list without the other swaps columns.
			pr_default = new DataStoreProvider(context, new executeeventsubscriptions__default(),
				new Object[][] {
					new Object[] {
					P00H52_A1112EveSusStatus, P00H52_A1094EveSusEntity, P00H52_A1RepId, P00H52_A1103EveSusId, P00H52_A1100EveSusFileName, P00H52_A1096EveSusClassName, P00H52_A1101EveSusMethodName, P00H52_A1110EveSusDsc
					}
				}
			);
		}

		private int A1RepId ;
		private int AV35GXV1 ;
		private String AV29EventOutput ;
		private String AV31GAMCacheKey ;
		private String GXt_char1 ;
		private String A1112EveSusStatus ;
		private String A1094EveSusEntity ;
		private String A1103EveSusId ;
		private String A1100EveSusFileName ;
		private String A1096EveSusClassName ;
		private String A1101EveSusMethodName ;
		private String A1110EveSusDsc ;
		private String AV14EveSusFileName ;
		private String AV15EveSusClassName ;
		private String AV16EveSusMethodName ;
		private String AV25EventName ;
		private String AV10StrOutput ;
		private bool AV28isOK ;
		private bool returnInSub ;
		private bool AV13ExecuteOK ;
		private String AV32GAMCacheValue ;
		private String AV33GAMChacheAdditionalName ;
		private GeneXus.Utils.CacheAPI AV30Cache ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtExecuteEventSubscriptions_IN AV17ExecuteEventSubscriptions_IN ;
		private GXBaseCollection<SdtEventSubscriptionSDT> AV26EventSubscriptions ;
		private IDataStoreProvider pr_default ;
		private String[] P00H52_A1112EveSusStatus ;
		private String[] P00H52_A1094EveSusEntity ;
		private int[] P00H52_A1RepId ;
		private String[] P00H52_A1103EveSusId ;
		private String[] P00H52_A1100EveSusFileName ;
		private String[] P00H52_A1096EveSusClassName ;
		private String[] P00H52_A1101EveSusMethodName ;
		private String[] P00H52_A1110EveSusDsc ;
		private SdtEventSubscriptionSDT AV27EventSubscription ;
		private SdtDynamicCall AV24DynamicCall ;
		private String aP2_EventOutput ;
		private bool aP3_isOK ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter types and column reader for cursor 0 used by pr_default.
	/// </summary>
	public class executeeventsubscriptions__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once on the first getCursors call and then
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 Object[] prmP00H52;
			 prmP00H52 = new Object[] {
			 new ParDef("?AV8CacheRepository__Id",GXType.Int32,9,0) ,
			 new ParDef("?AV17Exec_1Event",GXType.Char,60,0)
			 };
			 // Parameters bind in the order of the execute call: repository id (Int32, 9 digits),
			 // then event name (Char 60), compared with EVESUSENTITY; only rows with status 's'
			 // are returned.
			 def= new CursorDef[] {
					new CursorDef("P00H52", "SELECT \"EVESUSSTATUS\", \"EVESUSENTITY\", \"REPID\", \"EVESUSID\", \"EVESUSFILENAME\", \"EVESUSCLASSNAME\", \"EVESUSMETHODNAME\", \"EVESUSDSC\" FROM \"EVENTSUSCRIPTION\" WHERE \"REPID\" = ? and \"EVESUSENTITY\" = ? and \"EVESUSSTATUS\" = 's' ORDER BY \"REPID\", \"EVESUSENTITY\", \"EVESUSSTATUS\", \"EVESUSDSC\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H52,100, GxCacheFrequency.OFF ,false,false )
			};
			}
		}

		/// <summary>
		/// Copies row columns 1..8 into the single-element buffers, using widths that match the
		/// column definitions (status 1 char, file name and description 254).
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 1);
					((String[]) buf[1])[0] = rslt.getString(2, 60);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((String[]) buf[3])[0] = rslt.getString(4, 40);
					((String[]) buf[4])[0] = rslt.getString(5, 254);
					((String[]) buf[5])[0] = rslt.getString(6, 60);
					((String[]) buf[6])[0] = rslt.getString(7, 60);
					((String[]) buf[7])[0] = rslt.getString(8, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public executeeventsubscriptions__default( )
		{
		}

		 void IDataStoreHelper.setParameters( int cursor ,
											  IFieldSetter rslt ,
											  Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

}
