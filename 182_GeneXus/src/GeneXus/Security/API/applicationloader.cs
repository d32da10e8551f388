/*
 * Loads one application record from the GAM data store, keyed by repository id and application id,
 * into an SdtApplication object together with its language, property and numerator child rows.
 * execute stores the keys and creates an empty SdtApplication. It then calls initialize, which
 * allocates the one-slot result buffers and the cursor provider. Next it runs ExecutePrivate,
 * which fills the object and ends with cleanup. applicationloader__default defines four SQL
 * cursors and copies each fetched row into those buffers by position, so the buffer order in
 * initialize must match the index order in getResults. Language names and property values are
 * stored after being formatted through the message text "Copy of %1".
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Holds all working state as instance fields. A-prefixed fields carry the current row's column
   /// values, n-prefixed booleans record whether the matching column was null, and the P000A2 to
   /// P000A5 arrays are the buffers each cursor writes into. execute overwrites these fields on
   /// every call.
   /// </summary>
   public class applicationloader : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores. It sets IsMain
      /// to true, so cleanup also closes the context's connections.
      /// </summary>
      public applicationloader( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for running inside a caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public applicationloader(  IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. The result is always a new SdtApplication. If no Application row
      /// matches the two keys, the loop never runs and the object keeps the values it was
      /// constructed with, with no child rows.
      /// </summary>
      public void execute( int aP0_RepId ,
                           long aP1_AppId ,
                           out SdtApplication aP2_Gxm1application )
      {
         this.A1RepId = aP0_RepId;
         this.A131AppId = aP1_AppId;
         this.Gxm1application = new SdtApplication(context) ;
         // initialize must run before ExecutePrivate, because it creates pr_default and the
         // buffers that the cursors fill.
         initialize();
         ExecutePrivate();
         aP2_Gxm1application=this.Gxm1application;
      }

      /// <summary>
      /// Wraps execute and returns the loaded application directly instead of through an out
      /// parameter.
      /// </summary>
      public SdtApplication executeUdp( int aP0_RepId ,
                                        long aP1_AppId )
      {
         execute(aP0_RepId, aP1_AppId, out aP2_Gxm1application);
         return Gxm1application ;
      }

      /// <summary>
      /// Sets up the same inputs and result object as execute, but runs through SubmitImpl from the
      /// base class instead of calling initialize and ExecutePrivate itself. Gxm1application is
      /// copied to the out parameter as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 long aP1_AppId ,
                                 out SdtApplication aP2_Gxm1application )
      {
         this.A1RepId = aP0_RepId;
         this.A131AppId = aP1_AppId;
         this.Gxm1application = new SdtApplication(context) ;
         SubmitImpl();
         aP2_Gxm1application=this.Gxm1application;
      }

      /// <summary>
      /// Opens cursor 0 for the Application row and, for that row, cursors 1 to 3 for the child
      /// tables, appending each child row to the matching collection on Gxm1application. All four
      /// cursors are filtered by the same RepId and AppId pair.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P000A2 */
         pr_default.execute(0, new Object[] {A1RepId, A131AppId});
         // The loop runs while cursor 0's status is not 101. The unconditional break at the end
         // limits it to the first row returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row from index 0 of each buffer into fields. Nullness is recorded
            // only in the n-prefixed flags; the result object receives the plain values.
            A311AppGUID = P000A2_A311AppGUID[0];
            A641AppCurEnvId = P000A2_A641AppCurEnvId[0];
            n641AppCurEnvId = P000A2_n641AppCurEnvId[0];
            A310AppName = P000A2_A310AppName[0];
            n310AppName = P000A2_n310AppName[0];
            A325AppVer = P000A2_A325AppVer[0];
            A445AppDsc = P000A2_A445AppDsc[0];
            n445AppDsc = P000A2_n445AppDsc[0];
            A640AppRetMnuOptWithoutPrm = P000A2_A640AppRetMnuOptWithoutPrm[0];
            A326AppComName = P000A2_A326AppComName[0];
            n326AppComName = P000A2_n326AppComName[0];
            A572AppCopyright = P000A2_A572AppCopyright[0];
            n572AppCopyright = P000A2_n572AppCopyright[0];
            A436AppParAppId = P000A2_A436AppParAppId[0];
            n436AppParAppId = P000A2_n436AppParAppId[0];
            A644AppBaseAppId = P000A2_A644AppBaseAppId[0];
            n644AppBaseAppId = P000A2_n644AppBaseAppId[0];
            A573AppOrder = P000A2_A573AppOrder[0];
            A328AppTypeId = P000A2_A328AppTypeId[0];
            n328AppTypeId = P000A2_n328AppTypeId[0];
            // RepId and AppId on the result come from the input keys rather than from the buffers.
            // The WHERE clause makes both the same.
            Gxm1application.gxTpr_Repid = A1RepId;
            Gxm1application.gxTpr_Appid = A131AppId;
            Gxm1application.gxTpr_Appguid = A311AppGUID;
            Gxm1application.gxTpr_Appcurenvid = A641AppCurEnvId;
            Gxm1application.gxTpr_Appname = A310AppName;
            Gxm1application.gxTpr_Appver = A325AppVer;
            Gxm1application.gxTpr_Appdsc = A445AppDsc;
            Gxm1application.gxTpr_Appretmnuoptwithoutprm = A640AppRetMnuOptWithoutPrm;
            Gxm1application.gxTpr_Appcomname = A326AppComName;
            Gxm1application.gxTpr_Appcopyright = A572AppCopyright;
            Gxm1application.gxTpr_Appparappid = A436AppParAppId;
            Gxm1application.gxTpr_Appbaseappid = A644AppBaseAppId;
            Gxm1application.gxTpr_Apporder = A573AppOrder;
            Gxm1application.gxTpr_Apptypeid = A328AppTypeId;
            /* Using cursor P000A3 */
            pr_default.execute(1, new Object[] {A1RepId, A131AppId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A658AppLngId = P000A3_A658AppLngId[0];
               A659AppNameLng = P000A3_A659AppNameLng[0];
               A660AppDscLng = P000A3_A660AppDscLng[0];
               n660AppDscLng = P000A3_n660AppDscLng[0];
               Gxm2application_lng = new SdtApplication_Language(context);
               Gxm1application.gxTpr_Lng.Add(Gxm2application_lng, 0);
               Gxm2application_lng.gxTpr_Applngid = A658AppLngId;
               // The stored name is substituted for %1 in the message text "Copy of %1", looked up
               // through context.GetMessage. For example, with the untranslated message a stored
               // name Sales becomes Copy of Sales. The description is copied unchanged.
               Gxm2application_lng.gxTpr_Appnamelng = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A659AppNameLng, "", "", "", "", "", "", "", "");
               Gxm2application_lng.gxTpr_Appdsclng = A660AppDscLng;
               // readNext advances cursor 1. The loop ends once the status becomes 101.
               pr_default.readNext(1);
            }
            pr_default.close(1);
            /* Using cursor P000A4 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A345AppPropId = P000A4_A345AppPropId[0];
               A699AppPropToken = P000A4_A699AppPropToken[0];
               A347AppPropValue = P000A4_A347AppPropValue[0];
               n347AppPropValue = P000A4_n347AppPropValue[0];
               Gxm3application_prop = new SdtApplication_Property(context);
               Gxm1application.gxTpr_Prop.Add(Gxm3application_prop, 0);
               Gxm3application_prop.gxTpr_Apppropid = A345AppPropId;
               Gxm3application_prop.gxTpr_Appproptoken = A699AppPropToken;
               // Property values get the same "Copy of %1" formatting as language names. Ids and
               // tokens are copied unchanged.
               Gxm3application_prop.gxTpr_Apppropvalue = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A347AppPropValue, "", "", "", "", "", "", "", "");
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Using cursor P000A5 */
            pr_default.execute(3, new Object[] {A1RepId, A131AppId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A677AppNumId = P000A5_A677AppNumId[0];
               A679AppNumDate = P000A5_A679AppNumDate[0];
               Gxm4application_num = new SdtApplication_Numerator(context);
               Gxm1application.gxTpr_Num.Add(Gxm4application_num, 0);
               Gxm4application_num.gxTpr_Appnumid = A677AppNumId;
               Gxm4application_num.gxTpr_Appnumdate = A679AppNumDate;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Stops after the first Application row, once all three child cursors have been read
            // for it.
            if (true) break;
         }
         // Cursor 0 is closed and cleanup runs here inside ExecutePrivate, so execute's callers do
         // not call cleanup themselves.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes every cursor. It closes connections only when this instance created its own
      /// context, then calls ExitApp.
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
      /// Allocates each one-element buffer that getResults writes into and seeds the string fields
      /// with empty strings. The position of each array inside an inner Object[] passed to
      /// DataStoreProvider is the buf index used by getResults. The index of the inner array in the
      /// outer array is the cursor number passed to pr_default.execute.
      /// </summary>
      public override void initialize( )
      {
         P000A2_A1RepId = new int[1] ;
         P000A2_A131AppId = new long[1] ;
         P000A2_A311AppGUID = new string[] {""} ;
         P000A2_A641AppCurEnvId = new long[1] ;
         P000A2_n641AppCurEnvId = new bool[] {false} ;
         P000A2_A310AppName = new string[] {""} ;
         P000A2_n310AppName = new bool[] {false} ;
         P000A2_A325AppVer = new string[] {""} ;
         P000A2_A445AppDsc = new string[] {""} ;
         P000A2_n445AppDsc = new bool[] {false} ;
         P000A2_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         P000A2_A326AppComName = new string[] {""} ;
         P000A2_n326AppComName = new bool[] {false} ;
         P000A2_A572AppCopyright = new string[] {""} ;
         P000A2_n572AppCopyright = new bool[] {false} ;
         P000A2_A436AppParAppId = new long[1] ;
         P000A2_n436AppParAppId = new bool[] {false} ;
         P000A2_A644AppBaseAppId = new long[1] ;
         P000A2_n644AppBaseAppId = new bool[] {false} ;
         P000A2_A573AppOrder = new int[1] ;
         P000A2_A328AppTypeId = new long[1] ;
         P000A2_n328AppTypeId = new bool[] {false} ;
         A311AppGUID = "";
         A310AppName = "";
         A325AppVer = "";
         A445AppDsc = "";
         A326AppComName = "";
         A572AppCopyright = "";
         P000A3_A1RepId = new int[1] ;
         P000A3_A131AppId = new long[1] ;
         P000A3_A658AppLngId = new string[] {""} ;
         P000A3_A659AppNameLng = new string[] {""} ;
         P000A3_A660AppDscLng = new string[] {""} ;
         P000A3_n660AppDscLng = new bool[] {false} ;
         A658AppLngId = "";
         A659AppNameLng = "";
         A660AppDscLng = "";
         Gxm2application_lng = new SdtApplication_Language(context);
         P000A4_A1RepId = new int[1] ;
         P000A4_A131AppId = new long[1] ;
         P000A4_A345AppPropId = new string[] {""} ;
         P000A4_A699AppPropToken = new string[] {""} ;
         P000A4_A347AppPropValue = new string[] {""} ;
         P000A4_n347AppPropValue = new bool[] {false} ;
         A345AppPropId = "";
         A699AppPropToken = "";
         A347AppPropValue = "";
         Gxm3application_prop = new SdtApplication_Property(context);
         P000A5_A1RepId = new int[1] ;
         P000A5_A131AppId = new long[1] ;
         P000A5_A677AppNumId = new string[] {""} ;
         P000A5_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         A677AppNumId = "";
         A679AppNumDate = (DateTime)(DateTime.MinValue);
         Gxm4application_num = new SdtApplication_Numerator(context);
         // Cursor 0's group lists 22 buffers, matching buf[0] to buf[21] in getResults case 0. The
         // three child groups list 6, 6 and 4 buffers respectively.
         pr_default = new DataStoreProvider(context, new applicationloader__default(),
            new Object[][] {
                new Object[] {
               P000A2_A1RepId, P000A2_A131AppId, P000A2_A311AppGUID, P000A2_A641AppCurEnvId, P000A2_n641AppCurEnvId, P000A2_A310AppName, P000A2_n310AppName, P000A2_A325AppVer, P000A2_A445AppDsc, P000A2_n445AppDsc,
               P000A2_A640AppRetMnuOptWithoutPrm, P000A2_A326AppComName, P000A2_n326AppComName, P000A2_A572AppCopyright, P000A2_n572AppCopyright, P000A2_A436AppParAppId, P000A2_n436AppParAppId, P000A2_A644AppBaseAppId, P000A2_n644AppBaseAppId, P000A2_A573AppOrder,
               P000A2_A328AppTypeId, P000A2_n328AppTypeId
               }
               , new Object[] {
               P000A3_A1RepId, P000A3_A131AppId, P000A3_A658AppLngId, P000A3_A659AppNameLng, P000A3_A660AppDscLng, P000A3_n660AppDscLng
               }
               , new Object[] {
               P000A4_A1RepId, P000A4_A131AppId, P000A4_A345AppPropId, P000A4_A699AppPropToken, P000A4_A347AppPropValue, P000A4_n347AppPropValue
               }
               , new Object[] {
               P000A5_A1RepId, P000A5_A131AppId, P000A5_A677AppNumId, P000A5_A679AppNumDate
               }
            }
         );
      }

      /// <summary>
      /// Current-row column values copied out of the cursor buffers, then copied again onto the
      /// result objects.
      /// </summary>
      private int A1RepId ;
      private int A573AppOrder ;
      private long A131AppId ;
      private long A641AppCurEnvId ;
      private long A436AppParAppId ;
      private long A644AppBaseAppId ;
      private long A328AppTypeId ;
      private string A311AppGUID ;
      private string A310AppName ;
      private string A325AppVer ;
      private string A445AppDsc ;
      private string A326AppComName ;
      private string A572AppCopyright ;
      private string A658AppLngId ;
      private string A659AppNameLng ;
      private string A660AppDscLng ;
      private string A345AppPropId ;
      private string A699AppPropToken ;
      private string A677AppNumId ;
      private DateTime A679AppNumDate ;
      private bool n641AppCurEnvId ;
      private bool n310AppName ;
      private bool n445AppDsc ;
      private bool A640AppRetMnuOptWithoutPrm ;
      private bool n326AppComName ;
      private bool n572AppCopyright ;
      private bool n436AppParAppId ;
      private bool n644AppBaseAppId ;
      private bool n328AppTypeId ;
      private bool n660AppDscLng ;
      private bool n347AppPropValue ;
      private string A347AppPropValue ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// One-element output buffers. getResults writes each fetched value at index 0, and
      /// ExecutePrivate reads it from there after every execute or readNext.
      /// </summary>
      private int[] P000A2_A1RepId ;
      private long[] P000A2_A131AppId ;
      private string[] P000A2_A311AppGUID ;
      private long[] P000A2_A641AppCurEnvId ;
      private bool[] P000A2_n641AppCurEnvId ;
      private string[] P000A2_A310AppName ;
      private bool[] P000A2_n310AppName ;
      private string[] P000A2_A325AppVer ;
      private string[] P000A2_A445AppDsc ;
      private bool[] P000A2_n445AppDsc ;
      private bool[] P000A2_A640AppRetMnuOptWithoutPrm ;
      private string[] P000A2_A326AppComName ;
      private bool[] P000A2_n326AppComName ;
      private string[] P000A2_A572AppCopyright ;
      private bool[] P000A2_n572AppCopyright ;
      private long[] P000A2_A436AppParAppId ;
      private bool[] P000A2_n436AppParAppId ;
      private long[] P000A2_A644AppBaseAppId ;
      private bool[] P000A2_n644AppBaseAppId ;
      private int[] P000A2_A573AppOrder ;
      private long[] P000A2_A328AppTypeId ;
      private bool[] P000A2_n328AppTypeId ;
      private int[] P000A3_A1RepId ;
      private long[] P000A3_A131AppId ;
      private string[] P000A3_A658AppLngId ;
      private string[] P000A3_A659AppNameLng ;
      private string[] P000A3_A660AppDscLng ;
      private bool[] P000A3_n660AppDscLng ;
      private int[] P000A4_A1RepId ;
      private long[] P000A4_A131AppId ;
      private string[] P000A4_A345AppPropId ;
      private string[] P000A4_A699AppPropToken ;
      private string[] P000A4_A347AppPropValue ;
      private bool[] P000A4_n347AppPropValue ;
      private int[] P000A5_A1RepId ;
      private long[] P000A5_A131AppId ;
      private string[] P000A5_A677AppNumId ;
      private DateTime[] P000A5_A679AppNumDate ;
      private SdtApplication aP2_Gxm1application ;
      /// <summary>
      /// The result object, created fresh by execute and executeSubmit and filled by
      /// ExecutePrivate.
      /// </summary>
      private SdtApplication Gxm1application ;
      private SdtApplication_Language Gxm2application_lng ;
      private SdtApplication_Property Gxm3application_prop ;
      private SdtApplication_Numerator Gxm4application_num ;
   }

   /// <summary>
   /// Cursor helper for applicationloader. It defines the four SELECT statements and maps their
   /// result columns into the buffers, in the order set up by initialize.
   /// </summary>
   public class applicationloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed, then returns one ForEachCursor per definition in order 0
      /// to 3. These are the cursor numbers used by ExecutePrivate.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only on first use; later calls reuse the static array.
         if ( def == null )
         {
            Object[] prmP000A2;
            // Every cursor takes the same two parameters: RepId as GXType.Int32 and AppId as
            // GXType.Number. They are bound by name to :RepId and :AppId in the SQL.
            prmP000A2 = new Object[] {
            new ParDef("RepId",GXType.Int32,4,0) ,
            new ParDef("AppId",GXType.Number,10,0)
            };
            Object[] prmP000A3;
            prmP000A3 = new Object[] {
            new ParDef("RepId",GXType.Int32,4,0) ,
            new ParDef("AppId",GXType.Number,10,0)
            };
            Object[] prmP000A4;
            prmP000A4 = new Object[] {
            new ParDef("RepId",GXType.Int32,4,0) ,
            new ParDef("AppId",GXType.Number,10,0)
            };
            Object[] prmP000A5;
            prmP000A5 = new Object[] {
            new ParDef("RepId",GXType.Int32,4,0) ,
            new ParDef("AppId",GXType.Number,10,0)
            };
            // The array order defines the cursor numbers. All four queries filter on RepId and
            // AppId. The child queries sort by their own id column, which fixes the order in which
            // children are appended.
            def= new CursorDef[] {
                new CursorDef("P000A2", "SELECT RepId, AppId, AppGUID, AppCurEnvId, AppName, AppVer, AppDsc, AppRetMnuOptWithoutPrm, AppComName, AppCopyright, AppParAppId, AppBaseAppId, AppOrder, AppTypeId FROM Application WHERE RepId = :RepId and AppId = :AppId ORDER BY RepId, AppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A2,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("P000A3", "SELECT RepId, AppId, AppLngId, AppNameLng, AppDscLng FROM ApplicationLanguage WHERE RepId = :RepId and AppId = :AppId ORDER BY RepId, AppId, AppLngId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A3,100, GxCacheFrequency.OFF ,true,false ),
                new CursorDef("P000A4", "SELECT RepId, AppId, AppPropId, AppPropToken, AppPropValue FROM ApplicationProperty WHERE RepId = :RepId and AppId = :AppId ORDER BY RepId, AppId, AppPropId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A4,100, GxCacheFrequency.OFF ,true,false ),
                new CursorDef("P000A5", "SELECT RepId, AppId, AppNumId, AppNumDate FROM ApplicationNumber WHERE RepId = :RepId and AppId = :AppId ORDER BY RepId, AppId, AppNumId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A5,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into its buffer group, reading columns by
      /// 1-based position. For a nullable column the value is read first, and then wasNull on the
      /// same position sets its flag in the next buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Application row: 14 columns fill 22 buffers because eight of the columns also
               // fill a null flag. AppGUID is read with getString and width 40; the other text
               // columns are read with getVarchar.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((bool[]) buf[10])[0] = rslt.getBool(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((string[]) buf[13])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((long[]) buf[15])[0] = rslt.getLong(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  ((long[]) buf[17])[0] = rslt.getLong(12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  ((int[]) buf[19])[0] = rslt.getInt(13);
                  ((long[]) buf[20])[0] = rslt.getLong(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  return;
               // ApplicationLanguage row: AppLngId is read with width 40, and AppDscLng is the
               // only column with a null flag.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // ApplicationProperty row: id and token are read with width 40, and the value is
               // read as varchar with a null flag.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // ApplicationNumber row: there are no null flags, and the date comes from
               // getGXDateTime.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  return;
         }
      }

      /// <summary>
      /// All four cursors run against the data store named GAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
