/*
 * Provides two parts of the GAM security API: a data-store helper that supplies three SQL Server
 * cursors over authentication types, and a procedure that pulls each scalar value of a named label
 * out of a JSON string with regular expressions. The helper builds the first cursor's SELECT at
 * run time and adds a WHERE condition only for each filter that is set. It then wraps that query
 * in ROW_NUMBER paging. The other two cursors read a type's language rows and property rows for a
 * given repository and type name. The procedure stores its inputs in fields and runs
 * ExecutePrivate, which writes optional trace entries, collects the matched values and calls
 * cleanup. It then hands back the values and a found flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class repositorygetauthenticationtypes__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
  /// <summary>
  /// Builds the SQL text for cursor 0 and returns it with a flag array of 8 entries. Those entries
  /// line up with the 8 ParDefs in cursorDefinitions. The repository condition is always added.
  /// Name, description and type become conditions only when they are non-blank after trimming. When
  /// one of them is blank, its slot (1, 2 or 3, the same positions as its ParDef) is set to 1.
  /// IsEnable "T" keeps only enabled rows and "F" keeps only disabled ones; any other value adds no
  /// condition. Any IsIdentityProvider value other than "A" limits rows to the types listed in
  /// AV20AutTypeTypes.
  /// </summary>
  protected object[] conditional_P005A2( IGxContext context ,
                                         string A340AutTypeType ,
                                         GxSimpleCollection<string> AV20AutTypeTypes ,
                                         string AV16AuthenticationTypeFilter_gxTpr_Name ,
                                         string AV16AuthenticationTypeFilter_gxTpr_Description ,
                                         string AV16AuthenticationTypeFilter_gxTpr_Type ,
                                         string AV16AuthenticationTypeFilter_gxTpr_Isenable ,
                                         string AV16AuthenticationTypeFilter_gxTpr_Isidentityprovider ,
                                         string A344AutTypeName ,
                                         string A356AutTypeDsc ,
                                         bool A357AutTypeIsEna ,
                                         int AV9CacheRepository_gxTpr_Id ,
                                         int A1RepId )
  {
    System.Text.StringBuilder stringBuilder;
    string scmdbuf;
    string sSelectString;
    string sFromString;
    string sOrderString;
    short[] GXv_int6 = new short [8] ;
    Object[] GXv_Object7 = new Object [2] ;
    scmdbuf = "" ;
    stringBuilder = new System.Text.StringBuilder();
    sSelectString = " [AutTypeName], [RepId], [AutTypeIsEna], [AutTypeType], [AutTypeDsc], [AutTypeFunc], [AutTypeCreDate], [AutTypeCreUser], [AutTypeUpdDate], [AutTypeUpdUser]";
    sFromString = " FROM gam.[AuthenticationType] WITH (NOLOCK)";
    sOrderString = "";
    AddWhere(stringBuilder, "([RepId] = @AV9CacheRepository__Id)");
    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter_gxTpr_Name)) )
    {
      AddWhere(stringBuilder, "([AutTypeName] like @AV16Auth_2Name)");
    }
    else
    {
      GXv_int6[1] = 1;
    }
    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter_gxTpr_Description)) )
    {
      AddWhere(stringBuilder, "([AutTypeDsc] like @AV16Auth_3Description)");
    }
    else
    {
      GXv_int6[2] = 1;
    }
    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter_gxTpr_Type)) )
    {
      AddWhere(stringBuilder, "([AutTypeType] = @AV16Auth_1Type)");
    }
    else
    {
      GXv_int6[3] = 1;
    }
    if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter_gxTpr_Isenable, "T") == 0 )
    {
      AddWhere(stringBuilder, "([AutTypeIsEna] = 1)");
    }
    if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter_gxTpr_Isenable, "F") == 0 )
    {
      AddWhere(stringBuilder, "([AutTypeIsEna] = 0)");
    }
    if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter_gxTpr_Isidentityprovider, "A") != 0 )
    {
      // The IN list is produced from the collection's values by GxDbmsUtils for SQL Server, not
      // bound as a parameter.
      AddWhere(stringBuilder, "(" + new GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList(AV20AutTypeTypes, "[AutTypeType] IN (", ")") + ")");
    }
    sOrderString += " ORDER BY [RepId]";
    // Rows are numbered by RepId and kept from @GXPagingFrom2 to @GXPagingTo2. If To is below
    // From, the upper bound becomes the largest bigint, so every row from From onward is returned.
    // For example, From=11 and To=20 gives rows 11–20, while From=11 and To=0 gives row 11 onward.
    // The paging names appear in the order From, To, From, To, which is the order of ParDefs 4–7.
    scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + stringBuilder.ToString() + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
    GXv_Object7[0] = scmdbuf;
    GXv_Object7[1] = GXv_int6;
    return GXv_Object7 ;
  }

  /// <summary>
  /// Only cursor 0 has a dynamic statement. Its 12 constraint values are unpacked by position, so
  /// callers must keep that order and those types. Every other cursor falls through to the base
  /// class.
  /// </summary>
  public override Object[] getDynamicStatement( int cursor ,
                                                IGxContext context ,
                                                Object[] dynConstraints )
  {
    int sMode19 ;
    sMode19 = cursor ;
    switch ( sMode19 )
    {
          case 0 :
                return conditional_P005A2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (int)dynConstraints[10] , (int)dynConstraints[11] );
    }
    return base.getDynamicStatement(cursor, context, dynConstraints);
  }

  /// <summary>
  /// cursorDefinitions must run first so that def is filled. Array positions 0–2 here match the def
  /// indexes and the case numbers in getResults.
  /// </summary>
  public ICursor[] getCursors( )
  {
    cursorDefinitions();
    return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
    };
  }

  /// <summary>
  /// def is static, so the definitions are built once on the first call and shared by every
  /// instance.
  /// </summary>
  private void cursorDefinitions( )
  {
    if ( def == null )
    {
      Object[] GXv_Object13 ;
      GXv_Object13 = new Object [2] ;
      GXv_Object13[0] = new ParDef("@RepId",GXType.Int32,9,0) ;
      GXv_Object13[1] = new ParDef("@AutTypeName",GXType.NChar,60,0) ;
      Object[] GXv_Object14 ;
      GXv_Object14 = new Object [2] ;
      GXv_Object14[0] = new ParDef("@RepId",GXType.Int32,9,0) ;
      GXv_Object14[1] = new ParDef("@AutTypeName",GXType.NChar,60,0) ;
      Object[] GXv_Object15 ;
      GXv_Object15 = new Object [8] ;
      GXv_Object15[0] = new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ;
      GXv_Object15[1] = new ParDef("@AV16Auth_2Name",GXType.NChar,60,0) ;
      GXv_Object15[2] = new ParDef("@AV16Auth_3Description",GXType.NChar,120,0) ;
      GXv_Object15[3] = new ParDef("@AV16Auth_1Type",GXType.NChar,30,0) ;
      GXv_Object15[4] = new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ;
      GXv_Object15[5] = new ParDef("@GXPagingTo2",GXType.Int32,9,0) ;
      GXv_Object15[6] = new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ;
      GXv_Object15[7] = new ParDef("@GXPagingTo2",GXType.Int32,9,0) ;
      // P005A2 has the placeholder text "scmdbuf" instead of a query; case 0 of
      // getDynamicStatement supplies its text. P005A3 and P005A4 are fixed queries, each bound by
      // RepId and AutTypeName.
      def = new CursorDef[] {
          new CursorDef("P005A2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, GXv_Object15, 100, GxCacheFrequency.HARDLY_EVER, true, false)
         ,new CursorDef("P005A3", "SELECT [RepId], [AutTypeName], [AutTypeLngId], [AutTypeNameLng], [AutTypeDscLng] FROM gam.[AuthenticationTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, GXv_Object13, 100, GxCacheFrequency.HARDLY_EVER, false, false)
         ,new CursorDef("P005A4", "SELECT [RepId], [AutTypeName], [AutTypePropToken], [AutTypePropId], [AutTypePropValue] FROM gam.[AuthenticationTypeProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, GXv_Object14, 100, GxCacheFrequency.HARDLY_EVER, false, false)
      };
    }
  }

  /// <summary>
  /// Copies the current row into slot 0 of each typed array in buf. Column numbers are 1-based, and
  /// the getString lengths match the column sizes used in the ParDefs, for example 60 for the name
  /// and 120 for the description.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
    switch ( cursor )
    {
          // The 10 selected columns fill 11 slots. Slot 5 holds the null flag for the description
          // in column 5, so the columns after it shift up by one slot.
          case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((bool[]) buf[2])[0] = rslt.getBool(3) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 30) ;
                ((string[]) buf[4])[0] = rslt.getString(5, 120) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(5) ;
                ((string[]) buf[6])[0] = rslt.getString(6, 30) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7) ;
                ((string[]) buf[8])[0] = rslt.getVarchar(8) ;
                ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(9) ;
                ((string[]) buf[10])[0] = rslt.getVarchar(10) ;
                return;
          // Slots 4 and 6 hold the null flags for the two 254-character columns, 4 and 5.
          case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 15) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 254) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4) ;
                ((string[]) buf[5])[0] = rslt.getString(5, 254) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(5) ;
                return;
          // Slot 5 holds the null flag for the property value in column 5.
          case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 60) ;
                ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(5) ;
                return;
    }
  }

  /// <summary>
  /// The data store that these cursors belong to.
  /// </summary>
  public override String getDataStoreName( )
  {
    return "GAM";
  }

  private static CursorDef[] def ;
}

public class gamsearchjsonlabelcollection : GXProcedure
{
   /// <summary>
   /// A standalone run creates its own context and loads the data stores. IsMain is set to true so
   /// that cleanup also closes this context's connections.
   /// </summary>
   public gamsearchjsonlabelcollection( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Uses the caller's context. IsMain stays false, so cleanup leaves the caller's connections
   /// open.
   /// </summary>
   public gamsearchjsonlabelcollection( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Stores the inputs and resets the outputs, then runs initialize and ExecutePrivate. The
   /// outputs are read from the fields only afterwards, because initialize replaces the values
   /// collection.
   /// </summary>
   public void execute( SdtCacheRepository aP0_CacheRepository ,
                        String aP1_TraceLabel ,
                        String aP2_jsonIn ,
                        String aP3_SearchLabel ,
                        out GxSimpleCollection<string> aP4_Values ,
                        out bool aP5_isFounded )
   {
      this.AV8CacheRepository = aP0_CacheRepository;
      this.AV19TraceLabel = aP1_TraceLabel;
      this.AV10jsonIn = aP2_jsonIn;
      this.AV17SearchLabel = aP3_SearchLabel;
      this.AV21Values = new GxSimpleCollection<string>() ;
      this.AV9isFounded = false ;
      initialize();
      ExecutePrivate();
      aP4_Values=this.AV21Values;
      aP5_isFounded=this.AV9isFounded;
   }

   /// <summary>
   /// Same as execute, but the found flag is the return value. Its out target is the aP5_isFounded
   /// field.
   /// </summary>
   public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                           String aP1_TraceLabel ,
                           String aP2_jsonIn ,
                           String aP3_SearchLabel ,
                           out GxSimpleCollection<string> aP4_Values )
   {
      execute(aP0_CacheRepository, aP1_TraceLabel, aP2_jsonIn, aP3_SearchLabel, out aP4_Values, out aP5_isFounded);
      return AV9isFounded ;
   }

   /// <summary>
   /// Sets the same fields as execute but hands control to SubmitImpl. The outputs are copied as
   /// soon as SubmitImpl returns.
   /// </summary>
   public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              String aP1_TraceLabel ,
                              String aP2_jsonIn ,
                              String aP3_SearchLabel ,
                              out GxSimpleCollection<string> aP4_Values ,
                              out bool aP5_isFounded )
   {
      this.AV8CacheRepository = aP0_CacheRepository;
      this.AV19TraceLabel = aP1_TraceLabel;
      this.AV10jsonIn = aP2_jsonIn;
      this.AV17SearchLabel = aP3_SearchLabel;
      this.AV21Values = new GxSimpleCollection<string>() ;
      this.AV9isFounded = false ;
      SubmitImpl();
      aP4_Values=this.AV21Values;
      aP5_isFounded=this.AV9isFounded;
   }

   protected override void ExecutePrivate( )
   {
      // Tracing needs both a repository tracing setting above 0 and debug logging enabled. The
      // input JSON and label are logged under the program name at level 5.
      if ( ( AV8CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
      {
         AV22GAMDictionary = new SdtGAMDictionary(context);
         AV22GAMDictionary.set("Parm1", AV10jsonIn);
         AV22GAMDictionary.set("Parm2", AV17SearchLabel);
         new SdtLog(context).write("Start_Method", "$genexus.security.api." + AV23Pgmname, 5, AV22GAMDictionary.tojsonstring());
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19TraceLabel)) )
      {
         AV20TraceTXT = "GAMSearchJsonLabel";
      }
      else
      {
         AV20TraceTXT = AV19TraceLabel;
      }
      // Group 1 is the quoted label followed by a colon, with optional whitespace around it. Group
      // 2 is the value: a quoted string without inner quotes, an optionally negative number with
      // an optional decimal part, true, false or null. Object and array values do not match.
      AV16RegexPattern = "(\"" + AV17SearchLabel + "\"\\s*:\\s*)(\"[^\"]*\"|-?\\d+(\\.\\d+)?|true|false|null)";
      // Group 1 of this pattern is the text inside a pair of quotes, so it is used to strip the
      // quotes from string values.
      AV15RegexMatchString = "\"([^\"]+)\"";
      AV13RegexMatchCollection = GxRegex.Matches( AV10jsonIn,AV16RegexPattern);
      if ( AV13RegexMatchCollection.Count > 0 )
      {
         AV9isFounded = true;
         AV24GXV1 = 1;
         // Match items are read from 1 through Count, the indexing that Item is used with here.
         // For example, with input {"id": 42, "x":1, "id":"abc"} and label id, two matches give
         // Values ["42", "abc"] and the found flag true.
         while ( AV24GXV1 <= AV13RegexMatchCollection.Count )
         {
            AV14RegexMatchItem = ((GeneXus.Utils.GxRegexMatch)AV13RegexMatchCollection.Item(AV24GXV1));
            // Running the pattern again on the single match and replacing it with $2 leaves only
            // the value text, such as "\"abc\"" or "42".
            AV18Temp = GxRegex.Replace(AV14RegexMatchItem.Value,AV16RegexPattern,"$2");
            // Only string values carry quotes, so numbers, true, false and null are added as
            // matched.
            if ( GxRegex.IsMatch(AV18Temp,AV15RegexMatchString) )
            {
               AV18Temp = GxRegex.Replace(AV18Temp,AV15RegexMatchString,"$1");
            }
            AV21Values.Add(AV18Temp, 0);
            AV24GXV1 = (int)(AV24GXV1+1);
         }
      }
      else
      {
         // No match leaves Values empty and the found flag false.
         AV12jsonValueResponse = "Not_Found";
         AV9isFounded = false;
      }
      // The end trace entry uses the same two conditions as the start entry.
      if ( ( AV8CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
      {
         AV22GAMDictionary = new SdtGAMDictionary(context);
         AV22GAMDictionary.set("jsonLabelName", AV11jsonLabelName);
         AV22GAMDictionary.set("Values", AV21Values);
         new SdtLog(context).write("End_Method", "$genexus.security.api." + AV23Pgmname, 5, AV22GAMDictionary.tojsonstring());
      }
      cleanup();
   }

   /// <summary>
   /// Closes the cursors. Connections are closed only for a standalone run, and then ExitApp is
   /// called. ExecutePrivate calls this method as its last step.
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
   /// Allocates empty working objects before each run. The program name set here is appended to
   /// "$genexus.security.api." in the trace entries.
   /// </summary>
   public override void initialize( )
   {
      AV21Values = new GxSimpleCollection<string>();
      AV22GAMDictionary = new SdtGAMDictionary(context);
      AV23Pgmname = "";
      AV20TraceTXT = "";
      AV16RegexPattern = "";
      AV15RegexMatchString = "";
      AV13RegexMatchCollection = new GxUnknownObjectCollection();
      AV14RegexMatchItem = new GeneXus.Utils.GxRegexMatch();
      AV18Temp = "";
      AV12jsonValueResponse = "";
      AV11jsonLabelName = "";
      AV23Pgmname = "GAMSearchJsonLabelCollection";
      AV23Pgmname = "GAMSearchJsonLabelCollection";
   }

   /// <summary>
   /// 1-based counter over the regex matches.
   /// </summary>
   private int AV24GXV1 ;
   private string AV17SearchLabel ;
   private string AV23Pgmname ;
   private string AV15RegexMatchString ;
   private string AV11jsonLabelName ;
   private bool AV9isFounded ;
   private string AV10jsonIn ;
   private string AV12jsonValueResponse ;
   private string AV19TraceLabel ;
   private string AV20TraceTXT ;
   private string AV16RegexPattern ;
   private string AV18Temp ;
   private GeneXus.Utils.GxRegexMatch AV14RegexMatchItem ;
   private GeneXus.Utils.GxUnknownObjectCollection AV13RegexMatchCollection ;
   private SdtCacheRepository AV8CacheRepository ;
   private GxSimpleCollection<string> AV21Values ;
   private SdtGAMDictionary AV22GAMDictionary ;
   /// <summary>
   /// Out targets used when a caller does not take an output, as executeUdp does with the found
   /// flag.
   /// </summary>
   private GxSimpleCollection<string> aP4_Values ;
   private bool aP5_isFounded ;
}

}
