/*
 * Parses one filter condition from a token list, starting at a given index, into a FilterRanges
 * result holding the attribute name, its description, its type and one range. execute stores the
 * inputs in fields, resets the outputs, and calls initialize and then executePrivate.
 * executePrivate looks the attribute up in the design model and accepts two shapes: "Att IN [ v1
 * TO v2 ]" or "Att op value". S1180 turns the comparison sign into an operator code. The caller
 * gets errors, the ranges, a validity flag and the index just past the consumed tokens, so it can
 * continue parsing from there.
 */
using System;
          using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure object whose fields carry state between execute, executePrivate, S1180 and
   /// cleanup, so one instance should run one parse at a time.
   /// </summary>
   public class parseonerange : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own context and data stores. IsMain is set to true
      /// so that cleanup also closes the context's connections.
      /// </summary>
      public parseonerange( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;        
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup leaves that shared context's
      /// connections open.
      /// </summary>
      public parseonerange( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the outputs before parsing. A caller therefore sees ValidRange false and NextStart
      /// 0 unless executePrivate changes them, and the errors and ranges are always fresh objects.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           SdtGxContext aP1_GxContext ,
                           IGxCollection aP2_Tokens ,
                           string aP3_ExpectedAttName ,
                           short aP4_Start ,
                           out IGxCollection aP5_GXqueryErrors ,
                           out SdtFilterRanges aP6_FilterRanges ,
                           out bool aP7_ValidRange ,
                           out short aP8_NextStart )
      {
         this.AV27MetaId = aP0_MetaId;
         this.GxContext = aP1_GxContext;
         this.AV8Tokens = aP2_Tokens;
         this.AV17ExpectedAttName = aP3_ExpectedAttName;
         this.AV10Start = aP4_Start;
         this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV14FilterRanges = new SdtFilterRanges(context) ;
         this.AV9ValidRange = false ;
         this.AV18NextStart = 0 ;
         // initialize must run before executePrivate because it resets the work fields (model,
         // type, range, operator) left over from any earlier call on this instance.
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV20GXqueryErrors;
         aP6_FilterRanges=this.AV14FilterRanges;
         aP7_ValidRange=this.AV9ValidRange;
         aP8_NextStart=this.AV18NextStart;
      }

      /// <summary>
      /// Same parse as execute, but NextStart is handed back as the return value instead of an out
      /// parameter.
      /// </summary>
      public short executeUdp( string aP0_MetaId ,
                               SdtGxContext aP1_GxContext ,
                               IGxCollection aP2_Tokens ,
                               string aP3_ExpectedAttName ,
                               short aP4_Start ,
                               out IGxCollection aP5_GXqueryErrors ,
                               out SdtFilterRanges aP6_FilterRanges ,
                               out bool aP7_ValidRange )
      {
         execute(aP0_MetaId, aP1_GxContext, aP2_Tokens, aP3_ExpectedAttName, aP4_Start, out aP5_GXqueryErrors, out aP6_FilterRanges, out aP7_ValidRange, out aP8_NextStart);
         return AV18NextStart ;
      }

      /// <summary>
      /// Prepares a separate instance with the same inputs and queues its executePrivate on the
      /// thread pool, so this call returns without waiting for the parse to finish.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxContext aP1_GxContext ,
                                 IGxCollection aP2_Tokens ,
                                 string aP3_ExpectedAttName ,
                                 short aP4_Start ,
                                 out IGxCollection aP5_GXqueryErrors ,
                                 out SdtFilterRanges aP6_FilterRanges ,
                                 out bool aP7_ValidRange ,
                                 out short aP8_NextStart )
      {
         parseonerange objparseonerange;
         objparseonerange = new parseonerange();
         objparseonerange.AV27MetaId = aP0_MetaId;
         objparseonerange.GxContext = aP1_GxContext;
         objparseonerange.AV8Tokens = aP2_Tokens;
         objparseonerange.AV17ExpectedAttName = aP3_ExpectedAttName;
         objparseonerange.AV10Start = aP4_Start;
         objparseonerange.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objparseonerange.AV14FilterRanges = new SdtFilterRanges(context) ;
         objparseonerange.AV9ValidRange = false ;
         objparseonerange.AV18NextStart = 0 ;
         // Copies the submit configuration from this instance's context into the new instance's
         // own context before that instance is initialized.
         objparseonerange.context.SetSubmitInitialConfig(context);
         objparseonerange.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objparseonerange);
         aP5_GXqueryErrors=this.AV20GXqueryErrors;
         aP6_FilterRanges=this.AV14FilterRanges;
         aP7_ValidRange=this.AV9ValidRange;
         aP8_NextStart=this.AV18NextStart;
      }

      /// <summary>
      /// Thread-pool entry point: it casts the state object back to the queued instance, and any
      /// exception is written to the event log before it propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((parseonerange)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      /// <summary>
      /// ValidRange starts true, and every rejected shape or failed lookup sets it to false.
      /// NextStart is only moved forward on success, so a failure leaves it at 0.
      /// </summary>
      private void executePrivate( )
      {
         AV9ValidRange = true;
         // Fewer than two tokens can hold neither shape, so the range is rejected at once.
         if ( AV8Tokens.Count >= 2 )
         {
            // A condition that opens with "(" is not parsed here, so that case is rejected as
            // well.
            if ( StringUtil.StrCmp(AV8Tokens.GetString(AV10Start), "(") != 0 )
            {
               GXt_SdtGxKBModel1 = AV12DesignModel;
               // The design model for the MetaId is loaded first, because every later type and
               // attribute lookup reads it.
               new getdesignmodel(context ).execute(  AV27MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
               AV12DesignModel = GXt_SdtGxKBModel1;
               // IN form: the attribute (which must match ExpectedAttName unless that is empty),
               // then IN and "[" (matched case-insensitively after Upper), then a value, TO, a
               // value and "]". For example, Price IN [ 10 TO 20 ] at Start uses seven tokens from
               // Start through Start+6.
               if ( (AV8Tokens.Count >= 7) && ((StringUtil.StrCmp(AV8Tokens.GetString(AV10Start), AV17ExpectedAttName) == 0) || (StringUtil.StrCmp(AV17ExpectedAttName, "") == 0)) && (StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(AV10Start+1)), "IN") == 0) && (StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(AV10Start+2)), "[") == 0) && (StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(AV10Start+4)), "TO") == 0) && (StringUtil.StrCmp(AV8Tokens.GetString(AV10Start+6), "]") == 0) )
               {
                  // The lookup replaces GXqueryErrors with the list it returns, so a non-empty
                  // list both marks the range invalid and becomes the errors the caller receives.
                  new getattgxtype(context ).execute(  AV12DesignModel,  AV8Tokens.GetString(AV10Start), out  AV20GXqueryErrors, out  AV13GXType) ;
                  if ( AV20GXqueryErrors.Count == 0 )
                  {
                     AV14FilterRanges.gxTpr_Attname = AV8Tokens.GetString(AV10Start);
                     // The attribute object is fetched only to get its description. This call also
                     // replaces the error list.
                     new getattribute(context ).execute(  AV12DesignModel,  AV14FilterRanges.gxTpr_Attname, out  AV20GXqueryErrors, out  GxKBObject) ;
                     if ( AV20GXqueryErrors.Count == 0 )
                     {
                        // The translation type for the MetaId decides the form of the description
                        // that is stored in Attdsc.
                        new gettranslationtype(context ).execute(  AV27MetaId,  GxContext, out  AV24TranslationType) ;
                        new getgxkbobjectdescription(context ).execute(  GxKBObject,  AV24TranslationType, out  GXt_char3) ;
                        AV14FilterRanges.gxTpr_Attdsc = GXt_char3;
                        AV14FilterRanges.gxTpr_Gxtype = AV13GXType;
                        // A fresh range is created here, because S1180 (which normally creates
                        // one) is not run for the IN form.
                        AV21Range = new SdtFilterRange(context) ;
                        AV21Range.gxTpr_Value1 = AV8Tokens.GetString(AV10Start+3);
                        AV21Range.gxTpr_Operator = "IN";
                        AV21Range.gxTpr_Value2 = AV8Tokens.GetString(AV10Start+5);
                        // For types C, D or T, a value that does not start with "&" has its first
                        // and last characters removed. A value that starts with "&" is kept
                        // exactly as written.
                        if ( (StringUtil.StrCmp(AV13GXType, "C") == 0) || (StringUtil.StrCmp(AV13GXType, "D") == 0) || (StringUtil.StrCmp(AV13GXType, "T") == 0) )
                        {
                           if ( StringUtil.StringSearch( AV21Range.gxTpr_Value1, "&", 1) != 1 )
                           {
                              // Substring from position 2 with length Len-2 keeps the inner text.
                              // For example, a six-character token 'abcd' becomes abcd.
                              AV21Range.gxTpr_Value1 = StringUtil.Substring( AV21Range.gxTpr_Value1, 2, StringUtil.Len( AV21Range.gxTpr_Value1)-2);
                           }
                           if ( StringUtil.StringSearch( AV21Range.gxTpr_Value2, "&", 1) != 1 )
                           {
                              AV21Range.gxTpr_Value2 = StringUtil.Substring( AV21Range.gxTpr_Value2, 2, StringUtil.Len( AV21Range.gxTpr_Value2)-2);
                           }
                        }
                        AV14FilterRanges.gxTpr_Ranges.Add(AV21Range, 0);
                        // Skips past the seven tokens consumed. For example, Start 4 gives
                        // NextStart 11.
                        AV18NextStart = (short)(AV10Start+7);
                     }
                     else
                     {
                        AV9ValidRange = false;
                     }
                  }
                  else
                  {
                     AV9ValidRange = false;
                  }
               }
               else if ( (StringUtil.StrCmp(AV8Tokens.GetString(AV10Start), AV17ExpectedAttName) == 0) || (StringUtil.StrCmp(AV17ExpectedAttName, "") == 0) )
               {
                  new getattgxtype(context ).execute(  AV12DesignModel,  AV8Tokens.GetString(AV10Start), out  AV20GXqueryErrors, out  AV13GXType) ;
                  if ( AV20GXqueryErrors.Count == 0 )
                  {
                     // The operator token is stored in AV30Op because S1180 reads it from there
                     // rather than taking a parameter.
                     AV30Op = AV8Tokens.GetString(AV10Start+1);
                     /* Execute user subroutine: 'GETOPERATOR' */
                     S1180 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     // The operator was recognised, so AV21Range (created by S1180) already
                     // carries its operator code and only needs the value.
                     if ( AV22ValidOperator )
                     {
                        AV14FilterRanges.gxTpr_Attname = AV8Tokens.GetString(AV10Start);
                        new getattribute(context ).execute(  AV12DesignModel,  AV14FilterRanges.gxTpr_Attname, out  AV20GXqueryErrors, out  GxKBObject) ;
                        if ( AV20GXqueryErrors.Count == 0 )
                        {
                           new gettranslationtype(context ).execute(  AV27MetaId,  GxContext, out  AV24TranslationType) ;
                           new getgxkbobjectdescription(context ).execute(  GxKBObject,  AV24TranslationType, out  GXt_char3) ;
                           AV14FilterRanges.gxTpr_Attdsc = GXt_char3;
                           AV14FilterRanges.gxTpr_Gxtype = AV13GXType;
                           // Only Value1 is set in this form. Value2 stays as the new range from
                           // S1180 left it.
                           AV21Range.gxTpr_Value1 = AV8Tokens.GetString(AV10Start+2);
                           // Uses the same stripping rule as the IN form, applied to the single
                           // value.
                           if ( (StringUtil.StrCmp(AV13GXType, "C") == 0) || (StringUtil.StrCmp(AV13GXType, "D") == 0) || (StringUtil.StrCmp(AV13GXType, "T") == 0) )
                           {
                              if ( StringUtil.StringSearch( AV21Range.gxTpr_Value1, "&", 1) != 1 )
                              {
                                 AV21Range.gxTpr_Value1 = StringUtil.Substring( AV21Range.gxTpr_Value1, 2, StringUtil.Len( AV21Range.gxTpr_Value1)-2);
                              }
                           }
                           AV14FilterRanges.gxTpr_Ranges.Add(AV21Range, 0);
                           // Skips past the three tokens consumed. For example, Start 4 gives
                           // NextStart 7.
                           AV18NextStart = (short)(AV10Start+3);
                        }
                        else
                        {
                           AV9ValidRange = false;
                        }
                     }
                     else
                     {
                        AV9ValidRange = false;
                     }
                  }
                  else
                  {
                     AV9ValidRange = false;
                  }
               }
               else
               {
                  AV9ValidRange = false;
               }
            }
            else
            {
               AV9ValidRange = false;
            }
         }
         else
         {
            AV9ValidRange = false;
         }
         // Every path that reaches the end of the method passes through cleanup, including the
         // rejected ones.
         cleanup();
      }

      /// <summary>
      /// Always replaces AV21Range with a new range, so nothing from an earlier call leaks in. It
      /// maps =, &gt;, &lt;, &gt;=, &lt;= and &lt;&gt; to EQ, GT, LT, GE, LE and NE. Any other
      /// token clears AV22ValidOperator and leaves the operator unset.
      /// </summary>
      protected void S1180( )
      {
         /* 'GETOPERATOR' Routine */
         AV21Range = new SdtFilterRange(context) ;
         AV22ValidOperator = true;
         if ( StringUtil.StrCmp(AV30Op, "=") == 0 )
         {
            AV21Range.gxTpr_Operator = "EQ";
         }
         else if ( StringUtil.StrCmp(AV30Op, ">") == 0 )
         {
            AV21Range.gxTpr_Operator = "GT";
         }
         else if ( StringUtil.StrCmp(AV30Op, "<") == 0 )
         {
            AV21Range.gxTpr_Operator = "LT";
         }
         else if ( StringUtil.StrCmp(AV30Op, ">=") == 0 )
         {
            AV21Range.gxTpr_Operator = "GE";
         }
         else if ( StringUtil.StrCmp(AV30Op, "<=") == 0 )
         {
            AV21Range.gxTpr_Operator = "LE";
         }
         else if ( StringUtil.StrCmp(AV30Op, "<>") == 0 )
         {
            AV21Range.gxTpr_Operator = "NE";
         }
         else
         {
            AV22ValidOperator = false;
         }
      }

      /// <summary>
      /// Closes the context's connections only when this instance owns its context (IsMain), and
      /// then ends the program through exitApplication.
      /// </summary>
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
      /// Gives each work field an empty starting value and clears the context's error code, so a
      /// run never starts from stale state.
      /// </summary>
      public override void initialize( )
      {
         AV12DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
         AV13GXType = "";
         GxKBObject = new SdtGxKBObject(context);
         AV24TranslationType = "";
         AV21Range = new SdtFilterRange(context);
         AV30Op = "";
         GXt_SdtGxKBObject2 = new SdtGxKBObject(context);
         GXt_char3 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Index of the first token of the condition to parse. Token positions are computed as
      /// offsets from it (+1 to +6).
      /// </summary>
      private short AV10Start ;
      /// <summary>
      /// Index just past the parsed condition. It stays 0 when the range is invalid.
      /// </summary>
      private short AV18NextStart ;
      private string AV27MetaId ;
      private string AV17ExpectedAttName ;
      private string AV13GXType ;
      private string AV24TranslationType ;
      private string AV30Op ;
      private string GXt_char3 ;
      /// <summary>
      /// Overall result flag: executePrivate sets it to true first, then any failing check sets it
      /// to false.
      /// </summary>
      private bool AV9ValidRange ;
      private bool returnInSub ;
      private bool AV22ValidOperator ;
      private IGxCollection aP5_GXqueryErrors ;
      private SdtFilterRanges aP6_FilterRanges ;
      private bool aP7_ValidRange ;
      private short aP8_NextStart ;
      /// <summary>
      /// The tokenized query text that is being parsed. Only items from Start onward are examined.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV8Tokens ;
      /// <summary>
      /// Error list returned to the caller. Each lookup call replaces it, so it reflects the last
      /// lookup that ran.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV20GXqueryErrors ;
      private SdtGxKBModel AV12DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel1 ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxKBObject GXt_SdtGxKBObject2 ;
      private SdtFilterRanges AV14FilterRanges ;
      private SdtFilterRange AV21Range ;
      private SdtGxContext GxContext ;
   }

}
