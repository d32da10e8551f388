/*
 * Runs the non-interactive transaction for one DFElem record, keyed by element id and version,
 * moving data between an SdtDFElem object and this class's fields. Every public entry point points
 * context.GX_msglist at the local list LclMsgLst, resets AnyError, copies the object into fields
 * with RowToVars2, runs the record logic and restores the caller's list; those that write also
 * copy results back with VarsToRow2. A-prefixed fields hold current values, Z-prefixed ones the
 * values as last read (used to detect a changed key), the two O-prefixed ones prior values of
 * DFDomId and DFElemType, and n-prefixed ones null flags. Gx_mode (insert, update or delete) picks
 * the path in SaveImpl and Check, and GetKey022 or ScanKeyStart022 must run first so RcdFound2
 * says whether the key exists.
 */
using System;

using GeneXus.Utils;

using GeneXus.Data;

using GeneXus;

using GeneXus.Procedure;

using GeneXus.Resources;

using GeneXus.XML;

using GeneXus.Search;





namespace GXflow.Programs
{
   public partial class dfelem_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Copies every property of the SDT into the A fields, the Z snapshot and the n null flags,
      /// in that order. With forceLoad 1 the key fields A32DFElemId and A56DFElemVer are taken from
      /// the SDT. With 0, as Load and Check pass, they keep whatever they already held.
      /// </summary>
      public void RowToVars2( SdtDFElem obj2 ,
                              int forceLoad )
      {
         Gx_mode = obj2.gxTpr_Mode;
         A30DFElemGuid = (Guid)(obj2.gxTpr_Dfelemguid);
         A14DFElemAllowDlt = (bool)(obj2.gxTpr_Dfelemallowdlt);
         // Each copied value first clears its null flag. The block of _N reads further down then
         // overwrites these flags, so the SDT's null state is what finally counts. Fields set
         // without a flag, such as A35DFElemIsGrid or A48DFElemName, track no null state here.
         n14DFElemAllowDlt = false;
         A15DFElemAllowIns = (bool)(obj2.gxTpr_Dfelemallowins);
         n15DFElemAllowIns = false;
         A16DFElemAllowUpd = (bool)(obj2.gxTpr_Dfelemallowupd);
         n16DFElemAllowUpd = false;
         A19DFElemCmpWth = obj2.gxTpr_Dfelemcmpwth;
         n19DFElemCmpWth = false;
         A42DFElemLblWth = obj2.gxTpr_Dfelemlblwth;
         n42DFElemLblWth = false;
         A20DFElemCntCols = (int)(obj2.gxTpr_Dfelemcntcols);
         n20DFElemCntCols = false;
         A21DFElemCntDec = (int)(obj2.gxTpr_Dfelemcntdec);
         n21DFElemCntDec = false;
         A22DFElemCntRows = (int)(obj2.gxTpr_Dfelemcntrows);
         n22DFElemCntRows = false;
         A24DFElemDftVal = obj2.gxTpr_Dfelemdftval;
         n24DFElemDftVal = false;
         A25DFElemDsc = obj2.gxTpr_Dfelemdsc;
         n25DFElemDsc = false;
         A29DFElemForceSuggSel = (bool)(obj2.gxTpr_Dfelemforcesuggsel);
         n29DFElemForceSuggSel = false;
         A34DFElemIsFlt = obj2.gxTpr_Dfelemisflt;
         n34DFElemIsFlt = false;
         A39DFElemIsOrd = (bool)(obj2.gxTpr_Dfelemisord);
         n39DFElemIsOrd = false;
         A43DFElemLen = (int)(obj2.gxTpr_Dfelemlen);
         n43DFElemLen = false;
         A57DFElemWth = (int)(obj2.gxTpr_Dfelemwth);
         n57DFElemWth = false;
         A45DFElemMaxSuggRes = (int)(obj2.gxTpr_Dfelemmaxsuggres);
         n45DFElemMaxSuggRes = false;
         A47DFElemMinCntCharSugg = (int)(obj2.gxTpr_Dfelemmincntcharsugg);
         n47DFElemMinCntCharSugg = false;
         A52DFElemRegexVal = obj2.gxTpr_Dfelemregexval;
         n52DFElemRegexVal = false;
         A28DFElemFileType = obj2.gxTpr_Dfelemfiletype;
         n28DFElemFileType = false;
         A55DFElemUseBtns = (bool)(obj2.gxTpr_Dfelemusebtns);
         n55DFElemUseBtns = false;
         A35DFElemIsGrid = (bool)(obj2.gxTpr_Dfelemisgrid);
         A38DFElemIsGrp = (bool)(obj2.gxTpr_Dfelemisgrp);
         A48DFElemName = obj2.gxTpr_Dfelemname;
         A18DFElemClsName = obj2.gxTpr_Dfelemclsname;
         n18DFElemClsName = false;
         A8DFDomId = (int)(obj2.gxTpr_Dfdomid);
         n8DFDomId = false;
         A13DFDomDsp = obj2.gxTpr_Dfdomdsp;
         n13DFDomDsp = false;
         A31DFElemHasPmpt = (bool)(obj2.gxTpr_Dfelemhaspmpt);
         n31DFElemHasPmpt = false;
         A23DFElemDateSel = (bool)(obj2.gxTpr_Dfelemdatesel);
         n23DFElemDateSel = false;
         A53DFElemShwNbr = (bool)(obj2.gxTpr_Dfelemshwnbr);
         n53DFElemShwNbr = false;
         A54DFElemShwNbrLbl = obj2.gxTpr_Dfelemshwnbrlbl;
         n54DFElemShwNbrLbl = false;
         A17DFElemBtnPos = obj2.gxTpr_Dfelembtnpos;
         n17DFElemBtnPos = false;
         A44DFElemLoadPrgName = obj2.gxTpr_Dfelemloadprgname;
         n44DFElemLoadPrgName = false;
         A26DFElemDscPrgName = obj2.gxTpr_Dfelemdscprgname;
         A40DFElemIsVis = (bool)(obj2.gxTpr_Dfelemisvis);
         A50DFElemPrtName = obj2.gxTpr_Dfelemprtname;
         A49DFElemPrtAddRows = (bool)(obj2.gxTpr_Dfelemprtaddrows);
         A33DFElemIsColap = (bool)(obj2.gxTpr_Dfelemiscolap);
         A46DFElemMetadata = obj2.gxTpr_Dfelemmetadata;
         n46DFElemMetadata = false;
         A27DFElemDsp = obj2.gxTpr_Dfelemdsp;
         n27DFElemDsp = false;
         A37DFElemType = obj2.gxTpr_Dfelemtype;
         A41DFElemIsVisPrt = (bool)(obj2.gxTpr_Dfelemisvisprt);
         A51DFElemPrtNumRowSkip = (int)(obj2.gxTpr_Dfelemprtnumrowskip);
         // Only a forced load takes the key from the SDT, so a load with forceLoad 0 cannot move
         // the current key away from the record being read.
         if ( forceLoad == 1 )
         {
            A32DFElemId = (int)(obj2.gxTpr_Dfelemid);
         }
         if ( forceLoad == 1 )
         {
            A56DFElemVer = (int)(obj2.gxTpr_Dfelemver);
         }
         // The Z values are the snapshot SaveImpl and Check compare against. For example, if Z
         // holds key (5,1) and the caller edited A to (6,1), the record is treated as a different
         // key.
         Z32DFElemId = (int)(obj2.gxTpr_Dfelemid_Z);
         Z56DFElemVer = (int)(obj2.gxTpr_Dfelemver_Z);
         Z30DFElemGuid = (Guid)(obj2.gxTpr_Dfelemguid_Z);
         Z48DFElemName = obj2.gxTpr_Dfelemname_Z;
         Z25DFElemDsc = obj2.gxTpr_Dfelemdsc_Z;
         Z18DFElemClsName = obj2.gxTpr_Dfelemclsname_Z;
         Z8DFDomId = (int)(obj2.gxTpr_Dfdomid_Z);
         // The O fields for DFDomId and DFElemType start out equal to their Z values, matching
         // what LoadKey sets when it finds a record.
         O8DFDomId = (int)(obj2.gxTpr_Dfdomid_Z);
         Z13DFDomDsp = obj2.gxTpr_Dfdomdsp_Z;
         Z37DFElemType = obj2.gxTpr_Dfelemtype_Z;
         O37DFElemType = obj2.gxTpr_Dfelemtype_Z;
         Z27DFElemDsp = obj2.gxTpr_Dfelemdsp_Z;
         Z43DFElemLen = (int)(obj2.gxTpr_Dfelemlen_Z);
         Z57DFElemWth = (int)(obj2.gxTpr_Dfelemwth_Z);
         Z21DFElemCntDec = (int)(obj2.gxTpr_Dfelemcntdec_Z);
         Z22DFElemCntRows = (int)(obj2.gxTpr_Dfelemcntrows_Z);
         Z20DFElemCntCols = (int)(obj2.gxTpr_Dfelemcntcols_Z);
         Z24DFElemDftVal = obj2.gxTpr_Dfelemdftval_Z;
         Z31DFElemHasPmpt = (bool)(obj2.gxTpr_Dfelemhaspmpt_Z);
         Z23DFElemDateSel = (bool)(obj2.gxTpr_Dfelemdatesel_Z);
         Z53DFElemShwNbr = (bool)(obj2.gxTpr_Dfelemshwnbr_Z);
         Z54DFElemShwNbrLbl = obj2.gxTpr_Dfelemshwnbrlbl_Z;
         Z17DFElemBtnPos = obj2.gxTpr_Dfelembtnpos_Z;
         Z44DFElemLoadPrgName = obj2.gxTpr_Dfelemloadprgname_Z;
         Z26DFElemDscPrgName = obj2.gxTpr_Dfelemdscprgname_Z;
         Z47DFElemMinCntCharSugg = (int)(obj2.gxTpr_Dfelemmincntcharsugg_Z);
         Z29DFElemForceSuggSel = (bool)(obj2.gxTpr_Dfelemforcesuggsel_Z);
         Z45DFElemMaxSuggRes = (int)(obj2.gxTpr_Dfelemmaxsuggres_Z);
         Z39DFElemIsOrd = (bool)(obj2.gxTpr_Dfelemisord_Z);
         Z55DFElemUseBtns = (bool)(obj2.gxTpr_Dfelemusebtns_Z);
         Z15DFElemAllowIns = (bool)(obj2.gxTpr_Dfelemallowins_Z);
         Z16DFElemAllowUpd = (bool)(obj2.gxTpr_Dfelemallowupd_Z);
         Z14DFElemAllowDlt = (bool)(obj2.gxTpr_Dfelemallowdlt_Z);
         Z52DFElemRegexVal = obj2.gxTpr_Dfelemregexval_Z;
         Z28DFElemFileType = obj2.gxTpr_Dfelemfiletype_Z;
         Z34DFElemIsFlt = obj2.gxTpr_Dfelemisflt_Z;
         Z19DFElemCmpWth = obj2.gxTpr_Dfelemcmpwth_Z;
         Z42DFElemLblWth = obj2.gxTpr_Dfelemlblwth_Z;
         Z40DFElemIsVis = (bool)(obj2.gxTpr_Dfelemisvis_Z);
         Z41DFElemIsVisPrt = (bool)(obj2.gxTpr_Dfelemisvisprt_Z);
         Z50DFElemPrtName = obj2.gxTpr_Dfelemprtname_Z;
         Z49DFElemPrtAddRows = (bool)(obj2.gxTpr_Dfelemprtaddrows_Z);
         Z51DFElemPrtNumRowSkip = (int)(obj2.gxTpr_Dfelemprtnumrowskip_Z);
         Z33DFElemIsColap = (bool)(obj2.gxTpr_Dfelemiscolap_Z);
         Z46DFElemMetadata = obj2.gxTpr_Dfelemmetadata_Z;
         Z38DFElemIsGrp = (bool)(obj2.gxTpr_Dfelemisgrp_Z);
         Z35DFElemIsGrid = (bool)(obj2.gxTpr_Dfelemisgrid_Z);
         // Null flags come from the SDT's _N properties through Convert.ToBoolean. So a set flag
         // marks the column null even though a value was copied into its A field above.
         n25DFElemDsc = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemdsc_N));
         n18DFElemClsName = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemclsname_N));
         n8DFDomId = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfdomid_N));
         n13DFDomDsp = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfdomdsp_N));
         n27DFElemDsp = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemdsp_N));
         n43DFElemLen = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemlen_N));
         n57DFElemWth = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemwth_N));
         n21DFElemCntDec = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemcntdec_N));
         n22DFElemCntRows = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemcntrows_N));
         n20DFElemCntCols = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemcntcols_N));
         n24DFElemDftVal = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemdftval_N));
         n31DFElemHasPmpt = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemhaspmpt_N));
         n23DFElemDateSel = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemdatesel_N));
         n53DFElemShwNbr = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemshwnbr_N));
         n54DFElemShwNbrLbl = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemshwnbrlbl_N));
         n17DFElemBtnPos = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelembtnpos_N));
         n44DFElemLoadPrgName = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemloadprgname_N));
         n47DFElemMinCntCharSugg = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemmincntcharsugg_N));
         n29DFElemForceSuggSel = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemforcesuggsel_N));
         n45DFElemMaxSuggRes = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemmaxsuggres_N));
         n39DFElemIsOrd = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemisord_N));
         n55DFElemUseBtns = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemusebtns_N));
         n15DFElemAllowIns = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemallowins_N));
         n16DFElemAllowUpd = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemallowupd_N));
         n14DFElemAllowDlt = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemallowdlt_N));
         n52DFElemRegexVal = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemregexval_N));
         n28DFElemFileType = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemfiletype_N));
         n34DFElemIsFlt = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemisflt_N));
         n19DFElemCmpWth = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemcmpwth_N));
         n42DFElemLblWth = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemlblwth_N));
         n46DFElemMetadata = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemmetadata_N));
         Gx_mode = obj2.gxTpr_Mode;
      }

      /// <summary>
      /// Reads the record whose key is obj[0] (element id) and obj[1] (version). A miss leaves
      /// insert mode and also records a "PrimaryKeyNotFound" error, so Errors() returns 1.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // The caller's message list is kept here and restored at the end, so messages from this
         // call only land in LclMsgLst.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A32DFElemId = (int)getParm(obj,0);
         A56DFElemVer = (int)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Non-key fields are reset before the scan, so a key that is not found leaves them at
         // their initial values rather than at the previous record's.
         InitializeNonKey022( ) ;
         ScanKeyStart022( ) ;
         // RcdFound2, as left by ScanKeyStart022, decides the mode. A hit switches to update and
         // sets the Z key to the loaded key, so a later save sees the key as unchanged.
         if ( RcdFound2 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z32DFElemId = A32DFElemId;
            Z56DFElemVer = A56DFElemVer;
            O37DFElemType = A37DFElemType;
            O8DFDomId = A8DFDomId;
            n8DFDomId = false;
         }
         // CopyPreviousValues, OnLoadActions022 and AddRow022 run whether or not the record was
         // found, before the scan is closed.
         CopyPreviousValues( -17) ;
         OnLoadActions022( ) ;
         AddRow022( ) ;
         ScanKeyEnd022( ) ;
         if ( RcdFound2 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Does the same as LoadKey, but refreshes fields from bcDFElem first without forcing the
      /// key. The lookup therefore uses the key already held in A32DFElemId and A56DFElemVer.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars2(bcDFElem, 0);
         ScanKeyStart022( ) ;
         if ( RcdFound2 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z32DFElemId = A32DFElemId;
            Z56DFElemVer = A56DFElemVer;
            O37DFElemType = A37DFElemType;
            O8DFDomId = A8DFDomId;
            n8DFDomId = false;
         }
         CopyPreviousValues( -17) ;
         OnLoadActions022( ) ;
         AddRow022( ) ;
         ScanKeyEnd022( ) ;
         if ( RcdFound2 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Decides between insert, update, delete or an error, using the mode, whether the key
      /// exists, and whether the A key differs from the Z key read earlier. For example, with the
      /// record found, mode update and the key unchanged, Update022 runs. With the record missing,
      /// the key changed and insert mode, Insert022 runs.
      /// </summary>
      protected void SaveImpl( )
      {
         // GetKey022 sets RcdFound2 for the current A key. Every branch below depends on it.
         GetKey022( ) ;
         if ( IsInsertMode( )  )
         {
            /* Insert record */
            Insert022( ) ;
         }
         else
         {
            if ( RcdFound2 == 1 )
            {
               // The key exists but differs from the one loaded, so the edit is refused. The key
               // is put back to the loaded values and a "CandidateKeyNotFound" error is raised.
               if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
               {
                  A32DFElemId = Z32DFElemId;
                  A56DFElemVer = Z56DFElemVer;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDeleteMode( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update022( ) ;
               }
            }
            else
            {
               // Deleting a key that does not exist is reported as an error instead of succeeding
               // silently.
               if ( IsDeleteMode( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // The key was changed to one that does not exist. In update mode this is
                  // refused; in any other mode it becomes an insert of the new key.
                  if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
                  {
                     if ( IsUpdateMode( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert022( ) ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        /* Record has been deleted by other user. */
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        // The key is unchanged and not found, and the mode is not update, so the
                        // row is inserted.
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert022( ) ;
                     }
                  }
               }
            }
         }
         // AfterTrn runs at the end of every branch here, including the ones that only set an
         // error.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Takes the key and all values from bcDFElem, runs the SaveImpl decision, then writes the
      /// fields back so the caller's object shows the final mode and values.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars2(bcDFElem, 1);
         SaveImpl( ) ;
         VarsToRow2(bcDFElem);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces insert mode whatever mode the SDT carries, and returns true only if AnyError stayed
      /// 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars2(bcDFElem, 1);
         Gx_mode = "INS";
         Insert022( ) ;
         AfterTrn( ) ;
         VarsToRow2(bcDFElem);
         context.GX_msglist = BackMsgLst;
         return AnyError == 0 ;
      }

      /// <summary>
      /// In update mode this delegates to SaveImpl. Otherwise a fresh SdtDFElem is loaded by the
      /// current key, and the properties changed in bcDFElem are applied with UpdateDirties. It is
      /// then saved and copied back into bcDFElem, which lets InsertOrUpdate update a row it first
      /// tried to insert.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpdateMode( ) )
         {
            SaveImpl( ) ;
            VarsToRow2(bcDFElem);
         }
         else
         {
            SdtDFElem newBC;
            IGxSilentTrn trnNewBC;
            newBC = new SdtDFElem(context);
            trnNewBC = newBC.getTransaction();
            newBC.Load(A32DFElemId, A56DFElemVer);
            // Dirty values are applied and saved only if the fresh load found no error. Otherwise
            // bcDFElem is left as it was.
            if ( trnNewBC.Errors() == 0 )
            {
               newBC.UpdateDirties(bcDFElem);
               newBC.Save();
               ((GeneXus.Utils.GxUserType)bcDFElem).Copy((GxUserType)newBC) ;
            }
            // The inner transaction's messages and error state replace the local ones, so the
            // caller's Errors() and GetMessages() report what happened inside it.
            LclMsgLst = trnNewBC.GetMessages();
            AnyError = (short)(trnNewBC.Errors());
            context.GX_msglist = LclMsgLst ;
            if ( trnNewBC.Errors() == 0 )
            {
               // Only on success does the mode follow the inner transaction, followed by AfterTrn.
               Gx_mode = trnNewBC.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Takes the key and values from bcDFElem, then runs UpdateImpl. Returns true when no error
      /// was recorded.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars2(bcDFElem, 1);
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return AnyError == 0 ;
      }

      /// <summary>
      /// Tries an insert first. If that fails and the message at index 1 has the value
      /// "DuplicatePrimaryKey", the errors are cleared and the row is updated instead. Any other
      /// failure is written back to the SDT and returns false.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars2(bcDFElem, 1);
         Gx_mode = "INS";
         Insert022( ) ;
         // A successful insert gets AfterTrn and write-back here, while the update path leaves
         // both to UpdateImpl.
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow2(bcDFElem);
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow2(bcDFElem);
         }
         context.GX_msglist = BackMsgLst;
         return AnyError == 0 ;
      }

      /// <summary>
      /// Applies the same decision table as SaveImpl but calls only the *_Check validations.
      /// Afterwards it rolls the data stores back, so nothing is kept, and the results and messages
      /// are written to the SDT.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars2(bcDFElem, 0);
         GetKey022( ) ;
         if ( RcdFound2 == 1 )
         {
            // Insert mode with a key that already exists is reported as "DuplicatePrimaryKey"
            // without running the insert checks.
            if ( IsInsertMode( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
            {
               A32DFElemId = Z32DFElemId;
               A56DFElemVer = Z56DFElemVer;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDeleteMode( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            // A missing record whose key was changed is validated as a new insert.
            if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpdateMode( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         // Cursors 1 and 8 are closed before the rollback, the same ones CloseCursors releases.
         pr_default.close(1);
         pr_default.close(8);
         context.RollbackDataStores("dfelem_bc",pr_default);
         VarsToRow2(bcDFElem);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1 for callers.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from bcDFElem and stores it in Gx_mode, so the object's mode, not the
      /// field, is treated as current.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcDFElem.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcDFElem.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Adopts a different SDT if one is passed, defaulting an empty mode to insert. With sdtToBc
      /// 1 the current fields are pushed into the new object; otherwise the object's values, key
      /// included, are pulled into the fields. Passing the object already held only applies the
      /// insert default.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcDFElem )
         {
            bcDFElem = (SdtDFElem)(sdt);
            if ( StringUtil.StrCmp(bcDFElem.gxTpr_Mode, "") == 0 )
            {
               bcDFElem.gxTpr_Mode = "INS";
            }
            if (sdtToBc == 1)
            {
               VarsToRow2(bcDFElem);
            }
            else
            {
               RowToVars2(bcDFElem, 1);
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcDFElem.gxTpr_Mode, "") == 0 )
            {
               bcDFElem.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Re-reads every field, key included, from the held SDT.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars2(bcDFElem, 1);
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtDFElem DFElem_BC
      {
         get {
            return bcDFElem ;
         }

      }

      /// <summary>
      /// Only builds and initializes the handler; this class does no request processing of its own
      /// here.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      public bool isMasterPage( )
      {
         return false;
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Always releases cursors. The shared connections are closed only when this handler is the
      /// main program.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(8);
      }

   }

}
