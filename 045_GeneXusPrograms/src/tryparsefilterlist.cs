/*
 * Turns a tokenized filter of the form attribute IN [ v1 , v2 ] or attribute NOT IN [ ... ] into a
 * filter list object, and reports whether the tokens formed a valid list. The caller supplies a
 * meta id, a context and the token collection. executePrivate uses helper procedures to resolve
 * the design model, the attribute's type and its translated description. It then walks the
 * bracketed items, alternating between values and commas. Lookup errors come back in the error
 * collection, and the valid flag turns false on any shape or separator mismatch.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class tryparsefilterlist : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores. IsMain is set so that
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public tryparsefilterlist( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested entry sharing the caller's context. With IsMain false, cleanup leaves the shared
      /// connections open.
      /// </summary>
      public tryparsefilterlist( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Output objects and the flag are recreated before initialize, so each run starts empty; the
      /// out parameters are assigned only after executePrivate finishes.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           SdtGxContext aP1_GxContext ,
                           GeneXus.Utils.IGxCollection aP2_Tokens ,
                           out GeneXus.Utils.IGxCollection aP3_GXqueryErrors ,
                           out SdtFilterList aP4_FilterList ,
                           out bool aP5_ValidList )
      {
         this.AV28MetaId = aP0_MetaId;
         this.GxContext = aP1_GxContext;
         this.AV8Tokens = aP2_Tokens;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV19FilterList = new SdtFilterList(context) ;
         this.AV9ValidList = false ;
         initialize();
         executePrivate() ;
         aP3_GXqueryErrors=this.AV12GXqueryErrors;
         aP4_FilterList=this.AV19FilterList;
         aP5_ValidList=this.AV9ValidList;
      }

      /// <summary>
      /// Same flow as execute, except the valid flag is returned instead of being passed out.
      /// </summary>
      public bool executeUdp( string aP0_MetaId ,
                              SdtGxContext aP1_GxContext ,
                              GeneXus.Utils.IGxCollection aP2_Tokens ,
                              out GeneXus.Utils.IGxCollection aP3_GXqueryErrors ,
                              out SdtFilterList aP4_FilterList )
      {
         this.AV28MetaId = aP0_MetaId;
         this.GxContext = aP1_GxContext;
         this.AV8Tokens = aP2_Tokens;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV19FilterList = new SdtFilterList(context) ;
         this.AV9ValidList = false ;
         initialize();
         executePrivate() ;
         aP3_GXqueryErrors=this.AV12GXqueryErrors;
         aP4_FilterList=this.AV19FilterList;
         aP5_ValidList=this.AV9ValidList;
         return AV9ValidList ;
      }

      /// <summary>
      /// Copies the inputs onto a new instance, whose context takes the submit configuration from
      /// this one. That instance runs on a thread pool thread, so this call returns without waiting
      /// for parsing.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxContext aP1_GxContext ,
                                 GeneXus.Utils.IGxCollection aP2_Tokens ,
                                 out GeneXus.Utils.IGxCollection aP3_GXqueryErrors ,
                                 out SdtFilterList aP4_FilterList ,
                                 out bool aP5_ValidList )
      {
         tryparsefilterlist objtryparsefilterlist;
         objtryparsefilterlist = new tryparsefilterlist();
         objtryparsefilterlist.AV28MetaId = aP0_MetaId;
         objtryparsefilterlist.GxContext = aP1_GxContext;
         objtryparsefilterlist.AV8Tokens = aP2_Tokens;
         objtryparsefilterlist.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objtryparsefilterlist.AV19FilterList = new SdtFilterList(context) ;
         objtryparsefilterlist.AV9ValidList = false ;
         objtryparsefilterlist.context.SetSubmitInitialConfig(context);
         objtryparsefilterlist.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objtryparsefilterlist);
         aP3_GXqueryErrors=this.AV12GXqueryErrors;
         aP4_FilterList=this.AV19FilterList;
         aP5_ValidList=this.AV9ValidList;
      }

      /// <summary>
      /// Entry point for the thread pool callback; it logs the exception with a fixed tag and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((tryparsefilterlist)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery"+"40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The flag starts true, and every failed check below sets it false; it is never set back
         // to true.
         AV9ValidList = true;
         // Tokens are read from index 1 to Count, so the collection is addressed 1-based. The
         // shortest accepted shape is attribute, IN, [ and ], which is four tokens.
         if ( ( AV8Tokens.Count < 4 ) )
         {
            AV9ValidList = false;
         }
         else
         {
            // The GXt_ temporaries carry values into and out of the helpers' out parameters.
            GXt_SdtGxKBModel1 = AV10DesignModel;
            new getdesignmodel(context ).execute(  AV28MetaId, GxContext, out  GXt_SdtGxKBModel1) ;
            AV10DesignModel = GXt_SdtGxKBModel1;
            // The helper's error collection replaces the one created in execute; only its count
            // decides whether parsing continues.
            new getattgxtype(context ).execute(  AV10DesignModel, AV8Tokens.GetString(1), out  AV12GXqueryErrors, out  AV20GXType) ;
            if ( (0==AV12GXqueryErrors.Count) )
            {
               AV19FilterList.gxTpr_Attname = AV8Tokens.GetString(1);
               GXt_SdtGxKBObject2 = GxKBObject;
               // Overwrites the error collection again, so only errors from this lookup remain
               // visible.
               new getattribute(context ).execute(  AV10DesignModel,  AV19FilterList.gxTpr_Attname, out  AV12GXqueryErrors, out  GXt_SdtGxKBObject2) ;
               GxKBObject = GXt_SdtGxKBObject2;
               if ( (0==AV12GXqueryErrors.Count) )
               {
                  GXt_char3 = AV27TranslationType;
                  new gettranslationtype(context ).execute(  AV28MetaId, GxContext, out  GXt_char3) ;
                  AV27TranslationType = GXt_char3;
                  GXt_char3 = "";
                  new getgxkbobjectdescription(context ).execute(  GxKBObject, AV27TranslationType, out  GXt_char3) ;
                  AV19FilterList.gxTpr_Attdsc = GXt_char3;
                  AV19FilterList.gxTpr_Gxtype = AV20GXType;
                  AV14Continue = true;
                  // Example: Country IN [ 'A' , 'B' ] has 7 tokens, so the items run from index 4
                  // to 6. The last token must be ] in both accepted forms.
                  if ( ( StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(2)), "IN") == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(3)), "[") == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(AV8Tokens.Count)), "]") == 0 ) )
                  {
                     AV13ExcludeValues = false;
                     AV15ListStart = 4;
                     AV16ListEnd = (short)(AV8Tokens.Count-1);
                  }
                  else if ( ( AV8Tokens.Count >= 5 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(2)), "NOT") == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(3)), "IN") == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(4)), "[") == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV8Tokens.GetString(AV8Tokens.Count)), "]") == 0 ) )
                  {
                     // The NOT IN form needs at least five tokens, and its items start one
                     // position later, at index 5.
                     AV13ExcludeValues = true;
                     AV15ListStart = 5;
                     AV16ListEnd = (short)(AV8Tokens.Count-1);
                  }
                  else
                  {
                     // Any other operator or bracket layout leaves the list invalid without
                     // reading values.
                     AV14Continue = false;
                  }
                  if ( AV14Continue )
                  {
                     AV19FilterList.gxTpr_Excludevalues = AV13ExcludeValues;
                     // ExpectComma enforces strict alternation between values and commas. With IN
                     // [ ], ListStart is 4 and ListEnd is 3, so the loop never runs and the empty
                     // list stays valid. A trailing comma, as in [ 'A' , ], ends the loop without
                     // error.
                     AV18ExpectComma = false;
                     AV17i = AV15ListStart;
                     while ( AV17i <= AV16ListEnd )
                     {
                        AV23Token = AV8Tokens.GetString(AV17i);
                        // A comma is accepted only directly after a value.
                        if ( ( StringUtil.StrCmp(AV23Token, ",") == 0 ) && AV18ExpectComma )
                        {
                           AV18ExpectComma = false;
                        }
                        else if ( ( StringUtil.StrCmp(AV23Token, ",") != 0 ) && ! AV18ExpectComma )
                        {
                           AV18ExpectComma = true;
                           // For types C, D and T, a token starting with & is kept whole. Any
                           // other token loses its first and last characters, e.g. 'AB' (length 4)
                           // becomes Substring from position 2 for 2 characters, giving AB.
                           if ( ( StringUtil.StrCmp(AV20GXType, "C") == 0 ) || ( StringUtil.StrCmp(AV20GXType, "D") == 0 ) || ( StringUtil.StrCmp(AV20GXType, "T") == 0 ) )
                           {
                              if ( StringUtil.StringSearch( AV23Token, "&", 1) == 1 )
                              {
                                 AV22Value = AV23Token;
                              }
                              else
                              {
                                 AV22Value = StringUtil.Substring( AV23Token, 2, StringUtil.Len( AV23Token)-2);
                              }
                           }
                           else
                           {
                              // Values of other types are stored exactly as tokenized.
                              AV22Value = AV23Token;
                           }
                           AV19FilterList.gxTpr_Values.Add(AV22Value, 0);
                        }
                        else
                        {
                           // This branch is reached on a leading comma, on two commas in a row, or
                           // on two values without a comma between them. Values added before the
                           // break stay in the returned filter list.
                           AV9ValidList = false;
                           if (true) break;
                        }
                        AV17i = (short)(AV17i+1);
                     }
                  }
                  else
                  {
                     AV9ValidList = false;
                  }
               }
               else
               {
                  AV9ValidList = false;
               }
            }
            else
            {
               AV9ValidList = false;
            }
         }
         // Runs on every path, including the early invalid exits.
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors is empty here. Connections are closed only for the standalone instance,
      /// and exitApplication is called in every case.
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
      /// Resets every working field and the context error code, so a reused instance does not carry
      /// over the previous attribute, type or token.
      /// </summary>
      public override void initialize( )
      {
         AV10DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
         AV20GXType = "";
         GxKBObject = new SdtGxKBObject(context);
         GXt_SdtGxKBObject2 = new SdtGxKBObject(context);
         AV27TranslationType = "";
         GXt_char3 = "";
         AV23Token = "";
         AV22Value = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Item bounds and the loop index are short, so token positions are truncated to that range
      /// when computed from Count.
      /// </summary>
      private short AV15ListStart ;
      private short AV16ListEnd ;
      private short AV17i ;
      private string AV28MetaId ;
      private string AV20GXType ;
      private string AV27TranslationType ;
      private string GXt_char3 ;
      private string AV23Token ;
      private string AV22Value ;
      private bool AV9ValidList ;
      private bool AV14Continue ;
      private bool AV13ExcludeValues ;
      private bool AV18ExpectComma ;
      private IGxCollection aP3_GXqueryErrors ;
      private SdtFilterList aP4_FilterList ;
      private bool aP5_ValidList ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV8Tokens ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV12GXqueryErrors ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxKBObject GXt_SdtGxKBObject2 ;
      private SdtGxKBModel AV10DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel1 ;
      private SdtFilterList AV19FilterList ;
      private SdtGxContext GxContext ;
   }

}
