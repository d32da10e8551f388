/*
 * Inserts, updates, deletes or displays one event subscription in the GAM repository, and the
 * APIMode string picks which. ExecutePrivate first gets the cache repository, then copies fields
 * between the caller's SdtEventSubscriptionSDT and the business-component object
 * AV30EventSubscriptionBC and hands that object to eventsubscriptionbc. Insert and Update first
 * run S111, a query that rejects another subscription with the same event, class and method.
 * Update and Delete first load the stored record with a Display call and give up if that fails.
 * When an Update or Delete succeeds and the stored status is "s", S131 removes two cache entries.
 * Every failed business-component call adds its messages to the returned error collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class eventsubscriptionapi : GXProcedure
	{
		int AV33GXV1 ;
		int AV34GXV2 ;
		int AV35GXV3 ;
		int A1RepId ;
		String AV8APIMode ;
		String GXt_char1 ;
		String A1101EveSusMethodName ;
		String A1096EveSusClassName ;
		String A1094EveSusEntity ;
		String A1103EveSusId ;
		String AV31GAMCacheKey ;
		bool AV25StatusBC ;
		bool returnInSub ;
		String AV32GAMChacheAdditionalName ;
		/// <summary>
		/// Runs cursor P00H32 for S111. initialize creates it with the P00H32_ buffers, in the same
		/// order that getResults fills them.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element row buffers, where index 0 holds the current row after each fetch.
		/// </summary>
		String[] P00H32_A1101EveSusMethodName ;
		String[] P00H32_A1096EveSusClassName ;
		String[] P00H32_A1094EveSusEntity ;
		int[] P00H32_A1RepId ;
		String[] P00H32_A1103EveSusId ;
		GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		GXBaseCollection<SdtErrorSDT> AV15Errors ;
		SdtEventSubscriptionSDT AV29EventSubscription ;
		SdtCacheRepository AV12CacheRepository ;
		SdtCacheConnectionCli AV11CacheConnectionCli ;
		SdtEventSuscription AV30EventSubscriptionBC ;
		GXBaseCollection<SdtMessages_Message> AV19Messages ;
		SdtPropertySDT AV20Property ;
		SdtEventSuscription_Property AV21PropertyBC ;
		SdtErrorSDT AV14Error ;

		/// <summary>
		/// Standalone use: this creates and loads its own context, so IsMain is true and cleanup
		/// closes connections.
		/// </summary>
		public eventsubscriptionapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps cleanup from closing its
		/// connections.
		/// </summary>
		public eventsubscriptionapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// For Display, the results are written into the aP1_EventSubscription object passed in.
		/// For Insert without an id, the generated id is also written there.
		/// </summary>
		public void execute( String aP0_APIMode ,
							 SdtEventSubscriptionSDT aP1_EventSubscription ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV29EventSubscription = aP1_EventSubscription;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV15Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_APIMode ,
														 SdtEventSubscriptionSDT aP1_EventSubscription )
		{
			execute(aP0_APIMode, aP1_EventSubscription, out aP2_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// Sets the same inputs as execute but runs through SubmitImpl, not through initialize and
		/// ExecutePrivate called directly.
		/// </summary>
		public void executeSubmit( String aP0_APIMode ,
								   SdtEventSubscriptionSDT aP1_EventSubscription ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV29EventSubscription = aP1_EventSubscription;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV15Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The out parameter replaces AV15Errors. If the repository lookup reports anything,
			// the procedure stops before any mode is handled.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
			if ( AV15Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV25StatusBC = false;
			// Mode names are compared exactly with StrCmp, so a name in another case falls through
			// to error 48.
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
			{
				AV30EventSubscriptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
				// A missing or all-blank id gets a new GUID, which is also stored back on the
				// caller's subscription.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29EventSubscription.gxTpr_Id)) )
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
				AV30EventSubscriptionBC.gxTpr_Evesusaction = "*";
				S121( ) ;
				if (returnInSub) { cleanup(); return; }
				AV33GXV1 = 1;
				// Item is 1-based. With two properties the loop reads items 1 and 2 and stops when
				// the counter reaches 3.
				while ( AV33GXV1 <= AV29EventSubscription.gxTpr_Properties.Count )
				{
					AV20Property = ((SdtPropertySDT)AV29EventSubscription.gxTpr_Properties.Item(AV33GXV1));
					AV21PropertyBC = new SdtEventSuscription_Property(context);
					AV21PropertyBC.gxTpr_Evesuspropid = AV20Property.gxTpr_Id;
					AV21PropertyBC.gxTpr_Evesusproptoken = AV20Property.gxTpr_Token;
					AV21PropertyBC.gxTpr_Evesuspropvalue = AV20Property.gxTpr_Value;
					AV30EventSubscriptionBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
					AV33GXV1 = (int)(AV33GXV1+1);
				}
				// S111 must run after Evesusid is set, because it compares the rows it finds
				// against that id.
				S111( ) ;
				if (returnInSub) { cleanup(); return; }
				// If S111 found a conflict, the insert is skipped and AV25StatusBC stays false, so
				// the BC messages are appended below as well.
				if ( AV15Errors.Count == 0 )
				{
					GXt_char1 = "Insert";
					new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
				}
			}
			else
			{
				// The Display call loads the stored record into the BC object, and nothing is
				// changed unless that succeeds.
				if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
				{
					AV30EventSubscriptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
					AV30EventSubscriptionBC.gxTpr_Evesusid = AV29EventSubscription.gxTpr_Id;
					GXt_char1 = "Display";
					new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
					if ( AV25StatusBC )
					{
						// Here the id in the BC object is the stored one, so S111 finding this
						// same record is not treated as a conflict.
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
						if ( AV15Errors.Count == 0 )
						{
							AV30EventSubscriptionBC.gxTpr_Evesusdsc = AV29EventSubscription.gxTpr_Description;
							AV30EventSubscriptionBC.gxTpr_Evesusentity = AV29EventSubscription.gxTpr_Event;
							AV30EventSubscriptionBC.gxTpr_Evesusfilename = AV29EventSubscription.gxTpr_Filename;
							AV30EventSubscriptionBC.gxTpr_Evesusclassname = AV29EventSubscription.gxTpr_Classname;
							AV30EventSubscriptionBC.gxTpr_Evesusmethodname = AV29EventSubscription.gxTpr_Methodname;
							S121( ) ;
							if (returnInSub) { cleanup(); return; }
							AV34GXV2 = 1;
							// The request's properties are added to the Prop collection loaded by
							// Display.
							while ( AV34GXV2 <= AV29EventSubscription.gxTpr_Properties.Count )
							{
								AV20Property = ((SdtPropertySDT)AV29EventSubscription.gxTpr_Properties.Item(AV34GXV2));
								AV21PropertyBC = new SdtEventSuscription_Property(context);
								AV21PropertyBC.gxTpr_Evesuspropid = AV20Property.gxTpr_Id;
								AV21PropertyBC.gxTpr_Evesusproptoken = AV20Property.gxTpr_Token;
								AV21PropertyBC.gxTpr_Evesuspropvalue = AV20Property.gxTpr_Value;
								AV30EventSubscriptionBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
								AV34GXV2 = (int)(AV34GXV2+1);
							}
							GXt_char1 = "Update";
							new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
							if ( AV25StatusBC )
							{
								// The cache is cleared only after a successful update of a record
								// whose stored status is "s".
								if ( StringUtil.StrCmp(AV30EventSubscriptionBC.gxTpr_Evesusstatus, "s") == 0 )
								{
									S131( ) ;
									if (returnInSub) { cleanup(); return; }
								}
							}
						}
					}
				}
				else
				{
					// Like Update, Delete loads the record first and clears the cache only on
					// success with status "s".
					if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
					{
						AV30EventSubscriptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
						AV30EventSubscriptionBC.gxTpr_Evesusid = AV29EventSubscription.gxTpr_Id;
						GXt_char1 = "Display";
						new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
						if ( AV25StatusBC )
						{
							GXt_char1 = "Delete";
							new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
							if ( AV25StatusBC )
							{
								if ( StringUtil.StrCmp(AV30EventSubscriptionBC.gxTpr_Evesusstatus, "s") == 0 )
								{
									S131( ) ;
									if (returnInSub) { cleanup(); return; }
								}
							}
						}
					}
					else
					{
						// Copies the stored record back into the caller's subscription, including
						// its created and updated audit fields.
						if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
						{
							AV30EventSubscriptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
							AV30EventSubscriptionBC.gxTpr_Evesusid = AV29EventSubscription.gxTpr_Id;
							GXt_char1 = "Display";
							new eventsubscriptionbc(context ).execute( ref  AV30EventSubscriptionBC, ref  GXt_char1, ref  AV19Messages, out  AV25StatusBC) ;
							if ( AV25StatusBC )
							{
								AV29EventSubscription.gxTpr_Description = AV30EventSubscriptionBC.gxTpr_Evesusdsc;
								AV29EventSubscription.gxTpr_Status = AV30EventSubscriptionBC.gxTpr_Evesusstatus;
								AV29EventSubscription.gxTpr_Event = AV30EventSubscriptionBC.gxTpr_Evesusentity;
								AV29EventSubscription.gxTpr_Filename = AV30EventSubscriptionBC.gxTpr_Evesusfilename;
								AV29EventSubscription.gxTpr_Classname = AV30EventSubscriptionBC.gxTpr_Evesusclassname;
								AV29EventSubscription.gxTpr_Methodname = AV30EventSubscriptionBC.gxTpr_Evesusmethodname;
								AV35GXV3 = 1;
								while ( AV35GXV3 <= AV30EventSubscriptionBC.gxTpr_Prop.Count )
								{
									AV21PropertyBC = ((SdtEventSuscription_Property)AV30EventSubscriptionBC.gxTpr_Prop.Item(AV35GXV3));
									// A property with id "EveSusUseContext" and token "*" is left
									// out of the output. Every other property is added to the
									// caller's Properties collection.
									if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Evesuspropid, "EveSusUseContext") == 0 && StringUtil.StrCmp(AV21PropertyBC.gxTpr_Evesusproptoken, "*") == 0 )
									{
									}
									else
									{
										AV20Property = new SdtPropertySDT(context);
										AV20Property.gxTpr_Id = AV21PropertyBC.gxTpr_Evesuspropid;
										AV20Property.gxTpr_Token = AV21PropertyBC.gxTpr_Evesusproptoken;
										AV20Property.gxTpr_Value = AV21PropertyBC.gxTpr_Evesuspropvalue;
										AV29EventSubscription.gxTpr_Properties.Add(AV20Property, 0);
									}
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
							// An unknown mode adds error 48 and leaves AV25StatusBC false, so the
							// message merge below also runs.
							AV14Error = new SdtErrorSDT(context);
							AV14Error.gxTpr_Code = 48;
							AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
							AV15Errors.Add(AV14Error, 0);
						}
					}
				}
			}
			// This covers every path where AV25StatusBC is false: a failed Display, Insert, Update
			// or Delete, a conflict found by S111, or an unknown mode.
			if ( ! (AV25StatusBC) )
			{
				new gamconcaterrorsmessagesbc(context).execute( ref  AV15Errors, AV19Messages) ;
			}
			cleanup();
		}

		/// <summary>
		/// Looks for subscriptions in the same repository that have the caller's event, class name
		/// and method name. If one has a different id, error 324 is added and the scan stops at
		/// that first row.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00H32 */
			pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV29EventSubscription.gxTpr_Event, AV29EventSubscription.gxTpr_Classname, AV29EventSubscription.gxTpr_Methodname});
			// The loop keeps fetching until the provider reports status 101. readNext refreshes
			// the P00H32_ buffers for each row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1101EveSusMethodName = P00H32_A1101EveSusMethodName[0];
				A1096EveSusClassName = P00H32_A1096EveSusClassName[0];
				A1094EveSusEntity = P00H32_A1094EveSusEntity[0];
				A1RepId = P00H32_A1RepId[0];
				A1103EveSusId = P00H32_A1103EveSusId[0];
				if ( StringUtil.StrCmp(A1103EveSusId, AV30EventSubscriptionBC.gxTpr_Evesusid) != 0 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 324;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Called on Insert and Update. It only clears returnInSub, so the checks that follow it
		/// never return early.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Removes two entries under "com.genexus.gam.eventsubs", one keyed by event name and one
		/// by subscription id.
		/// </summary>
		protected void S131( )
		{
			/* 'DELETECACHE' Routine */
			returnInSub = false;
			// For example, event " Login " and id "A1" give the keys "Event:Login-" and
			// "EventGUID:A1-", because Trim drops the padding.
			AV31GAMCacheKey = "Event:" + StringUtil.Trim( AV29EventSubscription.gxTpr_Event) + "-";
			new gamremovecache(context ).execute(  AV12CacheRepository,  "com.genexus.gam.eventsubs",  AV32GAMChacheAdditionalName,  AV31GAMCacheKey) ;
			AV31GAMCacheKey = "EventGUID:" + StringUtil.Trim( AV29EventSubscription.gxTpr_Id) + "-";
			new gamremovecache(context ).execute(  AV12CacheRepository,  "com.genexus.gam.eventsubs",  AV32GAMChacheAdditionalName,  AV31GAMCacheKey) ;
		}

		/// <summary>
		/// Closes cursors every time, but closes connections only when this instance created its
		/// own context.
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

		/// <summary>
		/// execute calls this after storing the inputs, so every run starts with a fresh error
		/// collection, BC object, message list and row buffers.
		/// </summary>
		public override void initialize( )
		{
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV30EventSubscriptionBC = new SdtEventSuscription(context);
			AV20Property = new SdtPropertySDT(context);
			AV21PropertyBC = new SdtEventSuscription_Property(context);
			AV19Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			GXt_char1 = "";
			AV14Error = new SdtErrorSDT(context);
			P00H32_A1101EveSusMethodName = new String[] {""} ;
			P00H32_A1096EveSusClassName = new String[] {""} ;
			P00H32_A1094EveSusEntity = new String[] {""} ;
			P00H32_A1RepId = new int[1] ;
			P00H32_A1103EveSusId = new String[] {""} ;
			A1101EveSusMethodName = "";
			A1096EveSusClassName = "";
			A1094EveSusEntity = "";
			A1103EveSusId = "";
			AV31GAMCacheKey = "";
			AV32GAMChacheAdditionalName = "";
			pr_default = new DataStoreProvider(context, new eventsubscriptionapi__default(),
				new Object[][] {
					new Object[] {
					P00H32_A1101EveSusMethodName, P00H32_A1096EveSusClassName, P00H32_A1094EveSusEntity, P00H32_A1RepId, P00H32_A1103EveSusId
					}
				}
			);
		}

	}

	/// <summary>
	/// Holds the cursor definition for P00H32 and copies each fetched row into the buffers that
	/// eventsubscriptionapi reads.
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

		/// <summary>
		/// Static, so the definitions are built once and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The parameters are the repository id, event, class name and method name, in the
				 // same order as the Object array that S111 passes to execute.
				 def = new CursorDef[] {
					new CursorDef("P00H32", "SELECT EveSusMethodName, EveSusClassName, EveSusEntity, RepId, EveSusId FROM EventSuscription WHERE (RepId = :AV12CacheRepository__Id and EveSusEntity = :AV29EventSubscription__Event) AND (EveSusClassName = :AV29Even_1Classname) AND (EveSusMethodName = :AV29Even_2Methodname) ORDER BY RepId, EveSusEntity ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV29EventSubscription__Event",GXType.VarChar,60,0){ChkEmpty=true} ,new ParDef("AV29Even_1Classname",GXType.VarChar,60,0){ChkEmpty=true} ,new ParDef("AV29Even_2Methodname",GXType.VarChar,60,0){ChkEmpty=true}},100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Column order matches the SELECT list. Cursor 0 writes method, class and entity as
		/// strings of up to 60 characters, the repository id as an int, and the subscription id as
		/// a string of up to 40 characters.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 60);
					((String[]) buf[1])[0] = rslt.getString(2, 60);
					((String[]) buf[2])[0] = rslt.getString(3, 60);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((String[]) buf[4])[0] = rslt.getString(5, 40);
					return;
			}
		}

		/// <summary>
		/// Ties this cursor to the data store named "GAM".
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM" ;
		}

		/// <summary>
		/// Leaves parameter binding to the base class, which uses the ParDef list in the cursor
		/// definition.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
