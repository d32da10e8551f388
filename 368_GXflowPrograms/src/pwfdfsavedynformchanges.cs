/*
 * Saves one dynamic-form element into a form layout, either as a top-level entry of a form version
 * or as a sub-element under a parent element. The caller passes a form id and version, a parent id
 * and version, the element object and a position. execute stores these in fields, initialize binds
 * result buffers to cursors by index, and ExecutePrivate runs the lookups and inserts through
 * pr_default and then commits. On both paths the element is looked up by its id and version: if
 * found it is linked, otherwise a new DFElem row is first built from the object's attributes and
 * then linked. The companion helper class serves the GAM store and defines no cursors.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Configuration;
   /// <summary>
   /// GeneXus program
   /// </summary>
   public class pwfdfsavedynformchanges : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the configured data stores and marks the
      /// instance as main, so cleanup later closes the connections it opened. The default store is
      /// chosen by the GXflowDataStore setting.
      /// </summary>
      public pwfdfsavedynformchanges( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( this.context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and stores and sets IsMain to false, so cleanup
      /// leaves the shared connections open for the caller. No theme is set here.
      /// </summary>
      public pwfdfsavedynformchanges( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Cache for the setting below. Null means it has not been read yet; after the first read it
      /// holds either the configured value or the fallback.
      /// </summary>
      private static string _GXflowDataStore=null ;
      /// <summary>
      /// Name of the data store that pr_default targets. It is read once from configuration and
      /// falls back to "Default" when the key is absent.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){_GXflowDataStore="Default";};
            }
            return _GXflowDataStore ;
         }

      }

      private static string _GXflowDBSchema=null ;
      /// <summary>
      /// Configured database schema, read once; an absent key yields an empty string.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){_GXflowDBSchema="";};
            }
            return _GXflowDBSchema ;
         }

      }

      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Value of the GXflowDeclareRI configuration key, cached on first read, with an empty
      /// fallback.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){_GXFlowDeclareRI="";};
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Schema with a trailing dot for qualifying names, so schema WF gives "WF.". An empty schema
      /// gives an empty prefix rather than a lone dot.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
             if (GXflowDBSchema != string.Empty )
                 return GXflowDBSchema+"." ;
             else
                 return string.Empty ;
         }
      }

      /// <summary>
      /// Synchronous entry. A parent id and version of 0 and 0 add the element to the form itself;
      /// any other pair adds it under that parent element. A pos of 0 asks for a computed position
      /// instead of a given one. The fields must be set before initialize and ExecutePrivate run,
      /// because ExecutePrivate reads only the fields.
      /// </summary>
      public void execute( int aP0_DFFormId ,
                           int aP1_DFFormVer ,
                           int aP2_DFElemParentId ,
                           int aP3_DFElemParentVer ,
                           SdtDynFormDFElem aP4_elemForm ,
                           short aP5_pos )
      {
         this.AV9DFFormId = aP0_DFFormId;
         this.AV10DFFormVer = aP1_DFFormVer;
         this.AV15DFElemParentId = aP2_DFElemParentId;
         this.AV16DFElemParentVer = aP3_DFElemParentVer;
         this.AV11elemForm = aP4_elemForm;
         this.AV14pos = aP5_pos;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Takes the same arguments as execute, but passes control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( int aP0_DFFormId ,
                                 int aP1_DFFormVer ,
                                 int aP2_DFElemParentId ,
                                 int aP3_DFElemParentVer ,
                                 SdtDynFormDFElem aP4_elemForm ,
                                 short aP5_pos )
      {
         this.AV9DFFormId = aP0_DFFormId;
         this.AV10DFFormVer = aP1_DFFormVer;
         this.AV15DFElemParentId = aP2_DFElemParentId;
         this.AV16DFElemParentVer = aP3_DFElemParentVer;
         this.AV11elemForm = aP4_elemForm;
         this.AV14pos = aP5_pos;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Both parent values must be zero for the top-level path. A parent with id 0 but version
         // 1 still goes to the sub-element path.
         if ( AV15DFElemParentId == 0 && AV16DFElemParentVer == 0 )
         {
            /* Optimized group. */
            /* Using cursor P00U32 */
            pr_default.execute(0, new Object[] {AV9DFFormId, AV10DFFormVer});
            // Cursor 0 reads a single short value for this form id and version into
            // P00U32_AV8cont. That value is added to AV8cont, which starts at 0 on a new instance,
            // and serves as the default position. For example, a result of 3 with pos 0 places the
            // element at position 3.
            cV8cont = P00U32_AV8cont[0];
            pr_default.close(0);
            AV8cont = (short)(AV8cont+cV8cont);
            /* End optimized group. */
            AV21GXLvl9 = 0;
            /* Using cursor P00U33 */
            pr_default.execute(1, new Object[] {AV11elemForm.gxTpr_Dfelemid, AV11elemForm.gxTpr_Dfelemver});
            // First-row-only lookup of the element by the object's id and version. The body breaks
            // after one row, so the loop runs at most once. AV21GXLvl9 stays 0 only if the cursor
            // reports status 101 as soon as it is opened.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The found element's stored name, not the object's name, is what the DFElemForm
               // row receives below.
               A48DFElemName = P00U33_A48DFElemName[0];
               A56DFElemVer = P00U33_A56DFElemVer[0];
               A32DFElemId = P00U33_A32DFElemId[0];
               AV21GXLvl9 = 1;
               // The element key is saved in W32/W56 because the same A32/A56 fields double as
               // insert parameters. They are copied back after the insert.
               W32DFElemId = A32DFElemId;
               W56DFElemVer = A56DFElemVer;
               A113DFFormId = AV9DFFormId;
               A114DFFormVer = AV10DFFormVer;
               A107DFElemFormName = A48DFElemName;
               // A non-zero pos wins. With pos 0 the value from cursor 0 is used: pos 0 with
               // AV8cont 5 gives 5, while pos 2 gives 2.
               A108DFElemFormPos = (int)((AV14pos==0) ? AV8cont : AV14pos);
               // Fixed defaults for a new form entry: inherit type "H", visible when printed, and
               // a print row skip of 1.
               A100DFElemFormInhType = "H";
               A104DFElemFormIsVisPrt = true;
               A111DFElemFormPrtNumRowSkip = 1;
               /*
                  INSERT RECORD ON TABLE DFElemForm

               */
               /* Using cursor P00U34 */
               pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A107DFElemFormName, A108DFElemFormPos, A100DFElemFormInhType, A104DFElemFormIsVisPrt, A111DFElemFormPrtNumRowSkip});
               pr_default.close(2);
               // Flags the DFElemForm table as updated for the provider's smart cache after the
               // write.
               pr_default.SmartCacheProvider.SetUpdated("DFElemForm") ;
               // An insert status of 1 is reported through context.Gx_err = 1 and the GXM_noupdate
               // message; any other status clears both. Execution continues either way, so Gx_err
               // and Gx_emsg reflect only the most recent insert of the run.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               A32DFElemId = W32DFElemId;
               A56DFElemVer = W56DFElemVer;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(1);
            // No element matched the object's id and version, so a new DFElem row is created first
            // and the form entry is inserted afterwards.
            if ( AV21GXLvl9 == 0 )
            {
               GXt_int1 = A32DFElemId;
               // The id is requested from pwfdfgetnextid with a second argument of 0. The version
               // is requested with the object's element id, not the newly issued id.
               new pwfdfgetnextid(context ).execute( "DFElement", 0, out  GXt_int1) ;
               A32DFElemId = GXt_int1;
               GXt_int1 = A56DFElemVer;
               new pwfdfgetnextid(context ).execute( "DFElement", AV11elemForm.gxTpr_Dfelemid, out  GXt_int1) ;
               A56DFElemVer = GXt_int1;
               // A fresh GUID is generated for every element created here.
               A30DFElemGuid = System.Guid.NewGuid( );
               A48DFElemName = AV11elemForm.gxTpr_Dfelemname;
               A25DFElemDsc = AV11elemForm.gxTpr_Dfelemdsc;
               // Each n-flag set to false marks its paired optional column as holding a value
               // rather than null. The insert parameter list places each flag directly before its
               // value.
               n25DFElemDsc = false;
               A18DFElemClsName = AV11elemForm.gxTpr_Dfelemclsname;
               n18DFElemClsName = false;
               A8DFDomId = AV11elemForm.gxTpr_Dfdomid;
               n8DFDomId = false;
               A37DFElemType = AV11elemForm.gxTpr_Dfelemtype;
               A27DFElemDsp = AV11elemForm.gxTpr_Dfelemdsp;
               n27DFElemDsp = false;
               A43DFElemLen = AV11elemForm.gxTpr_Dfelemlen;
               n43DFElemLen = false;
               A57DFElemWth = AV11elemForm.gxTpr_Dfelemwth;
               n57DFElemWth = false;
               A21DFElemCntDec = AV11elemForm.gxTpr_Dfelemcntdec;
               n21DFElemCntDec = false;
               A22DFElemCntRows = AV11elemForm.gxTpr_Dfelemcntrows;
               n22DFElemCntRows = false;
               A20DFElemCntCols = AV11elemForm.gxTpr_Dfelemcntcols;
               n20DFElemCntCols = false;
               A24DFElemDftVal = AV11elemForm.gxTpr_Dfelemdftval;
               n24DFElemDftVal = false;
               A23DFElemDateSel = AV11elemForm.gxTpr_Dfelemdatesel;
               n23DFElemDateSel = false;
               A52DFElemRegexVal = AV11elemForm.gxTpr_Dfelemregexval;
               n52DFElemRegexVal = false;
               A28DFElemFileType = AV11elemForm.gxTpr_Dfelemfiletype;
               n28DFElemFileType = false;
               A40DFElemIsVis = AV11elemForm.gxTpr_Dfelemisvis;
               // Print visibility and print row skip are not taken from the object; every created
               // element gets true and 1.
               A41DFElemIsVisPrt = true;
               A51DFElemPrtNumRowSkip = 1;
               /*
                  INSERT RECORD ON TABLE DFElem

               */
               /* Using cursor P00U35 */
               pr_default.execute(3, new Object[] {A32DFElemId, A56DFElemVer, A30DFElemGuid, A48DFElemName, n25DFElemDsc, A25DFElemDsc, n18DFElemClsName, A18DFElemClsName, n8DFDomId, A8DFDomId, A37DFElemType, n27DFElemDsp, A27DFElemDsp, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n20DFElemCntCols, A20DFElemCntCols, n24DFElemDftVal, A24DFElemDftVal, n23DFElemDateSel, A23DFElemDateSel, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, A40DFElemIsVis, A41DFElemIsVisPrt, A51DFElemPrtNumRowSkip});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("DFElem") ;
               // Same status handling as the form entry insert. The DFElemForm insert below still
               // runs and replaces this status.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               if ( true )
               {
                  A113DFFormId = AV9DFFormId;
                  A114DFFormVer = AV10DFFormVer;
                  // Unlike the found case, the form entry takes its name from the object, which is
                  // also the name just written to DFElem.
                  A107DFElemFormName = AV11elemForm.gxTpr_Dfelemname;
                  A108DFElemFormPos = (int)((AV14pos==0) ? AV8cont : AV14pos);
                  A100DFElemFormInhType = "H";
                  A104DFElemFormIsVisPrt = true;
                  A111DFElemFormPrtNumRowSkip = 1;
                  /*
                     INSERT RECORD ON TABLE DFElemForm

                  */
                  /* Using cursor P00U36 */
                  pr_default.execute(4, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A107DFElemFormName, A108DFElemFormPos, A100DFElemFormInhType, A104DFElemFormIsVisPrt, A111DFElemFormPrtNumRowSkip});
                  pr_default.close(4);
                  pr_default.SmartCacheProvider.SetUpdated("DFElemForm") ;
                  if ( (pr_default.getStatus(4) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  /* End Insert */
               }
            }
         }
         else
         {
            // Sub-element path. The element is looked up the same way, but the link goes into
            // DFSubElem under the parent element. Cursor 0 is not run here, so a pos of 0 uses
            // AV8cont as it stands, which is 0 on a new instance.
            AV22GXLvl59 = 0;
            /* Using cursor P00U37 */
            pr_default.execute(5, new Object[] {AV11elemForm.gxTpr_Dfelemid, AV11elemForm.gxTpr_Dfelemver});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A56DFElemVer = P00U37_A56DFElemVer[0];
               A32DFElemId = P00U37_A32DFElemId[0];
               AV22GXLvl59 = 1;
               W32DFElemId = A32DFElemId;
               W56DFElemVer = A56DFElemVer;
               // A32/A56 now hold the parent's key because the DFSubElem row is written under the
               // parent. The child element's key goes into the DFSubElemElem fields instead.
               A32DFElemId = AV15DFElemParentId;
               A56DFElemVer = AV16DFElemParentVer;
               GXt_int1 = A130DFSubElemId;
               // pwfdfgetnextid is called with the parent id as its scope argument to obtain the
               // sub-element id.
               new pwfdfgetnextid(context ).execute( "DynFormSubElement", AV15DFElemParentId, out  GXt_int1) ;
               A130DFSubElemId = GXt_int1;
               // The child reference uses the object's id and version exactly as passed in. This
               // insert passes no sub-element name.
               A127DFSubElemElemId = AV11elemForm.gxTpr_Dfelemid;
               A129DFSubElemElemVer = AV11elemForm.gxTpr_Dfelemver;
               A203DFSubElemPos = (int)((AV14pos==0) ? AV8cont : AV14pos);
               A195DFSubElemInhType = "H";
               A199DFSubElemIsVisPrt = true;
               /*
                  INSERT RECORD ON TABLE DFSubElem

               */
               /* Using cursor P00U38 */
               pr_default.execute(6, new Object[] {A32DFElemId, A56DFElemVer, A130DFSubElemId, A203DFSubElemPos, A127DFSubElemElemId, A129DFSubElemElemVer, A195DFSubElemInhType, A199DFSubElemIsVisPrt});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("DFSubElem") ;
               if ( (pr_default.getStatus(6) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               A32DFElemId = W32DFElemId;
               A56DFElemVer = W56DFElemVer;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(5);
            // No existing element was found, so one is created. Its new id, version and name are
            // kept in AV17, AV18 and AV19 because A32/A56 are overwritten with the parent key
            // before the DFSubElem insert.
            if ( AV22GXLvl59 == 0 )
            {
               GXt_int1 = A32DFElemId;
               new pwfdfgetnextid(context ).execute( "DFElement", 0, out  GXt_int1) ;
               A32DFElemId = GXt_int1;
               AV17newDFElemId = A32DFElemId;
               GXt_int1 = A56DFElemVer;
               new pwfdfgetnextid(context ).execute( "DFElement", AV11elemForm.gxTpr_Dfelemid, out  GXt_int1) ;
               A56DFElemVer = GXt_int1;
               AV18newDFElemVer = A56DFElemVer;
               A30DFElemGuid = System.Guid.NewGuid( );
               A48DFElemName = AV11elemForm.gxTpr_Dfelemname;
               AV19newDFElemName = A48DFElemName;
               A25DFElemDsc = AV11elemForm.gxTpr_Dfelemdsc;
               n25DFElemDsc = false;
               A18DFElemClsName = AV11elemForm.gxTpr_Dfelemclsname;
               n18DFElemClsName = false;
               A8DFDomId = AV11elemForm.gxTpr_Dfdomid;
               n8DFDomId = false;
               A37DFElemType = AV11elemForm.gxTpr_Dfelemtype;
               A27DFElemDsp = AV11elemForm.gxTpr_Dfelemdsp;
               n27DFElemDsp = false;
               A43DFElemLen = AV11elemForm.gxTpr_Dfelemlen;
               n43DFElemLen = false;
               A57DFElemWth = AV11elemForm.gxTpr_Dfelemwth;
               n57DFElemWth = false;
               A21DFElemCntDec = AV11elemForm.gxTpr_Dfelemcntdec;
               n21DFElemCntDec = false;
               A22DFElemCntRows = AV11elemForm.gxTpr_Dfelemcntrows;
               n22DFElemCntRows = false;
               A20DFElemCntCols = AV11elemForm.gxTpr_Dfelemcntcols;
               n20DFElemCntCols = false;
               A24DFElemDftVal = AV11elemForm.gxTpr_Dfelemdftval;
               n24DFElemDftVal = false;
               A23DFElemDateSel = AV11elemForm.gxTpr_Dfelemdatesel;
               n23DFElemDateSel = false;
               A52DFElemRegexVal = AV11elemForm.gxTpr_Dfelemregexval;
               n52DFElemRegexVal = false;
               A28DFElemFileType = AV11elemForm.gxTpr_Dfelemfiletype;
               n28DFElemFileType = false;
               A40DFElemIsVis = AV11elemForm.gxTpr_Dfelemisvis;
               A41DFElemIsVisPrt = true;
               A51DFElemPrtNumRowSkip = 1;
               /*
                  INSERT RECORD ON TABLE DFElem

               */
               /* Using cursor P00U39 */
               pr_default.execute(7, new Object[] {A32DFElemId, A56DFElemVer, A30DFElemGuid, A48DFElemName, n25DFElemDsc, A25DFElemDsc, n18DFElemClsName, A18DFElemClsName, n8DFDomId, A8DFDomId, A37DFElemType, n27DFElemDsp, A27DFElemDsp, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n20DFElemCntCols, A20DFElemCntCols, n24DFElemDftVal, A24DFElemDftVal, n23DFElemDateSel, A23DFElemDateSel, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, A40DFElemIsVis, A41DFElemIsVisPrt, A51DFElemPrtNumRowSkip});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("DFElem") ;
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               if ( true )
               {
                  // Switches A32/A56 to the parent key for the DFSubElem row. From here on, the
                  // new element is referenced only through the saved AV values.
                  A32DFElemId = AV15DFElemParentId;
                  A56DFElemVer = AV16DFElemParentVer;
                  GXt_int1 = A130DFSubElemId;
                  new pwfdfgetnextid(context ).execute( "DynFormSubElement", AV15DFElemParentId, out  GXt_int1) ;
                  A130DFSubElemId = GXt_int1;
                  A127DFSubElemElemId = AV17newDFElemId;
                  A129DFSubElemElemVer = AV18newDFElemVer;
                  // This insert also stores the sub-element name, which the insert for an existing
                  // element does not pass.
                  A202DFSubElemName = AV19newDFElemName;
                  A203DFSubElemPos = (int)((AV14pos==0) ? AV8cont : AV14pos);
                  A195DFSubElemInhType = "H";
                  A199DFSubElemIsVisPrt = true;
                  /*
                     INSERT RECORD ON TABLE DFSubElem

                  */
                  /* Using cursor P00U310 */
                  pr_default.execute(8, new Object[] {A32DFElemId, A56DFElemVer, A130DFSubElemId, A203DFSubElemPos, A127DFSubElemElemId, A129DFSubElemElemVer, A202DFSubElemName, A195DFSubElemInhType, A199DFSubElemIsVisPrt});
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("DFSubElem") ;
                  if ( (pr_default.getStatus(8) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  /* End Insert */
               }
            }
         }
         // Commits all inserts of this run at the end; nothing is committed between the element
         // insert and the link insert.
         context.CommitDataStores("pwfdfsavedynformchanges",pr_default);
         cleanup();
      }

      /// <summary>
      /// Aborts the program execution.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are always closed. Connections are closed only for a standalone instance,
         // because a nested one shares its caller's context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-slot buffers that cursors fill and wires them into the providers. The
      /// outer array given to pr_default is indexed by cursor number, so its nine entries must stay
      /// in the order 0 to 8 used in ExecutePrivate. Cursor 0 fills the value buffer, cursor 1
      /// fills name, version and id, cursor 5 fills version and id, and the insert cursors get
      /// empty entries. Strings start as "" and the GUID as Guid.Empty.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         P00U32_AV8cont = new short[1] ;
         P00U33_A48DFElemName = new string[] {""} ;
         P00U33_A56DFElemVer = new int[1] ;
         P00U33_A32DFElemId = new int[1] ;
         A48DFElemName = "";
         A107DFElemFormName = "";
         A100DFElemFormInhType = "";
         Gx_emsg = "";
         A30DFElemGuid = Guid.Empty;
         A25DFElemDsc = "";
         A18DFElemClsName = "";
         A37DFElemType = "";
         A27DFElemDsp = "";
         A24DFElemDftVal = "";
         A52DFElemRegexVal = "";
         A28DFElemFileType = "";
         P00U37_A56DFElemVer = new int[1] ;
         P00U37_A32DFElemId = new int[1] ;
         A195DFSubElemInhType = "";
         AV19newDFElemName = "";
         A202DFSubElemName = "";
         // The GAM provider gets no cursor buffers, matching its helper, which defines no cursors.
         pr_gam = new DataStoreProvider(context, new pwfdfsavedynformchanges__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfdfsavedynformchanges__default(),
            new Object[][] {
                new Object[] {
               P00U32_AV8cont
               }
               , new Object[] {
               P00U33_A48DFElemName, P00U33_A56DFElemVer, P00U33_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00U37_A56DFElemVer, P00U37_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Requested position; 0 means use AV8cont instead.
      /// </summary>
      private short AV14pos ;
      private short cV8cont ;
      /// <summary>
      /// Default position, accumulated from cursor 0 on the top-level path only.
      /// </summary>
      private short AV8cont ;
      /// <summary>
      /// Set to 1 when the top-level lookup finds the element; 0 leads to creating it.
      /// </summary>
      private short AV21GXLvl9 ;
      /// <summary>
      /// Same found flag, for the sub-element path.
      /// </summary>
      private short AV22GXLvl59 ;
      private int AV9DFFormId ;
      private int AV10DFFormVer ;
      private int AV15DFElemParentId ;
      private int AV16DFElemParentVer ;
      private int A56DFElemVer ;
      private int A32DFElemId ;
      private int GX_INS3 ;
      /// <summary>
      /// Hold the looked-up element key while A32/A56 serve as insert parameters.
      /// </summary>
      private int W32DFElemId ;
      private int W56DFElemVer ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A108DFElemFormPos ;
      private int A111DFElemFormPrtNumRowSkip ;
      private int GX_INS2 ;
      private int A8DFDomId ;
      private int A43DFElemLen ;
      private int A57DFElemWth ;
      private int A21DFElemCntDec ;
      private int A22DFElemCntRows ;
      private int A20DFElemCntCols ;
      private int A51DFElemPrtNumRowSkip ;
      private int GX_INS18 ;
      private int A130DFSubElemId ;
      private int A127DFSubElemElemId ;
      private int A129DFSubElemElemVer ;
      private int A203DFSubElemPos ;
      /// <summary>
      /// Key and name of an element created on the sub-element path, kept for the DFSubElem insert
      /// that follows.
      /// </summary>
      private int AV17newDFElemId ;
      private int AV18newDFElemVer ;
      /// <summary>
      /// Scratch variable that receives the out parameter of pwfdfgetnextid.
      /// </summary>
      private int GXt_int1 ;
      private string A48DFElemName ;
      private string A107DFElemFormName ;
      private string A100DFElemFormInhType ;
      private string Gx_emsg ;
      private string A25DFElemDsc ;
      private string A18DFElemClsName ;
      private string A37DFElemType ;
      private string A27DFElemDsp ;
      private string A24DFElemDftVal ;
      private string A52DFElemRegexVal ;
      private string A28DFElemFileType ;
      private string A195DFSubElemInhType ;
      private string AV19newDFElemName ;
      private string A202DFSubElemName ;
      private bool A104DFElemFormIsVisPrt ;
      /// <summary>
      /// Null indicators for optional DFElem columns; false means the column carries the paired
      /// value.
      /// </summary>
      private bool n25DFElemDsc ;
      private bool n18DFElemClsName ;
      private bool n8DFDomId ;
      private bool n27DFElemDsp ;
      private bool n43DFElemLen ;
      private bool n57DFElemWth ;
      private bool n21DFElemCntDec ;
      private bool n22DFElemCntRows ;
      private bool n20DFElemCntCols ;
      private bool n24DFElemDftVal ;
      private bool A23DFElemDateSel ;
      private bool n23DFElemDateSel ;
      private bool n52DFElemRegexVal ;
      private bool n28DFElemFileType ;
      private bool A40DFElemIsVis ;
      private bool A41DFElemIsVisPrt ;
      private bool A199DFSubElemIsVisPrt ;
      private Guid A30DFElemGuid ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Element supplied by the caller. It provides the lookup key and every attribute copied into
      /// a created element.
      /// </summary>
      private SdtDynFormDFElem AV11elemForm ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot result buffers filled by cursors 0, 1 and 5 and read at index 0 after each
      /// execute.
      /// </summary>
      private short[] P00U32_AV8cont ;
      private string[] P00U33_A48DFElemName ;
      private int[] P00U33_A56DFElemVer ;
      private int[] P00U33_A32DFElemId ;
      private int[] P00U37_A56DFElemVer ;
      private int[] P00U37_A32DFElemId ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Data store helper for the GAM store. It defines no cursors, so its provider has nothing to
   /// execute.
   /// </summary>
   public class pwfdfsavedynformchanges__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty cursor array after making sure the shared definitions exist.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Definitions are static and built once for all instances; here the array is empty.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// No cursor produces rows, so nothing is ever copied into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Name under which this helper's store is resolved.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Same configuration-backed settings as in the procedure class, each cached in its own
      /// static field of this helper.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){_GXflowDataStore="Default";};
            }
            return _GXflowDataStore ;
         }

      }

      private static string _GXflowDBSchema=null ;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){_GXflowDBSchema="";};
            }
            return _GXflowDBSchema ;
         }

      }

      private static string _GXFlowDeclareRI=null ;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){_GXFlowDeclareRI="";};
            }
            return _GXFlowDeclareRI ;
         }

      }

      private static string GXflowDBSchemaPrefix
      {
         get {
             if (GXflowDBSchema != string.Empty )
                 return GXflowDBSchema+"." ;
             else
                 return string.Empty ;
         }
      }


      public pwfdfsavedynformchanges__gam( )
      {
      }

      /// <summary>
      /// Parameter binding is left entirely to DataStoreHelperBase.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
