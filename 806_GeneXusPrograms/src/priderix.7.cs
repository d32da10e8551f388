/*
 * Maintains one level of service records keyed by country, group ID and service code, and names
 * the controls of a second row grid. Current values live in the A fields and the values read at
 * load time in the Z fields. Numbered cursors on pr_default fill the T000xx buffers. Each step
 * sets AnyError when it fails, and later steps run only while AnyError is 0. getByPrimaryKey01111
 * loads a row, and CheckOptimisticConcurrency01111 later compares that row against a fresh read on
 * cursor 0. That cursor stays open until EndLevel01111 closes it, so each insert, update or delete
 * path ends through EndLevel01111.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Xml.XPath;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.IntegratedSecurity;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class priderix : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Validates the current grid row before it is written. The first step clears nIsDirty_111,
      /// which Update01111 tests right after this call. Cursor 2 checks that the service code
      /// exists, and status 101 means no row was found. Each error is tied to the control name plus
      /// the row suffix, for example "SERVICIOCODIGO_0001" for the first row of grid 123. The error
      /// does not stop the method, so the date check still runs.
      /// </summary>
      protected void CheckExtendedTable01111( )
      {
         nIsDirty_111 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal01111( ) ;
         pr_default.execute(2, new Object[] {A1125ServicioCodigo});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GXCCtl = "SERVICIOCODIGO_" + sGXsfl_123_idx;
            GX_msglist.addItem("No existe 'Servicios'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtServicioCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         // An empty date (DateTime.MinValue) passes, and any other date must fall on or after
         // 1753-01-01, with the time ignored. For example, 1752-12-31 is reported as out of range
         // and 1753-01-01 is accepted.
         if ( ! ( (DateTime.MinValue==A1146VELRANEXServicioFecha) || ( DateTimeUtil.ResetTime ( A1146VELRANEXServicioFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GXCCtl = "CCSSERVICIOFECHA_" + sGXsfl_123_idx;
            GX_msglist.addItem("Campo Servicio Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtVELRANEXServicioFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes the foreign-key cursor again at the end of Insert01111 and Update01111, whether or
      /// not the extended-table check ran.
      /// </summary>
      protected void CloseExtendedTableCursors01111( )
      {
         pr_default.close(2);
      }

      protected void enableDisable01111( )
      {
      }

      /// <summary>
      /// Answers a lookup of the service code with a small bracketed reply. The AddString calls
      /// give "[[]]" when the code exists and "[[],101]" when cursor 38 reports status 101. In the
      /// second case the not-found message is also queued against the row's control.
      /// </summary>
      protected void gxLoad_25( string A1125ServicioCodigo )
      {
         pr_default.execute(38, new Object[] {A1125ServicioCodigo});
         if ( (pr_default.getStatus(38) == 101) )
         {
            GXCCtl = "SERVICIOCODIGO_" + sGXsfl_123_idx;
            GX_msglist.addItem("No existe 'Servicios'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtServicioCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(38) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(38);
      }

      /// <summary>
      /// Checks only whether a row with the full three-part key exists. It sets RcdFound111 to 1 or
      /// 0 and copies no values into the A fields.
      /// </summary>
      protected void GetKey01111( )
      {
         pr_default.execute(39, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1125ServicioCodigo});
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound111 = 1;
         }
         else
         {
            RcdFound111 = 0;
         }
         pr_default.close(39);
      }

      /// <summary>
      /// Loads the row for the full key through cursor 1 into the T00013 buffers. It copies each
      /// nullable value together with its null flag into the A fields, then records the key in the
      /// Z fields. Load01111 or standaloneModal01111 runs with Gx_mode temporarily set to "DSP",
      /// and the caller's mode is restored afterwards. When no row is found, RcdFound111 is 0 and
      /// the non-key fields are reinitialised.
      /// </summary>
      protected void getByPrimaryKey01111( )
      {
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1125ServicioCodigo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM01111( 24) ;
            RcdFound111 = 1;
            InitializeNonKey01111( ) ;
            A1145VELRANEXServicioUsuario = T00013_A1145VELRANEXServicioUsuario[0];
            n1145VELRANEXServicioUsuario = T00013_n1145VELRANEXServicioUsuario[0];
            A1146VELRANEXServicioFecha = T00013_A1146VELRANEXServicioFecha[0];
            n1146VELRANEXServicioFecha = T00013_n1146VELRANEXServicioFecha[0];
            A1147VELRANEXServicioHora = T00013_A1147VELRANEXServicioHora[0];
            n1147VELRANEXServicioHora = T00013_n1147VELRANEXServicioHora[0];
            A1125ServicioCodigo = T00013_A1125ServicioCodigo[0];
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z1125ServicioCodigo = A1125ServicioCodigo;
            sMode111 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load01111( ) ;
            Gx_mode = sMode111;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound111 = 0;
            InitializeNonKey01111( ) ;
            sMode111 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal01111( ) ;
            Gx_mode = sMode111;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Rows shown for display or deletion get their edit controls disabled.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes01111( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Re-reads the stored row through cursor 0 and compares it with the Z values. This is
      /// skipped when IsIns() is true, because no stored row exists yet. Status 103 is reported as
      /// a lock. Status 101, or any difference in user, date or time, is reported as a change by
      /// someone else. The date is compared without its time part. Cursor 0 is not closed here;
      /// EndLevel01111 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency01111( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1125ServicioCodigo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PrideRixServicios"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1145VELRANEXServicioUsuario, T00012_A1145VELRANEXServicioUsuario[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1146VELRANEXServicioFecha ) != DateTimeUtil.ResetTime ( T00012_A1146VELRANEXServicioFecha[0] ) ) || ( StringUtil.StrCmp(Z1147VELRANEXServicioHora, T00012_A1147VELRANEXServicioHora[0]) != 0 ) )
            {
               // Each differing field is logged with its old and current value before the single
               // change message is queued.
               if ( StringUtil.StrCmp(Z1145VELRANEXServicioUsuario, T00012_A1145VELRANEXServicioUsuario[0]) != 0 )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]VELRANEXServicioUsuario");
                  GXUtil.WriteLogRaw("Old: ",Z1145VELRANEXServicioUsuario);
                  GXUtil.WriteLogRaw("Current: ",T00012_A1145VELRANEXServicioUsuario[0]);
               }
               if ( DateTimeUtil.ResetTime ( Z1146VELRANEXServicioFecha ) != DateTimeUtil.ResetTime ( T00012_A1146VELRANEXServicioFecha[0] ) )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]VELRANEXServicioFecha");
                  GXUtil.WriteLogRaw("Old: ",Z1146VELRANEXServicioFecha);
                  GXUtil.WriteLogRaw("Current: ",T00012_A1146VELRANEXServicioFecha[0]);
               }
               if ( StringUtil.StrCmp(Z1147VELRANEXServicioHora, T00012_A1147VELRANEXServicioHora[0]) != 0 )
               {
                  GXUtil.WriteLog("priderix:[seudo value changed for attri]VELRANEXServicioHora");
                  GXUtil.WriteLogRaw("Old: ",Z1147VELRANEXServicioHora);
                  GXUtil.WriteLogRaw("Current: ",T00012_A1147VELRANEXServicioHora[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PrideRixServicios"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Runs the insert pipeline after an authorization check: validate, extended check,
      /// concurrency, confirm, before-insert, then the write on cursor 40. Every stage runs only if
      /// AnyError is still 0.
      /// </summary>
      protected void Insert01111( )
      {
         if ( ! IsAuthorized("priderix_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate01111( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable01111( ) ;
            }
            if ( AnyError == 0 )
            {
               ZM01111( 0) ;
               CheckOptimisticConcurrency01111( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm01111( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeInsert01111( ) ;
                     if ( AnyError == 0 )
                     {
                        // Each nullable value is preceded by its null flag in the parameter list,
                        // so the two must stay paired and in this order.
                        pr_default.execute(40, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n1145VELRANEXServicioUsuario, A1145VELRANEXServicioUsuario, n1146VELRANEXServicioFecha, A1146VELRANEXServicioFecha, n1147VELRANEXServicioHora, A1147VELRANEXServicioHora, A1125ServicioCodigo});
                        pr_default.close(40);
                        // The cache for the table is marked as updated before the status is
                        // checked, so this also happens when the insert fails.
                        dsDefault.SmartCacheProvider.SetUpdated("PrideRixServicios");
                        // The code treats status 1 from cursor 40 as a duplicate primary key.
                        if ( (pr_default.getStatus(40) == 1) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                           AnyError = 1;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               else
               {
                  // When the concurrency check fails, the row is loaded again through Load01111.
                  Load01111( ) ;
               }
               EndLevel01111( ) ;
            }
            CloseExtendedTableCursors01111( ) ;
         }
      }

      /// <summary>
      /// Follows the same pipeline as Insert01111, but writes through cursor 41 only when
      /// nIsMod_111 or nIsDirty_111 is non-zero. Because CheckExtendedTable01111 clears
      /// nIsDirty_111, the test sees whatever value is left after that call.
      /// </summary>
      protected void Update01111( )
      {
         if ( ! IsAuthorized("priderix_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate01111( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable01111( ) ;
            }
            if ( ( nIsMod_111 != 0 ) || ( nIsDirty_111 != 0 ) )
            {
               if ( AnyError == 0 )
               {
                  CheckOptimisticConcurrency01111( ) ;
                  if ( AnyError == 0 )
                  {
                     AfterConfirm01111( ) ;
                     if ( AnyError == 0 )
                     {
                        BeforeUpdate01111( ) ;
                        if ( AnyError == 0 )
                        {
                           // Cursor 41 takes the non-key values first, each after its null flag,
                           // and the three key parts last.
                           pr_default.execute(41, new Object[] {n1145VELRANEXServicioUsuario, A1145VELRANEXServicioUsuario, n1146VELRANEXServicioFecha, A1146VELRANEXServicioFecha, n1147VELRANEXServicioHora, A1147VELRANEXServicioHora, A1tbCountry, A2VELRANEXGrupoID, A1125ServicioCodigo});
                           pr_default.close(41);
                           dsDefault.SmartCacheProvider.SetUpdated("PrideRixServicios");
                           if ( (pr_default.getStatus(41) == 103) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PrideRixServicios"}), "RecordIsLocked", 1, "");
                              AnyError = 1;
                           }
                           // After a successful update, getByPrimaryKey01111 reloads the row. That
                           // refreshes the A and Z values and re-applies the display-mode control
                           // state.
                           DeferredUpdate01111( ) ;
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey01111( ) ;
                           }
                           else
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                              AnyError = 1;
                           }
                        }
                     }
                  }
                  EndLevel01111( ) ;
               }
            }
            CloseExtendedTableCursors01111( ) ;
         }
      }

      protected void DeferredUpdate01111( )
      {
      }

      /// <summary>
      /// Switches to "DLT" mode, then runs validation, the concurrency check, the delete controls
      /// and the confirm step before cursor 42 deletes by the full key. The extended-table check is
      /// not run for deletes.
      /// </summary>
      protected void Delete01111( )
      {
         if ( ! IsAuthorized("priderix_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            BeforeValidate01111( ) ;
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency01111( ) ;
            }
            if ( AnyError == 0 )
            {
               OnDeleteControls01111( ) ;
               AfterConfirm01111( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete01111( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(42, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1125ServicioCodigo});
                     pr_default.close(42);
                     dsDefault.SmartCacheProvider.SetUpdated("PrideRixServicios");
                     if ( AnyError != 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Gx_mode is already "DLT" from the start of this method, so the saved and restored
            // mode is "DLT" as well.
            sMode111 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel01111( ) ;
            Gx_mode = sMode111;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      protected void OnDeleteControls01111( )
      {
         standaloneModal01111( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check left open, except in insert mode where that
      /// check did not open it. After any error it clears context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel01111( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a scan of the service codes that belong to the current country and group, using
      /// cursor 43. The caller keeps calling ScanNext01111 while RcdFound111 is 1, then calls
      /// ScanEnd01111 to close the cursor. Only A1125ServicioCodigo is filled for each row.
      /// </summary>
      public void ScanStart01111( )
      {
         pr_default.execute(43, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         RcdFound111 = 0;
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound111 = 1;
            A1125ServicioCodigo = T000145_A1125ServicioCodigo[0];
         }
      }

      /// <summary>
      /// Advances cursor 43, and RcdFound111 drops to 0 once the read reports status 101.
      /// </summary>
      protected void ScanNext01111( )
      {
         pr_default.readNext(43);
         RcdFound111 = 0;
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound111 = 1;
            A1125ServicioCodigo = T000145_A1125ServicioCodigo[0];
         }
      }

      protected void ScanEnd01111( )
      {
         pr_default.close(43);
      }

      protected void AfterConfirm01111( )
      {
      }

      protected void BeforeInsert01111( )
      {
      }

      protected void BeforeUpdate01111( )
      {
      }

      protected void BeforeDelete01111( )
      {
      }

      protected void BeforeComplete01111( )
      {
      }

      protected void BeforeValidate01111( )
      {
      }

      /// <summary>
      /// Sets all four row edit controls to disabled and sends each Enabled value to the client.
      /// The last AssignProp argument is false while grid 123 is refreshing.
      /// </summary>
      protected void DisableAttributes01111( )
      {
         edtServicioCodigo_Enabled = 0;
         AssignProp("", false, edtServicioCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtServicioCodigo_Enabled), 5, 0), !bGXsfl_123_Refreshing);
         edtVELRANEXServicioUsuario_Enabled = 0;
         AssignProp("", false, edtVELRANEXServicioUsuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXServicioUsuario_Enabled), 5, 0), !bGXsfl_123_Refreshing);
         edtVELRANEXServicioFecha_Enabled = 0;
         AssignProp("", false, edtVELRANEXServicioFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXServicioFecha_Enabled), 5, 0), !bGXsfl_123_Refreshing);
         edtVELRANEXServicioHora_Enabled = 0;
         AssignProp("", false, edtVELRANEXServicioHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXServicioHora_Enabled), 5, 0), !bGXsfl_123_Refreshing);
      }

      protected void send_integrity_lvl_hashes01111( )
      {
      }

      protected void send_integrity_lvl_hashes0120( )
      {
      }

      /// <summary>
      /// Builds the control names for the current row of grid 105 by appending the zero-padded row
      /// suffix. For example, row suffix "0003" gives "CCSCODIGO_0003".
      /// </summary>
      protected void SubsflControlProps_1051( )
      {
         edtVELRANEXCodigo_Internalname = "CCSCODIGO_"+sGXsfl_105_idx;
         edtVELRANEXIdSystem_Internalname = "CCSIDSYSTEM_"+sGXsfl_105_idx;
         edtVELRANEXRazonSocial_Internalname = "CCSRAZONSOCIAL_"+sGXsfl_105_idx;
         edtVELRANEXBusinessCode_Internalname = "CCSBUSINESSCODE_"+sGXsfl_105_idx;
         edtVELRANEXUsername_Internalname = "CCSUSERNAME_"+sGXsfl_105_idx;
         edtVELRANEXPassword_Internalname = "CCSPASSWORD_"+sGXsfl_105_idx;
         edtVELRANEXCarpeta_Internalname = "CCSCARPETA_"+sGXsfl_105_idx;
         edtVELRANEXFechaDesde_Internalname = "CCSFECHADESDE_"+sGXsfl_105_idx;
         edtVELRANEXFechaHasta_Internalname = "CCSFECHAHASTA_"+sGXsfl_105_idx;
         edtVELRANEXUsuario_Internalname = "CCSUSUARIO_"+sGXsfl_105_idx;
         edtVELRANEXFecha_Internalname = "CCSFECHA_"+sGXsfl_105_idx;
         edtVELRANEXHora_Internalname = "CCSHORA_"+sGXsfl_105_idx;
      }

      /// <summary>
      /// Builds the same twelve names as SubsflControlProps_1051, but from sGXsfl_105_fel_idx
      /// instead of the current row suffix.
      /// </summary>
      protected void SubsflControlProps_fel_1051( )
      {
         edtVELRANEXCodigo_Internalname = "CCSCODIGO_"+sGXsfl_105_fel_idx;
         edtVELRANEXIdSystem_Internalname = "CCSIDSYSTEM_"+sGXsfl_105_fel_idx;
         edtVELRANEXRazonSocial_Internalname = "CCSRAZONSOCIAL_"+sGXsfl_105_fel_idx;
         edtVELRANEXBusinessCode_Internalname = "CCSBUSINESSCODE_"+sGXsfl_105_fel_idx;
         edtVELRANEXUsername_Internalname = "CCSUSERNAME_"+sGXsfl_105_fel_idx;
         edtVELRANEXPassword_Internalname = "CCSPASSWORD_"+sGXsfl_105_fel_idx;
         edtVELRANEXCarpeta_Internalname = "CCSCARPETA_"+sGXsfl_105_fel_idx;
         edtVELRANEXFechaDesde_Internalname = "CCSFECHADESDE_"+sGXsfl_105_fel_idx;
         edtVELRANEXFechaHasta_Internalname = "CCSFECHAHASTA_"+sGXsfl_105_fel_idx;
         edtVELRANEXUsuario_Internalname = "CCSUSUARIO_"+sGXsfl_105_fel_idx;
         edtVELRANEXFecha_Internalname = "CCSFECHA_"+sGXsfl_105_fel_idx;
         edtVELRANEXHora_Internalname = "CCSHORA_"+sGXsfl_105_fel_idx;
      }

      /// <summary>
      /// Moves to the next row of grid 105 and pads the counter to four digits, so 7 becomes
      /// "0007". The control names must be rebuilt before SendRow011 emits the row.
      /// </summary>
      protected void AddRow011( )
      {
         nGXsfl_105_idx = (int)(nGXsfl_105_idx+1);
         sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx), 4, 0), 4, "0");
         SubsflControlProps_1051( ) ;
         SendRow011( ) ;
      }

      /// <summary>
      /// Non-zero when the row is treated as modified; Update01111 writes only if this or
      /// nIsDirty_111 is set.
      /// </summary>
      short nIsMod_111;
      /// <summary>
      /// Set to 1 by any failed step; each following step runs only while it is 0.
      /// </summary>
      short AnyError ;
      /// <summary>
      /// Set to 1 when the last key lookup or scan step found a row, and 0 otherwise.
      /// </summary>
      short RcdFound111 ;
      short Gx_BScreen ;
      short nIsDirty_111 ;
      int edtServicioCodigo_Enabled ;
      int edtVELRANEXServicioUsuario_Enabled ;
      int edtVELRANEXServicioFecha_Enabled ;
      int edtVELRANEXServicioHora_Enabled ;
      /// <summary>
      /// Values recorded when the row was read. The key parts locate the row, and the other fields
      /// are compared with a fresh read in CheckOptimisticConcurrency01111.
      /// </summary>
      string Z1tbCountry ;
      string Z2VELRANEXGrupoID ;
      string Z1125ServicioCodigo ;
      string Z1145VELRANEXServicioUsuario ;
      DateTime Z1146VELRANEXServicioFecha ;
      string Z1147VELRANEXServicioHora ;
      string A1125ServicioCodigo ;
      IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers of cursor 1, the load by primary key; index 0 holds the row that was read.
      /// </summary>
      string[] T00013_A1145VELRANEXServicioUsuario ;
      bool[] T00013_n1145VELRANEXServicioUsuario ;
      DateTime[] T00013_A1146VELRANEXServicioFecha ;
      bool[] T00013_n1146VELRANEXServicioFecha ;
      string[] T00013_A1147VELRANEXServicioHora ;
      bool[] T00013_n1147VELRANEXServicioHora ;
      string[] T00013_A1125ServicioCodigo ;
      /// <summary>
      /// Output buffers of cursor 0, the re-read used by the concurrency comparison.
      /// </summary>
      string[] T00012_A1145VELRANEXServicioUsuario ;
      DateTime[] T00012_A1146VELRANEXServicioFecha ;
      string[] T00012_A1147VELRANEXServicioHora ;
      /// <summary>
      /// Output buffer of cursor 43, the scan of service codes.
      /// </summary>
      string[] T000145_A1125ServicioCodigo ;
      /// <summary>
      /// Row counter for grid 105 and its four-digit text form; AddRow011 increments the counter
      /// before using it.
      /// </summary>
      int nGXsfl_105_idx=1 ;
      string sGXsfl_105_idx="0001" ;
      string sGXsfl_123_idx="0001" ;
      string sGXsfl_105_fel_idx ;
      bool bGXsfl_123_Refreshing=false ;
      string Gx_mode ;
      string GX_FocusControl ;
      string edtVELRANEXCodigo_Internalname ;
      string edtVELRANEXIdSystem_Internalname ;
      string edtVELRANEXRazonSocial_Internalname ;
      string edtVELRANEXBusinessCode_Internalname ;
      string edtVELRANEXUsername_Internalname ;
      string edtVELRANEXPassword_Internalname ;
      string edtVELRANEXCarpeta_Internalname ;
      string edtVELRANEXFechaDesde_Internalname ;
      string edtVELRANEXFechaHasta_Internalname ;
      string edtVELRANEXUsuario_Internalname ;
      string edtVELRANEXFecha_Internalname ;
      string edtVELRANEXHora_Internalname ;
      string A1tbCountry ;
      string A2VELRANEXGrupoID ;
      /// <summary>
      /// Holds Gx_mode while a method temporarily switches to "DSP" or "DLT", so the mode can be
      /// restored.
      /// </summary>
      string sMode111 ;
      string edtServicioCodigo_Internalname ;
      string edtVELRANEXServicioUsuario_Internalname ;
      string edtVELRANEXServicioFecha_Internalname ;
      string edtVELRANEXServicioHora_Internalname ;
      /// <summary>
      /// Name of the control, with its row suffix, that the latest validation message is tied to.
      /// </summary>
      string GXCCtl ;
      string A1145VELRANEXServicioUsuario ;
      DateTime A1146VELRANEXServicioFecha ;
      string A1147VELRANEXServicioHora ;
      /// <summary>
      /// Null flags for the three nullable service fields; each is passed just before its value to
      /// cursors 40 and 41.
      /// </summary>
      bool n1145VELRANEXServicioUsuario ;
      bool n1147VELRANEXServicioHora ;
      bool n1146VELRANEXServicioFecha ;
	}
}
