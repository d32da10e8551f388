/*
 * Builds a semicolon-separated connection string from a DBMS code and individual connection
 * settings. Every result starts with an Integrated Security flag and the caller's extra
 * attributes. After that, one branch chosen by the code appends its own keys; the codes are the
 * ones getdatastorenamefordbms maps to names (4 AS400, 9 DB2400, 5 DB2Common, 11 Informix, 18
 * MySQL, 7 Oracle, 15 PostgreSQL, 12 SQLServer). An empty string or a port of 0 means the matching
 * key is left out. The entry points (execute, executeUdp, executeSubmit) copy their arguments into
 * fields and then run executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class makeconnectiondata : GXProcedure
	{
		public makeconnectiondata( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );

			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public makeconnectiondata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void release( )
		{
		}

		/// <summary>
		/// All nine inputs go into fields because executePrivate reads only fields. The output is
		/// cleared before the procedure runs.
		/// </summary>
		public void execute( short aP0_Dbms ,
                             bool aP1_UseTrustedConnection ,
                             string aP2_DatabaseName ,
                             string aP3_ServerName ,
                             int aP4_Port ,
                             string aP5_AdditionalConnectionStringAttributes ,
                             string aP6_LibraryList ,
                             string aP7_InformixServerInstance ,
                             string aP8_InitialCatalog ,
                             out string aP9_ConnectionData )
      {
         this.AV9Dbms = aP0_Dbms;
         this.AV10UseTrustedConnection = aP1_UseTrustedConnection;
         this.AV12DatabaseName = aP2_DatabaseName;
         this.AV13ServerName = aP3_ServerName;
         this.AV16Port = aP4_Port;
         this.AV14AdditionalConnectionStringAttributes = aP5_AdditionalConnectionStringAttributes;
         this.AV15LibraryList = aP6_LibraryList;
         this.AV17InformixServerInstance = aP7_InformixServerInstance;
         this.AV18InitialCatalog = aP8_InitialCatalog;
         this.AV8ConnectionData = "" ;
         initialize();
         executePrivate();
         aP9_ConnectionData=this.AV8ConnectionData;
      }

      public string executeUdp( short aP0_Dbms ,
                                bool aP1_UseTrustedConnection ,
                                string aP2_DatabaseName ,
                                string aP3_ServerName ,
                                int aP4_Port ,
                                string aP5_AdditionalConnectionStringAttributes ,
                                string aP6_LibraryList ,
                                string aP7_InformixServerInstance ,
                                string aP8_InitialCatalog )
      {
         execute(aP0_Dbms, aP1_UseTrustedConnection, aP2_DatabaseName, aP3_ServerName, aP4_Port, aP5_AdditionalConnectionStringAttributes, aP6_LibraryList, aP7_InformixServerInstance, aP8_InitialCatalog, out aP9_ConnectionData);
         return AV8ConnectionData ;
      }

      /// <summary>
      /// Each argument is copied into the new instance before it is queued, since the worker reads
      /// only its own fields. The instance also takes the caller's context configuration.
      /// </summary>
      public void executeSubmit( short aP0_Dbms ,
                                 bool aP1_UseTrustedConnection ,
                                 string aP2_DatabaseName ,
                                 string aP3_ServerName ,
                                 int aP4_Port ,
                                 string aP5_AdditionalConnectionStringAttributes ,
                                 string aP6_LibraryList ,
                                 string aP7_InformixServerInstance ,
                                 string aP8_InitialCatalog ,
                                 out string aP9_ConnectionData )
      {
         makeconnectiondata objmakeconnectiondata;
         objmakeconnectiondata = new makeconnectiondata();
         objmakeconnectiondata.AV9Dbms = aP0_Dbms;
         objmakeconnectiondata.AV10UseTrustedConnection = aP1_UseTrustedConnection;
         objmakeconnectiondata.AV12DatabaseName = aP2_DatabaseName;
         objmakeconnectiondata.AV13ServerName = aP3_ServerName;
         objmakeconnectiondata.AV16Port = aP4_Port;
         objmakeconnectiondata.AV14AdditionalConnectionStringAttributes = aP5_AdditionalConnectionStringAttributes;
         objmakeconnectiondata.AV15LibraryList = aP6_LibraryList;
         objmakeconnectiondata.AV17InformixServerInstance = aP7_InformixServerInstance;
         objmakeconnectiondata.AV18InitialCatalog = aP8_InitialCatalog;
         objmakeconnectiondata.AV8ConnectionData = "" ;
         objmakeconnectiondata.context.SetSubmitInitialConfig(context);
         objmakeconnectiondata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objmakeconnectiondata);
         aP9_ConnectionData=this.AV8ConnectionData;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((makeconnectiondata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Starting from empty means the string is always rebuilt from scratch rather than
         // appended to an earlier result.
         AV8ConnectionData = "";
         // The flag is written as "yes" or "no" for every DBMS code, including codes that match no
         // branch below.
         AV8ConnectionData = AV8ConnectionData + "Integrated Security=" + (AV10UseTrustedConnection ? "yes" : "no") + ";";
         // The extra attributes are appended verbatim with a trailing ";" even when empty. For
         // example, an empty value after "Integrated Security=no;" produces "Integrated
         // Security=no;;".
         AV8ConnectionData = AV8ConnectionData + AV14AdditionalConnectionStringAttributes + ";";
         // Code 4: the server becomes Network Address, the database name becomes Default
         // Qualifier, and the initial catalog becomes Initial Catalog. The port is not used.
         // LibraryList is always written: "A,B" gives "LibraryList=,A,B,*USRLIBL;" and an empty
         // list gives "LibraryList=,*USRLIBL;".
         if ( AV9Dbms == 4 )
         {
            AV8ConnectionData = AV8ConnectionData + (StringUtil.StrCmp(AV13ServerName, "")!=0 ? "Network Address=" + AV13ServerName + ";" : "") + (StringUtil.StrCmp(AV12DatabaseName, "")!=0 ? "Default Qualifier=" + AV12DatabaseName + ";" : "") + (StringUtil.StrCmp(AV18InitialCatalog, "")!=0 ? "Initial Catalog=" + AV18InitialCatalog + ";" : "") + "LibraryList=" + (StringUtil.StrCmp(AV15LibraryList, "")!=0 ? "," + AV15LibraryList : "") + ",*USRLIBL;";
         }
         else if ( AV9Dbms == 9 )
         {
            // Code 9 follows the same shape as code 4 but uses the keys Data Source, Default
            // Collection and Database, with the same LibraryList ending.
            AV8ConnectionData = AV8ConnectionData + (StringUtil.StrCmp(AV13ServerName, "")!=0 ? "Data Source=" + AV13ServerName + ";" : "") + (StringUtil.StrCmp(AV12DatabaseName, "")!=0 ? "Default Collection=" + AV12DatabaseName + ";" : "") + (StringUtil.StrCmp(AV18InitialCatalog, "")!=0 ? "Database=" + AV18InitialCatalog + ";" : "") + "LibraryList=" + (StringUtil.StrCmp(AV15LibraryList, "")!=0 ? "," + AV15LibraryList : "") + ",*USRLIBL;";
         }
         else if ( AV9Dbms == 5 )
         {
            // Code 5 joins the port to the server with a colon, and only when the server is
            // non-empty: server "db" with port 50000 gives "Server=db:50000;". A port with no
            // server is dropped. Str formats the port with no decimals and Trim strips the
            // padding.
            AV8ConnectionData = AV8ConnectionData + (StringUtil.StrCmp(AV13ServerName, "")!=0 ? "Server=" + AV13ServerName + (AV16Port!=0 ? ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Port), 8, 0)) : "") + ";" : "") + (StringUtil.StrCmp(AV12DatabaseName, "")!=0 ? "Database=" + AV12DatabaseName + ";" : "");
         }
         else if ( AV9Dbms == 11 )
         {
            // Code 11 takes Host from the server name, Server from the Informix instance name, and
            // Service from the port. Each part is written only when it is set.
            AV8ConnectionData = AV8ConnectionData + (StringUtil.StrCmp(AV13ServerName, "")!=0 ? "Host=" + AV13ServerName + ";" : "") + (StringUtil.StrCmp(AV17InformixServerInstance, "")!=0 ? "Server=" + AV17InformixServerInstance + ";" : "") + (AV16Port!=0 ? "Service=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Port), 8, 0)) + ";" : "") + (StringUtil.StrCmp(AV12DatabaseName, "")!=0 ? "Database=" + AV12DatabaseName + ";" : "");
         }
         else if ( AV9Dbms == 18 )
         {
            // Code 18 writes the server as Location and the port as its own Port key. The database
            // name goes under Data Source.
            AV8ConnectionData = AV8ConnectionData + (StringUtil.StrCmp(AV13ServerName, "")!=0 ? "Location=" + AV13ServerName + ";" : "") + (AV16Port!=0 ? "Port=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Port), 8, 0)) + ";" : "") + (StringUtil.StrCmp(AV12DatabaseName, "")!=0 ? "Data Source=" + AV12DatabaseName + ";" : "");
         }
         else if ( AV9Dbms == 7 )
         {
            // Code 7 writes only Data Source and Database; the port, library list and initial
            // catalog are ignored.
            AV8ConnectionData = AV8ConnectionData + (StringUtil.StrCmp(AV13ServerName, "")!=0 ? "Data Source=" + AV13ServerName + ";" : "") + (StringUtil.StrCmp(AV12DatabaseName, "")!=0 ? "Database=" + AV12DatabaseName + ";" : "");
         }
         else if ( AV9Dbms == 15 )
         {
            // Code 15 puts the port in a separate Port key after Database, not joined to the
            // server name.
            AV8ConnectionData = AV8ConnectionData + (StringUtil.StrCmp(AV13ServerName, "")!=0 ? "Server=" + AV13ServerName + ";" : "") + (StringUtil.StrCmp(AV12DatabaseName, "")!=0 ? "Database=" + AV12DatabaseName + ";" : "") + (AV16Port!=0 ? "Port=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Port), 8, 0)) + ";" : "");
         }
         else if ( AV9Dbms == 12 )
         {
            // Code 12 joins the port to the server with a comma. Example: trusted true, empty
            // extras, server "srv", port 1433, database "app" gives "Integrated Security=yes;;Data
            // Source=srv,1433;Database=app;".
            AV8ConnectionData = AV8ConnectionData + (StringUtil.StrCmp(AV13ServerName, "")!=0 ? "Data Source=" + AV13ServerName + (AV16Port!=0 ? "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Port), 8, 0)) : "") + ";" : "") + (StringUtil.StrCmp(AV12DatabaseName, "")!=0 ? "Database=" + AV12DatabaseName + ";" : "");
         }
         // Reached with only the two shared parts when the code matches no branch.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// The DBMS code that selects which branch of executePrivate adds its keys. It uses the
		/// same numbering as getdatastorenamefordbms.
		/// </summary>
		private short AV9Dbms ;
		/// <summary>
		/// A value of 0 means no port is written. How a non-zero port is placed depends on the
		/// branch: joined to the server or written as its own key.
		/// </summary>
		private int AV16Port ;
		private string AV12DatabaseName ;
		private string AV13ServerName ;
		private string AV14AdditionalConnectionStringAttributes ;
		private string AV15LibraryList ;
		private string AV17InformixServerInstance ;
		private string AV18InitialCatalog ;
		private string AV8ConnectionData ;
		private bool AV10UseTrustedConnection ;
		private string aP9_ConnectionData ;
	}

}
