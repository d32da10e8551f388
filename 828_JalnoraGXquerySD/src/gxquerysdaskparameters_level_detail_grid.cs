/*
 * Builds the rows of a grid with one line per parameter of a named query. Each row carries the
 * parameter's name and type, its value parsed into the field that matches that type, and a list
 * saying which of six value fields is to be visible. execute and executeUdp do the work on the
 * caller's thread, and executeSubmit queues it on the thread pool through executePrivateCatch. The
 * REST service class at the end parses query-string arguments and calls execute. executePrivate
 * reads earlier field values from the web session under a key prefix built from gxid, builds rows
 * only when start is zero or less, and writes the last values back under the same keys. initialize
 * must run before executePrivate, because it fetches the session object and resets every working
 * field.
 */
using System;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// GXquerySDAskParameters_Level_Detail_Grid
   /// </summary>
   public class gxquerysdaskparameters_level_detail_grid : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: it creates and owns its context and loads the data stores, and
      /// IsMain true makes cleanup close that context's connections.
      /// </summary>
      public gxquerysdaskparameters_level_detail_grid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      /// <summary>
      /// Shares the given context; IsMain false means cleanup leaves that context's connections
      /// open.
      /// </summary>
      public gxquerysdaskparameters_level_detail_grid( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. The result collection is created anew on each call, so rows from an
      /// earlier call on the same instance are not carried over, and the out parameter receives it
      /// only after executePrivate has filled it.
      /// </summary>
      public void execute( string aP0_QueryName ,
                           string aP1_QueryDescription ,
                           bool aP2_cancel ,
                           long aP3_start ,
                           long aP4_count ,
                           int aP5_gxid ,
                           out IGxCollection aP6_GXM3RootCol )
      {
         this.AV6QueryName = aP0_QueryName;
         this.AV22QueryDescription = aP1_QueryDescription;
         this.AV24cancel = aP2_cancel;
         this.AV40start = aP3_start;
         this.AV41count = aP4_count;
         this.AV37gxid = aP5_gxid;
         this.AV44GXM3RootCol = new GxObjectCollection( context, "GXquerySDAskParameters_Level_Detail_GridSdt.Item", "", "SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item", "Jalnora.GXquery.SD");
         initialize();
         executePrivate();
         aP6_GXM3RootCol=this.AV44GXM3RootCol;
      }

      public IGxCollection executeUdp( string aP0_QueryName ,
                                       string aP1_QueryDescription ,
                                       bool aP2_cancel ,
                                       long aP3_start ,
                                       long aP4_count ,
                                       int aP5_gxid )
      {
         this.AV6QueryName = aP0_QueryName;
         this.AV22QueryDescription = aP1_QueryDescription;
         this.AV24cancel = aP2_cancel;
         this.AV40start = aP3_start;
         this.AV41count = aP4_count;
         this.AV37gxid = aP5_gxid;
         this.AV44GXM3RootCol = new GxObjectCollection( context, "GXquerySDAskParameters_Level_Detail_GridSdt.Item", "", "SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item", "Jalnora.GXquery.SD");
         initialize();
         executePrivate();
         aP6_GXM3RootCol=this.AV44GXM3RootCol;
         return AV44GXM3RootCol ;
      }

      /// <summary>
      /// Asynchronous run on a separate instance with its own context, which SetSubmitInitialConfig
      /// configures from this one. The arguments are copied onto that instance and initialize is
      /// called before queuing, because executePrivate needs the session and working fields set.
      /// </summary>
      public void executeSubmit( string aP0_QueryName ,
                                 string aP1_QueryDescription ,
                                 bool aP2_cancel ,
                                 long aP3_start ,
                                 long aP4_count ,
                                 int aP5_gxid ,
                                 out IGxCollection aP6_GXM3RootCol )
      {
         gxquerysdaskparameters_level_detail_grid objgxquerysdaskparameters_level_detail_grid;
         objgxquerysdaskparameters_level_detail_grid = new gxquerysdaskparameters_level_detail_grid();
         objgxquerysdaskparameters_level_detail_grid.AV6QueryName = aP0_QueryName;
         objgxquerysdaskparameters_level_detail_grid.AV22QueryDescription = aP1_QueryDescription;
         objgxquerysdaskparameters_level_detail_grid.AV24cancel = aP2_cancel;
         objgxquerysdaskparameters_level_detail_grid.AV40start = aP3_start;
         objgxquerysdaskparameters_level_detail_grid.AV41count = aP4_count;
         objgxquerysdaskparameters_level_detail_grid.AV37gxid = aP5_gxid;
         objgxquerysdaskparameters_level_detail_grid.AV44GXM3RootCol = new GxObjectCollection( context, "GXquerySDAskParameters_Level_Detail_GridSdt.Item", "", "SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item", "Jalnora.GXquery.SD");
         objgxquerysdaskparameters_level_detail_grid.context.SetSubmitInitialConfig(context);
         objgxquerysdaskparameters_level_detail_grid.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgxquerysdaskparameters_level_detail_grid);
         aP6_GXM3RootCol=this.AV44GXM3RootCol;
      }

      /// <summary>
      /// Thread-pool entry point; stateInfo is the instance prepared by executeSubmit. Any
      /// exception is written to the event log under the name shown and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxquerysdaskparameters_level_detail_grid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Prefix for every session key of this grid: "gxid_" followed by gxid formatted by
         // StringUtil.Str with length 8 and no decimals, so different gxid values keep separate
         // values in one session.
         Gxids = (String)("gxid_"+StringUtil.Str( (decimal)(AV37gxid), 8, 0));
         // Reloads the values saved by an earlier run with this gxid. A parameter leaves the
         // fields of other types untouched, so these act as their defaults. Dates are read with
         // the language's date_fmt and numbers with "." as the decimal point, matching how they
         // are written back at the end.
         AV19parameterName = (String)(Gxwebsession.Get(Gxids+"gxvar_Parametername"));
         AV20parameterValue = (String)(Gxwebsession.Get(Gxids+"gxvar_Parametervalue"));
         AV23parameterValueDate = context.localUtil.CToD( Gxwebsession.Get(Gxids+"gxvar_Parametervaluedate"), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
         AV25parameterValueDateTime = context.localUtil.CToT( Gxwebsession.Get(Gxids+"gxvar_Parametervaluedatetime"), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
         AV26parameterValueNumeric = (long)(NumberUtil.Val( Gxwebsession.Get(Gxids+"gxvar_Parametervaluenumeric"), "."));
         AV29parameterValueDecimal = NumberUtil.Val( Gxwebsession.Get(Gxids+"gxvar_Parametervaluedecimal"), ".");
         AV28parameterValueBoolean = BooleanUtil.Val(Gxwebsession.Get(Gxids+"gxvar_Parametervalueboolean"));
         AV21parameterType = (String)(Gxwebsession.Get(Gxids+"gxvar_Parametertype"));
         // SkipCount is 1 minus start. Start 0 gives 1, so the grid is filled. Start 1 gives 0, so
         // no row is built and an empty collection is returned. The session values are written
         // back in either case.
         AV43GXV1SkipCount = (int)(-AV40start);
         AV43GXV1SkipCount = (int)(AV43GXV1SkipCount+1);
         if ( AV43GXV1SkipCount > 0 )
         {
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt = new SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item(context);
            GXt_SdtGXqueryQueryInfo1 = AV8GXqueryQueryInfo;
            // Fetches the query definition by name; its Parameters collection yields one row per
            // entry.
            new gxquerysdgetqueryinfo(context ).execute(  AV6QueryName, out  GXt_SdtGXqueryQueryInfo1) ;
            AV8GXqueryQueryInfo = GXt_SdtGXqueryQueryInfo1;
            // GXV1 runs from 1 to Count, the positions Item() is called with here.
            AV48GXV1 = 1;
            while ( AV48GXV1 <= AV8GXqueryQueryInfo.gxTpr_Parameters.Count )
            {
               AV18GXqueryParameter = ((SdtGXqueryParameter)AV8GXqueryQueryInfo.gxTpr_Parameters.Item(AV48GXV1));
               AV19parameterName = AV18GXqueryParameter.gxTpr_Name;
               AV21parameterType = AV18GXqueryParameter.gxTpr_Type;
               if ( StringUtil.StrCmp(AV21parameterType, "C") == 0 )
               {
                  // The ", " separator is added only when Gxdynprop already holds an entry. For a
                  // C parameter this gives ["&Parametervalue","Visible","True"],
                  // ["&Parametervaluedate","Visible","False"], and so on for the other four
                  // fields.
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalue\",\"Visible\",\"True\"]";
                  AV20parameterValue = AV18GXqueryParameter.gxTpr_Value;
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedate\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedatetime\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluenumeric\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedecimal\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalueboolean\",\"Visible\",\"False\"]";
               }
               else if ( StringUtil.StrCmp(AV21parameterType, "D") == 0 )
               {
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalue\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedate\",\"Visible\",\"True\"]";
                  GXt_date2 = AV23parameterValueDate;
                  // Date text is converted by gxquerysdparsedateparameter. The text, date-time and
                  // number fields keep whatever they held from the session or an earlier
                  // parameter.
                  new gxquerysdparsedateparameter(context ).execute(  AV18GXqueryParameter.gxTpr_Value, out  GXt_date2) ;
                  AV23parameterValueDate = GXt_date2;
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedatetime\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluenumeric\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedecimal\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalueboolean\",\"Visible\",\"False\"]";
               }
               else if ( StringUtil.StrCmp(AV21parameterType, "T") == 0 )
               {
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalue\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedate\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedatetime\",\"Visible\",\"True\"]";
                  GXt_dtime3 = AV25parameterValueDateTime;
                  // gxquerysdparsedatetimeparameter yields DateTime.MinValue when the text is not
                  // in year-month-day hour:minute:second form.
                  new gxquerysdparsedatetimeparameter(context ).execute(  AV18GXqueryParameter.gxTpr_Value, out  GXt_dtime3) ;
                  AV25parameterValueDateTime = GXt_dtime3;
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluenumeric\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedecimal\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalueboolean\",\"Visible\",\"False\"]";
               }
               else if ( StringUtil.StrCmp(AV21parameterType, "I") == 0 )
               {
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalue\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedate\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedatetime\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluenumeric\",\"Visible\",\"True\"]";
                  // Read with "." as the decimal point and cast to long, which drops any
                  // fractional part, so "7.9" gives 7.
                  AV26parameterValueNumeric = (long)(NumberUtil.Val( AV18GXqueryParameter.gxTpr_Value, "."));
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedecimal\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalueboolean\",\"Visible\",\"False\"]";
               }
               else if ( StringUtil.StrCmp(AV21parameterType, "R") == 0 )
               {
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalue\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedate\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedatetime\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluenumeric\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedecimal\",\"Visible\",\"True\"]";
                  AV29parameterValueDecimal = NumberUtil.Val( AV18GXqueryParameter.gxTpr_Value, ".");
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalueboolean\",\"Visible\",\"False\"]";
               }
               else if ( StringUtil.StrCmp(AV21parameterType, "B") == 0 )
               {
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalue\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedate\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedatetime\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluenumeric\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervaluedecimal\",\"Visible\",\"False\"]";
                  Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"&Parametervalueboolean\",\"Visible\",\"True\"]";
                  AV28parameterValueBoolean = BooleanUtil.Val( AV18GXqueryParameter.gxTpr_Value);
               }
               // Every value field is copied to the row, not only the visible one, so a row can
               // hold values left over from earlier parameters; Gxdynprop marks which field is to
               // be shown.
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametername = AV19parameterName;
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervalue = AV20parameterValue;
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervaluedate = AV23parameterValueDate;
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervaluedatetime = AV25parameterValueDateTime;
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervaluenumeric = AV26parameterValueNumeric;
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervaluedecimal = AV29parameterValueDecimal;
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervalueboolean = AV28parameterValueBoolean;
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametertype = AV21parameterType;
               // The entries are wrapped as "[ entry, entry, ... ]". Gxdynprop is then cleared so
               // the next parameter starts its own list.
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Gxdynprop = "[ "+Gxdynprop+" ]";
               Gxdynprop = "";
               // A new item is created right after Add, so filling the next parameter does not
               // change the object just added.
               AV44GXM3RootCol.Add(AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt, 0);
               AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt = new SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item(context);
               AV48GXV1 = (int)(AV48GXV1+1);
            }
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametername = AV19parameterName;
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervalue = AV20parameterValue;
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervaluedate = AV23parameterValueDate;
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervaluedatetime = AV25parameterValueDateTime;
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervaluenumeric = AV26parameterValueNumeric;
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervaluedecimal = AV29parameterValueDecimal;
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametervalueboolean = AV28parameterValueBoolean;
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Parametertype = AV21parameterType;
            AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt.gxTpr_Gxdynprop = "[ "+Gxdynprop+" ]";
            Gxdynprop = "";
         }
         // Writes the values of the last parameter handled, or the values read at the start when
         // no row was built, back to the session. It uses the formats they are read with: the date
         // with date_fmt and "/", the date-time with the 12- or 24-hour setting from time_fmt, the
         // integer as Str length 10 with no decimals, and the decimal as Str length 12 with 4
         // decimals.
         Gxwebsession.Set(Gxids+"gxvar_Parametername", AV19parameterName);
         Gxwebsession.Set(Gxids+"gxvar_Parametervalue", AV20parameterValue);
         Gxwebsession.Set(Gxids+"gxvar_Parametervaluedate", context.localUtil.DToC( AV23parameterValueDate, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/"));
         Gxwebsession.Set(Gxids+"gxvar_Parametervaluedatetime", context.localUtil.TToC( AV25parameterValueDateTime, 8, 5, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
         Gxwebsession.Set(Gxids+"gxvar_Parametervaluenumeric", StringUtil.Str( (decimal)(AV26parameterValueNumeric), 10, 0));
         Gxwebsession.Set(Gxids+"gxvar_Parametervaluedecimal", StringUtil.Str( AV29parameterValueDecimal, 12, 4));
         Gxwebsession.Set(Gxids+"gxvar_Parametervalueboolean", StringUtil.BoolToStr( AV28parameterValueBoolean));
         Gxwebsession.Set(Gxids+"gxvar_Parametertype", AV21parameterType);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes database connections only when IsMain marks this instance as
      /// owner of its context, then calls exitApplication.
      /// </summary>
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
      /// Resets every working field to an empty string, DateTime.MinValue or a new object, and gets
      /// the session from the context; Gxwebsession is assigned nowhere else. Gx_err is set to 0
      /// before the run.
      /// </summary>
      public override void initialize( )
      {
         Gxids = "";
         AV19parameterName = "";
         Gxwebsession = context.GetSession();
         AV20parameterValue = "";
         AV23parameterValueDate = DateTime.MinValue;
         AV25parameterValueDateTime = (DateTime)(DateTime.MinValue);
         AV21parameterType = "";
         AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt = new SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item(context);
         AV8GXqueryQueryInfo = new SdtGXqueryQueryInfo(context);
         GXt_SdtGXqueryQueryInfo1 = new SdtGXqueryQueryInfo(context);
         AV18GXqueryParameter = new SdtGXqueryParameter(context);
         Gxdynprop = "";
         GXt_date2 = DateTime.MinValue;
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      private int AV37gxid ;
      /// <summary>
      /// One minus start; rows are built only while it is positive.
      /// </summary>
      private int AV43GXV1SkipCount ;
      /// <summary>
      /// 1-based position in the query's Parameters collection.
      /// </summary>
      private int AV48GXV1 ;
      private long AV40start ;
      private long AV41count ;
      private long AV26parameterValueNumeric ;
      private decimal AV29parameterValueDecimal ;
      private String AV6QueryName ;
      private String AV22QueryDescription ;
      private String Gxids ;
      private String AV19parameterName ;
      private String AV20parameterValue ;
      private String AV21parameterType ;
      private DateTime AV25parameterValueDateTime ;
      private DateTime GXt_dtime3 ;
      private DateTime AV23parameterValueDate ;
      private DateTime GXt_date2 ;
      private bool AV24cancel ;
      private bool AV28parameterValueBoolean ;
      /// <summary>
      /// Comma-separated visibility entries for the row being built; it is emptied after each row.
      /// </summary>
      private String Gxdynprop ;
      private IGxCollection aP6_GXM3RootCol ;
      private IGxSession Gxwebsession ;
      /// <summary>
      /// Result rows, one per query parameter, handed back through the out parameter or as the
      /// return value of executeUdp.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item ))]
      private IGxCollection AV44GXM3RootCol ;
      private SdtGXqueryParameter AV18GXqueryParameter ;
      private SdtGXqueryQueryInfo AV8GXqueryQueryInfo ;
      private SdtGXqueryQueryInfo GXt_SdtGXqueryQueryInfo1 ;
      /// <summary>
      /// Row currently being filled; it is replaced by a new item after each Add.
      /// </summary>
      private SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item AV45GXM2GXquerySDAskParameters_Level_Detail_GridSdt ;
   }

   /// <summary>
   /// REST endpoint exposing the procedure as a GET with query-string arguments and a JSON
   /// response. Integrated security is enabled at the low level, so the request must be
   /// authenticated before the procedure runs.
   /// </summary>
   [ServiceBehavior( ConcurrencyMode=ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdaskparameters_level_detail_grid_services")]
   public class gxquerysdaskparameters_level_detail_grid_services : GxRestService
   {
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      [OperationContract]
      [WebInvoke(Method = "GET" , BodyStyle = WebMessageBodyStyle.Bare , ResponseFormat = WebMessageFormat.Json  , UriTemplate = "/" +  "?QueryName={QueryName}&QueryDescription={QueryDescription}&cancel={cancel}&start={start}&count={count}&gxid={gxid}")]
      public GxGenericCollection<SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_RESTInterface> execute( string QueryName ,
                                                                                                             string QueryDescription ,
                                                                                                             bool cancel ,
                                                                                                             string start ,
                                                                                                             string count ,
                                                                                                             string gxid )
      {
         GxGenericCollection<SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_RESTInterface> gxrExecuteco = new GxGenericCollection<SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_RESTInterface>();
         try
         {
            permissionPrefix = "" ;
            // Returns null without running the procedure when the caller is not authenticated or
            // when ProcessHeaders rejects the request for this procedure name.
            if ( ! IsAuthenticated() )
            {
               return null;
            }
            if (!ProcessHeaders("gxquerysdaskparameters_level_detail_grid"))
            {
               return null;
            }
            // The procedure shares the service's context; RunAsMain sets IsMain, which decides
            // whether its cleanup closes the connections.
            gxquerysdaskparameters_level_detail_grid obgxquerysdaskparameters_level_detail_grid = new gxquerysdaskparameters_level_detail_grid(context);
            obgxquerysdaskparameters_level_detail_grid.IsMain = RunAsMain;
            // start, count and gxid arrive as text. They are read with "." as the decimal point
            // and cast, so "2.7" becomes 2.
            long gxLvar_start = (long)(NumberUtil.Val( start, "."));
            long gxLvar_count = (long)(NumberUtil.Val( count, "."));
            int gxLvar_gxid = (int)(NumberUtil.Val( gxid, "."));
            // execute assigns its own result collection to this variable through the out
            // parameter.
            IGxCollection outhasNexto = new GxObjectCollection();
            obgxquerysdaskparameters_level_detail_grid.execute( QueryName,  QueryDescription,  cancel,  gxLvar_start,  gxLvar_count,  gxLvar_gxid, out  outhasNexto );
            obgxquerysdaskparameters_level_detail_grid.cleanup();
            gxrExecuteco = new GxGenericCollection<SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_RESTInterface>(outhasNexto);
            return gxrExecuteco  ;
         }
         catch ( Exception e )
         {
            // Errors are reported through WebException and the method then returns null; Cleanup
            // in finally runs on every path.
            WebException(e);
         }
         finally {
            Cleanup();
         }
         return null;
      }

   }

}
