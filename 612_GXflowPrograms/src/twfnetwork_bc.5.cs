/*
 * Moves a network record (bcTWFNetwork, with its Level1 and Level2 child collections) between that
 * object and this handler's fields, and runs load, save, insert, update, check and mode changes
 * for it. A-prefixed fields hold current values, Z-prefixed fields hold the key and values last
 * loaded, which save and check compare against, and n-prefixed flags mark nulls. The RowToVars and
 * VarsToRow methods copy in each direction. Most public entry points swap context.GX_msglist for
 * LclMsgLst, reset AnyError, pull values from the record, run the operation, push values back and
 * restore the caller's list. Callers then read the outcome through Errors() and GetMessages().
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.Reorg;
   using GeneXus.Http.Client;

   public partial class twfnetwork_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Copies one Level1 item into the handler fields in three passes: current values, then the
      /// _Z values into the Z fields, then the null flags. The item's Mode also overwrites the
      /// shared Gx_mode, so reading an item changes the mode used by later saves.
      /// </summary>
      public void RowToVars114( SdtTWFNetwork_Level1Item obj114 ,
                                int forceLoad )
      {
         Gx_mode = obj114.gxTpr_Mode;
         A648WFNSTaskName = obj114.gxTpr_Wfnstaskname;
         // Each nullable field's flag is cleared here as its value is copied, but the _N pass
         // below overwrites it, so the item's own _N value decides the final flag.
         n648WFNSTaskName = false;
         A950WFNSTaskType = obj114.gxTpr_Wfnstasktype;
         A649WFNSTaskCls = obj114.gxTpr_Wfnstaskcls;
         A650WFNSTaskGUID = obj114.gxTpr_Wfnstaskguid;
         n650WFNSTaskGUID = false;
         A651WFNSTaskApp = obj114.gxTpr_Wfnstaskapp;
         n651WFNSTaskApp = false;
         A819WFNSLab = obj114.gxTpr_Wfnslab;
         n819WFNSLab = false;
         A360WFNSCndPrg = obj114.gxTpr_Wfnscndprg;
         n360WFNSCndPrg = false;
         A361WFNSCndCode = obj114.gxTpr_Wfnscndcode;
         n361WFNSCndCode = false;
         A951WFNSOptOrd = obj114.gxTpr_Wfnsoptord;
         n951WFNSOptOrd = false;
         A406WFNSDefault = obj114.gxTpr_Wfnsdefault;
         A952WFNSTaskNes = obj114.gxTpr_Wfnstasknes;
         n952WFNSTaskNes = false;
         A953WFNSTaskLoc = obj114.gxTpr_Wfnstaskloc;
         n953WFNSTaskLoc = false;
         A954WFNSPrcDef = obj114.gxTpr_Wfnsprcdef;
         A955WFNSStartTask = obj114.gxTpr_Wfnsstarttask;
         n955WFNSStartTask = false;
         A334WFNSPty = obj114.gxTpr_Wfnspty;
         A335WFNSPrcId = obj114.gxTpr_Wfnsprcid;
         A336WFNSTaskCod = obj114.gxTpr_Wfnstaskcod;
         Z334WFNSPty = obj114.gxTpr_Wfnspty_Z;
         Z335WFNSPrcId = obj114.gxTpr_Wfnsprcid_Z;
         Z336WFNSTaskCod = obj114.gxTpr_Wfnstaskcod_Z;
         Z648WFNSTaskName = obj114.gxTpr_Wfnstaskname_Z;
         Z950WFNSTaskType = obj114.gxTpr_Wfnstasktype_Z;
         Z649WFNSTaskCls = obj114.gxTpr_Wfnstaskcls_Z;
         Z650WFNSTaskGUID = obj114.gxTpr_Wfnstaskguid_Z;
         Z651WFNSTaskApp = obj114.gxTpr_Wfnstaskapp_Z;
         Z819WFNSLab = obj114.gxTpr_Wfnslab_Z;
         Z360WFNSCndPrg = obj114.gxTpr_Wfnscndprg_Z;
         Z361WFNSCndCode = obj114.gxTpr_Wfnscndcode_Z;
         Z951WFNSOptOrd = obj114.gxTpr_Wfnsoptord_Z;
         Z406WFNSDefault = obj114.gxTpr_Wfnsdefault_Z;
         Z952WFNSTaskNes = obj114.gxTpr_Wfnstasknes_Z;
         Z953WFNSTaskLoc = obj114.gxTpr_Wfnstaskloc_Z;
         Z954WFNSPrcDef = obj114.gxTpr_Wfnsprcdef_Z;
         Z955WFNSStartTask = obj114.gxTpr_Wfnsstarttask_Z;
         // The _N values are shorts; Convert.ToBoolean turns 0 into false and any other value into
         // true. For example, a Wfnstaskname_N of 1 makes n648WFNSTaskName true even though a name
         // string was copied above.
         n648WFNSTaskName = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnstaskname_N));
         n650WFNSTaskGUID = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnstaskguid_N));
         n651WFNSTaskApp = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnstaskapp_N));
         n819WFNSLab = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnslab_N));
         n360WFNSCndPrg = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnscndprg_N));
         n361WFNSCndCode = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnscndcode_N));
         n951WFNSOptOrd = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnsoptord_N));
         n952WFNSTaskNes = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnstasknes_N));
         n953WFNSTaskLoc = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnstaskloc_N));
         n955WFNSStartTask = (bool)(Convert.ToBoolean(obj114.gxTpr_Wfnsstarttask_N));
         // The item's Modified marker is carried into nIsMod_114; LoadKey and Load set it to 0 for
         // rows read from the database.
         nIsMod_114 = obj114.gxTpr_Modified;
      }

      /// <summary>
      /// Writes the handler fields back into a Level2 item: mode, current values, Z values, null
      /// flags and the modified marker. Booleans become shorts, so true becomes 1 and false becomes
      /// 0. Fields with no n flag, such as WFNPTaskType, WFNPTaskCls and WFNPDefault, get no _N
      /// value.
      /// </summary>
      public void VarsToRow115( SdtTWFNetwork_Level2Item obj115 )
      {
         obj115.gxTpr_Mode = Gx_mode;
         obj115.gxTpr_Wfnptaskname = A956WFNPTaskName;
         obj115.gxTpr_Wfnptasktype = A957WFNPTaskType;
         obj115.gxTpr_Wfnptaskdim = A576WFNPTaskDim;
         obj115.gxTpr_Wfnptaskcls = A958WFNPTaskCls;
         obj115.gxTpr_Wfnptaskguid = A959WFNPTaskGUID;
         obj115.gxTpr_Wfnptaskapp = A960WFNPTaskApp;
         obj115.gxTpr_Wfnplab = A823WFNPLab;
         obj115.gxTpr_Wfnpcndprg = A824WFNPCndPrg;
         obj115.gxTpr_Wfnpcndcode = A825WFNPCndCode;
         obj115.gxTpr_Wfnpdefault = A835WFNPDefault;
         obj115.gxTpr_Wfnppty = A575WFNPPty;
         obj115.gxTpr_Wfnpprcid = A499WFNPPrcId;
         obj115.gxTpr_Wfnptaskcod = A498WFNPTaskCod;
         obj115.gxTpr_Wfnppty_Z = Z575WFNPPty;
         obj115.gxTpr_Wfnpprcid_Z = Z499WFNPPrcId;
         obj115.gxTpr_Wfnptaskcod_Z = Z498WFNPTaskCod;
         obj115.gxTpr_Wfnptaskname_Z = Z956WFNPTaskName;
         obj115.gxTpr_Wfnptasktype_Z = Z957WFNPTaskType;
         obj115.gxTpr_Wfnptaskdim_Z = Z576WFNPTaskDim;
         obj115.gxTpr_Wfnptaskcls_Z = Z958WFNPTaskCls;
         obj115.gxTpr_Wfnptaskguid_Z = Z959WFNPTaskGUID;
         obj115.gxTpr_Wfnptaskapp_Z = Z960WFNPTaskApp;
         obj115.gxTpr_Wfnplab_Z = Z823WFNPLab;
         obj115.gxTpr_Wfnpcndprg_Z = Z824WFNPCndPrg;
         obj115.gxTpr_Wfnpcndcode_Z = Z825WFNPCndCode;
         obj115.gxTpr_Wfnpdefault_Z = Z835WFNPDefault;
         obj115.gxTpr_Wfnptaskname_N = (short)(Convert.ToInt16(n956WFNPTaskName));
         obj115.gxTpr_Wfnptaskdim_N = (short)(Convert.ToInt16(n576WFNPTaskDim));
         obj115.gxTpr_Wfnptaskguid_N = (short)(Convert.ToInt16(n959WFNPTaskGUID));
         obj115.gxTpr_Wfnptaskapp_N = (short)(Convert.ToInt16(n960WFNPTaskApp));
         obj115.gxTpr_Wfnplab_N = (short)(Convert.ToInt16(n823WFNPLab));
         obj115.gxTpr_Wfnpcndprg_N = (short)(Convert.ToInt16(n824WFNPCndPrg));
         obj115.gxTpr_Wfnpcndcode_N = (short)(Convert.ToInt16(n825WFNPCndCode));
         obj115.gxTpr_Modified = nIsMod_115;
      }

      /// <summary>
      /// Writes only WFNPPty, WFNPPrcId and WFNPTaskCod, and leaves the item's other values, its _Z
      /// and _N values and its Modified marker as they were.
      /// </summary>
      public void KeyVarsToRow115( SdtTWFNetwork_Level2Item obj115 )
      {
         obj115.gxTpr_Wfnppty = A575WFNPPty;
         obj115.gxTpr_Wfnpprcid = A499WFNPPrcId;
         obj115.gxTpr_Wfnptaskcod = A498WFNPTaskCod;
      }

      /// <summary>
      /// Mirrors RowToVars114 for a Level2 item: current values with their flags cleared, then Z
      /// values, then the null flags overwritten from the item's _N shorts, and finally the
      /// modified marker.
      /// </summary>
      public void RowToVars115( SdtTWFNetwork_Level2Item obj115 ,
                                int forceLoad )
      {
         Gx_mode = obj115.gxTpr_Mode;
         A956WFNPTaskName = obj115.gxTpr_Wfnptaskname;
         n956WFNPTaskName = false;
         A957WFNPTaskType = obj115.gxTpr_Wfnptasktype;
         A576WFNPTaskDim = obj115.gxTpr_Wfnptaskdim;
         n576WFNPTaskDim = false;
         A958WFNPTaskCls = obj115.gxTpr_Wfnptaskcls;
         A959WFNPTaskGUID = obj115.gxTpr_Wfnptaskguid;
         n959WFNPTaskGUID = false;
         A960WFNPTaskApp = obj115.gxTpr_Wfnptaskapp;
         n960WFNPTaskApp = false;
         A823WFNPLab = obj115.gxTpr_Wfnplab;
         n823WFNPLab = false;
         A824WFNPCndPrg = obj115.gxTpr_Wfnpcndprg;
         n824WFNPCndPrg = false;
         A825WFNPCndCode = obj115.gxTpr_Wfnpcndcode;
         n825WFNPCndCode = false;
         A835WFNPDefault = obj115.gxTpr_Wfnpdefault;
         A575WFNPPty = obj115.gxTpr_Wfnppty;
         A499WFNPPrcId = obj115.gxTpr_Wfnpprcid;
         A498WFNPTaskCod = obj115.gxTpr_Wfnptaskcod;
         Z575WFNPPty = obj115.gxTpr_Wfnppty_Z;
         Z499WFNPPrcId = obj115.gxTpr_Wfnpprcid_Z;
         Z498WFNPTaskCod = obj115.gxTpr_Wfnptaskcod_Z;
         Z956WFNPTaskName = obj115.gxTpr_Wfnptaskname_Z;
         Z957WFNPTaskType = obj115.gxTpr_Wfnptasktype_Z;
         Z576WFNPTaskDim = obj115.gxTpr_Wfnptaskdim_Z;
         Z958WFNPTaskCls = obj115.gxTpr_Wfnptaskcls_Z;
         Z959WFNPTaskGUID = obj115.gxTpr_Wfnptaskguid_Z;
         Z960WFNPTaskApp = obj115.gxTpr_Wfnptaskapp_Z;
         Z823WFNPLab = obj115.gxTpr_Wfnplab_Z;
         Z824WFNPCndPrg = obj115.gxTpr_Wfnpcndprg_Z;
         Z825WFNPCndCode = obj115.gxTpr_Wfnpcndcode_Z;
         Z835WFNPDefault = obj115.gxTpr_Wfnpdefault_Z;
         n956WFNPTaskName = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnptaskname_N));
         n576WFNPTaskDim = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnptaskdim_N));
         n959WFNPTaskGUID = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnptaskguid_N));
         n960WFNPTaskApp = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnptaskapp_N));
         n823WFNPLab = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnplab_N));
         n824WFNPCndPrg = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnpcndprg_N));
         n825WFNPCndCode = (bool)(Convert.ToBoolean(obj115.gxTpr_Wfnpcndcode_N));
         nIsMod_115 = obj115.gxTpr_Modified;
      }

      /// <summary>
      /// Loads the header and both child levels for a key passed as an object array. Element 0 is
      /// unboxed as int into A332WFNetPrcId and element 1 as short into A333WFNetTaskCod. Unboxing
      /// needs the exact boxed type, so a key boxed as any other type throws InvalidCastException.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages raised while loading go into LclMsgLst, and the caller's list is restored at
         // the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A332WFNetPrcId = (int)getParm(obj,0);
         A333WFNetTaskCod = (short)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Non-key fields are reset before the scan, so a key that is not found leaves initial
         // values rather than values from an earlier load.
         InitializeNonKey2Y113( ) ;
         ScanKeyStart2Y113( ) ;
         // With no header row the record is treated as new (INS). Cursor 14 is still queried with
         // the same key to fill the WFNetTask fields 652, 949, 404, 419, 653 and 654.
         if ( RcdFound113 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC002Y16 */
            pr_default.execute(14, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
            // Status 101 from cursor 14 is treated as no matching row and is reported as
            // ForeignKeyNotFound against WFNETTASKCOD.
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNetTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNETTASKCOD");
               AnyError = 1;
            }
            A652WFNetTaskName = BC002Y16_A652WFNetTaskName[0];
            n652WFNetTaskName = BC002Y16_n652WFNetTaskName[0];
            A949WFNetTaskType = BC002Y16_A949WFNetTaskType[0];
            A404WFNetTaskCls = BC002Y16_A404WFNetTaskCls[0];
            A419WFNetTaskGatType = BC002Y16_A419WFNetTaskGatType[0];
            A653WFNetTaskGUID = BC002Y16_A653WFNetTaskGUID[0];
            n653WFNetTaskGUID = BC002Y16_n653WFNetTaskGUID[0];
            A654WFNetTaskApp = BC002Y16_A654WFNetTaskApp[0];
            n654WFNetTaskApp = BC002Y16_n654WFNetTaskApp[0];
            pr_default.close(14);
         }
         else
         {
            // When the row exists, the Z key copies the loaded key. SaveImpl and Check later
            // compare against it to spot a caller who changed the key after loading.
            Gx_mode = "UPD";
            Z332WFNetPrcId = A332WFNetPrcId;
            Z333WFNetTaskCod = A333WFNetTaskCod;
         }
         // The ZM, OnLoadActions and AddRow sequence runs for the header and again for each child
         // row, with -6 for the header, -8 for Level1 and -10 for Level2.
         ZM2Y113( -6) ;
         OnLoadActions2Y113( ) ;
         AddRow2Y113( ) ;
         // The Level1 collection is emptied before it is refilled, so loading twice does not
         // duplicate items. Child rows are read only when the header row was found.
         bcTWFNetwork.gxTpr_Level1.ClearCollection();
         if ( RcdFound113 == 1 )
         {
            ScanKeyStart2Y114( ) ;
            // The row counter starts at 1 and goes up after each AddRow, so three Level1 rows
            // leave nGXsfl_114_idx at 4.
            nGXsfl_114_idx = 1;
            while ( RcdFound114 != 0 )
            {
               // Before each child row is added, its parent and own key fields are copied into the
               // Z fields, and the row is marked as existing and unmodified.
               Z332WFNetPrcId = A332WFNetPrcId;
               Z333WFNetTaskCod = A333WFNetTaskCod;
               Z334WFNSPty = A334WFNSPty;
               Z335WFNSPrcId = A335WFNSPrcId;
               Z336WFNSTaskCod = A336WFNSTaskCod;
               ZM2Y114( -8) ;
               OnLoadActions2Y114( ) ;
               nRcdExists_114 = 1;
               nIsMod_114 = 0;
               AddRow2Y114( ) ;
               nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
               ScanKeyNext2Y114( ) ;
            }
            ScanKeyEnd2Y114( ) ;
         }
         bcTWFNetwork.gxTpr_Level2.ClearCollection();
         if ( RcdFound113 == 1 )
         {
            ScanKeyStart2Y115( ) ;
            nGXsfl_115_idx = 1;
            while ( RcdFound115 != 0 )
            {
               Z332WFNetPrcId = A332WFNetPrcId;
               Z333WFNetTaskCod = A333WFNetTaskCod;
               Z575WFNPPty = A575WFNPPty;
               Z499WFNPPrcId = A499WFNPPrcId;
               Z498WFNPTaskCod = A498WFNPTaskCod;
               ZM2Y115( -10) ;
               OnLoadActions2Y115( ) ;
               nRcdExists_115 = 1;
               nIsMod_115 = 0;
               AddRow2Y115( ) ;
               nGXsfl_115_idx = (int)(nGXsfl_115_idx+1);
               ScanKeyNext2Y115( ) ;
            }
            ScanKeyEnd2Y115( ) ;
         }
         // The header scan is closed only after both child scans finish.
         ScanKeyEnd2Y113( ) ;
         // A missing header still ends in INS mode with any WFNetTask values from cursor 14, but
         // also adds PrimaryKeyNotFound and sets AnyError to 1.
         if ( RcdFound113 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Does the same as LoadKey, but takes the key from bcTWFNetwork through RowToVars113 instead
      /// of from a parameter.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Passes forceLoad 0, while Save, Insert, Update and InsertOrUpdate pass 1.
         RowToVars113( bcTWFNetwork, 0) ;
         ScanKeyStart2Y113( ) ;
         if ( RcdFound113 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC002Y16 */
            pr_default.execute(14, new Object[] {A332WFNetPrcId, A333WFNetTaskCod});
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFNetTask", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFNETTASKCOD");
               AnyError = 1;
            }
            A652WFNetTaskName = BC002Y16_A652WFNetTaskName[0];
            n652WFNetTaskName = BC002Y16_n652WFNetTaskName[0];
            A949WFNetTaskType = BC002Y16_A949WFNetTaskType[0];
            A404WFNetTaskCls = BC002Y16_A404WFNetTaskCls[0];
            A419WFNetTaskGatType = BC002Y16_A419WFNetTaskGatType[0];
            A653WFNetTaskGUID = BC002Y16_A653WFNetTaskGUID[0];
            n653WFNetTaskGUID = BC002Y16_n653WFNetTaskGUID[0];
            A654WFNetTaskApp = BC002Y16_A654WFNetTaskApp[0];
            n654WFNetTaskApp = BC002Y16_n654WFNetTaskApp[0];
            pr_default.close(14);
         }
         else
         {
            Gx_mode = "UPD";
            Z332WFNetPrcId = A332WFNetPrcId;
            Z333WFNetTaskCod = A333WFNetTaskCod;
         }
         ZM2Y113( -6) ;
         OnLoadActions2Y113( ) ;
         AddRow2Y113( ) ;
         bcTWFNetwork.gxTpr_Level1.ClearCollection();
         if ( RcdFound113 == 1 )
         {
            ScanKeyStart2Y114( ) ;
            nGXsfl_114_idx = 1;
            while ( RcdFound114 != 0 )
            {
               Z332WFNetPrcId = A332WFNetPrcId;
               Z333WFNetTaskCod = A333WFNetTaskCod;
               Z334WFNSPty = A334WFNSPty;
               Z335WFNSPrcId = A335WFNSPrcId;
               Z336WFNSTaskCod = A336WFNSTaskCod;
               ZM2Y114( -8) ;
               OnLoadActions2Y114( ) ;
               nRcdExists_114 = 1;
               nIsMod_114 = 0;
               AddRow2Y114( ) ;
               nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
               ScanKeyNext2Y114( ) ;
            }
            ScanKeyEnd2Y114( ) ;
         }
         bcTWFNetwork.gxTpr_Level2.ClearCollection();
         if ( RcdFound113 == 1 )
         {
            ScanKeyStart2Y115( ) ;
            nGXsfl_115_idx = 1;
            while ( RcdFound115 != 0 )
            {
               Z332WFNetPrcId = A332WFNetPrcId;
               Z333WFNetTaskCod = A333WFNetTaskCod;
               Z575WFNPPty = A575WFNPPty;
               Z499WFNPPrcId = A499WFNPPrcId;
               Z498WFNPTaskCod = A498WFNPTaskCod;
               ZM2Y115( -10) ;
               OnLoadActions2Y115( ) ;
               nRcdExists_115 = 1;
               nIsMod_115 = 0;
               AddRow2Y115( ) ;
               nGXsfl_115_idx = (int)(nGXsfl_115_idx+1);
               ScanKeyNext2Y115( ) ;
            }
            ScanKeyEnd2Y115( ) ;
         }
         ScanKeyEnd2Y113( ) ;
         if ( RcdFound113 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// After GetKey2Y113, RcdFound113 and the mode pick the action. INS always inserts. With a
      /// row found, a changed key is an error, DLT deletes and anything else updates. With no row
      /// found, DLT is an error and the key and mode decide between an error and an insert.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2Y113( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            Insert2Y113( ) ;
         }
         else
         {
            if ( RcdFound113 == 1 )
            {
               // For example, if the row was loaded with PrcId 5 and TaskCod 2 and the caller sets
               // TaskCod to 3, A and Z differ. The key is then put back to 5 and 2 and
               // CandidateKeyNotFound is reported.
               if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) )
               {
                  A332WFNetPrcId = Z332WFNetPrcId;
                  A333WFNetTaskCod = Z333WFNetTaskCod;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update2Y113( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // With no row found and a changed key, UPD mode reports DuplicatePrimaryKey, and
                  // any other mode inserts under the new key.
                  if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert2Y113( ) ;
                     }
                  }
                  else
                  {
                     // With the key unchanged but no row found, UPD mode means the row that was
                     // loaded no longer exists, so GXM_recdeleted is reported instead of
                     // inserting.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert2Y113( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves using the record's own mode. The fields are written back into bcTWFNetwork even on
      /// error, so the record reflects key restores and mode changes.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars113( bcTWFNetwork, 1) ;
         SaveImpl( ) ;
         VarsToRow113( bcTWFNetwork) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the record had and returns true only when AnyError stayed 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars113( bcTWFNetwork, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert2Y113( ) ;
         AfterTrn( ) ;
         VarsToRow113( bcTWFNetwork) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this uses SaveImpl directly. Otherwise it loads a separate SdtTWFNetwork by
      /// the current key, applies the fields marked dirty in bcTWFNetwork, saves it and copies the
      /// result back into bcTWFNetwork.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow113( bcTWFNetwork) ;
         }
         else
         {
            SdtTWFNetwork auxBC = new SdtTWFNetwork(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load( A332WFNetPrcId, A333WFNetTaskCod);
            // If the auxiliary load fails, nothing is saved or copied, but its messages and error
            // count are still taken over below.
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFNetwork);
               auxBC.Save();
               bcTWFNetwork.Copy((GxUserType)(auxBC));
            }
            // LclMsgLst is replaced by the auxiliary transaction's list, and AnyError collapses to
            // 0 or 1 through its Errors(). Gx_mode and AfterTrn change only on success.
            LclMsgLst = auxTrn.GetMessages() ;
            AnyError = (short)(auxTrn.Errors()) ;
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Returns true only when AnyError is 0 after UpdateImpl. The caller's message list is
      /// restored, and the outcome stays in LclMsgLst.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars113( bcTWFNetwork, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the message at index 1 carries the value DuplicatePrimaryKey, it
      /// clears the error and messages and falls back to UpdateImpl. Any other insert error only
      /// refreshes the record and returns false.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars113( bcTWFNetwork, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert2Y113( ) ;
         // Unless Insert2Y113 changed Gx_mode, the mode is still INS here, so UpdateImpl takes the
         // path that loads and saves a separate object.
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
               VarsToRow113( bcTWFNetwork) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow113( bcTWFNetwork) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates without keeping changes. It follows the same decision table as SaveImpl, but
      /// calls insert_Check, update_Check or delete_Check instead of writing. INS against an
      /// existing row reports GXM_noupdate as DuplicatePrimaryKey.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars113( bcTWFNetwork, 0) ;
         GetKey2Y113( ) ;
         if ( RcdFound113 == 1 )
         {
            if ( IsIns( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) )
            {
               A332WFNetPrcId = Z332WFNetPrcId;
               A333WFNetTaskCod = Z333WFNetTaskCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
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
            // With no row found and a changed key, the record is checked as a new insert in any
            // mode.
            if ( ( A332WFNetPrcId != Z332WFNetPrcId ) || ( A333WFNetTaskCod != Z333WFNetTaskCod ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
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
         // After the checks, cursors 7, 4, 1, 14, 22 and 30 are closed and the data stores are
         // rolled back, so nothing done during validation is kept.
         pr_default.close(7);
         pr_default.close(4);
         pr_default.close(1);
         pr_default.close(14);
         pr_default.close(22);
         pr_default.close(30);
         context.RollbackDataStores("twfnetwork_bc",pr_default);
         // The record is refreshed even when a check failed, so it shows restored keys and the
         // chosen mode.
         VarsToRow113( bcTWFNetwork) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1: any nonzero value gives 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      /// <summary>
      /// Returns the list filled by the last operation, which can be the auxiliary transaction's
      /// list after UpdateImpl.
      /// </summary>
      public msglist GetMessages( )
      {
         return (LclMsgLst) ;
      }

      /// <summary>
      /// Reads the mode from bcTWFNetwork and also overwrites Gx_mode with it, so calling this
      /// resets the handler's mode to the record's.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFNetwork.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both the handler and the record so that GetMode and the next operation
      /// agree.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFNetwork.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a record object. A different object is adopted and an empty mode defaults to INS.
      /// With sdtToBc 1 the handler's fields are written into the new object, and with any other
      /// value the object's values are read into the fields. With the same object, only the
      /// empty-mode default applies.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFNetwork )
         {
            bcTWFNetwork = (SdtTWFNetwork)(sdt);
            if ( StringUtil.StrCmp(bcTWFNetwork.gxTpr_Mode, "") == 0 )
            {
               bcTWFNetwork.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow113( bcTWFNetwork) ;
            }
            else
            {
               RowToVars113( bcTWFNetwork, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFNetwork.gxTpr_Mode, "") == 0 )
            {
               bcTWFNetwork.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars113( bcTWFNetwork, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      /// <summary>
      /// Exposes the record currently bound, which SetSDT can replace and UpdateImpl can overwrite
      /// through Copy.
      /// </summary>
      public SdtTWFNetwork TWFNetwork_BC
      {
         get {
            return bcTWFNetwork ;
         }

      }

      /// <summary>
      /// Runs createObjects, which is empty here, and then initialize.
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
      /// Closes this handler's cursors every time, but closes the context's connections only when
      /// IsMain is set.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the same six cursors that Check closes after validating, in a different order.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(30);
         pr_default.close(4);
         pr_default.close(22);
         pr_default.close(7);
         pr_default.close(14);
      }

   }

}
