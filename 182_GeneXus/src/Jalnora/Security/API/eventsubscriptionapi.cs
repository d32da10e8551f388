/*
 * Performs create, update, delete or display of an event subscription inside the current
 * repository, chosen by an APIMode string. Each run first resolves the cache repository through
 * gamgetrepositoryconnection. It then maps fields between the caller's SdtEventSubscriptionSDT and
 * the SdtEventSuscription business component, which eventsubscriptionbc loads and saves. Insert
 * and Update first run a duplicate check that queries gam.EventSuscription through the pr_default
 * cursor, whose SQL, parameter binding and result reading live in eventsubscriptionapi__default. A
 * successful Update or Delete of a record whose status is "s" purges the related cache entries.
 * When the last business-component call fails, its messages are merged into the returned error
 * collection.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class eventsubscriptionapi : GXProcedure
	{
		public eventsubscriptionapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Both stores are looked up in the constructor; the cursor helper names "GAM" as the
			// store its query runs against.
			dsGAM = context.GetDataStore("GAM");
			dsDefault =  context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Modern") ;
		}

		public eventsubscriptionapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault =  context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_APIMode ,
							 SdtEventSubscriptionSDT aP1_EventSubscription ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV29EventSubscription = aP1_EventSubscription;
			// Every run starts with an empty error collection, and the later checks rely on Count
			// being zero when nothing has gone wrong.
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV15Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtEventSubscriptionSDT aP1_EventSubscription )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV29EventSubscription = aP1_EventSubscription;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV15Errors;
			return AV15Errors ;
		}

		public void executeSubmit( string aP0_APIMode ,
								   SdtEventSubscriptionSDT aP1_EventSubscription ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			eventsubscriptionapi objeventsubscriptionapi;
			objeventsubscriptionapi = new eventsubscriptionapi();
			objeventsubscriptionapi.AV8APIMode = aP0_APIMode;
			objeventsubscriptionapi.AV29EventSubscription = aP1_EventSubscription;
			objeventsubscriptionapi.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objeventsubscriptionapi.context.SetSubmitInitialConfig(context);
			objeventsubscriptionapi.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objeventsubscriptionapi);
			aP2_Errors=this.AV15Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((eventsubscriptionapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The repository must resolve before any mode is handled, because every branch stamps
			// its Id on the record. The out argument replaces AV15Errors, so any error here ends
			// the run with just those errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
			if ( AV15Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Starting false means that an unknown mode, or a Display that finds nothing, reaches
			// the message merge at the end.
			AV25StatusBC = false;
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
			{
				AV30EventSubscriptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
				// A blank Id gets a generated GUID that is written back into the caller's SDT, so
				// the caller can read the new key after Insert.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV29EventSubscription.gxTpr_Id)) )
				{
					GXt_char1 = "";
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV29EventSubscription.gxTpr_Id = GXt_char1;
				}
				AV30EventSubscriptionBC.gxTpr_Evesusid = AV29EventSubscription.gxTpr_Id;
				AV30EventSubscriptionBC.gxTpr_Evesusdsc = AV29EventSubscription.gxTpr_Description;
				AV30EventSubscriptionBC.gxTpr_Evesusentity = AV29EventSubscription.gxTpr_Event;
				AV30EventSubscriptionBC.gxTpr_Evesusfilename = AV29EventSubscription.gxTpr_Filename;
				AV30EventSubscriptionBC.gxTpr_Evesusclassname = AV29EventSubscription.gxTpr_Classname;
				AV30EventSubscriptionBC.gxTpr_Evesusmethodname = AV29EventSubscription.gxTpr_Methodname;
				// Insert always stores the action "*"; the caller's SDT has no action field that
				// is mapped here.
				AV30EventSubscriptionBC.gxTpr_Evesusaction = "*";
				/* Execute user subroutine: 'CHECKIFEXISTS' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// The collection is walked with 1-based indexes, from 1 through Count inclusive.
				// Each input property becomes a new property line on the business component.
				AV33GXV1 = 1;
				while ( AV33GXV1 <= AV29EventSubscription.gxTpr_Properties.Count )
				{
					AV20Property = (SdtPropertySDT)((SdtPropertySDT)AV29EventSubscription.gxTpr_Properties.Item(AV33GXV1));
					AV21PropertyBC = new SdtEventSuscription_Property(context);
					AV21PropertyBC.gxTpr_Evesuspropid = AV20Property.gxTpr_Id;
					AV21PropertyBC.gxTpr_Evesusproptoken = AV20Property.gxTpr_Token;
					AV21PropertyBC.gxTpr_Evesuspropvalue = AV20Property.gxTpr_Value;
					AV30EventSubscriptionBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
					AV33GXV1 = (int)(AV33GXV1+1);
				}
				/* Execute user subroutine: 'CHECKERRORS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// The insert happens only if the repository lookup and the duplicate check left no
				// errors.
				if ( AV15Errors.Count == 0 )
				{
					GXt_char1 = "Insert";
					new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
			{
				// Update loads the stored record first. If the Display fails, nothing is changed
				// and the business component's messages are reported.
				AV30EventSubscriptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
				AV30EventSubscriptionBC.gxTpr_Evesusid = AV29EventSubscription.gxTpr_Id;
				GXt_char1 = "Display";
				new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
				if ( AV25StatusBC )
				{
					/* Execute user subroutine: 'CHECKERRORS' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
					if ( AV15Errors.Count == 0 )
					{
						// Only these five fields are taken from the caller. Status and action keep
						// the values loaded by Display.
						AV30EventSubscriptionBC.gxTpr_Evesusdsc = AV29EventSubscription.gxTpr_Description;
						AV30EventSubscriptionBC.gxTpr_Evesusentity = AV29EventSubscription.gxTpr_Event;
						AV30EventSubscriptionBC.gxTpr_Evesusfilename = AV29EventSubscription.gxTpr_Filename;
						AV30EventSubscriptionBC.gxTpr_Evesusclassname = AV29EventSubscription.gxTpr_Classname;
						AV30EventSubscriptionBC.gxTpr_Evesusmethodname = AV29EventSubscription.gxTpr_Methodname;
						/* Execute user subroutine: 'CHECKIFEXISTS' */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
						AV34GXV2 = 1;
						// Input properties are added to the Prop collection as it was loaded by
						// Display.
						while ( AV34GXV2 <= AV29EventSubscription.gxTpr_Properties.Count )
						{
							AV20Property = (SdtPropertySDT)((SdtPropertySDT)AV29EventSubscription.gxTpr_Properties.Item(AV34GXV2));
							AV21PropertyBC = new SdtEventSuscription_Property(context);
							AV21PropertyBC.gxTpr_Evesuspropid = AV20Property.gxTpr_Id;
							AV21PropertyBC.gxTpr_Evesusproptoken = AV20Property.gxTpr_Token;
							AV21PropertyBC.gxTpr_Evesuspropvalue = AV20Property.gxTpr_Value;
							AV30EventSubscriptionBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
							AV34GXV2 = (int)(AV34GXV2+1);
						}
						GXt_char1 = "Update";
						new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
						// The cache is purged only when the save succeeded and the saved record's
						// status is "s"; for any other status the cache is left alone.
						if ( AV25StatusBC && ( StringUtil.StrCmp(AV30EventSubscriptionBC.gxTpr_Evesusstatus, "s") == 0 ) )
						{
							/* Execute user subroutine: 'PURGECACHE' */
							S131 ();
							if ( returnInSub )
							{
								cleanup();
								return  ;
							}
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
			{
				AV30EventSubscriptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
				AV30EventSubscriptionBC.gxTpr_Evesusid = AV29EventSubscription.gxTpr_Id;
				GXt_char1 = "Display";
				// A record must load before it can be deleted, so a missing Id fails at the
				// Display and reports its messages.
				new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
				if ( AV25StatusBC )
				{
					GXt_char1 = "Delete";
					new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
					if ( AV25StatusBC && ( StringUtil.StrCmp(AV30EventSubscriptionBC.gxTpr_Evesusstatus, "s") == 0 ) )
					{
						/* Execute user subroutine: 'PURGECACHE' */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
			{
				AV30EventSubscriptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
				AV30EventSubscriptionBC.gxTpr_Evesusid = AV29EventSubscription.gxTpr_Id;
				GXt_char1 = "Display";
				new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
				if ( AV25StatusBC )
				{
					// Display copies the stored values back into the caller's SDT, including the
					// audit dates and users at the end.
					AV29EventSubscription.gxTpr_Description = AV30EventSubscriptionBC.gxTpr_Evesusdsc;
					AV29EventSubscription.gxTpr_Status = AV30EventSubscriptionBC.gxTpr_Evesusstatus;
					AV29EventSubscription.gxTpr_Event = AV30EventSubscriptionBC.gxTpr_Evesusentity;
					AV29EventSubscription.gxTpr_Filename = AV30EventSubscriptionBC.gxTpr_Evesusfilename;
					AV29EventSubscription.gxTpr_Classname = AV30EventSubscriptionBC.gxTpr_Evesusclassname;
					AV29EventSubscription.gxTpr_Methodname = AV30EventSubscriptionBC.gxTpr_Evesusmethodname;
					AV35GXV3 = 1;
					while ( AV35GXV3 <= AV30EventSubscriptionBC.gxTpr_Prop.Count )
					{
						AV21PropertyBC = (SdtEventSuscription_Property)((SdtEventSuscription_Property)AV30EventSubscriptionBC.gxTpr_Prop.Item(AV35GXV3));
						// A property with Id "EveSusUseContext" and token "*" is left out of the
						// output. The index is advanced before continue, or the loop would stay on
						// the same item.
						if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Evesuspropid, "EveSusUseContext") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Evesusproptoken, "*") == 0 ) )
						{
							AV35GXV3 = (int)(AV35GXV3+1);
							continue;
						}
						AV20Property = new SdtPropertySDT(context);
						AV20Property.gxTpr_Id = AV21PropertyBC.gxTpr_Evesuspropid;
						AV20Property.gxTpr_Token = AV21PropertyBC.gxTpr_Evesusproptoken;
						AV20Property.gxTpr_Value = AV21PropertyBC.gxTpr_Evesuspropvalue;
						AV29EventSubscription.gxTpr_Properties.Add(AV20Property, 0);
						AV35GXV3 = (int)(AV35GXV3+1);
					}
					AV29EventSubscription.gxTpr_Datecreated = AV30EventSubscriptionBC.gxTpr_Evesuscredate;
					AV29EventSubscription.gxTpr_Usercreated = AV30EventSubscriptionBC.gxTpr_Evesuscreuser;
					AV29EventSubscription.gxTpr_Dateupdated = AV30EventSubscriptionBC.gxTpr_Evesusupddate;
					AV29EventSubscription.gxTpr_Userupdated = AV30EventSubscriptionBC.gxTpr_Evesusupduser;
				}
			}
			else
			{
				// Any mode other than the four names compared above adds error 48. The status
				// stays false, so the message merge still runs.
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 48;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
				AV15Errors.Add(AV14Error, 0);
			}
			// This merges the business component's messages whenever the last call failed or no
			// call was made.
			if ( ! AV25StatusBC )
			{
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV15Errors,  AV19Messages) ;
			}
			cleanup();
		}

		/// <summary>
		/// Reads every row that has the same repository Id, event, class name and method name. The
		/// first row whose EveSusId differs from the business component's Id adds error 324 and
		/// stops the scan. A row that is the record being updated is therefore not a conflict.
		/// Example: updating "A" when only row "A" matches adds nothing, but inserting "C" when row
		/// "B" matches adds the error.
		/// </summary>
		protected void S111( )
		{
			/* 'CHECKERRORS' Routine */
			pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV29EventSubscription.gxTpr_Event, AV29EventSubscription.gxTpr_Classname, AV29EventSubscription.gxTpr_Methodname});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults fills these one-element arrays on each fetch, so their values are
				// copied into fields before the next readNext overwrites them.
				A1101EveSusMethodName = P00H32_A1101EveSusMethodName[0];
				A1096EveSusClassName = P00H32_A1096EveSusClassName[0];
				A1094EveSusEntity = P00H32_A1094EveSusEntity[0];
				A1RepId = P00H32_A1RepId[0];
				A1103EveSusId = P00H32_A1103EveSusId[0];
				if ( StringUtil.StrCmp(A1103EveSusId, AV30EventSubscriptionBC.gxTpr_Evesusid) != 0 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 324;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
					if (true) break;
				}
				pr_default.readNext(0);
			}
			// The cursor is closed on both the break path and the end-of-data path.
			pr_default.close(0);
		}

		protected void S121( )
		{
			/* 'CHECKIFEXISTS' Routine */
		}

		protected void S131( )
		{
			/* 'PURGECACHE' Routine */
			AV27CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CacheRepository.gxTpr_Id), 9, 0)) + "-Event:" + StringUtil.Trim( AV29EventSubscription.gxTpr_Event) + "-";
			GXt_char1 = AV28CacheName;
			new gamgetcachename(context).execute( "EventSubscription", out  GXt_char1) ;
			AV28CacheName = GXt_char1;
			AV26GAMCache.removecachepattern(AV28CacheName, AV27CacheKey) ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates all working objects for a run. It also wires pr_default to the helper and to
		/// the P00H32 buffer arrays, in the same order as the SELECT columns, so fetched rows land
		/// where S111 reads them.
		/// </summary>
		public override void initialize( )
		{
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV30EventSubscriptionBC = new SdtEventSuscription(context);
			AV20Property = new SdtPropertySDT(context);
			AV21PropertyBC = new SdtEventSuscription_Property(context);
			AV19Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			AV14Error = new SdtErrorSDT(context);
			scmdbuf = "";
			P00H32_A1101EveSusMethodName = new string[] {""} ;
			P00H32_A1096EveSusClassName = new string[] {""} ;
			P00H32_A1094EveSusEntity = new string[] {""} ;
			P00H32_A1RepId = new int[1] ;
			P00H32_A1103EveSusId = new string[] {""} ;
			A1101EveSusMethodName = "";
			A1096EveSusClassName = "";
			A1094EveSusEntity = "";
			A1103EveSusId = "";
			AV27CacheKey = "";
			AV28CacheName = "";
			GXt_char1 = "";
			AV26GAMCache = new SdtGAMCache(context);
			pr_default = new DataStoreProvider(context, new eventsubscriptionapi__default(),
				new Object[][] {
					new Object[] {
					P00H32_A1101EveSusMethodName, P00H32_A1096EveSusClassName, P00H32_A1094EveSusEntity, P00H32_A1RepId, P00H32_A1103EveSusId
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV33GXV1 ;
		private int AV34GXV2 ;
		private int AV35GXV3 ;
		private int A1RepId ;
		private string AV8APIMode ;
		private string scmdbuf ;
		private string A1101EveSusMethodName ;
		private string A1096EveSusClassName ;
		private string A1094EveSusEntity ;
		private string A1103EveSusId ;
		private string AV27CacheKey ;
		private string AV28CacheName ;
		private string GXt_char1 ;
		private bool AV25StatusBC ;
		private bool returnInSub ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00H32_A1101EveSusMethodName ;
		private string[] P00H32_A1096EveSusClassName ;
		private string[] P00H32_A1094EveSusEntity ;
		private int[] P00H32_A1RepId ;
		private string[] P00H32_A1103EveSusId ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV19Messages ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtGAMCache AV26GAMCache ;
		private SdtPropertySDT AV20Property ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtErrorSDT AV14Error ;
		private SdtEventSubscriptionSDT AV29EventSubscription ;
		private SdtEventSuscription AV30EventSubscriptionBC ;
		private SdtEventSuscription_Property AV21PropertyBC ;
	}

	/// <summary>
	/// Supplies the single query cursor used by the duplicate check: its SQL and parameter types,
	/// how parameters are bound and how a row is read into the buffers.
	/// </summary>
	public class eventsubscriptionapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built on first use and then shared by
			// every instance.
			if ( def == null )
			 {
				 Object[] prmP00H32 ;
				 // The parameter entries must follow the order of the four placeholders in the SQL
				 // and of the values passed in S111.
				 prmP00H32 = new Object[] {
				 new Object[] {"AV12CacheRepository__Id",GXType.Int32,9,0} ,
				 new Object[] {"AV29EventSubscription__Event",GXType.NVarChar,60,0} ,
				 new Object[] {"AV29Even_1Classname",GXType.NVarChar,60,0} ,
				 new Object[] {"AV29Even_2Methodname",GXType.NVarChar,60,0}
				 } ;
				 // Filters on repository, event, class name and method name, ordered by RepId and
				 // EveSusEntity. The options also include a prefetch value of 100.
				 def = new CursorDef[] {
					new CursorDef("P00H32", "SELECT EveSusMethodName, EveSusClassName, EveSusEntity, RepId, EveSusId FROM gam.EventSuscription WHERE (RepId = ? and EveSusEntity = ?) AND (EveSusClassName = ?) AND (EveSusMethodName = ?) ORDER BY RepId, EveSusEntity  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00H32,100, 0, false, false )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions are 1-based and match the SELECT list. The method, class
					// and event names are read with length 60 and EveSusId with length 40.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// parms arrive in the order S111 passed them: the repository Id as int, then
					// the event, class name and method name as strings.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
			}
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

		private static CursorDef[] def;
	}

}
