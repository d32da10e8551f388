/*
 * Converts a web.config-style connection description into an SdtDataStore. The DBMS name is mapped
 * to a numeric code, and the port and lock settings are trimmed and copied. The data source, user,
 * password and database are each trimmed and passed through decryptwebconfigvalue. An Integrated
 * Security marker is split out of the options string into the trusted-connection flag. The input
 * object is read but not changed, and the output is a new SdtDataStore created by each entry
 * point.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class webconfigdatastoreconnectiontodatastore : GXProcedure
	{
		public webconfigdatastoreconnectiontodatastore( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested-call constructor used by getexternalgamconnectiondata; it shares that context, so
		/// connections stay open.
		/// </summary>
		public webconfigdatastoreconnectiontodatastore( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Takes the connection description as input and returns a newly created data store through
		/// the out parameter.
		/// </summary>
		public void execute( SdtWebConfigDatastoreConnection aP0_WebConfigDatastoreConnection ,
							 out SdtDataStore aP1_DataStore )
		{
			this.AV9WebConfigDatastoreConnection = aP0_WebConfigDatastoreConnection;
			this.AV8DataStore = new SdtDataStore(context) ;
			initialize();
			executePrivate();
			aP1_DataStore = this.AV8DataStore;
		}

		public SdtDataStore executeUdp( SdtWebConfigDatastoreConnection aP0_WebConfigDatastoreConnection )
		{
			this.AV9WebConfigDatastoreConnection = aP0_WebConfigDatastoreConnection;
			this.AV8DataStore = new SdtDataStore(context) ;
			initialize();
			executePrivate();
			aP1_DataStore = this.AV8DataStore;
			return AV8DataStore ;
		}

		/// <summary>
		/// Queues the conversion on a separate instance, and the call returns without waiting.
		/// </summary>
		public void executeSubmit( SdtWebConfigDatastoreConnection aP0_WebConfigDatastoreConnection ,
								   out SdtDataStore aP1_DataStore )
		{
			webconfigdatastoreconnectiontodatastore objwebconfigdatastoreconnectiontodatastore;
			objwebconfigdatastoreconnectiontodatastore = new webconfigdatastoreconnectiontodatastore();
			objwebconfigdatastoreconnectiontodatastore.AV9WebConfigDatastoreConnection = aP0_WebConfigDatastoreConnection;
			objwebconfigdatastoreconnectiontodatastore.AV8DataStore = new SdtDataStore(context) ;
			objwebconfigdatastoreconnectiontodatastore.context.SetSubmitInitialConfig(context);
			objwebconfigdatastoreconnectiontodatastore.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object) (objwebconfigdatastoreconnectiontodatastore));
			aP1_DataStore = this.AV8DataStore;
		}

		/// <summary>
		/// Logs any exception from the queued conversion and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((webconfigdatastoreconnectiontodatastore)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Names are compared to lowercase literals with StrCmp. For example, the "sqlserver"
			// default gives 12 and "mysql" gives 18. A name matching no branch leaves gxTpr_Dbms
			// as the new SdtDataStore set it.
			if ( StringUtil.StrCmp(AV9WebConfigDatastoreConnection.gxTpr_Dbms, "as400") == 0 )
			{
				AV8DataStore.gxTpr_Dbms = 4;
			}
			else if ( StringUtil.StrCmp(AV9WebConfigDatastoreConnection.gxTpr_Dbms, "as400") == 0 )
			{
				AV8DataStore.gxTpr_Dbms = 9;
			}
			else if ( StringUtil.StrCmp(AV9WebConfigDatastoreConnection.gxTpr_Dbms, "db2") == 0 )
			{
				AV8DataStore.gxTpr_Dbms = 5;
			}
			else if ( StringUtil.StrCmp(AV9WebConfigDatastoreConnection.gxTpr_Dbms, "informix") == 0 )
			{
				AV8DataStore.gxTpr_Dbms = 11;
			}
			else if ( StringUtil.StrCmp(AV9WebConfigDatastoreConnection.gxTpr_Dbms, "mysql") == 0 )
			{
				AV8DataStore.gxTpr_Dbms = 18;
			}
			else if ( StringUtil.StrCmp(AV9WebConfigDatastoreConnection.gxTpr_Dbms, "oracle7") == 0 )
			{
				AV8DataStore.gxTpr_Dbms = 7;
			}
			else if ( StringUtil.StrCmp(AV9WebConfigDatastoreConnection.gxTpr_Dbms, "postgresql") == 0 )
			{
				AV8DataStore.gxTpr_Dbms = 15;
			}
			else if ( StringUtil.StrCmp(AV9WebConfigDatastoreConnection.gxTpr_Dbms, "sqlserver") == 0 )
			{
				AV8DataStore.gxTpr_Dbms = 12;
			}
			// Port and lock values are trimmed and copied as text with no range check, so blank
			// inputs stay blank.
			AV8DataStore.gxTpr_Port = StringUtil.Trim( AV9WebConfigDatastoreConnection.gxTpr_Port);
			AV8DataStore.gxTpr_Locktimeout = StringUtil.Trim( AV9WebConfigDatastoreConnection.gxTpr_Locktimeout);
			AV8DataStore.gxTpr_Lockretrycount = StringUtil.Trim( AV9WebConfigDatastoreConnection.gxTpr_Lockretrycount);
			GXt_char1 = "";
			// Each value is trimmed before decryptwebconfigvalue, and its output goes through the
			// shared GXt_char1 temporary into the matching field.
			new decryptwebconfigvalue(context ).execute(  StringUtil.Trim( AV9WebConfigDatastoreConnection.gxTpr_Datasource), out GXt_char1) ;
			AV8DataStore.gxTpr_Servername = GXt_char1;
			GXt_char1 = "";
			new decryptwebconfigvalue(context ).execute(  StringUtil.Trim( AV9WebConfigDatastoreConnection.gxTpr_User), out GXt_char1) ;
			AV8DataStore.gxTpr_Userid = GXt_char1;
			GXt_char1 = "";
			new decryptwebconfigvalue(context ).execute(  StringUtil.Trim( AV9WebConfigDatastoreConnection.gxTpr_Password), out GXt_char1) ;
			AV8DataStore.gxTpr_Userpassword = GXt_char1;
			GXt_char1 = "";
			new decryptwebconfigvalue(context ).execute(  StringUtil.Trim( AV9WebConfigDatastoreConnection.gxTpr_Database), out GXt_char1) ;
			AV8DataStore.gxTpr_Databasename = GXt_char1;
			// Example: ";Integrated Security=yes;Pooling=false;" sets the flag to true and leaves
			// "Pooling=false;" as the additional attributes.
			AV10Options = StringUtil.Trim( AV9WebConfigDatastoreConnection.gxTpr_Options);
			// The "yes" marker is tested first, and the match needs both surrounding semicolons.
			// If neither marker occurs, the trusted-connection flag is not set here and the
			// options pass through unchanged.
			if ( StringUtil.StringSearch( AV10Options, ";Integrated Security=yes;", 1) > 0 )
			{
				AV8DataStore.gxTpr_Usetrustedconnection = true;
				AV10Options = StringUtil.StringReplace( AV10Options, ";Integrated Security=yes;", "");
			}
			else if ( StringUtil.StringSearch( AV10Options, ";Integrated Security=no;", 1) > 0 )
			{
				AV8DataStore.gxTpr_Usetrustedconnection = false;
				AV10Options = StringUtil.StringReplace( AV10Options, ";Integrated Security=no;", "");
			}
			// Whatever remains after removing a marker becomes the additional attributes; the
			// default options reduce to an empty string.
			AV8DataStore.gxTpr_Additionalconnectionstringattributes = AV10Options;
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
		/// Clears the temporaries and context.Gx_err before each run.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			AV10Options = "";
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private string AV10Options ;
		private SdtDataStore aP1_DataStore ;
		private SdtDataStore AV8DataStore ;
		private SdtWebConfigDatastoreConnection AV9WebConfigDatastoreConnection ;
	}
}
