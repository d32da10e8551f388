using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class renretia_ventas_mostrador : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks that the (country, group id) pair exists with statement 4 and writes a compact
      /// reply. Status 101 is treated as "no row", so a missing pair adds a ForeignKeyNotFound
      /// message bound to CCSGRUPOID, sets AnyError and moves focus to the country field. The reply
      /// is built in pieces: "[[" then "]" then, only on a miss, ",101", then "]". A found pair
      /// therefore yields "[[]]" and a missing one yields "[[],101]".
      /// </summary>
      protected void gxLoad_19( string A1tbCountry ,
                                string A2VELRANEXGrupoID )
      {
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Headers are set before any AddString call so they precede the reply body.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         // The cursor stays open until here because its status is read twice, once for the error
         // and once for the reply.
         pr_default.close(4);
         /* End function gxLoad_19 */
      }

      /// <summary>
      /// Existence check only: it runs statement 5 with all five current key values and sets
      /// RcdFound47 to 1 on a hit and 0 on status 101. It loads no columns, so A fields other than
      /// the key keep whatever they held before.
      /// </summary>
      protected void GetKey0B47( )
      {
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound47 = 1;
         }
         else
         {
            RcdFound47 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Loads the row for the current five-part key. On a hit, every column is copied into its A
      /// attribute, each nullable column also sets its n-prefixed companion from the cursor, and
      /// each value is sent to the client. On a miss, non-key fields are reset instead.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000B3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero});
         // Any status other than 101 means the cursor returned a row, and index 0 of each T000B3
         // array holds that row's values.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0B47( 18) ;
            RcdFound47 = 1;
            A456VM_CodigoDealer = T000B3_A456VM_CodigoDealer[0];
            AssignAttri("", false, "A456VM_CodigoDealer", A456VM_CodigoDealer);
            A337VM_CodigoAlmacen = T000B3_A337VM_CodigoAlmacen[0];
            AssignAttri("", false, "A337VM_CodigoAlmacen", A337VM_CodigoAlmacen);
            A340VM_SerieNumero = T000B3_A340VM_SerieNumero[0];
            AssignAttri("", false, "A340VM_SerieNumero", A340VM_SerieNumero);
            A338VM_NombreAlmacen = T000B3_A338VM_NombreAlmacen[0];
            n338VM_NombreAlmacen = T000B3_n338VM_NombreAlmacen[0];
            AssignAttri("", false, "A338VM_NombreAlmacen", A338VM_NombreAlmacen);
            A339VM_ImporteTotal = T000B3_A339VM_ImporteTotal[0];
            n339VM_ImporteTotal = T000B3_n339VM_ImporteTotal[0];
            // Numbers go to the client as left-trimmed text with a fixed length and number of
            // decimals; with 12 digits and 2 decimals, 1234.5 is sent as "1234.50".
            AssignAttri("", false, "A339VM_ImporteTotal", StringUtil.LTrimStr( A339VM_ImporteTotal, 12, 2));
            A457VM_NombreCliente = T000B3_A457VM_NombreCliente[0];
            n457VM_NombreCliente = T000B3_n457VM_NombreCliente[0];
            AssignAttri("", false, "A457VM_NombreCliente", A457VM_NombreCliente);
            A458VM_PrimerApellido = T000B3_A458VM_PrimerApellido[0];
            n458VM_PrimerApellido = T000B3_n458VM_PrimerApellido[0];
            AssignAttri("", false, "A458VM_PrimerApellido", A458VM_PrimerApellido);
            A459VM_SegundoApellido = T000B3_A459VM_SegundoApellido[0];
            n459VM_SegundoApellido = T000B3_n459VM_SegundoApellido[0];
            AssignAttri("", false, "A459VM_SegundoApellido", A459VM_SegundoApellido);
            A460VM_NombreEmpresa = T000B3_A460VM_NombreEmpresa[0];
            n460VM_NombreEmpresa = T000B3_n460VM_NombreEmpresa[0];
            AssignAttri("", false, "A460VM_NombreEmpresa", A460VM_NombreEmpresa);
            A461VM_DireccionCompleta = T000B3_A461VM_DireccionCompleta[0];
            n461VM_DireccionCompleta = T000B3_n461VM_DireccionCompleta[0];
            AssignAttri("", false, "A461VM_DireccionCompleta", A461VM_DireccionCompleta);
            A346VM_CP = T000B3_A346VM_CP[0];
            n346VM_CP = T000B3_n346VM_CP[0];
            // Integer columns are cast to decimal first so the same formatter works, here with 5
            // digits and no decimals.
            AssignAttri("", false, "A346VM_CP", StringUtil.LTrimStr( (decimal)(A346VM_CP), 5, 0));
            A462VM_Comuna = T000B3_A462VM_Comuna[0];
            n462VM_Comuna = T000B3_n462VM_Comuna[0];
            AssignAttri("", false, "A462VM_Comuna", StringUtil.LTrimStr( (decimal)(A462VM_Comuna), 5, 0));
            A463VM_Localidad = T000B3_A463VM_Localidad[0];
            n463VM_Localidad = T000B3_n463VM_Localidad[0];
            AssignAttri("", false, "A463VM_Localidad", A463VM_Localidad);
            A464VM_Provincia = T000B3_A464VM_Provincia[0];
            n464VM_Provincia = T000B3_n464VM_Provincia[0];
            AssignAttri("", false, "A464VM_Provincia", A464VM_Provincia);
            A465VM_Pais = T000B3_A465VM_Pais[0];
            n465VM_Pais = T000B3_n465VM_Pais[0];
            AssignAttri("", false, "A465VM_Pais", A465VM_Pais);
            A466VM_TelefonoFijoCliente = T000B3_A466VM_TelefonoFijoCliente[0];
            n466VM_TelefonoFijoCliente = T000B3_n466VM_TelefonoFijoCliente[0];
            AssignAttri("", false, "A466VM_TelefonoFijoCliente", A466VM_TelefonoFijoCliente);
            A467VM_TelefonoMovilCliente = T000B3_A467VM_TelefonoMovilCliente[0];
            n467VM_TelefonoMovilCliente = T000B3_n467VM_TelefonoMovilCliente[0];
            AssignAttri("", false, "A467VM_TelefonoMovilCliente", A467VM_TelefonoMovilCliente);
            A468VM_EmailCliente = T000B3_A468VM_EmailCliente[0];
            n468VM_EmailCliente = T000B3_n468VM_EmailCliente[0];
            AssignAttri("", false, "A468VM_EmailCliente", A468VM_EmailCliente);
            A469VM_RutCliente = T000B3_A469VM_RutCliente[0];
            n469VM_RutCliente = T000B3_n469VM_RutCliente[0];
            AssignAttri("", false, "A469VM_RutCliente", A469VM_RutCliente);
            A470VM_AutorizacionTDP = T000B3_A470VM_AutorizacionTDP[0];
            n470VM_AutorizacionTDP = T000B3_n470VM_AutorizacionTDP[0];
            AssignAttri("", false, "A470VM_AutorizacionTDP", A470VM_AutorizacionTDP);
            A356VM_Codigorepuesto = T000B3_A356VM_Codigorepuesto[0];
            n356VM_Codigorepuesto = T000B3_n356VM_Codigorepuesto[0];
            AssignAttri("", false, "A356VM_Codigorepuesto", A356VM_Codigorepuesto);
            A357VM_NombreRepuesto = T000B3_A357VM_NombreRepuesto[0];
            n357VM_NombreRepuesto = T000B3_n357VM_NombreRepuesto[0];
            AssignAttri("", false, "A357VM_NombreRepuesto", A357VM_NombreRepuesto);
            A358VM_FamiliaRepuesto = T000B3_A358VM_FamiliaRepuesto[0];
            n358VM_FamiliaRepuesto = T000B3_n358VM_FamiliaRepuesto[0];
            AssignAttri("", false, "A358VM_FamiliaRepuesto", A358VM_FamiliaRepuesto);
            A331VM_Cantidad = T000B3_A331VM_Cantidad[0];
            n331VM_Cantidad = T000B3_n331VM_Cantidad[0];
            AssignAttri("", false, "A331VM_Cantidad", StringUtil.LTrimStr( A331VM_Cantidad, 7, 2));
            A359VM_PrecioUnitario = T000B3_A359VM_PrecioUnitario[0];
            n359VM_PrecioUnitario = T000B3_n359VM_PrecioUnitario[0];
            AssignAttri("", false, "A359VM_PrecioUnitario", StringUtil.LTrimStr( A359VM_PrecioUnitario, 12, 2));
            A1184VM_CargaFecha = T000B3_A1184VM_CargaFecha[0];
            n1184VM_CargaFecha = T000B3_n1184VM_CargaFecha[0];
            // The date is sent as text through the "99/99/9999" picture rather than as a raw date
            // value.
            AssignAttri("", false, "A1184VM_CargaFecha", context.localUtil.Format(A1184VM_CargaFecha, "99/99/9999"));
            A1185VM_CargaHora = T000B3_A1185VM_CargaHora[0];
            n1185VM_CargaHora = T000B3_n1185VM_CargaHora[0];
            AssignAttri("", false, "A1185VM_CargaHora", A1185VM_CargaHora);
            A1186VM_Homologado = T000B3_A1186VM_Homologado[0];
            n1186VM_Homologado = T000B3_n1186VM_Homologado[0];
            // Str with length 1 and no decimals sends this value as a single character.
            AssignAttri("", false, "A1186VM_Homologado", StringUtil.Str( (decimal)(A1186VM_Homologado), 1, 0));
            A1tbCountry = T000B3_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000B3_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // The Z fields keep the key as it was loaded; btn_enter and btn_delete compare against
            // them to detect a key edited after loading. This snapshot is taken only on a hit, so
            // after a miss the Z fields keep their earlier values.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z456VM_CodigoDealer = A456VM_CodigoDealer;
            Z337VM_CodigoAlmacen = A337VM_CodigoAlmacen;
            Z340VM_SerieNumero = A340VM_SerieNumero;
            // The caller's mode is saved in sMode47 and replaced by "DSP" only while Load0B47
            // runs, then restored, so the load runs in display mode without changing the mode the
            // user is in.
            sMode47 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0B47( ) ;
            // If loading raised an error, the row is treated as not found and its non-key fields
            // are cleared, so a half-loaded record is not left on screen.
            if ( AnyError == 1 )
            {
               RcdFound47 = 0;
               InitializeNonKey0B47( ) ;
            }
            Gx_mode = sMode47;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, non-key fields are cleared and standaloneModal runs under the same
            // temporary "DSP" mode before the saved mode is restored.
            RcdFound47 = 0;
            InitializeNonKey0B47( ) ;
            sMode47 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode47;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Statement 1 is closed on both branches, after all reads from its arrays.
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the existence check first and then the full load with the same key, leaving
      /// RcdFound47 as set by getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0B47( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the next key in ascending order. Keys are compared field by field with StrCmp:
      /// country first, then group id, dealer, warehouse and serial number. For a current key (AR,
      /// G1, D1, W1, S5), the row (AR, G1, D1, W1, S3) is smaller and skipped, while (AR, G1, D1,
      /// W2, S0) is larger because the warehouse decides, and it is taken.
      /// </summary>
      protected void move_next( )
      {
         // Reset first so that an empty result or no larger key leaves the result reported as not
         // found.
         RcdFound47 = 0;
         /* Using cursor T000B8 */
         pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips every row whose composite key is strictly smaller than the current key; the
            // loop also ends when the cursor reports status 101.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000B8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B8_A456VM_CodigoDealer[0], A456VM_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000B8_A456VM_CodigoDealer[0], A456VM_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000B8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B8_A337VM_CodigoAlmacen[0], A337VM_CodigoAlmacen) < 0 ) || ( StringUtil.StrCmp(T000B8_A337VM_CodigoAlmacen[0], A337VM_CodigoAlmacen) == 0 ) && ( StringUtil.StrCmp(T000B8_A456VM_CodigoDealer[0], A456VM_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000B8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B8_A340VM_SerieNumero[0], A340VM_SerieNumero) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            // Accepts the first remaining row only if its key is strictly larger than the current
            // key; any other row leaves RcdFound47 at 0.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000B8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B8_A456VM_CodigoDealer[0], A456VM_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000B8_A456VM_CodigoDealer[0], A456VM_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000B8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B8_A337VM_CodigoAlmacen[0], A337VM_CodigoAlmacen) > 0 ) || ( StringUtil.StrCmp(T000B8_A337VM_CodigoAlmacen[0], A337VM_CodigoAlmacen) == 0 ) && ( StringUtil.StrCmp(T000B8_A456VM_CodigoDealer[0], A456VM_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000B8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B8_A340VM_SerieNumero[0], A340VM_SerieNumero) > 0 ) ) )
            {
               // Only the five key fields move to the new position; non-key attributes are not
               // loaded here.
               A1tbCountry = T000B8_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T000B8_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A456VM_CodigoDealer = T000B8_A456VM_CodigoDealer[0];
               AssignAttri("", false, "A456VM_CodigoDealer", A456VM_CodigoDealer);
               A337VM_CodigoAlmacen = T000B8_A337VM_CodigoAlmacen[0];
               AssignAttri("", false, "A337VM_CodigoAlmacen", A337VM_CodigoAlmacen);
               A340VM_SerieNumero = T000B8_A340VM_SerieNumero[0];
               AssignAttri("", false, "A340VM_SerieNumero", A340VM_SerieNumero);
               RcdFound47 = 1;
            }
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next for descending order: the same field-by-field comparison is used with
      /// the directions reversed.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound47 = 0;
         /* Using cursor T000B9 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows whose composite key is strictly larger than the current key.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000B9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B9_A456VM_CodigoDealer[0], A456VM_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000B9_A456VM_CodigoDealer[0], A456VM_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000B9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B9_A337VM_CodigoAlmacen[0], A337VM_CodigoAlmacen) > 0 ) || ( StringUtil.StrCmp(T000B9_A337VM_CodigoAlmacen[0], A337VM_CodigoAlmacen) == 0 ) && ( StringUtil.StrCmp(T000B9_A456VM_CodigoDealer[0], A456VM_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000B9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B9_A340VM_SerieNumero[0], A340VM_SerieNumero) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            // Takes the first remaining row only when its key is strictly smaller, which makes it
            // the previous record.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000B9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B9_A456VM_CodigoDealer[0], A456VM_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000B9_A456VM_CodigoDealer[0], A456VM_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000B9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B9_A337VM_CodigoAlmacen[0], A337VM_CodigoAlmacen) < 0 ) || ( StringUtil.StrCmp(T000B9_A337VM_CodigoAlmacen[0], A337VM_CodigoAlmacen) == 0 ) && ( StringUtil.StrCmp(T000B9_A456VM_CodigoDealer[0], A456VM_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000B9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000B9_A340VM_SerieNumero[0], A340VM_SerieNumero) < 0 ) ) )
            {
               A1tbCountry = T000B9_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T000B9_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A456VM_CodigoDealer = T000B9_A456VM_CodigoDealer[0];
               AssignAttri("", false, "A456VM_CodigoDealer", A456VM_CodigoDealer);
               A337VM_CodigoAlmacen = T000B9_A337VM_CodigoAlmacen[0];
               AssignAttri("", false, "A337VM_CodigoAlmacen", A337VM_CodigoAlmacen);
               A340VM_SerieNumero = T000B9_A340VM_SerieNumero[0];
               AssignAttri("", false, "A340VM_SerieNumero", A340VM_SerieNumero);
               RcdFound47 = 1;
            }
         }
         // Statement 7 is closed on every path.
         pr_default.close(7);
      }

      /// <summary>
      /// Confirms the current edit. It refreshes RcdFound47 for the current key, then uses Gx_mode
      /// and the key snapshot in the Z fields to decide whether to insert, update, delete or reject
      /// the request.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The existence flag must be current before the branches below read it.
         GetKey0B47( ) ;
         // In insert mode the code inserts without looking at RcdFound47; after a failed insert
         // focus is cleared rather than left on the country field.
         if ( IsIns( )  )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0B47( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound47 == 1 )
            {
               // The row exists but the key differs from the one loaded, so the key is rolled back
               // to the snapshot and the save is rejected with GXM_getbeforeupd. This stops an
               // update or delete from running against a different record than the one shown.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A456VM_CodigoDealer, Z456VM_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A337VM_CodigoAlmacen, Z337VM_CodigoAlmacen) != 0 ) || ( StringUtil.StrCmp(A340VM_SerieNumero, Z340VM_SerieNumero) != 0 ) )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A456VM_CodigoDealer = Z456VM_CodigoDealer;
                  AssignAttri("", false, "A456VM_CodigoDealer", A456VM_CodigoDealer);
                  A337VM_CodigoAlmacen = Z337VM_CodigoAlmacen;
                  AssignAttri("", false, "A337VM_CodigoAlmacen", A337VM_CodigoAlmacen);
                  A340VM_SerieNumero = Z340VM_SerieNumero;
                  AssignAttri("", false, "A340VM_SerieNumero", A340VM_SerieNumero);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again after the whole branch at the end of the method.
                  AfterTrn( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Update0B47( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists for the current key and the key was changed from the snapshot, so
               // the edit is treated as a new record and inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A456VM_CodigoDealer, Z456VM_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A337VM_CodigoAlmacen, Z337VM_CodigoAlmacen) != 0 ) || ( StringUtil.StrCmp(A340VM_SerieNumero, Z340VM_SerieNumero) != 0 ) )
               {
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0B47( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but no row exists for it. In "UPD" mode this is reported
                  // as GXM_recdeleted, because the loaded record no longer exists. Other modes
                  // fall through to an insert.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0B47( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // A successful update or delete sets context.nUserReturn to 1; inserts and any run with
         // AnyError set leave it unchanged.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the current record only if its key still matches the snapshot taken at load time.
      /// Otherwise the key is restored from the Z fields, GXM_getbeforedlt is reported and AnyError
      /// is set, so a key typed after loading never chooses which row is deleted.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A456VM_CodigoDealer, Z456VM_CodigoDealer) != 0 ) || ( StringUtil.StrCmp(A337VM_CodigoAlmacen, Z337VM_CodigoAlmacen) != 0 ) || ( StringUtil.StrCmp(A340VM_SerieNumero, Z340VM_SerieNumero) != 0 ) )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A456VM_CodigoDealer = Z456VM_CodigoDealer;
            AssignAttri("", false, "A456VM_CodigoDealer", A456VM_CodigoDealer);
            A337VM_CodigoAlmacen = Z337VM_CodigoAlmacen;
            AssignAttri("", false, "A337VM_CodigoAlmacen", A337VM_CodigoAlmacen);
            A340VM_SerieNumero = Z340VM_SerieNumero;
            AssignAttri("", false, "A340VM_SerieNumero", A340VM_SerieNumero);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // AfterTrn follows the delete directly, and focus returns to the country field whether
            // or not the delete raised an error.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
   }

}
