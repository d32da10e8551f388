/*
 * Keeps the grid's order, filters and paging in the session and starts the two exports. S192 reads
 * the grid state stored under AV124Pgmname+"GridState" and overwrites its order and column filters
 * from the page's variables. It then calls S212 to rebuild up to three dynamic filter rows, sets
 * page size and current page, and passes the XML to savegridstate under the same key. S152 stores
 * a transaction context that names this page as caller in the session under "TrnContext". S292 and
 * S302 each run S162 and then send the browser to a spreadsheet file or to a CSV export page. All
 * four routines share the returnInSub flag: each clears it on entry, and a routine that calls
 * another returns early when that call leaves it set.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Xml.Serialization;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.XML;
   using GeneXus.SOAP;
   using GeneXus.Xml;
   using PdfSharp.Drawing;
   using PdfSharp.Pdf;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.WebComponents;
   using GeneXus.Application;
   using System.Drawing.Drawing2D;
   using System.Drawing.Imaging;
   using System.Drawing.Printing;
   using System.Drawing.Text;
   using System.Data.SqlClient;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Data.Types;
   using GeneXus.Programs.wwpbaseobjects;
   using System.Web.SessionState;
   public partial class seldelixww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves the current grid state. It starts from the XML already in the session, so any
      /// property this routine does not assign keeps its stored value, then replaces order, column
      /// filters, dynamic filters and paging before writing the result back.
      /// </summary>
      protected void S192( )
      {
         /* 'UPDATEGRIDSTATE' Routine */
         returnInSub = false;
         // The same key is passed to savegridstate at the end, so the state read here is the one
         // that gets replaced.
         AV11GridState.FromXml(AV36Session.Get(AV124Pgmname+"GridState"), null, "", "");
         // Sort column and direction come from AV14OrderedBy and AV15OrderedDsc and overwrite
         // whatever the stored copy held.
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Clearing first means the filter list holds only what the calls below add, with no
         // entries carried over from the session copy.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filters: the active flag is true when the value, after trailing blanks are
         // trimmed, is non-empty, and the selection flag is worked out the same way from the _Sel
         // variable. For example, AV40TFtbCountry = "  " gives false, while "AR" gives true.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFTBCOUNTRY", "Pais", !String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), 0, AV40TFtbCountry, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCCSGRUPOID", "Sistema", !String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), 0, AV42TFCCSGrupoID, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCCSGRUPODESCRIPCION", "Descripcion", !String.IsNullOrEmpty(StringUtil.RTrim( AV79TFCCSGrupoDescripcion)), 0, AV79TFCCSGrupoDescripcion, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV80TFCCSGrupoDescripcion_Sel)), AV80TFCCSGrupoDescripcion_Sel, "");
         // Range filters count as active unless both bounds are 0. For example, From=5 and To=0 is
         // active and passes "5" and "0": Str formats each bound with width 6 and no decimals, and
         // Trim drops the padding. A range of exactly 0 to 0 is treated as no filter.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCCS_EMPRESA", "Empresa", !((0==AV44TFCCS_Empresa)&&(0==AV45TFCCS_Empresa_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV44TFCCS_Empresa), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV45TFCCS_Empresa_To), 6, 0)));
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCCS_EMPRESANOMBRE", "Empresa Nombre", !String.IsNullOrEmpty(StringUtil.RTrim( AV48TFCCS_EmpresaNombre)), 0, AV48TFCCS_EmpresaNombre, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFCCS_EmpresaNombre_Sel)), AV49TFCCS_EmpresaNombre_Sel, "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCCS_SUCURSAL", "Sucursal", !((0==AV46TFCCS_Sucursal)&&(0==AV47TFCCS_Sucursal_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV46TFCCS_Sucursal), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV47TFCCS_Sucursal_To), 6, 0)));
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCCS_SUCURSALNOMBRE", "Sucursal Nombre", !String.IsNullOrEmpty(StringUtil.RTrim( AV50TFCCS_SucursalNombre)), 0, AV50TFCCS_SucursalNombre, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFCCS_SucursalNombre_Sel)), AV51TFCCS_SucursalNombre_Sel, "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCCSCODIGO", "HDL", !((0==AV52TFCCSCodigo)&&(0==AV53TFCCSCodigo_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV52TFCCSCodigo), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV53TFCCSCodigo_To), 6, 0)));
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCCSSUCURSAL", "Agente", !((0==AV54TFCCSSucursal)&&(0==AV55TFCCSSucursal_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV54TFCCSSucursal), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV55TFCCSSucursal_To), 6, 0)));
         // Dates use DateTime.MinValue as the empty marker, and the filter is active when either
         // bound is set. Both bounds are turned into text by localUtil.DToC with "/" as the
         // separator, even one left at MinValue.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFCCSHOMOFECHA", "Fecha", !((DateTime.MinValue==AV81TFCCSHomoFecha)&&(DateTime.MinValue==AV82TFCCSHomoFecha_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV81TFCCSHomoFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV82TFCCSHomoFecha_To, 2, "/")));
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCCSHOMOHORA", "Hora", !String.IsNullOrEmpty(StringUtil.RTrim( AV86TFCCSHomoHora)), 0, AV86TFCCSHomoHora, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV87TFCCSHomoHora_Sel)), AV87TFCCSHomoHora_Sel, "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCCSHOMOUSUARIO", "Usuario", !String.IsNullOrEmpty(StringUtil.RTrim( AV88TFCCSHomoUsuario)), 0, AV88TFCCSHomoUsuario, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV89TFCCSHomoUsuario_Sel)), AV89TFCCSHomoUsuario_Sel, "");
         // S212 adds the dynamic filters to the same AV11GridState. If it leaves returnInSub set,
         // paging is not updated and nothing is saved.
         S212 ();
         if (returnInSub) return;
         // Page size is stored as text built by Str with width 10 and no decimals, while the
         // current page is cast to short.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The state is serialised to XML and handed over with the session key used when loading.
         new wwpbaseobjects.savegridstate(context ).execute( AV124Pgmname+"GridState", AV11GridState.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Rebuilds the dynamic filter list from up to three filter rows. Row 1 is used unless
      /// AV29DynamicFiltersIgnoreFirst is set, and rows 2 and 3 only when their Enabled flags are
      /// true. Each row picks one field by its selector string and copies that field's variable and
      /// the row's operator into a new filter entry.
      /// </summary>
      protected void S212( )
      {
         /* 'LOADDYNAMICFILTERSSTATE' Routine */
         returnInSub = false;
         // Emptied first, so the list ends with at most three entries, one per row that passes its
         // keep test.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // Selected is set before any value check, so a row whose field is blank still records
            // the chosen field if it is kept.
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // The selector string chooses which variable feeds the row. A selector that matches
            // none of these branches leaves Value and Valueto empty, so that row is kept only
            // while AV28DynamicFiltersRemoving is true.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // Dsc, Value and Operator are all set only when the value is non-blank; otherwise
               // the entry keeps its defaults.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92VELRANEXGrupoID1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV92VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPODESCRIPCION") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73VELRANEXGrupoDescripcion1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Descripcion";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV73VELRANEXGrupoDescripcion1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VELRANEX_EMPRESA") == 0 )
            {
               // For numeric fields 0 means no value. For example, AV93VELRANEX_Empresa1 = 0
               // leaves the row empty, while 12 stores the Str text (width 6, no decimals), which
               // is not passed through the Trim that the column filters use.
               if ( ! (0==AV93VELRANEX_Empresa1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV93VELRANEX_Empresa1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VELRANEX_EMPRESANOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19VELRANEX_EmpresaNombre1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV19VELRANEX_EmpresaNombre1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VELRANEX_SUCURSAL") == 0 )
            {
               if ( ! (0==AV94VELRANEX_Sucursal1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV94VELRANEX_Sucursal1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VELRANEX_SUCURSALNOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV74VELRANEX_SucursalNombre1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV74VELRANEX_SucursalNombre1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSCODIGO") == 0 )
            {
               if ( ! (0==AV95VELRANEXCodigo1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV95VELRANEXCodigo1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSSUCURSAL") == 0 )
            {
               if ( ! (0==AV96VELRANEXSucursal1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV96VELRANEXSucursal1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSHOMOFECHA") == 0 )
            {
               // The date row is filled when either bound is set, and it is the only kind of row
               // that also fills Valueto. A bound still at DateTime.MinValue is converted by DToC
               // and stored alongside the other bound.
               if ( ! ((DateTime.MinValue==AV97VELRANEXHomoFecha1)&&(DateTime.MinValue==AV98VELRANEXHomoFecha_To1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV97VELRANEXHomoFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV98VELRANEXHomoFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSHOMOHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99VELRANEXHomoHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV99VELRANEXHomoHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSHOMOUSUARIO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100VELRANEXHomoUsuario1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Usuario";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV100VELRANEXHomoUsuario1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // A row is kept if Value or Valueto is non-blank after trailing spaces are trimmed. It
            // is also kept whenever AV28DynamicFiltersRemoving is true, in which case a row with
            // no value and no Dsc is still added.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 follows the same rules as row 1 with the ...2 variables and
         // AV22DynamicFiltersOperator2. It is gated by its own Enabled flag rather than by the
         // ignore flag.
         if ( AV20DynamicFiltersEnabled2 )
         {
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV101VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPODESCRIPCION") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV75VELRANEXGrupoDescripcion2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Descripcion";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV75VELRANEXGrupoDescripcion2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VELRANEX_EMPRESA") == 0 )
            {
               // Same zero-means-empty rule as row 1: AV102VELRANEX_Empresa2 = 0 adds no value.
               if ( ! (0==AV102VELRANEX_Empresa2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV102VELRANEX_Empresa2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VELRANEX_EMPRESANOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23VELRANEX_EmpresaNombre2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV23VELRANEX_EmpresaNombre2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VELRANEX_SUCURSAL") == 0 )
            {
               if ( ! (0==AV103VELRANEX_Sucursal2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV103VELRANEX_Sucursal2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VELRANEX_SUCURSALNOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76VELRANEX_SucursalNombre2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV76VELRANEX_SucursalNombre2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSCODIGO") == 0 )
            {
               if ( ! (0==AV104VELRANEXCodigo2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV104VELRANEXCodigo2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSSUCURSAL") == 0 )
            {
               if ( ! (0==AV105VELRANEXSucursal2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV105VELRANEXSucursal2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSHOMOFECHA") == 0 )
            {
               // Same date rule as row 1: the row is filled if either bound differs from
               // DateTime.MinValue.
               if ( ! ((DateTime.MinValue==AV106VELRANEXHomoFecha2)&&(DateTime.MinValue==AV107VELRANEXHomoFecha_To2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV106VELRANEXHomoFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV107VELRANEXHomoFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSHOMOHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108VELRANEXHomoHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV108VELRANEXHomoHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSHOMOUSUARIO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV109VELRANEXHomoUsuario2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Usuario";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV109VELRANEXHomoUsuario2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            // Same keep test as row 1. All three rows share the single AV28DynamicFiltersRemoving
            // flag.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 mirrors row 2 with the ...3 variables and AV26DynamicFiltersOperator3. The two
         // Enabled flags are checked separately, so row 3 can be added even when row 2 is not.
         if ( AV24DynamicFiltersEnabled3 )
         {
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV110VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPODESCRIPCION") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV77VELRANEXGrupoDescripcion3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Descripcion";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV77VELRANEXGrupoDescripcion3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VELRANEX_EMPRESA") == 0 )
            {
               // AV111VELRANEX_Empresa3 = 0 leaves the row without a value, as in rows 1 and 2.
               if ( ! (0==AV111VELRANEX_Empresa3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV111VELRANEX_Empresa3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VELRANEX_EMPRESANOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27VELRANEX_EmpresaNombre3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV27VELRANEX_EmpresaNombre3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VELRANEX_SUCURSAL") == 0 )
            {
               if ( ! (0==AV112VELRANEX_Sucursal3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV112VELRANEX_Sucursal3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VELRANEX_SUCURSALNOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78VELRANEX_SucursalNombre3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV78VELRANEX_SucursalNombre3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSCODIGO") == 0 )
            {
               if ( ! (0==AV113VELRANEXCodigo3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV113VELRANEXCodigo3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSSUCURSAL") == 0 )
            {
               if ( ! (0==AV114VELRANEXSucursal3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV114VELRANEXSucursal3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSHOMOFECHA") == 0 )
            {
               // Either bound set is enough to fill both Value and Valueto for row 3.
               if ( ! ((DateTime.MinValue==AV115VELRANEXHomoFecha3)&&(DateTime.MinValue==AV116VELRANEXHomoFecha_To3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV115VELRANEXHomoFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV116VELRANEXHomoFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSHOMOHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117VELRANEXHomoHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV117VELRANEXHomoHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSHOMOUSUARIO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118VELRANEXHomoUsuario3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Usuario";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV118VELRANEXHomoUsuario3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            // Same keep test as rows 1 and 2, applied to the row 3 entry.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

      /// <summary>
      /// Builds a fresh transaction context naming this page (AV124Pgmname) as caller, with
      /// Callerondelete true and transaction name "SeldeLix". It serialises the context to XML and
      /// stores it in the session under the fixed key "TrnContext".
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         AV9TrnContext = new wwpbaseobjects.SdtWWPTransactionContext(context);
         AV9TrnContext.gxTpr_Callerobject = AV124Pgmname;
         AV9TrnContext.gxTpr_Callerondelete = true;
         // The caller URL is the script path, then "?", then the query string. For example,
         // ScriptName "/app/seldelixww.aspx" with an empty QueryString gives
         // "/app/seldelixww.aspx?", so the separator is always present.
         AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
         AV9TrnContext.gxTpr_Transactionname = "SeldeLix";
         // The session holds the context as XML text, not as the object built above.
         AV36Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Runs S162, then calls seldelixwwexport, which returns either a file name or an error
      /// message through its two out parameters.
      /// </summary>
      protected void S292( )
      {
         /* 'DOEXCELEXPORT' Routine */
         returnInSub = false;
         // S162 must run before the export. If it sets returnInSub, the export is not started.
         S162 ();
         if (returnInSub) return;
         new seldelixwwexport(context ).execute( out  AV30ExcelFilename, out  AV31ErrorMessage) ;
         // An empty file name is the failure signal. The browser is sent to the file only when a
         // name came back; otherwise AV31ErrorMessage is added to GX_msglist.
         if ( StringUtil.StrCmp(AV30ExcelFilename, "") != 0 )
         {
            CallWebObject(formatLink(AV30ExcelFilename) );
            // wjLocDisableFrm is set to 0 here and to 2 in the CSV routine. Apart from the link
            // target, this is the only difference between the two redirects.
            context.wjLocDisableFrm = 0;
         }
         else
         {
            GX_msglist.addItem(AV31ErrorMessage);
         }
      }

      /// <summary>
      /// Unlike the spreadsheet export, this routine produces no file and has no error branch.
      /// After S162 it sends the browser straight to seldelixwwexportcsv.aspx.
      /// </summary>
      protected void S302( )
      {
         /* 'DOCSVEXPORT' Routine */
         returnInSub = false;
         // As in S292, a returnInSub set by S162 stops the routine before any redirect.
         S162 ();
         if (returnInSub) return;
         CallWebObject(formatLink("seldelixwwexportcsv.aspx") );
         context.wjLocDisableFrm = 2;
      }

   }

}
