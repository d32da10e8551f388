/*
 * Reads LDAP settings kept as workflow preferences and opens an LDAP connection with the caller's
 * credentials. ExecutePrivate selects the WFPref rows with ids 1072 to 1079, trims each value and
 * stores it in the variable for that id. It then sets the host, port, authentication method, user
 * and password on a GXLDAPClient and calls Connect. The procedure's output is AV8authenticated,
 * which ExecutePrivate sets to 0 at the start. Connect's return code is stored in AV28result.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Search;
using GeneXus.HttpHandlerFactory;
using System.Xml.Serialization;
using System.Security;
using GeneXus;
using System.Data.Common;
using GXflow.Programs;
namespace GXflow.Programs {
   public class pwfldapauthentication : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it owns its context, so cleanup closes the connections when the
      /// run ends.
      /// </summary>
      public pwfldapauthentication( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and IsMain false keeps its connections
      /// open.
      /// </summary>
      public pwfldapauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Read once from the configuration key GXflowDataStore, falling back to "Default", and
      /// cached in a static field shared by every instance.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Prefix for table names: schema wf gives "wf.", and an empty schema gives nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// The user and password are passed to the LDAP client without trimming or checks, so an
      /// empty password reaches Connect unchanged.
      /// </summary>
      public void execute( string aP0_user,
                           string aP1_password,
                           out short aP2_authenticated )
      {
         this.AV18user = aP0_user;
         this.AV15password = aP1_password;
         this.AV8authenticated = 0 ;
         initialize();
         ExecutePrivate();
         aP2_authenticated=this.AV8authenticated;
      }

      /// <summary>
      /// Function form: the out slot is the aP2_authenticated field, and the result is read back
      /// from AV8authenticated.
      /// </summary>
      public short executeUdp( string aP0_user,
                               string aP1_password)
      {
         execute(aP0_user, aP1_password, out aP2_authenticated);
         return AV8authenticated ;
      }

      /// <summary>
      /// Same inputs as execute, with the run handed to SubmitImpl and the output copied back after
      /// it returns.
      /// </summary>
      public void executeSubmit( string aP0_user,
                                 string aP1_password,
                                 out short aP2_authenticated )
      {
         this.AV18user = aP0_user;
         this.AV15password = aP1_password;
         this.AV8authenticated = 0 ;
         SubmitImpl();
         aP2_authenticated=this.AV8authenticated;
      }

      protected override void ExecutePrivate( )
      {
         AV8authenticated = 0 ;
         /* Using cursor P00G42 */
         pr_default.execute(0);
         // One pass per preference row, in ascending id order. The values from the current row are
         // copied out of the buffers that getResults fills.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00G42_A85WFPrefId[0];
            A83WFPrefValue = P00G42_A83WFPrefValue[0];
            // Id 1072 gives the host, 1073 the port text and 1079 the authentication method used
            // by the client below. Each id in the range is routed to its own variable by this
            // chain.
            if ( A85WFPrefId == 1072 )
            {
               AV13host = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1073 )
            {
               AV16port = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1074 )
            {
               AV9base = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1075 )
            {
               AV17searchScope = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1076 )
            {
               AV20userClass = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1077 )
            {
               AV19userAttribute = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1078 )
            {
               AV22userPath = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1079 )
            {
               AV27authenticationType = StringUtil.Trim( A83WFPrefValue);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         AV26ldap.Host = AV13host;
         // The port text is parsed with '.' as the decimal separator and rounded to 18 decimal
         // places, which leaves ordinary values unchanged. The cast to short then drops any
         // fraction, so "389" gives 389 and "636.9" gives 636.
         AV26ldap.Port = (int)(short)(Math.Round(NumberUtil.Val( AV16port, "."), 18, MidpointRounding.ToEven));
         // Host, port and method come from the preferences, and user and password come from the
         // caller. All five must be set before Connect runs on the following lines.
         AV26ldap.AuthenticationMethod = AV27authenticationType;
         AV26ldap.User = AV18user;
         AV26ldap.Password = AV15password;
         // Connect's integer result is narrowed to short. It is not copied into AV8authenticated
         // by anything in this method.
         AV28result = (short)(AV26ldap.Connect());
         cleanup();
      }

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
      /// Every setting starts as an empty string, so a missing preference row leaves its setting
      /// empty when the client is configured. A new GXLDAPClient is created for each run.
      /// </summary>
      public override void initialize( )
      {
         P00G42_A85WFPrefId = new short[1] ;
         P00G42_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "" ;
         AV13host = "" ;
         AV16port = "" ;
         AV9base = "" ;
         AV17searchScope = "" ;
         AV20userClass = "" ;
         AV19userAttribute = "" ;
         AV22userPath = "" ;
         AV27authenticationType = "" ;
         AV26ldap = new GeneXus.Utils.GXLDAPClient();
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfldapauthentication__default(),
            new Object[][] {
                new Object[] {
               P00G42_A85WFPrefId, P00G42_A83WFPrefValue
               }
            }
         );
      }

      private short AV8authenticated ;
      private short A85WFPrefId ;
      private short AV28result ;
      private String AV15password ;
      private String AV13host ;
      private String AV16port ;
      private String AV9base ;
      private String AV17searchScope ;
      private String AV20userClass ;
      private String AV19userAttribute ;
      private String AV22userPath ;
      private String AV27authenticationType ;
      private String AV18user ;
      private String A83WFPrefValue ;
      private GeneXus.Utils.GXLDAPClient AV26ldap ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00G42_A85WFPrefId ;
      private String[] P00G42_A83WFPrefValue ;
      private short aP2_authenticated ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }

   /// <summary>
   /// Data access for pwfldapauthentication: one parameterless read cursor over WFPref.
   /// </summary>
   public class pwfldapauthentication__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into a static array shared by all instances, so the schema prefix read at
         // that first call stays in the SQL.
         if ( def == null )
         {
            Object[] prmP00G42;
            prmP00G42 = new Object[] {
            };
            // Both range bounds are inclusive literals in the SQL, which is why the parameter list
            // is empty. Rows come back ordered by id.
            def= new CursorDef[] {
                new CursorDef("P00G42", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE ([WFPrefId] >= 1072) AND ([WFPrefId] <= 1079) ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G42,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Column 1 is read as a short id into buf[0] and column 2 as text into buf[1], matching the
      /// buffer order bound in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }
}
