/*
 * Saves the elements of a dynamic form as rows of a form instance: each element with a non-zero id
 * or version is checked against its rules, and only error-free elements are inserted into
 * DFElemFormInst. Upload elements with a value first have their file fetched through
 * pwfdfgetuploadinfo, get a key from pwfdfgetnextid, and are also stored in DFUpl. Other elements
 * store their value as text, shortened for numeric and character types. The procedure class drives
 * the loop. The __default helper supplies the three INSERT statements, with an optional schema
 * prefix read from configuration. execute stores the inputs, then initialize builds the data store
 * provider the inserts need, then ExecutePrivate runs.
 */
using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   public class pwfdfsaveformelementinstance : GXProcedure
   {
      /// <summary>
      /// Static caches shared by every instance: null means the setting has not been read yet, and
      /// once read the value is kept for the life of the process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null )
            {
               // When the key is absent from configuration, the data store name falls back to
               // "Default".
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A schema such as "wf" yields "wf."; an empty schema yields no prefix, so table names stay
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
          get
          {
             if (GXflowDBSchema != string.Empty)
                  return GXflowDBSchema + ".";
             else
                  return string.Empty;
          }
      }

      /// <summary>
      /// Used when the procedure runs on its own: it builds its own context and loads data stores,
      /// and IsMain = true makes cleanup close the connections.
      /// </summary>
      public pwfdfsaveformelementinstance()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain = false
      /// leaves the caller's connections open on cleanup.
      /// </summary>
      public pwfdfsaveformelementinstance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default, which every
      /// insert in the loop uses.
      /// </summary>
      public void execute( long aP0_FormuInstanId ,
                           SdtFormDynamicSDT aP1_dynForm )
      {
         this.AV16FormuInstanId = aP0_FormuInstanId;
         this.AV9dynForm = aP1_dynForm;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Only stores the inputs and hands off to SubmitImpl from the base class; initialize is not
      /// called here.
      /// </summary>
      public void executeSubmit( long aP0_FormuInstanId ,
                                 SdtFormDynamicSDT aP1_dynForm )
      {
         this.AV16FormuInstanId = aP0_FormuInstanId;
         this.AV9dynForm = aP1_dynForm;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The element collection is 1-based, so Item(1) is the first element and the loop ends
         // after Item(Count).
         AV20GXV1 = 1;
         while ( AV20GXV1 <= AV9dynForm.gxTpr_Elements.Count )
         {
            AV10element = ((SdtFormDynamicSDT_Element)AV9dynForm.gxTpr_Elements.Item(AV20GXV1));
            AV11ElementoId = AV10element.gxTpr_Id;
            AV12ElementoVer = AV10element.gxTpr_Version;
            // An element is skipped only when both id and version are 0; for example, id 0 with
            // version 2 is still validated and saved.
            if ( ( AV11ElementoId != 0 ) || ( 0 != AV12ElementoVer ) )
            {
               /* Execute user subroutine: 'VALIDATEELEMENTVALUE' */
               S111 ();
               // If the validation subroutine asks to return, cleanup runs and the remaining
               // elements are not processed.
               if (returnInSub) 
               {
                  cleanup();
                  return;
               }
               // Elements whose rules report errors are not written; the loop moves on to the next
               // element.
               if ( ! AV17hasErrors )
               {
                  if ( StringUtil.StrCmp(AV10element.gxTpr_Type, "upload") == 0 )
                  {
                     // An upload whose value is empty or only whitespace inserts nothing at all
                     // for that element.
                     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10element.gxTpr_Value)) ) )
                     {
                        GXt_char1 = AV8blob;
                        // GXt_char1 carries the out value, which becomes the blob content in
                        // AV8blob; the call also returns the file name.
                        new GXflow.Programs.pwfdfgetuploadinfo(context ).execute(  AV10element.gxTpr_Value, out  AV14fileName, out  GXt_char1) ;
                        AV8blob = GXt_char1;
                        // The extension is the text after the last '.'. For "report.pdf" the dot
                        // is found at position 7 and the substring from 8 gives "pdf".
                        AV18pos = (short)(StringUtil.StringSearchRev( AV14fileName, ".", -1));
                        AV15fileType = StringUtil.Substring( AV14fileName, AV18pos+1, -1);
                        GXt_int2 = AV19uplKey;
                        // The key for the new upload row comes from pwfdfgetnextid, using the
                        // "DFUpl" message as its first argument, and is narrowed to short.
                        new GXflow.Programs.pwfdfgetnextid(context ).execute(  context.GetMessage( "DFUpl", ""),  1, out  GXt_int2) ;
                        AV19uplKey = (short)(GXt_int2);
                        /* Using cursor P00UP2 */
                        A212DFUplKey = StringUtil.Str( (decimal)(AV19uplKey), 4, 0);
                        A209DFUplFile = AV8blob;
                        A211DFUplFileName = AV14fileName;
                        A210DFUplFileExt = AV15fileType;
                        // The cursor is closed right after the insert. SetUpdated marks DFUpl as
                        // changed so cached reads of that table are refreshed.
                        pr_default.execute(0, new Object[] {A212DFUplKey, A209DFUplFile, A211DFUplFileName, A210DFUplFileExt});
                        pr_default.close(0);
                        pr_default.SmartCacheProvider.SetUpdated("DFUpl");
                        // A status of 1 only records the "GXM_noupdate" message; it does not stop
                        // the loop, and the next insert overwrites Gx_err and Gx_emsg, so only the
                        // last outcome remains.
                        if ( (pr_default.getStatus(0) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        /* End Processing */
                        /* Using cursor P00UP3 */
                        A126DFFormInstId = AV16FormuInstanId;
                        A32DFElemId = AV11ElementoId;
                        A56DFElemVer = AV12ElementoVer;
                        // The value column keeps the file name from the upload info, even though
                        // the name and type columns are set again below.
                        A125DFElemFormInstVal = AV14fileName;
                        n125DFElemFormInstVal = false;
                        A116DFElemFormInstBlob = AV8blob;
                        n116DFElemFormInstBlob = false;
                        A118DFElemFormInstFileName = AV14fileName;
                        n118DFElemFormInstFileName = false;
                        A117DFElemFormInstFileType = AV15fileType;
                        n117DFElemFormInstFileType = false;
                        // These replace the name and type set just above with values derived from
                        // the blob, so the derived values are what get stored.
                        A118DFElemFormInstFileName = GeneXus.Utils.FileUtil.GetFileName( A116DFElemFormInstBlob);
                        n118DFElemFormInstFileName = false;
                        A117DFElemFormInstFileType = GeneXus.Utils.FileUtil.GetFileType( A116DFElemFormInstBlob);
                        n117DFElemFormInstFileType = false;
                        // The n-flags set to false mean each nullable column receives the given
                        // value instead of NULL.
                        pr_default.execute(1, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, n125DFElemFormInstVal, A125DFElemFormInstVal, n116DFElemFormInstBlob, A116DFElemFormInstBlob, n118DFElemFormInstFileName, A118DFElemFormInstFileName, n117DFElemFormInstFileType, A117DFElemFormInstFileType});
                        pr_default.close(1);
                        pr_default.SmartCacheProvider.SetUpdated("DFElemFormInst");
                        if ( (pr_default.getStatus(1) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        /* End Processing */
                     }
                  }
                  else
                  {
                     /* Using cursor P00UP4 */
                     A126DFFormInstId = AV16FormuInstanId;
                     A32DFElemId = AV11ElementoId;
                     A56DFElemVer = AV12ElementoVer;
                     // Numeric and character values are cut to the element's Length using a
                     // 1-based Substring; "abcdef" with Length 4 is stored as "abcd". Other types
                     // are stored whole.
                     if ( ( StringUtil.StrCmp(AV10element.gxTpr_Type, "numeric") == 0 ) || ( StringUtil.StrCmp(AV10element.gxTpr_Type, "character") == 0 ) )
                     {
                        A125DFElemFormInstVal = StringUtil.Substring( AV10element.gxTpr_Value, 1, AV10element.gxTpr_Length);
                        n125DFElemFormInstVal = false;
                     }
                     else
                     {
                        A125DFElemFormInstVal = AV10element.gxTpr_Value;
                        n125DFElemFormInstVal = false;
                     }
                     // P00UP4 writes an empty binary, an empty name and an empty type in SQL, so
                     // non-upload rows carry no file data.
                     pr_default.execute(2, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, n125DFElemFormInstVal, A125DFElemFormInstVal});
                     pr_default.close(2);
                     pr_default.SmartCacheProvider.SetUpdated("DFElemFormInst");
                     if ( (pr_default.getStatus(2) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     /* End Processing */
                  }
               }
            }
            AV20GXV1 = (int)(AV20GXV1+1);
         }
         // Runs once after all elements are handled, closing cursors and, for a standalone run,
         // the connections.
         cleanup();
      }

      /// <summary>
      /// Rules are evaluated only when the element has any; the integer result is converted to
      /// bool, so any non-zero value counts as errors. An element with no rules always passes.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDATEELEMENTVALUE' Routine */
         returnInSub = false;
         if ( AV10element.gxTpr_Rules.Count > 0 )
         {
            GXt_int3 = 0;
            new GXflow.Programs.pwfdfevaluateelementrules(context ).execute(  AV10element,  AV9dynForm, out  GXt_int3) ;
            AV17hasErrors = Convert.ToBoolean(GXt_int3);
         }
         else
         {
            AV17hasErrors = false;
         }
      }

      /// <summary>
      /// Cursors are closed first; connections are closed only when this procedure created its own
      /// context.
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
      /// Resets the working strings and builds pr_default around the __default helper. The three
      /// empty buffers line up with the three insert cursors, none of which returns rows.
      /// </summary>
      public override void initialize( )
      {
         AV10element = new SdtFormDynamicSDT_Element(context);
         AV8blob = "";
         GXt_char1 = "";
         AV14fileName = "";
         AV15fileType = "";
         A212DFUplKey = "";
         A209DFUplFile = "";
         A211DFUplFileName = "";
         A210DFUplFileExt = "";
         Gx_emsg = "";
         A125DFElemFormInstVal = "";
         A116DFElemFormInstBlob = "";
         A118DFElemFormInstFileName = "";
         A117DFElemFormInstFileType = "";
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdfsaveformelementinstance__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV18pos ;
      private short AV19uplKey ;
      private short GXt_int3 ;
      private int AV20GXV1 ;
      private int AV11ElementoId ;
      private int AV12ElementoVer ;
      private int GX_INS20 ;
      private int GXt_int2 ;
      private int GX_INS4 ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private long AV16FormuInstanId ;
      private long A126DFFormInstId ;
      private string GXt_char1 ;
      private string AV14fileName ;
      private string AV15fileType ;
      private string A212DFUplKey ;
      private string A211DFUplFileName ;
      private string A210DFUplFileExt ;
      private string Gx_emsg ;
      private string A118DFElemFormInstFileName ;
      private string A117DFElemFormInstFileType ;
      private bool returnInSub ;
      private bool AV17hasErrors ;
      private bool n125DFElemFormInstVal ;
      private bool n116DFElemFormInstBlob ;
      private bool n118DFElemFormInstFileName ;
      private bool n117DFElemFormInstFileType ;
      private string A125DFElemFormInstVal ;
      private string AV8blob ;
      private string A209DFUplFile ;
      private string A116DFElemFormInstBlob ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtFormDynamicSDT AV9dynForm ;
      private SdtFormDynamicSDT_Element AV10element ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Gives the provider the data store name and the three insert cursors that the procedure runs
   /// by index.
   /// </summary>
   public class pwfdfsaveformelementinstance__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// The prefix is placed before the bracketed table name in each INSERT, producing wf.[DFUpl]
      /// for schema "wf".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
          get
          {
             if (GXflowDBSchema != string.Empty)
                  return GXflowDBSchema + ".";
             else
                  return string.Empty;
          }
      }

      /// <summary>
      /// The data store name is resolved from the GXflowDataStore setting, or "Default" when that
      /// setting is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array order fixes the indexes used by pr_default.execute: 0 inserts into DFUpl, 1
      /// inserts an upload element row, and 2 inserts a plain element row.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Built once and shared by every instance, so the schema prefix in effect at the first build
     /// stays in the SQL text.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00UP2;
           // The parameter order must match the Object[] that ExecutePrivate passes to execute(0);
           // the file parameter is a blob.
           prmP00UP2 = new Object[] {
           new ParDef("@DFUplKey",GXType.NChar,20,0) ,
           new ParDef("@DFUplFile",GXType.Blob,1024,0){InDB=true} ,
           new ParDef("@DFUplFileName",GXType.NChar,200,0) ,
           new ParDef("@DFUplFileExt",GXType.NChar,20,0)
           };
           Object[] prmP00UP3;
           // For the nullable parameters, the n-flag passed just before each value decides whether
           // NULL is sent.
           prmP00UP3 = new Object[] {
           new ParDef("@DFFormInstId",GXType.Int64,10,0) ,
           new ParDef("@DFElemId",GXType.Int32,6,0) ,
           new ParDef("@DFElemVer",GXType.Int32,6,0) ,
           new ParDef("@DFElemFormInstVal",GXType.NVarChar,4000,0){Nullable=true} ,
           new ParDef("@DFElemFormInstBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
           new ParDef("@DFElemFormInstFileName",GXType.NChar,200,0){Nullable=true} ,
           new ParDef("@DFElemFormInstFileType",GXType.NChar,20,0){Nullable=true}
           };
           Object[] prmP00UP4;
           prmP00UP4 = new Object[] {
           new ParDef("@DFFormInstId",GXType.Int64,10,0) ,
           new ParDef("@DFElemId",GXType.Int32,6,0) ,
           new ParDef("@DFElemVer",GXType.Int32,6,0) ,
           new ParDef("@DFElemFormInstVal",GXType.NVarChar,4000,0){Nullable=true}
           };
           // The statements use bracketed identifiers and CONVERT(varbinary(1), ''), which are SQL
           // Server syntax.
           def= new CursorDef[] {
               new CursorDef("P00UP2", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFUpl]([DFUplKey], [DFUplFile], [DFUplFileName], [DFUplFileExt]) VALUES(@DFUplKey, @DFUplFile, @DFUplFileName, @DFUplFileExt)", GxErrorMask.GX_NOMASK,prmP00UP2)
              ,new CursorDef("P00UP3", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFElemFormInst]([DFFormInstId], [DFElemId], [DFElemVer], [DFElemFormInstVal], [DFElemFormInstBlob], [DFElemFormInstFileName], [DFElemFormInstFileType]) VALUES(@DFFormInstId, @DFElemId, @DFElemVer, @DFElemFormInstVal, @DFElemFormInstBlob, @DFElemFormInstFileName, @DFElemFormInstFileType)", GxErrorMask.GX_NOMASK,prmP00UP3)
              ,new CursorDef("P00UP4", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFElemFormInst]([DFFormInstId], [DFElemId], [DFElemVer], [DFElemFormInstVal], [DFElemFormInstBlob], [DFElemFormInstFileName], [DFElemFormInstFileType]) VALUES(@DFFormInstId, @DFElemId, @DFElemVer, @DFElemFormInstVal, CONVERT(varbinary(1), ''), '', '')", GxErrorMask.GX_NOMASK,prmP00UP4)
           };
        }
     }

     /// <summary>
     /// Left empty because all three cursors are inserts that return no result set.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

  }

}
