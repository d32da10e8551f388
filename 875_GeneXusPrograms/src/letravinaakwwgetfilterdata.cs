/*
 * Returns the distinct letter codes of the LetraVinAaK table as filter options through an
 * authenticated JSON POST endpoint. The service class checks authentication and request headers,
 * then passes the three search inputs to a letravinaakwwgetfilterdata worker and returns its three
 * JSON strings. The data-store helper supplies that worker's single cursor. getCursors wraps a
 * lazily built definition, and getDynamicStatement turns a positional constraint array into SQL
 * text plus a flag array that drops unused parameters. getResults copies each fetched row into the
 * caller's buffers.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Net;
using GeneXus.Security;
using GeneXus.Application;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;

namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper holding the one cursor, index 0, whose SQL is assembled at run time from
   /// the active filters.
   /// </summary>
   public class letravinaakwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once and shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds the SELECT text for cursor 0 and a flag array saying which of the 13 declared
      /// parameters the text actually uses. A and AV arguments are accepted in the order
      /// getDynamicStatement unpacks them.
      /// </summary>
      protected Object[] conditional_P00CV2( IGxContext context ,
                                             String AV48Letravinaakwwds_1_dynamicfiltersselector1 ,
                                             short AV49Letravinaakwwds_2_dynamicfiltersoperator1 ,
                                             short AV50Letravinaakwwds_3_letrayear1 ,
                                             bool AV51Letravinaakwwds_4_dynamicfiltersenabled2 ,
                                             String AV52Letravinaakwwds_5_dynamicfiltersselector2 ,
                                             short AV53Letravinaakwwds_6_dynamicfiltersoperator2 ,
                                             short AV54Letravinaakwwds_7_letrayear2 ,
                                             bool AV55Letravinaakwwds_8_dynamicfiltersenabled3 ,
                                             String AV56Letravinaakwwds_9_dynamicfiltersselector3 ,
                                             short AV57Letravinaakwwds_10_dynamicfiltersoperator3 ,
                                             short AV58Letravinaakwwds_11_letrayear3 ,
                                             String AV60Letravinaakwwds_13_tfletracodigo_sel ,
                                             String AV59Letravinaakwwds_12_tfletracodigo ,
                                             short AV61Letravinaakwwds_14_tfletrayear ,
                                             short AV62Letravinaakwwds_15_tfletrayear_to ,
                                             short A1263LetraYear ,
                                             String A1262LetraCodigo )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One slot per ParDef in cursorDefinitions, in the same order; a slot set to 1 means that
         // parameter is left out because its condition was not added.
         short[] GXv_int3 = new short[13];
         Object[] GXv_Object4 = new Object[2];
         // SQL Server rejects ORDER BY inside a derived table unless TOP is given, so TOP(100)
         // PERCENT lets the inner query sort. The outer query keeps a LetraYear column, always
         // NULL here, so the row shape still has two columns.
         scmdbuf = "SELECT DISTINCT [LetraCodigo], NULL AS [LetraYear] FROM ( SELECT TOP(100) PERCENT [LetraCodigo], [LetraYear] FROM [LetraVinAaK]";
         // Operators 0, 1 and 2 map to <, = and >, and a year of 0 means no filter. Example:
         // selector "LETRAYEAR", operator 0, year 2020 adds [LetraYear] < @AV50..., leaves slot 0
         // at 0 and sets slots 1 and 2 to 1.
         if ( ( StringUtil.StrCmp(AV48Letravinaakwwds_1_dynamicfiltersselector1, "LETRAYEAR") == 0 ) && ( AV49Letravinaakwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV50Letravinaakwwds_3_letrayear1) )
         {
            AddWhere(sWhereString, "([LetraYear] < @AV50Letravinaakwwds_3_letrayear1)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV48Letravinaakwwds_1_dynamicfiltersselector1, "LETRAYEAR") == 0 ) && ( AV49Letravinaakwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV50Letravinaakwwds_3_letrayear1) )
         {
            AddWhere(sWhereString, "([LetraYear] = @AV50Letravinaakwwds_3_letrayear1)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ( StringUtil.StrCmp(AV48Letravinaakwwds_1_dynamicfiltersselector1, "LETRAYEAR") == 0 ) && ( AV49Letravinaakwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV50Letravinaakwwds_3_letrayear1) )
         {
            AddWhere(sWhereString, "([LetraYear] > @AV50Letravinaakwwds_3_letrayear1)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // The second and third dynamic filter rows also require their enabled flag, while the
         // first row applies whenever its selector matches.
         if ( AV51Letravinaakwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV52Letravinaakwwds_5_dynamicfiltersselector2, "LETRAYEAR") == 0 ) && ( AV53Letravinaakwwds_6_dynamicfiltersoperator2 == 0 ) && ! (0==AV54Letravinaakwwds_7_letrayear2) )
         {
            AddWhere(sWhereString, "([LetraYear] < @AV54Letravinaakwwds_7_letrayear2)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( AV51Letravinaakwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV52Letravinaakwwds_5_dynamicfiltersselector2, "LETRAYEAR") == 0 ) && ( AV53Letravinaakwwds_6_dynamicfiltersoperator2 == 1 ) && ! (0==AV54Letravinaakwwds_7_letrayear2) )
         {
            AddWhere(sWhereString, "([LetraYear] = @AV54Letravinaakwwds_7_letrayear2)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( AV51Letravinaakwwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV52Letravinaakwwds_5_dynamicfiltersselector2, "LETRAYEAR") == 0 ) && ( AV53Letravinaakwwds_6_dynamicfiltersoperator2 == 2 ) && ! (0==AV54Letravinaakwwds_7_letrayear2) )
         {
            AddWhere(sWhereString, "([LetraYear] > @AV54Letravinaakwwds_7_letrayear2)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         if ( AV55Letravinaakwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV56Letravinaakwwds_9_dynamicfiltersselector3, "LETRAYEAR") == 0 ) && ( AV57Letravinaakwwds_10_dynamicfiltersoperator3 == 0 ) && ! (0==AV58Letravinaakwwds_11_letrayear3) )
         {
            AddWhere(sWhereString, "([LetraYear] < @AV58Letravinaakwwds_11_letrayear3)");
         }
         else
         {
            GXv_int3[6] = 1;
         }
         if ( AV55Letravinaakwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV56Letravinaakwwds_9_dynamicfiltersselector3, "LETRAYEAR") == 0 ) && ( AV57Letravinaakwwds_10_dynamicfiltersoperator3 == 1 ) && ! (0==AV58Letravinaakwwds_11_letrayear3) )
         {
            AddWhere(sWhereString, "([LetraYear] = @AV58Letravinaakwwds_11_letrayear3)");
         }
         else
         {
            GXv_int3[7] = 1;
         }
         if ( AV55Letravinaakwwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV56Letravinaakwwds_9_dynamicfiltersselector3, "LETRAYEAR") == 0 ) && ( AV57Letravinaakwwds_10_dynamicfiltersoperator3 == 2 ) && ! (0==AV58Letravinaakwwds_11_letrayear3) )
         {
            AddWhere(sWhereString, "([LetraYear] > @AV58Letravinaakwwds_11_letrayear3)");
         }
         else
         {
            GXv_int3[8] = 1;
         }
         // The pattern match applies only when no exact code is selected, so at most one of slots
         // 9 and 10 stays 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV60Letravinaakwwds_13_tfletracodigo_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV59Letravinaakwwds_12_tfletracodigo)) ) )
         {
            AddWhere(sWhereString, "([LetraCodigo] like @lV59Letravinaakwwds_12_tfletracodigo)");
         }
         else
         {
            GXv_int3[9] = 1;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV60Letravinaakwwds_13_tfletracodigo_sel)) ) )
         {
            AddWhere(sWhereString, "([LetraCodigo] = @AV60Letravinaakwwds_13_tfletracodigo_sel)");
         }
         else
         {
            GXv_int3[10] = 1;
         }
         // Each bound is skipped when 0. Example: from 2019 and to 2021 add >= 2019 and <= 2021,
         // an inclusive range, while 2019 with 0 leaves the upper end open.
         if ( ! (0==AV61Letravinaakwwds_14_tfletrayear) )
         {
            AddWhere(sWhereString, "([LetraYear] >= @AV61Letravinaakwwds_14_tfletrayear)");
         }
         else
         {
            GXv_int3[11] = 1;
         }
         if ( ! (0==AV62Letravinaakwwds_15_tfletrayear_to) )
         {
            AddWhere(sWhereString, "([LetraYear] <= @AV62Letravinaakwwds_15_tfletrayear_to)");
         }
         else
         {
            GXv_int3[12] = 1;
         }
         // When no condition was added, sWhereString is empty and the inner query has no WHERE.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [LetraCodigo]";
         // The derived table needs an alias, and the outer ORDER BY is what fixes the final order
         // of the distinct codes.
         scmdbuf = scmdbuf + ") DistinctT";
         scmdbuf = scmdbuf + " ORDER BY [LetraCodigo]";
         // Element 0 is the SQL text and element 1 the flag array.
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The 17 constraint slots are read by position and cast, so the caller's
                     // array must hold these exact types in this exact order or the casts throw.
                     return conditional_P00CV2(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (bool)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] , (short)dynConstraints[13] , (short)dynConstraints[14] , (short)dynConstraints[15] , (String)dynConstraints[16] );
         }
         // Any cursor other than 0 is left to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // Ensures def exists before def[0] is read.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Builds the definitions only on first use; later calls reuse the shared static array.
         if ( def == null )
         {
            Object[] prmP00CV2;
            // The order must match the slots of GXv_int3. The three copies of each dynamic year
            // exist because each operator branch writes its own placeholder and only one of the
            // three can be active.
            prmP00CV2 = new Object[] {
            new ParDef("@AV50Letravinaakwwds_3_letrayear1",GXType.Int16,4,0) ,
            new ParDef("@AV50Letravinaakwwds_3_letrayear1",GXType.Int16,4,0) ,
            new ParDef("@AV50Letravinaakwwds_3_letrayear1",GXType.Int16,4,0) ,
            new ParDef("@AV54Letravinaakwwds_7_letrayear2",GXType.Int16,4,0) ,
            new ParDef("@AV54Letravinaakwwds_7_letrayear2",GXType.Int16,4,0) ,
            new ParDef("@AV54Letravinaakwwds_7_letrayear2",GXType.Int16,4,0) ,
            new ParDef("@AV58Letravinaakwwds_11_letrayear3",GXType.Int16,4,0) ,
            new ParDef("@AV58Letravinaakwwds_11_letrayear3",GXType.Int16,4,0) ,
            new ParDef("@AV58Letravinaakwwds_11_letrayear3",GXType.Int16,4,0) ,
            new ParDef("@lV59Letravinaakwwds_12_tfletracodigo",GXType.NChar,1,0) ,
            new ParDef("@AV60Letravinaakwwds_13_tfletracodigo_sel",GXType.NChar,1,0) ,
            new ParDef("@AV61Letravinaakwwds_14_tfletrayear",GXType.Int16,4,0) ,
            new ParDef("@AV62Letravinaakwwds_15_tfletrayear_to",GXType.Int16,4,0)
            };
            // The statement text is supplied at run time by getDynamicStatement, which is why this
            // definition passes this helper as its generator.
            def = new CursorDef[] {
                new CursorDef("P00CV2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CV2, 100,GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills buf[0] with the code, read at length 1, and buf[1] with the year. buf[2]
               // records whether column 2 was NULL, which this statement's NULL AS [LetraYear]
               // makes true for each row.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

   [ServiceContract(Namespace = "GeneXus.Programs.letravinaakwwgetfilterdata_services")]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class letravinaakwwgetfilterdata_services : GxRestService
   {
      /// <summary>
      /// Turns on the framework's integrated authentication for this endpoint.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// Requests the high security level, so permissions are checked in addition to login.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      /// <summary>
      /// Exposed as a wrapped-body POST at the service root that returns JSON.
      /// </summary>
      [OperationContract(Name="LetraVinAaKWWGetFilterData")]
      [WebInvoke(Method = "POST" ,BodyStyle = WebMessageBodyStyle.Wrapped ,ResponseFormat = WebMessageFormat.Json ,UriTemplate = "/")]
      public void execute( string DDOName ,
                           string SearchTxt ,
                           string SearchTxtTo ,
                           out string OptionsJson ,
                           out string OptionsDescJson ,
                           out string OptionIndexesJson )
      {
         // The outputs are set first so that every early return or caught exception still yields
         // empty strings rather than unassigned values.
         OptionsJson = "" ;
         OptionsDescJson = "" ;
         OptionIndexesJson = "" ;
         try
         {
            // Set before the authentication check so the permission lookup uses this service's
            // prefix.
            permissionPrefix = "letravinaakww_Services_Execute";
            if ( ! IsAuthenticated( ) )
            {
               return  ;
            }
            // A false result ends the call with the empty outputs already set.
            if ( ! ProcessHeaders("letravinaakwwgetfilterdata") )
            {
               return  ;
            }
            // The worker shares this request's context, and IsMain is copied from RunAsMain.
            letravinaakwwgetfilterdata worker = new letravinaakwwgetfilterdata(context) ;
            worker.IsMain = RunAsMain ;
            worker.execute(DDOName, SearchTxt, SearchTxtTo, out OptionsJson, out OptionsDescJson, out OptionIndexesJson );
            // Releases the worker's resources once its outputs have been copied to the out
            // parameters.
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Any failure inside the try is passed to WebException instead of propagating to the
            // host.
            WebException(e);
         }
         finally
         {
            // Runs on every path, including the early returns after failed checks.
            Cleanup();
         }
      }

   }

}
