/*
 * Saves the work-with grid's state to the session and starts exports of the grid. S182 reloads the
 * saved grid-state XML and overwrites its ordering and column filters. It calls S202 to rebuild
 * the up-to-three dynamic-filter rows, then sets page size and current page and writes the XML
 * back under the same key. S152 stores a transaction context in the session for the GARNEREN form.
 * S252 and S262 first call S162 and then produce an Excel file or open the CSV export page. All
 * routines share the returnInSub flag: each resets it on entry, and a caller that sees it raised
 * after a sub-call stops at once and leaves it raised for its own caller.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class garnerencleanningww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the stored state, overwrites only the parts this screen controls, and saves it back,
      /// so properties it does not touch keep their saved values.
      /// </summary>
      protected void S182( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // The state is loaded before anything is changed, so any property not assigned below is
         // carried over from the previous save instead of being reset.
         AV11GridState.FromXml(AV63Session.Get(AV115Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Clearing the column filters before adding them again means a filter the user has since
         // emptied is removed, instead of staying from the earlier save.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filters take two values, a typed value and a selected value. Each flag is true
         // only when its value is non-blank after right-trimming, so a value of "   " counts as
         // empty.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV67TFCCSGrupoID))==false),  0,  AV67TFCCSGrupoID,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV68TFCCSGrupoID_Sel))==false),  AV68TFCCSGrupoID_Sel,  "") ;
         // Range filters are recorded when either bound is nonzero. For example, From=0 and To=50
         // still records the filter. Each bound is turned into text with width 6 and no decimals
         // and then trimmed, so 42 is saved as "42".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFCCSCODIGO",  "HDL",  (bool)(AV69TFCCSCodigo!=0||!(0==AV70TFCCSCodigo_To)),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV69TFCCSCodigo), 6, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV70TFCCSCodigo_To), 6, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_TIPODOCTO",  "Tipo Documento",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV71TFINT_TipoDocto))==false),  0,  AV71TFINT_TipoDocto,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV72TFINT_TipoDocto_Sel))==false),  AV72TFINT_TipoDocto_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFINT_AGENTE",  "Agente",  (bool)(AV73TFINT_Agente!=0||!(0==AV74TFINT_Agente_To)),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV73TFINT_Agente), 6, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV74TFINT_Agente_To), 6, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_NUMERO",  "Número",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV75TFINT_Numero))==false),  0,  AV75TFINT_Numero,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV76TFINT_Numero_Sel))==false),  AV76TFINT_Numero_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_RUT",  "RUT",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV77TFINT_Rut))==false),  0,  AV77TFINT_Rut,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV78TFINT_Rut_Sel))==false),  AV78TFINT_Rut_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_CCSNOMBRE",  "VELRANEX Nombre",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV79TFINT_VELRANEXNombre))==false),  0,  AV79TFINT_VELRANEXNombre,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV80TFINT_VELRANEXNombre_Sel))==false),  AV80TFINT_VELRANEXNombre_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_NOMBRES",  "Nombres",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV81TFINT_Nombres))==false),  0,  AV81TFINT_Nombres,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV82TFINT_Nombres_Sel))==false),  AV82TFINT_Nombres_Sel,  "") ;
         // Same range rule as the other numeric filters, but the bounds are formatted with width
         // 4, so values needing more than four digits do not fit that width.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFINT_EVENTOLINEA",  "Linea",  (bool)(AV83TFINT_EventoLinea!=0||!(0==AV84TFINT_EventoLinea_To)),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV83TFINT_EventoLinea), 4, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV84TFINT_EventoLinea_To), 4, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_EVENTOCAMPO",  "Campo",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV85TFINT_EventoCampo))==false),  0,  AV85TFINT_EventoCampo,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV86TFINT_EventoCampo_Sel))==false),  AV86TFINT_EventoCampo_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_EVENTOORIGINAL",  "Original",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV87TFINT_EventoOriginal))==false),  0,  AV87TFINT_EventoOriginal,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV88TFINT_EventoOriginal_Sel))==false),  AV88TFINT_EventoOriginal_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_EVENTOCORREGIDO",  "Corregido",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV89TFINT_EventoCorregido))==false),  0,  AV89TFINT_EventoCorregido,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV90TFINT_EventoCorregido_Sel))==false),  AV90TFINT_EventoCorregido_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_EVENTOUSUARIO",  "Usuario",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV91TFINT_EventoUsuario))==false),  0,  AV91TFINT_EventoUsuario,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV92TFINT_EventoUsuario_Sel))==false),  AV92TFINT_EventoUsuario_Sel,  "") ;
         // The date range counts as set when either bound differs from DateTime.MinValue. Both
         // bounds are saved as text through DToC with "/" as the separator.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFINT_EVENTOFECHA",  "Fecha",  (bool)(DateTime.MinValue!=AV93TFINT_EventoFecha||!(DateTime.MinValue==AV94TFINT_EventoFecha_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV93TFINT_EventoFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV94TFINT_EventoFecha_To, 2, "/"))) ;
         // Hora is saved as a text value-and-selection filter, not as a range like Fecha, so its
         // values are kept exactly as typed.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_EVENTOHORA",  "Hora",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV98TFINT_EventoHora))==false),  0,  AV98TFINT_EventoHora,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV99TFINT_EventoHora_Sel))==false),  AV99TFINT_EventoHora_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFINT_EVENTOOK",  "Revisado",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV100TFINT_EventoOK))==false),  0,  AV100TFINT_EventoOK,  "",  (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV101TFINT_EventoOK_Sel))==false),  AV101TFINT_EventoOK_Sel,  "") ;
         // Dynamic filters are written after the column filters and before paging, so all filter
         // state is in the object before the single save at the end.
         S202( ) ;
         // If the flag is raised, the method stops before the save below, and the session keeps
         // the state from the previous save.
         if ( returnInSub )
         {
            // The flag stays true so that the code calling S182 also stops.
            returnInSub = true;
            if (true) return;
         }
         // The page size is stored as text of width 10 and is not trimmed, unlike the filter
         // values above.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page comes from the grid helper and is narrowed to short for the state
         // object.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The state is written under the same Pgmname+"GridState" key it was read from, so the
         // next call of S182 starts from what is saved here.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV115Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", "")) ;
      }

      /// <summary>
      /// Rebuilds the dynamic-filter list from three groups of fields, one per row (selector,
      /// operator and one value field per selectable attribute). Only the value field that matches
      /// the row's selector is stored.
      /// </summary>
      protected void S202( )
      {
         /* 'SAVEDYNFILTERSSTATE' Routine */
         returnInSub = false;
         // The list is emptied first, so rows from an earlier save never remain next to the ones
         // rebuilt here.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // When DynamicFiltersIgnoreFirst is true, row 1 is skipped completely, so rows 2 and 3
         // become the first entries in the list.
         if ( ! AV56DynamicFiltersIgnoreFirst )
         {
            // A new object per row means no Dsc, Value or Operator from an earlier row carries
            // over into this one.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // The selector is set even when no value follows. A row kept only because of the
            // removing flag therefore still records which attribute it pointed to.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Ten selector codes are recognised, compared with StrCmp. Dsc, Value and Operator are
            // filled only when the matching field has content. An unknown selector or an empty
            // field leaves Value empty, which decides the add test below.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19VELRANEXGrupoID1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV19VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSCODIGO") == 0 )
            {
               // For numeric fields zero counts as no value. The number is formatted with width 6
               // but not trimmed here, unlike the column range filters.
               if ( AV20VELRANEXCodigo1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV20VELRANEXCodigo1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_AGENTE") == 0 )
            {
               // Same zero-means-empty rule as the code above. Here the value comes from the agent
               // field of row 1.
               if ( AV21INT_Agente1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV21INT_Agente1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_TIPODOCTO") == 0 )
            {
               // Text fields are tested after right-trimming, so trailing spaces alone do not make
               // a row count as filled.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22INT_TipoDocto1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV22INT_TipoDocto1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23INT_Numero1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV23INT_Numero1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24INT_Rut1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV24INT_Rut1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CCSNOMBRE") == 0 )
            {
               // The selector code INT_CCSNOMBRE reads the field named with VELRANEX. The code and
               // the field name differ, and the row still saves the "VELRANEX Nombre" label.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25INT_VELRANEXNombre1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV25INT_VELRANEXNombre1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NOMBRES") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26INT_Nombres1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV26INT_Nombres1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_EVENTOCAMPO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27INT_EventoCampo1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Campo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV27INT_EventoCampo1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_EVENTOOK") == 0 )
            {
               // This is the last recognised selector. Attributes such as Original, Corregido,
               // Usuario, Fecha and Hora exist only as column filters in S182, not as dynamic
               // filters.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28INT_EventoOK1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Revisado";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV28INT_EventoOK1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // The row is added when its Value is non-blank. While DynamicFiltersRemoving is true,
            // it is added even with an empty Value, so empty rows keep their place and selector in
            // the saved list.
            if ( (AV55DynamicFiltersRemoving) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value))) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 is saved only when it is enabled. It uses the same selector rules as row 1, but
         // with the fields ending in 2 and Operator2.
         if ( AV29DynamicFiltersEnabled2 )
         {
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV30DynamicFiltersSelector2;
            if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV32VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "CCSCODIGO") == 0 )
            {
               // Zero means no value, as in row 1. The number is stored untrimmed with width 6.
               if ( AV33VELRANEXCodigo2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV33VELRANEXCodigo2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_AGENTE") == 0 )
            {
               if ( AV34INT_Agente2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV34INT_Agente2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_TIPODOCTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35INT_TipoDocto2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV35INT_TipoDocto2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_NUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36INT_Numero2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV36INT_Numero2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37INT_Rut2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV37INT_Rut2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_CCSNOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38INT_VELRANEXNombre2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV38INT_VELRANEXNombre2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_NOMBRES") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39INT_Nombres2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV39INT_Nombres2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_EVENTOCAMPO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40INT_EventoCampo2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Campo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV40INT_EventoCampo2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV30DynamicFiltersSelector2, "INT_EVENTOOK") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41INT_EventoOK2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Revisado";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV41INT_EventoOK2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV31DynamicFiltersOperator2;
               }
            }
            // Same add rule as for row 1: a non-blank Value, or the removing flag, puts the row
            // into the list.
            if ( (AV55DynamicFiltersRemoving) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value))) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 is saved only when it is enabled, using the fields ending in 3 and Operator3. The
         // checks and the add rule are the same as for the first two rows.
         if ( AV42DynamicFiltersEnabled3 )
         {
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV43DynamicFiltersSelector3;
            if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV45VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "CCSCODIGO") == 0 )
            {
               // Zero means no value, as in rows 1 and 2. The number is stored untrimmed with
               // width 6.
               if ( AV46VELRANEXCodigo3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV46VELRANEXCodigo3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_AGENTE") == 0 )
            {
               if ( AV47INT_Agente3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV47INT_Agente3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_TIPODOCTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48INT_TipoDocto3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV48INT_TipoDocto3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_NUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49INT_Numero3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV49INT_Numero3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50INT_Rut3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV50INT_Rut3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_CCSNOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51INT_VELRANEXNombre3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV51INT_VELRANEXNombre3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_NOMBRES") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52INT_Nombres3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV52INT_Nombres3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_EVENTOCAMPO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53INT_EventoCampo3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Campo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV53INT_EventoCampo3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector3, "INT_EVENTOOK") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54INT_EventoOK3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Revisado";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV54INT_EventoOK3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV44DynamicFiltersOperator3;
               }
            }
            // Same add rule as for the other rows, so the final list holds between zero and three
            // entries, in row order.
            if ( (AV55DynamicFiltersRemoving) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value))) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

      /// <summary>
      /// Prepares the context read by the transaction form for GARNEREN, so the form knows
      /// which list opened it and where to go back.
      /// </summary>
      protected void S152( )
      {
         /* 'LOADTRNCONTEXT' Routine */
         returnInSub = false;
         // A new context object is built on each call, so nothing from an earlier call stays in
         // it.
         AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         AV9TrnContext.gxTpr_Callerobject = AV115Pgmname;
         // The caller is marked as taking part in deletes, so the form receives this program as
         // the caller for the delete case too.
         AV9TrnContext.gxTpr_Callerondelete = true;
         // The return address is built from the script name plus "?" and the raw query string, so
         // going back reopens the list with the same request parameters.
         AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
         AV9TrnContext.gxTpr_Transactionname = "GARNEREN";
         // The context is stored as XML under the fixed key "TrnContext". It has to be written
         // before going to the form, and a later call replaces any earlier value under that key.
         AV63Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Excel export: S162 runs first, and the export reads whatever that step prepared.
      /// </summary>
      protected void S252( )
      {
         /* 'DOEXCELREPORT' Routine */
         returnInSub = false;
         // S162 must run before the export call. If it raises returnInSub, no file is produced and
         // the flag is passed on to the caller.
         S162( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The export returns its result only through the two out values, a file name or an error
         // message.
         new GeneXus.Programs.garnerencleanningwwexport(context ).execute( out  AV57ExcelFilename, out  AV58ErrorMessage) ;
         // An empty file name is treated as failure. Any non-empty name is taken as a file ready
         // to download.
         if ( StringUtil.StrCmp(AV57ExcelFilename, "") != 0 )
         {
            // The browser is sent to the produced file through a formatted link.
            CallWebObject(formatLink(AV57ExcelFilename) );
            // This value is 0 on the Excel path, while the CSV path below sets 2.
            context.wjLocDisableFrm = 0;
         }
         else
         {
            // On failure, the export's error text is added to the page messages and no navigation
            // happens.
            GX_msglist.addItem(AV58ErrorMessage);
         }
      }

      /// <summary>
      /// CSV export: like the Excel routine it calls S162 first, but it does not build a file here
      /// and instead opens a separate CSV page.
      /// </summary>
      protected void S262( )
      {
         /* 'DOCSVREPORT' Routine */
         returnInSub = false;
         // If S162 raises returnInSub, the CSV page is not opened and the flag is passed on to the
         // caller.
         S162( ) ;
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // There is no error branch on this path: the page name is fixed, and any failure happens
         // inside the opened page, not in this routine.
         CallWebObject(formatLink("garnerencleanningwwexportcsv.aspx") );
         context.wjLocDisableFrm = 2;
      }

   }

}
