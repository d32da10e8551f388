/*
 * Turns a query's SQL text into the text to run plus the list of parameters to bind.
 * executePrivate first gets parameter values from gxpl_substituteparametervalues, then writes each
 * collection parameter straight into the SQL by replacing its "&Name&" token, adds a
 * "&Name_Count&" token holding the item count, and gathers every non-collection parameter for
 * gxpl_processbindparameters, which yields the bind list from the final SQL. An error text from
 * the value substitution stops all of this. execute hands back SQL, bind list and error through
 * out arguments, executeUdp returns the error, and executeSubmit runs on a separate instance on
 * the thread pool.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Mime;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_sustituteselectparameters : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns its context, and IsMain makes cleanup close its connections.
      /// </summary>
      public gxpl_sustituteselectparameters( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( (IGxContext)context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public gxpl_sustituteselectparameters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                           String aP1_DBMS ,
                           String aP2_DB2iSeriesDateDatatype ,
                           GXBaseCollection<Sdtgxpl_Parameter> aP3_RuntimeParameters ,
                           out string aP4_SQLSentence ,
                           out GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters ,
                           out string aP6_ErrDsc )
      {
         this.AV11QueryInfo = aP0_QueryInfo;
         this.AV20DBMS = aP1_DBMS;
         this.AV16DB2iSeriesDateDatatype = aP2_DB2iSeriesDateDatatype;
         this.AV13RuntimeParameters = aP3_RuntimeParameters;
         this.AV14SQLSentence = "" ;
         // The bind list starts empty, so it comes back empty when the query has no declared
         // parameters or substitution reports an error.
         this.AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
         this.AV21ErrDsc = "" ;
         initialize();
         executePrivate();
         aP4_SQLSentence=this.AV14SQLSentence;
         aP5_BindParameters=this.AV24BindParameters;
         aP6_ErrDsc=this.AV21ErrDsc;
      }

      public string executeUdp( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                                String aP1_DBMS ,
                                String aP2_DB2iSeriesDateDatatype ,
                                GXBaseCollection<Sdtgxpl_Parameter> aP3_RuntimeParameters ,
                                out string aP4_SQLSentence ,
                                out GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters )
      {
         this.AV11QueryInfo = aP0_QueryInfo;
         this.AV20DBMS = aP1_DBMS;
         this.AV16DB2iSeriesDateDatatype = aP2_DB2iSeriesDateDatatype;
         this.AV13RuntimeParameters = aP3_RuntimeParameters;
         this.AV14SQLSentence = "" ;
         this.AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
         this.AV21ErrDsc = "" ;
         initialize();
         executePrivate();
         aP4_SQLSentence=this.AV14SQLSentence;
         aP5_BindParameters=this.AV24BindParameters;
         aP6_ErrDsc=this.AV21ErrDsc;
         // executeUdp returns the error text; the SQL and bind list still come back through the
         // out arguments.
         return AV21ErrDsc ;
      }

      public void executeSubmit( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                                 String aP1_DBMS ,
                                 String aP2_DB2iSeriesDateDatatype ,
                                 GXBaseCollection<Sdtgxpl_Parameter> aP3_RuntimeParameters ,
                                 out string aP4_SQLSentence ,
                                 out GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters ,
                                 out string aP6_ErrDsc )
      {
         gxpl_sustituteselectparameters objgxpl_sustituteselectparameters;
         objgxpl_sustituteselectparameters = new gxpl_sustituteselectparameters();
         objgxpl_sustituteselectparameters.AV11QueryInfo = aP0_QueryInfo;
         objgxpl_sustituteselectparameters.AV20DBMS = aP1_DBMS;
         objgxpl_sustituteselectparameters.AV16DB2iSeriesDateDatatype = aP2_DB2iSeriesDateDatatype;
         objgxpl_sustituteselectparameters.AV13RuntimeParameters = aP3_RuntimeParameters;
         objgxpl_sustituteselectparameters.AV14SQLSentence = "" ;
         objgxpl_sustituteselectparameters.AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
         objgxpl_sustituteselectparameters.AV21ErrDsc = "" ;
         objgxpl_sustituteselectparameters.context.SetSubmitInitialConfig(context);
         objgxpl_sustituteselectparameters.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_sustituteselectparameters);
         aP4_SQLSentence=this.AV14SQLSentence;
         aP5_BindParameters=this.AV24BindParameters;
         aP6_ErrDsc=this.AV21ErrDsc;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit; an exception is logged to the event log and
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_sustituteselectparameters)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The SQL starts as the query's own text; with no declared parameters it is returned
         // unchanged and the error stays empty.
         AV14SQLSentence = AV11QueryInfo.gxTpr_Sqlsentence;
         if ( AV11QueryInfo.gxTpr_Parameters.Count > 0 )
         {
            // Runtime values are matched by position unless some runtime parameter has a non-blank
            // name; the scan stops at the first named one. Example: three unnamed values keep
            // Positional true, one named value sets it false.
            AV27Positional = true;
            AV30GXV1 = 1;
            while ( AV30GXV1 <= AV13RuntimeParameters.Count )
            {
               AV26RuntimeParameter = ((Sdtgxpl_Parameter)AV13RuntimeParameters.Item(AV30GXV1));
               if ( StringUtil.StrCmp(StringUtil.Trim( AV26RuntimeParameter.gxTpr_Name), "") != 0 )
               {
                  AV27Positional = false;
                  if (true) break;
               }
               AV30GXV1 = (int)(AV30GXV1+1);
            }
            // Fills AV15ParamSubstituted and may set AV21ErrDsc; any non-empty error skips the
            // rewriting below, leaving the SQL as the original text.
            new gxpl_substituteparametervalues(context ).execute(  AV11QueryInfo.gxTpr_Parameters,  AV13RuntimeParameters,  AV27Positional, out  AV15ParamSubstituted, out  AV21ErrDsc) ;
            if ( StringUtil.StrCmp(AV21ErrDsc, "") == 0 )
            {
               AV31GXV2 = 1;
               while ( AV31GXV2 <= AV15ParamSubstituted.Count )
               {
                  AV10Parameter = ((Sdtgxpl_Parameter)AV15ParamSubstituted.Item(AV31GXV2));
                  if ( AV10Parameter.gxTpr_Iscollection )
                  {
                     // A collection whose value is exactly "[]" is replaced by the condition text
                     // that gxpl_getsafenullcollectioncond gives for this DBMS and item type,
                     // instead of a value list.
                     if ( AV10Parameter.gxTpr_Iscollection && ( StringUtil.StrCmp(AV10Parameter.gxTpr_Value, "[]") == 0 ) )
                     {
                        // GXt_char1 is a scratch string; its preset value is overwritten by the
                        // out argument.
                        GXt_char1 = AV14SQLSentence;
                        new gxpl_getsafenullcollectioncond(context ).execute(  AV20DBMS,  AV16DB2iSeriesDateDatatype,  AV10Parameter.gxTpr_Type, out  GXt_char1) ;
                        // The token searched for is the parameter name with "&" on each side, e.g.
                        // "&Ids&" for a parameter named Ids.
                        AV14SQLSentence = StringUtil.StringReplace( AV14SQLSentence, "&"+AV10Parameter.gxTpr_Name+"&", GXt_char1);
                     }
                     else
                     {
                        GXt_char1 = AV14SQLSentence;
                        new gxpl_getvaluefordbms(context ).execute(  AV20DBMS,  AV16DB2iSeriesDateDatatype,  AV10Parameter, out  GXt_char1) ;
                        AV14SQLSentence = StringUtil.StringReplace( AV14SQLSentence, "&"+AV10Parameter.gxTpr_Name+"&", GXt_char1);
                     }
                     if ( AV10Parameter.gxTpr_Iscollection )
                     {
                        // A companion integer parameter named Name_Count carries the number of
                        // items. Example: "Ids" with value "[4,7,9]" replaces "&Ids_Count&" with
                        // the DBMS form of "3".
                        AV19CountParameter = new Sdtgxpl_Parameter(context);
                        AV19CountParameter.gxTpr_Name = AV10Parameter.gxTpr_Name+"_Count";
                        AV19CountParameter.gxTpr_Iscollection = false;
                        AV19CountParameter.gxTpr_Type = "I";
                        new gxpl_safefromjson(context ).execute(  AV10Parameter.gxTpr_Value,  AV10Parameter.gxTpr_Type, out  AV8Col, out  AV22ValidJSON) ;
                        // When the value does not parse as valid JSON, the "&Name_Count&" token is
                        // left in the SQL untouched.
                        if ( AV22ValidJSON )
                        {
                           AV18Count = AV8Col.Count;
                           // Str with length 8 and no decimals formats the count, and Trim removes
                           // the surrounding spaces.
                           AV19CountParameter.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Count), 8, 0));
                           GXt_char1 = AV14SQLSentence;
                           new gxpl_getvaluefordbms(context ).execute(  AV20DBMS,  AV16DB2iSeriesDateDatatype,  AV19CountParameter, out  GXt_char1) ;
                           AV14SQLSentence = StringUtil.StringReplace( AV14SQLSentence, "&"+AV19CountParameter.gxTpr_Name+"&", GXt_char1);
                        }
                     }
                  }
                  else
                  {
                     // Non-collection parameters are not written into the SQL; they are gathered
                     // for binding.
                     AV25BindParametersAux.Add(AV10Parameter, 0);
                  }
                  AV31GXV2 = (int)(AV31GXV2+1);
               }
               // Runs after every collection token has been replaced, so the bind processing sees
               // the final SQL text.
               new gxpl_processbindparameters(context ).execute(  AV20DBMS,  AV14SQLSentence,  AV25BindParametersAux, out  AV24BindParameters) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication.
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
      /// Creates the working objects executePrivate relies on, including the empty aux list that
      /// collects the parameters to bind.
      /// </summary>
      public override void initialize( )
      {
         AV26RuntimeParameter = new Sdtgxpl_Parameter(context);
         AV15ParamSubstituted = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         AV10Parameter = new Sdtgxpl_Parameter(context);
         AV19CountParameter = new Sdtgxpl_Parameter(context);
         AV8Col = new GxSimpleCollection<string>();
         GXt_char1 = "";
         AV25BindParametersAux = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV30GXV1 ;
      private int AV31GXV2 ;
      private int AV18Count ;
      private string AV20DBMS ;
      private string AV16DB2iSeriesDateDatatype ;
      private string AV21ErrDsc ;
      private string AV14SQLSentence ;
      private string GXt_char1 ;
      private bool AV27Positional ;
      private bool AV22ValidJSON ;
      private string aP4_SQLSentence ;
      private GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters ;
      private string aP6_ErrDsc ;
      private GxSimpleCollection<string> AV8Col ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV13RuntimeParameters ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV15ParamSubstituted ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV25BindParametersAux ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV24BindParameters ;
      private Sdtgxpl_Parameter AV26RuntimeParameter ;
      private Sdtgxpl_Parameter AV10Parameter ;
      private Sdtgxpl_Parameter AV19CountParameter ;
      private Sdtgxpl_QueryInfo AV11QueryInfo ;
   }

}
