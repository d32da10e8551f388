/*
 * Imports per-object properties from a JSON export into the design model of a meta id, logging
 * each one and notifying a web session. Each record names an object type, an object name, a
 * property id and a value. For the "Owner" property the value is a user GUID, which can be
 * remapped through a key-value list before setkbobjectproperty stores it, and the log shows that
 * owner's user name. The shown code checks no result: every record is processed and the log
 * section always ends as successful.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class setkbobjectproperties : GXProcedure
	{
		public setkbobjectproperties( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public setkbobjectproperties( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
		                     string aP1_KBObjectPropertiesInfoJSON ,
		                     bool aP2_UseUsersGUIDMapping ,
		                     IGxCollection aP3_UsersGUIDMapping ,
		                     SdtLogger aP4_Log ,
		                     string aP5_WebSessionId )
		{
			this.AV10MetaId = aP0_MetaId;
			this.AV13KBObjectPropertiesInfoJSON = aP1_KBObjectPropertiesInfoJSON;
			this.AV17UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
			this.AV16UsersGUIDMapping = aP3_UsersGUIDMapping;
			this.AV20Log = aP4_Log;
			this.AV21WebSessionId = aP5_WebSessionId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the import on a thread-pool thread with a fresh instance configured from this
		/// context; the caller does not wait.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
		                           string aP1_KBObjectPropertiesInfoJSON ,
		                           bool aP2_UseUsersGUIDMapping ,
		                           IGxCollection aP3_UsersGUIDMapping ,
		                           SdtLogger aP4_Log ,
		                           string aP5_WebSessionId )
		{
			setkbobjectproperties objsetkbobjectproperties;
			objsetkbobjectproperties = new setkbobjectproperties();
			objsetkbobjectproperties.AV10MetaId = aP0_MetaId;
			objsetkbobjectproperties.AV13KBObjectPropertiesInfoJSON = aP1_KBObjectPropertiesInfoJSON;
			objsetkbobjectproperties.AV17UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
			objsetkbobjectproperties.AV16UsersGUIDMapping = aP3_UsersGUIDMapping;
			objsetkbobjectproperties.AV20Log = aP4_Log;
			objsetkbobjectproperties.AV21WebSessionId = aP5_WebSessionId;
			objsetkbobjectproperties.context.SetSubmitInitialConfig(context);
			objsetkbobjectproperties.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objsetkbobjectproperties);
		}

		/// <summary>
		/// Writes any exception from the background run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setkbobjectproperties)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV20Log.startsection("Import object properties");
			// {0}, {1} and {2} receive the object name, the property id and the value as
			// displayed.
			AV19ImportingObjectPropertyMsg = "Importing property for '{0}', '{1}' = '{2}'...";
			AV12KBObjectProperties.FromJSonString(AV13KBObjectPropertiesInfoJSON);
			AV27GXV1 = 1;
			// 1-based loop over every exported property record, in JSON order.
			while ( AV27GXV1 <= AV12KBObjectProperties.Count )
			{
				AV14KBObjectProperty_EXPORT = ((SdtKBObjectProperty_EXPORT)AV12KBObjectProperties.Item(AV27GXV1));
				// Only the Owner property is remapped, and only when mapping is on; a value "g1"
				// with a mapping pair from g1 to g2 is stored as "g2".
				if ( ( StringUtil.StrCmp(AV14KBObjectProperty_EXPORT.gxTpr_Id, "Owner") == 0 ) && AV17UseUsersGUIDMapping )
				{
					GXt_char1 = AV15PropValue;
					new GeneXus.Programs.getvalueforkey(context ).execute(  AV16UsersGUIDMapping,  AV14KBObjectProperty_EXPORT.gxTpr_Value, out  AV18Found, out  GXt_char1) ;
					AV15PropValue = GXt_char1;
				}
				else
				{
					AV15PropValue = AV14KBObjectProperty_EXPORT.gxTpr_Value;
				}
				// The stored value is the mapped one, so the log below describes what was actually
				// written.
				new GeneXus.Programs.setkbobjectproperty(context ).execute(  AV10MetaId,  AV14KBObjectProperty_EXPORT.gxTpr_Kbobjecttype,  AV14KBObjectProperty_EXPORT.gxTpr_Kbobjectname,  AV14KBObjectProperty_EXPORT.gxTpr_Id,  AV15PropValue) ;
				// For Owner, trygetusername turns the stored GUID into a user name for display;
				// other properties are shown exactly as stored.
				if ( StringUtil.StrCmp(AV14KBObjectProperty_EXPORT.gxTpr_Id, "Owner") == 0 )
				{
					GXt_char1 = AV24PropValueAux;
					new GeneXus.Programs.trygetusername(context ).execute(  AV15PropValue, out  GXt_char1) ;
					AV24PropValueAux = GXt_char1;
				}
				else
				{
					AV24PropValueAux = AV15PropValue;
				}
				// The success flag is always true here, since no result from setkbobjectproperty
				// is inspected.
				new GeneXus.Programs.logandnotifyui(context ).execute(  AV20Log,  new GeneXus.Programs.getimportingmsg3(context ).executeUdp(  AV19ImportingObjectPropertyMsg,  AV14KBObjectProperty_EXPORT.gxTpr_Kbobjectname,  AV14KBObjectProperty_EXPORT.gxTpr_Id,  AV24PropValueAux,  true),  AV21WebSessionId) ;
				AV27GXV1 = (int)(AV27GXV1+1);
			}
			// Ends the section as successful regardless of individual outcomes.
			AV20Log.endsection("Import object properties", true);
			cleanup();
		}

		public void cleanup( )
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
		/// Gives the working fields empty values and an empty record collection before parsing, and
		/// resets the context error code.
		/// </summary>
		public override void initialize( )
		{
			AV19ImportingObjectPropertyMsg = "";
			AV12KBObjectProperties = new GxObjectCollection( context, "KBObjectProperty_EXPORT", "GXquery", "SdtKBObjectProperty_EXPORT", "GeneXus.Programs");
			AV14KBObjectProperty_EXPORT = new SdtKBObjectProperty_EXPORT(context);
			AV15PropValue = "";
			AV24PropValueAux = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private int AV27GXV1 ;
		private string AV10MetaId ;
		private string AV13KBObjectPropertiesInfoJSON ;
		private string AV21WebSessionId ;
		private string AV19ImportingObjectPropertyMsg ;
		private string AV15PropValue ;
		private string AV24PropValueAux ;
		private string GXt_char1 ;
		private bool AV17UseUsersGUIDMapping ;
		private bool AV18Found ;
		[ObjectCollection(ItemType=typeof( SdtKBObjectProperty_EXPORT ))]
		private IGxCollection AV12KBObjectProperties ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV16UsersGUIDMapping ;
		private SdtKBObjectProperty_EXPORT AV14KBObjectProperty_EXPORT ;
		private SdtLogger AV20Log ;
	}

}
