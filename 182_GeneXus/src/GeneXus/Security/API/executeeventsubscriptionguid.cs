/*
 * Looks up the event subscription registered for one repository and GUID, runs its handler, and
 * returns the handler's output with a success flag. The subscription list is first read from the
 * GAM cache under the key "EventGUID:<trimmed guid>-". On a miss it is read from the
 * EventSuscription table with a single-row cursor and written back to the cache. execute resets
 * the outputs, builds the working objects in initialize, and then runs ExecutePrivate, which fills
 * AV14EventSubscriptions. S111 then reads that list, and S121 calls the handler through a dynamic
 * call. The executeeventsubscriptionguid__default helper defines that cursor and maps its columns
 * into the P00OK2 buffers that pr_default fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Mail = GeneXus.Mail;
using GeneXus.Mail;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class executeeventsubscriptionguid : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public executeeventsubscriptionguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain is false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public executeeventsubscriptionguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The inputs are kept in fields because ExecutePrivate and its subroutines take no
		/// parameters. initialize must run before ExecutePrivate, since it creates the collection,
		/// cache object, dynamic call and pr_default that ExecutePrivate uses.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
		                     out string aP2_EventOutput ,
		                     out bool aP3_isOK )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV18ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
			// Outputs start as empty and false, so a GUID with no active subscription returns
			// exactly these values.
			this.AV12EventOutput = "" ;
			this.AV23isOK = false ;
			initialize();
			ExecutePrivate();
			aP2_EventOutput=this.AV12EventOutput;
			aP3_isOK=this.AV23isOK;
		}

		/// <summary>
		/// Same as execute, but isOK comes back as the return value and only the event output goes
		/// through an out parameter.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                        SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
		                        out string aP2_EventOutput )
		{
			execute(aP0_CacheRepository, aP1_ExecuteEventSubscriptions_IN, out aP2_EventOutput, out aP3_isOK);
			return AV23isOK ;
		}

		/// <summary>
		/// Calls SubmitImpl instead of initialize and ExecutePrivate, then copies the output fields
		/// back as soon as it returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           SdtExecuteEventSubscriptions_IN aP1_ExecuteEventSubscriptions_IN ,
		                           out string aP2_EventOutput ,
		                           out bool aP3_isOK )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV18ExecuteEventSubscriptions_IN = aP1_ExecuteEventSubscriptions_IN;
			this.AV12EventOutput = "" ;
			this.AV23isOK = false ;
			SubmitImpl();
			aP2_EventOutput=this.AV12EventOutput;
			aP3_isOK=this.AV23isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV23isOK = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++ExecuteEventSubscriptionGUID ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV18ExecuteEventSubscriptions_IN.ToJSonString(false, true));
			}
			// The list is emptied so it only ever holds the result for this call's GUID.
			AV14EventSubscriptions.Clear();
			// The GUID is trimmed, so " abc " and "abc" share the key "EventGUID:abc-".
			AV20GAMCacheKey = "EventGUID:" + StringUtil.Trim( AV18ExecuteEventSubscriptions_IN.gxTpr_Guid) + "-";
			GXt_char1 = AV21GAMCacheValue;
			// The key goes by ref, so the key that gamgetcache leaves is the one later used by
			// gamsetcache. GXt_char1 is a temporary for the out value.
			new gamgetcache(context ).execute(  AV9CacheRepository, "com.genexus.gam.eventsubs", AV22GAMChacheAdditionalName, ref  AV20GAMCacheKey, out  AV8Cache, out  GXt_char1) ;
			AV21GAMCacheValue = GXt_char1;
			// A value that is not blank after RTrim counts as a cache hit and is deserialized
			// straight into the list, so the database is not queried.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21GAMCacheValue)) )
			{
				AV14EventSubscriptions.FromJSonString(AV21GAMCacheValue, null);
			}
			else
			{
				/* Using cursor P00OK2 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV18ExecuteEventSubscriptions_IN.gxTpr_Guid});
				// The loop runs until the cursor reports status 101. With rownum <= 1 in the query
				// and the break below, at most one subscription is added.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1112EveSusStatus = P00OK2_A1112EveSusStatus[0] ;
					A1103EveSusId = P00OK2_A1103EveSusId[0] ;
					A1RepId = P00OK2_A1RepId[0] ;
					A1100EveSusFileName = P00OK2_A1100EveSusFileName[0] ;
					A1096EveSusClassName = P00OK2_A1096EveSusClassName[0] ;
					A1101EveSusMethodName = P00OK2_A1101EveSusMethodName[0] ;
					A1110EveSusDsc = P00OK2_A1110EveSusDsc[0] ;
					A1094EveSusEntity = P00OK2_A1094EveSusEntity[0] ;
					// A new SDT is created for each row, so the collection never holds a reference
					// that a later row would overwrite.
					AV13EventSubscription = new SdtEventSubscriptionSDT(context);
					AV13EventSubscription.gxTpr_Id = A1103EveSusId;
					AV13EventSubscription.gxTpr_Status = A1112EveSusStatus;
					AV13EventSubscription.gxTpr_Filename = A1100EveSusFileName;
					AV13EventSubscription.gxTpr_Classname = A1096EveSusClassName;
					AV13EventSubscription.gxTpr_Methodname = A1101EveSusMethodName;
					AV14EventSubscriptions.Add(AV13EventSubscription, 0);
					/* Exit For each command. */
					if (true) break;
				}
				pr_default.close(0);
				// The list is serialized and cached whether or not a row was found.
				AV21GAMCacheValue = AV14EventSubscriptions.ToJSonString(false);
				new gamsetcache(context ).execute(  AV9CacheRepository, ref  AV8Cache, AV20GAMCacheKey, AV21GAMCacheValue) ;
			}
			// S111 sets AV23isOK and AV12EventOutput from the list just loaded.
			S111 ();
			// On an early return from the subroutines, cleanup runs and the end trace is skipped.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&EventOutput:" + AV12EventOutput);
				context.StatusMessage( "GAMTrace-&isOK....:"+StringUtil.BoolToStr( AV23isOK));
				context.StatusMessage( "GAMTrace-==++-ExecuteEventSubscriptionGUID ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// With an empty list, isOK stays false and the output stays empty. With Onlycheck set,
		/// isOK becomes true without running the handler.
		/// </summary>
		protected void S111( )
		{
			/* 'SUBROUTINE' Routine */
			returnInSub = false;
			if ( AV14EventSubscriptions.Count > 0 )
			{
				if ( AV18ExecuteEventSubscriptions_IN.gxTpr_Onlycheck )
				{
					AV23isOK = true;
				}
				else
				{
					// Item(1) is the collection's first element. The Count > 0 check above
					// guarantees it exists.
					AV16EveSusFileName = ((SdtEventSubscriptionSDT)AV14EventSubscriptions.Item(1)).gxTpr_Filename;
					AV15EveSusClassName = ((SdtEventSubscriptionSDT)AV14EventSubscriptions.Item(1)).gxTpr_Classname;
					AV17EveSusMethodName = ((SdtEventSubscriptionSDT)AV14EventSubscriptions.Item(1)).gxTpr_Methodname;
					S121 ();
					if (returnInSub) return;
					// isOK here means a subscription was found and its handler was invoked. The
					// handler's own result, AV19ExecuteOK, only appears in the trace.
					AV23isOK = true;
				}
			}
		}

		/// <summary>
		/// File, class and method names and the input JSON are all trimmed before the dynamic call,
		/// because the cursor reads them as fixed-length strings.
		/// </summary>
		protected void S121( )
		{
			/* 'EXECUTEEVENTHANDLER' Routine */
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&EveSusFileName:"+AV16EveSusFileName+context.GetMessage( "   &EveSusClassName:", "")+AV15EveSusClassName+context.GetMessage( "   &EveSusMethodName:", "")+AV17EveSusMethodName);
			}
			AV11EventName = AV18ExecuteEventSubscriptions_IN.gxTpr_Event;
			AV19ExecuteOK = AV10DynamicCall.executeeventhandler(StringUtil.Trim( AV16EveSusFileName), StringUtil.Trim( AV15EveSusClassName), true, StringUtil.Trim( AV17EveSusMethodName), AV11EventName, StringUtil.Trim( AV18ExecuteEventSubscriptions_IN.gxTpr_Input_json), out  AV24StrOutput) ;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Execute EO:" + StringUtil.Trim( StringUtil.BoolToStr( AV19ExecuteOK))+"   Output:" + StringUtil.Trim( AV24StrOutput));
			}
			// The handler's output is returned whatever AV19ExecuteOK reports.
			AV12EventOutput = AV24StrOutput;
		}

		public override void cleanup( )
		{
			// Cursors are always closed. Connections are closed only by the instance that created
			// its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12EventOutput = "";
			AV14EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security");
			AV20GAMCacheKey = "";
			AV21GAMCacheValue = "";
			GXt_char1 = "";
			AV22GAMChacheAdditionalName = "";
			AV8Cache = new CacheAPI();
			P00OK2_A1112EveSusStatus = new string[] {""} ;
			P00OK2_A1103EveSusId = new string[] {""} ;
			P00OK2_A1RepId = new int[1] ;
			P00OK2_A1100EveSusFileName = new string[] {""} ;
			P00OK2_A1096EveSusClassName = new string[] {""} ;
			P00OK2_A1101EveSusMethodName = new string[] {""} ;
			P00OK2_A1110EveSusDsc = new string[] {""} ;
			P00OK2_A1094EveSusEntity = new string[] {""} ;
			A1112EveSusStatus = "";
			A1103EveSusId = "";
			A1100EveSusFileName = "";
			A1096EveSusClassName = "";
			A1101EveSusMethodName = "";
			A1110EveSusDsc = "";
			A1094EveSusEntity = "";
			AV13EventSubscription = new SdtEventSubscriptionSDT(context);
			AV16EveSusFileName = "";
			AV15EveSusClassName = "";
			AV17EveSusMethodName = "";
			AV11EventName = "";
			AV24StrOutput = "";
			AV10DynamicCall = new SdtDynamicCall(context);
			// The buffer order in this Object[][] must match the buf indices written in
			// getResults. For example, buf[3] is P00OK2_A1100EveSusFileName.
			pr_default = new DataStoreProvider(context, new executeeventsubscriptionguid__default(),
				new Object[][] {
					new Object[] {
					P00OK2_A1112EveSusStatus, P00OK2_A1103EveSusId, P00OK2_A1RepId, P00OK2_A1100EveSusFileName, P00OK2_A1096EveSusClassName, P00OK2_A1101EveSusMethodName, P00OK2_A1110EveSusDsc, P00OK2_A1094EveSusEntity
					}
				}
			);
		}

		private int A1RepId ;
		private string AV12EventOutput ;
		private string AV20GAMCacheKey ;
		private string GXt_char1 ;
		private string A1112EveSusStatus ;
		private string A1103EveSusId ;
		private string A1100EveSusFileName ;
		private string A1096EveSusClassName ;
		private string A1101EveSusMethodName ;
		private string A1110EveSusDsc ;
		private string A1094EveSusEntity ;
		private string AV16EveSusFileName ;
		private string AV15EveSusClassName ;
		private string AV17EveSusMethodName ;
		private string AV11EventName ;
		private string AV24StrOutput ;
		private bool AV23isOK ;
		private bool returnInSub ;
		private bool AV19ExecuteOK ;
		private string AV21GAMCacheValue ;
		private string AV22GAMChacheAdditionalName ;
		private CacheAPI AV8Cache ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtExecuteEventSubscriptions_IN AV18ExecuteEventSubscriptions_IN ;
		private GXBaseCollection<SdtEventSubscriptionSDT> AV14EventSubscriptions ;
		private IDataStoreProvider pr_default ;
		private string[] P00OK2_A1112EveSusStatus ;
		private string[] P00OK2_A1103EveSusId ;
		private int[] P00OK2_A1RepId ;
		private string[] P00OK2_A1100EveSusFileName ;
		private string[] P00OK2_A1096EveSusClassName ;
		private string[] P00OK2_A1101EveSusMethodName ;
		private string[] P00OK2_A1110EveSusDsc ;
		private string[] P00OK2_A1094EveSusEntity ;
		private SdtEventSubscriptionSDT AV13EventSubscription ;
		private SdtDynamicCall AV10DynamicCall ;
		private string aP2_EventOutput ;
		private bool aP3_isOK ;
	}

	/// <summary>
	/// Cursor helper for the GAM data store, with one cursor at index 0 that matches the
	/// pr_default.execute(0, ...) call.
	/// </summary>
	public class executeeventsubscriptionguid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])			} ;
		}

		/// <summary>
		/// The definitions are static and built on the first getCursors call, then reused by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OK2;
				 // Parameter order matches the call site: repository id as a 9-digit Int32, then
				 // the GUID as a 40-character NChar.
				 prmP00OK2 = new Object[] {
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV18Exec_1Guid",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// Only rows with status 's' for this repository and GUID qualify. The outer rownum
				// <= 1 returns at most the first row in the ORDER BY order.
				def= new CursorDef[] {
					new CursorDef("P00OK2", "SELECT * FROM (SELECT EveSusStatus, EveSusId, RepId, EveSusFileName, EveSusClassName, EveSusMethodName, EveSusDsc, EveSusEntity FROM EventSuscription WHERE (RepId = :AV9CacheRepository__Id) AND (EveSusId = :AV18Exec_1Guid) AND (EveSusStatus = N's') ORDER BY RepId, EveSusEntity, EveSusStatus, EveSusDsc) WHERE rownum <= 1 ",false, GxErrorMask.GX_DATASTORE_GAM, false, this,prmP00OK2,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column positions follow the SELECT list and the lengths are the fixed widths
				// read back: status 1, id 40, file name 254, class and method 60, description 254,
				// entity 60.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					((string[]) buf[5])[0] = rslt.getString(6, 60);
					((string[]) buf[6])[0] = rslt.getString(7, 254);
					((string[]) buf[7])[0] = rslt.getString(8, 60);
					return;
			}
		}

		public override String getDataStoreName( )
		{
			// Routes this helper's cursors to the data store named GAM.
			return "GAM";
		}

	}

}
