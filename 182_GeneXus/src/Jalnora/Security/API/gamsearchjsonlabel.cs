/*
 * Finds the value of one key in a JSON text by plain string search, without parsing the JSON.
 * executePrivate builds the pattern "label": from the search label and locates its first
 * occurrence. It then reads the value that follows: up to the closing quote for a quoted value, or
 * up to the next comma or closing brace for an unquoted one. The value is returned trimmed,
 * together with a found flag; when there is no match the value stays empty and the flag false.
 * When the cache repository passed in enables tracing, the input, the positions and the result go
 * to the status output.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class gamsearchjsonlabel : GXProcedure {
      public gamsearchjsonlabel( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamsearchjsonlabel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           String aP1_jsonIn ,
                           String aP2_SearchLabel ,
                           out String aP3_Value ,
                           out bool aP4_isFounded )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV12jsonIn = aP1_jsonIn;
         this.AV17SearchLabel = aP2_SearchLabel;
         this.AV20Value = "" ;
         this.AV11isFounded = false ;
         initialize();
         executePrivate();
         aP3_Value=this.AV20Value;
         aP4_isFounded=this.AV11isFounded;
      }

      /// <summary>
      /// Returns the found flag as the call's value and the text through the out parameter.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              String aP1_jsonIn ,
                              String aP2_SearchLabel ,
                              out String aP3_Value )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV12jsonIn = aP1_jsonIn;
         this.AV17SearchLabel = aP2_SearchLabel;
         this.AV20Value = "" ;
         this.AV11isFounded = false ;
         initialize();
         executePrivate();
         aP3_Value=this.AV20Value;
         aP4_isFounded=this.AV11isFounded;
         return AV11isFounded ;
      }

      /// <summary>
      /// Queues the search on a thread-pool thread in a new instance and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 String aP1_jsonIn ,
                                 String aP2_SearchLabel ,
                                 out String aP3_Value ,
                                 out bool aP4_isFounded )
      {
         gamsearchjsonlabel objgamsearchjsonlabel;
         objgamsearchjsonlabel = new gamsearchjsonlabel();
         objgamsearchjsonlabel.AV9CacheRepository = aP0_CacheRepository;
         objgamsearchjsonlabel.AV12jsonIn = aP1_jsonIn;
         objgamsearchjsonlabel.AV17SearchLabel = aP2_SearchLabel;
         objgamsearchjsonlabel.AV20Value = "" ;
         objgamsearchjsonlabel.AV11isFounded = false ;
         objgamsearchjsonlabel.context.SetSubmitInitialConfig(context);
         objgamsearchjsonlabel.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(objgamsearchjsonlabel.executePrivateCatch)),objgamsearchjsonlabel);
         aP3_Value=this.AV20Value;
         aP4_isFounded=this.AV11isFounded;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamsearchjsonlabel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+GAMSearchJsonLabel ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV12jsonIn);
            context.StatusMessage( "GAMTrace-Parm2:"+AV17SearchLabel);
         }
         AV13jsonLabelName = AV17SearchLabel;
         // The pattern needs the key in quotes followed directly by a colon, so a key written with
         // a space before its colon is not matched.
         AV13jsonLabelName = "\""+AV13jsonLabelName+"\":";
         AV14jsonLabelNameLen = (short)(StringUtil.Len( AV13jsonLabelName));
         // Positions are 1-based; a result that is not positive means the label is absent.
         AV18StartJson = (short)(StringUtil.StringSearch( AV12jsonIn, AV13jsonLabelName, 1));
         if ( AV18StartJson > 0 )
         {
            // Moves past the pattern to the first character of the value.
            AV18StartJson = (short)(AV18StartJson+AV14jsonLabelNameLen);
            // Unquoted value: its length runs to the next comma or, when none follows, to the next
            // closing brace. Example: in {"a":"xy","b":12} label b matches at 11 and the value
            // starts at 15. No comma follows, so the brace at 17 gives length 2 and the value 12.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV12jsonIn, AV18StartJson, 1), "\"") != 0 )
            {
               AV10EndJson = (short)(StringUtil.StringSearch( AV12jsonIn, ",", AV18StartJson)-AV18StartJson);
               if ( ! ( AV10EndJson > 0 ) )
               {
                  AV10EndJson = (short)(StringUtil.StringSearch( AV12jsonIn, "}", AV18StartJson)-AV18StartJson);
               }
            }
            else
            {
               // Quoted value: skips the opening quote and ends at the next quote, so quotes are
               // not returned. Example: label a in {"a":"xy","b":12} matches at 2, the start
               // becomes 7, and the closing quote at 9 gives length 2, value xy.
               AV18StartJson = (short)(AV18StartJson+1);
               AV10EndJson = (short)(StringUtil.StringSearch( AV12jsonIn, "\"", AV18StartJson)-AV18StartJson);
            }
            AV15jsonValueResponse = StringUtil.Substring( AV12jsonIn, AV18StartJson, AV10EndJson);
            AV20Value = StringUtil.Trim( AV15jsonValueResponse);
         }
         else
         {
            // Marker text that the check below turns into the found flag; the returned value stays
            // empty.
            AV15jsonValueResponse = "Not_Found";
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-Property   - Label:"+StringUtil.Trim( AV13jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV18StartJson), 4, 0))+" Chars:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10EndJson), 4, 0))+"  Name:"+StringUtil.Trim( AV8PropertySimpleSDT.gxTpr_Value)+"  Value:"+AV15jsonValueResponse);
         }
         // isFounded is set only here, so it stays false unless the label was located.
         if ( StringUtil.StrCmp(AV15jsonValueResponse, "Not_Found") != 0 )
         {
            AV11isFounded = true;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Value......:"+AV20Value);
            context.StatusMessage( "GAMTrace-&isFounded:"+StringUtil.BoolToStr( AV11isFounded));
            context.StatusMessage( "GAMTrace-==++-GAMSearchJsonLabel ====== END !!!");
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV13jsonLabelName = "";
         AV15jsonValueResponse = "";
         // Created here because the trace line reads its Value property.
         AV8PropertySimpleSDT = new SdtPropertySimpleSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV14jsonLabelNameLen ;
      private short AV18StartJson ;
      private short AV10EndJson ;
      private String AV17SearchLabel ;
      private String AV13jsonLabelName ;
      private String AV15jsonValueResponse ;
      private String AV20Value ;
      private bool AV11isFounded ;
      private String AV12jsonIn ;
      private String aP3_Value ;
      private bool aP4_isFounded ;
      private SdtPropertySimpleSDT AV8PropertySimpleSDT ;
      private SdtCacheRepository AV9CacheRepository ;
   }

}
