/*
 * Fills the Enabletracing value of a general settings SDT passed by reference. A positive
 * environment log level from getenvironmentloglevel wins. Otherwise, if the SDT is not yet loaded,
 * the code tries the cached general settings JSON, and only when the cache is empty does it read
 * the enabletracing row of the SYSPAR table. Both the log-level path and the SYSPAR path set
 * Issdtloaded to true. An SDT already marked loaded, with a log level of 0 or less, is returned
 * untouched.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Notifications;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   using GeneXus.Data.NTier;
   using Jalnora.Security.API;
   public class getgeneralsettingenabletracing : GXProcedure
   {
      public getgeneralsettingenabletracing( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false );
      }

      /// <summary>
      /// Uses the caller's context directly rather than a copy. IsMain is false, so cleanup does
      /// not close its connections.
      /// </summary>
      public getgeneralsettingenabletracing( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The SDT is modified in place and handed back through the same reference.
      /// </summary>
      public void execute( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
      {
         this.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
         initialize();
         ExecuteImpl();
         aP0_GAMGeneralSettingSDT=this.AV10GAMGeneralSettingSDT;
      }

      public SdtGAMGeneralSettingSDT executeUdp( )
      {
         execute(ref aP0_GAMGeneralSettingSDT);
         return AV10GAMGeneralSettingSDT ;
      }

      public void executeSubmit( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
      {
         this.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
         SubmitImpl();
         aP0_GAMGeneralSettingSDT=this.AV10GAMGeneralSettingSDT;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_int1 is the out argument of getenvironmentloglevel, so its value is overwritten by
         // that call and then widened to decimal.
         GXt_int1 = (short)(Math.Round(AV14Environmentloglevel, 18, MidpointRounding.ToEven));
         new getenvironmentloglevel(context ).execute( out  GXt_int1) ;
         AV14Environmentloglevel = (decimal)(GXt_int1);
         // A level of 1 or more becomes Enabletracing directly, e.g. 3 sets Enabletracing to 3.
         if ( AV14Environmentloglevel > Convert.ToDecimal( 0 ) )
         {
            AV10GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(Math.Round(AV14Environmentloglevel, 18, MidpointRounding.ToEven));
            AV10GAMGeneralSettingSDT.gxTpr_Issdtloaded = true;
         }
         else
         {
            // A loaded SDT skips both the cache and the database.
            if ( ! AV10GAMGeneralSettingSDT.gxTpr_Issdtloaded )
            {
               AV10GAMCacheKey = "GeneralSettings";
               GXt_char2 = AV11GAMCacheValue;
               // Looks up key GeneralSettings in the com.genexus.gam.general cache area; the value
               // comes back through GXt_char2.
               new gamgetcache(context ).execute(  AV9CacheRepository,  "com.genexus.gam.general",  AV12GAMChacheAdditionalName, ref  AV10GAMCacheKey, out  AV8Cache, out  GXt_char2) ;
               AV11GAMCacheValue = GXt_char2;
               // A value of only spaces counts as empty, since it is trimmed before the test.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMCacheValue)) )
               {
                  // The cached JSON replaces the SDT content as a whole.
                  AV10GAMGeneralSettingSDT.FromJSonString(AV11GAMCacheValue, (GXBaseCollection<SdtMessages_Message>)null);
               }
               else
               {
                  /* Using cursor P00PZ2 */
                  pr_default.execute(0);
                  // Only the first row is used. With no row, Enabletracing and Issdtloaded stay as
                  // they were.
                  if ( (pr_default.getStatus(0) != 101) )
                  {
                     A36SysParId = P00PZ2_A36SysParId[0];
                     A37SysParVal = P00PZ2_A37SysParVal[0];
                     // Val parses the text with '.' as the decimal separator, and the cast to
                     // short drops any fraction, so "2.7" gives 2.
                     AV10GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(Math.Round(NumberUtil.Val( A37SysParVal, "."), 18, MidpointRounding.ToEven)) ;
                     AV10GAMGeneralSettingSDT.gxTpr_Issdtloaded = true;
                  }
                  pr_default.close(0);
               }
            }
         }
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

      public override void initialize( )
      {
         AV10GAMCacheKey = "";
         AV11GAMCacheValue = "";
         GXt_char2 = "";
         // The cache repository and CacheAPI objects are created fresh on every run and passed to
         // gamgetcache.
         AV9CacheRepository = new SdtCacheRepository(context);
         AV12GAMChacheAdditionalName = "";
         AV8Cache = new CacheAPI();
         P00PZ2_A36SysParId = new string[] {""} ;
         P00PZ2_A37SysParVal = new string[] {""} ;
         A36SysParId = "";
         A37SysParVal = "";
         // Cursor 0 gets the two buffers that getResults fills with SYSPARID and SYSPARVAL.
         pr_default = new DataStoreProvider(context, new getgeneralsettingenabletracing__default(),
            new Object[][] {
                new Object[] {
               P00PZ2_A36SysParId, P00PZ2_A37SysParVal
               }
            }
         );
      }

      private short GXt_int1 ;
      private decimal AV14Environmentloglevel ;
      private string AV10GAMCacheKey ;
      private string GXt_char2 ;
      private string A36SysParId ;
      private string A37SysParVal ;
      private string AV11GAMCacheValue ;
      private string AV12GAMChacheAdditionalName ;
      private CacheAPI AV8Cache ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00PZ2_A36SysParId ;
      private string[] P00PZ2_A37SysParVal ;
      private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
      private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ;
      private SdtCacheRepository AV9CacheRepository ;
   }

   public class getgeneralsettingenabletracing__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PZ2;
            prmP00PZ2 = new Object[] {
            };
            // The id is compared lowercased, so any letter case of enabletracing matches.
            def= new CursorDef[] {
                new CursorDef("P00PZ2", "SELECT \"SYSPARID\", \"SYSPARVAL\" FROM \"SYSPAR\" WHERE LOWER(\"SYSPARID\") = 'enabletracing' ORDER BY \"SYSPARID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PZ2,1,GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies SYSPARID at length 30 and SYSPARVAL at length 254 into slot 0 of the buffers.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 254) ;
                  return;
      }
   }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
