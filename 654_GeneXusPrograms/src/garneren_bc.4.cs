/*
 * Saves the six child collections of the bcGARNEREN business component and steps through parent
 * rows by key with the default data provider. ProcessLevel0G103 keeps the parent's Gx_mode, runs
 * one nested level per collection in a fixed order, and then restores the mode. Each nested level
 * walks its collection twice. The write pass picks insert, update or delete for each row and
 * copies keys back into the item; only if AnyError is still 0, a sync pass drops deleted items and
 * reloads the rest. EndLevel0G103 finishes the level, and ScanKeyStart0G103 with ScanKeyNext0G103
 * moves cursor 21 across matching rows.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security;
using System.Security.Cryptography;
using GeneXus;
using GeneXus.Application;
using GeneXus.Address;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs {
   public partial class garneren_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Writes each item of the Mo collection, then brings the collection in line with what was
      /// stored. The five nested levels below repeat this two-pass scheme, each with its own
      /// collection, index and flags.
      /// </summary>
      protected void ProcessNestedLevel0G104( )
      {
         // The index is shared state. Neither loop body advances nGXsfl_104_idx itself, so
         // progress through the collection depends on the methods the bodies call.
         nGXsfl_104_idx = 0;
         // Count is read on every test, so the bound follows any change made to the collection
         // while the loop runs.
         while ( nGXsfl_104_idx < bcGARNEREN.gxTpr_Mo.Count )
         {
            ReadRow0G104( ) ;
            // A mode is derived only when Gx_mode is blank after trimming; a mode that is already
            // set is kept as it is.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               // RcdFound104 at 0 means no stored row matched, so the row is treated as new (INS);
               // any other value makes it an update (UPD).
               if ( RcdFound104 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row is written unless IsIns() holds and nIsMod_104 is 0. Example: blank mode, no
            // stored row and nIsMod_104 = 0 give INS, the condition is false, and nothing is
            // written; the same row with nIsMod_104 = 1 goes on to Insert0G104.
            if ( ! IsIns( ) || ( nIsMod_104 != 0 ) )
            {
               /* Before Update Rules */
               /* Update record */
               standaloneNotModal0G104( ) ;
               // Insert is tested first, then delete; every other mode falls through to update.
               // Gx_mode is set again before each of the three calls.
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0G104( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0G104( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0G104( ) ;
                  }
               }
            }
            // Runs for every row, whether written or skipped, copying key values back into the
            // collection item at the current index.
            KeyVarsToRow104( ((SdtGARNEREN_MO)bcGARNEREN.gxTpr_Mo.Item(nGXsfl_104_idx))) ;
         }
         // The sync pass runs only when AnyError is still 0; otherwise the collection is left
         // exactly as the write pass left it.
         if ( AnyError == 0 )
         {
            nGXsfl_104_idx = 0;
            // Because Count is re-read on each test, every RemoveElement below shortens the
            // remaining scan by one item.
            while ( nGXsfl_104_idx < bcGARNEREN.gxTpr_Mo.Count )
            {
               ReadRow0G104( ) ;
               // The mode is decided again with the same rule as the write pass, so each row is
               // classified before the collection is changed.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound104 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  // Rows in delete mode are taken out of the collection, so it no longer holds
                  // rows the write pass deleted.
                  bcGARNEREN.gxTpr_Mo.RemoveElement(nGXsfl_104_idx);
                  // Stepping back makes up for the removal. With items at 0, 1 and 2 and item 1
                  // deleted, the old item 2 slides to index 1, the index drops to 0, and the next
                  // advance reaches that item instead of skipping it.
                  nGXsfl_104_idx = (int)(nGXsfl_104_idx-1);
               }
               else
               {
                  // Every kept row is re-read by primary key in update mode, and VarsToRow104 then
                  // copies the stored values into its item.
                  Gx_mode = "UPD";
                  getByPrimaryKey0G104( ) ;
                  VarsToRow104( ((SdtGARNEREN_MO)bcGARNEREN.gxTpr_Mo.Item(nGXsfl_104_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         InitAll0G104( ) ;
         if ( AnyError != 0 )
         {
         }
         // The per-level flags are cleared so the next save of this level starts without this
         // run's exists, modified and remove markers.
         nRcdExists_104 = 0;
         nIsMod_104 = 0;
         Gxremove104 = 0;
      }

      /// <summary>
      /// Same two-pass scheme as the Mo level, applied to the Repuesto collection with index
      /// nGXsfl_105_idx and the flags ending in 105.
      /// </summary>
      protected void ProcessNestedLevel0G105( )
      {
         nGXsfl_105_idx = 0;
         while ( nGXsfl_105_idx < bcGARNEREN.gxTpr_Repuesto.Count )
         {
            ReadRow0G105( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound105 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // As with Mo, a row found to be new is written only when nIsMod_105 is non-zero.
            if ( ! IsIns( ) || ( nIsMod_105 != 0 ) )
            {
               /* Before Update Rules */
               /* Update record */
               standaloneNotModal0G105( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0G105( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0G105( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0G105( ) ;
                  }
               }
            }
            KeyVarsToRow105( ((SdtGARNEREN_Repuesto)bcGARNEREN.gxTpr_Repuesto.Item(nGXsfl_105_idx))) ;
         }
         // Items are removed or reloaded only if AnyError is 0 when the write pass ends.
         if ( AnyError == 0 )
         {
            nGXsfl_105_idx = 0;
            while ( nGXsfl_105_idx < bcGARNEREN.gxTpr_Repuesto.Count )
            {
               ReadRow0G105( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound105 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  bcGARNEREN.gxTpr_Repuesto.RemoveElement(nGXsfl_105_idx);
                  // The decrement keeps the scan on the item that moved into the removed slot.
                  nGXsfl_105_idx = (int)(nGXsfl_105_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey0G105( ) ;
                  VarsToRow105( ((SdtGARNEREN_Repuesto)bcGARNEREN.gxTpr_Repuesto.Item(nGXsfl_105_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         InitAll0G105( ) ;
         if ( AnyError != 0 )
         {
         }
         // Clearing these flags keeps Repuesto markers from carrying into a later save.
         nRcdExists_105 = 0;
         nIsMod_105 = 0;
         Gxremove105 = 0;
      }

      /// <summary>
      /// Same two-pass scheme, applied to the Lubricante collection with index nGXsfl_106_idx and
      /// the flags ending in 106.
      /// </summary>
      protected void ProcessNestedLevel0G106( )
      {
         nGXsfl_106_idx = 0;
         while ( nGXsfl_106_idx < bcGARNEREN.gxTpr_Lubricante.Count )
         {
            ReadRow0G106( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound106 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // New rows whose nIsMod_106 is 0 are skipped; existing rows are written whatever their
            // modified flag.
            if ( ! IsIns( ) || ( nIsMod_106 != 0 ) )
            {
               /* Before Update Rules */
               /* Update record */
               standaloneNotModal0G106( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0G106( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0G106( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0G106( ) ;
                  }
               }
            }
            KeyVarsToRow106( ((SdtGARNEREN_Lubricante)bcGARNEREN.gxTpr_Lubricante.Item(nGXsfl_106_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_106_idx = 0;
            while ( nGXsfl_106_idx < bcGARNEREN.gxTpr_Lubricante.Count )
            {
               ReadRow0G106( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound106 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  bcGARNEREN.gxTpr_Lubricante.RemoveElement(nGXsfl_106_idx);
                  // Stepping back one position keeps the following Lubricante item from being
                  // skipped after the removal.
                  nGXsfl_106_idx = (int)(nGXsfl_106_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey0G106( ) ;
                  VarsToRow106( ((SdtGARNEREN_Lubricante)bcGARNEREN.gxTpr_Lubricante.Item(nGXsfl_106_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         InitAll0G106( ) ;
         if ( AnyError != 0 )
         {
         }
         // Lubricante flags are cleared at the end whether or not an error occurred.
         nRcdExists_106 = 0;
         nIsMod_106 = 0;
         Gxremove106 = 0;
      }

      /// <summary>
      /// Same two-pass scheme, applied to the Adicional collection with index nGXsfl_107_idx and
      /// the flags ending in 107.
      /// </summary>
      protected void ProcessNestedLevel0G107( )
      {
         nGXsfl_107_idx = 0;
         while ( nGXsfl_107_idx < bcGARNEREN.gxTpr_Adicional.Count )
         {
            ReadRow0G107( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound107 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! IsIns( ) || ( nIsMod_107 != 0 ) )
            {
               /* Before Update Rules */
               /* Update record */
               standaloneNotModal0G107( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0G107( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0G107( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0G107( ) ;
                  }
               }
            }
            // Keys are copied back for every Adicional row, including rows that were not written.
            KeyVarsToRow107( ((SdtGARNEREN_Adicional)bcGARNEREN.gxTpr_Adicional.Item(nGXsfl_107_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_107_idx = 0;
            while ( nGXsfl_107_idx < bcGARNEREN.gxTpr_Adicional.Count )
            {
               ReadRow0G107( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound107 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  bcGARNEREN.gxTpr_Adicional.RemoveElement(nGXsfl_107_idx);
                  // The index moves back so the item that shifted down into this slot is still
                  // visited.
                  nGXsfl_107_idx = (int)(nGXsfl_107_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey0G107( ) ;
                  VarsToRow107( ((SdtGARNEREN_Adicional)bcGARNEREN.gxTpr_Adicional.Item(nGXsfl_107_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         InitAll0G107( ) ;
         if ( AnyError != 0 )
         {
         }
         // Adicional flags are cleared at the end whether or not an error occurred.
         nRcdExists_107 = 0;
         nIsMod_107 = 0;
         Gxremove107 = 0;
      }

      /// <summary>
      /// Same two-pass scheme, applied to the Meson collection with index nGXsfl_108_idx and the
      /// flags ending in 108.
      /// </summary>
      protected void ProcessNestedLevel0G108( )
      {
         nGXsfl_108_idx = 0;
         while ( nGXsfl_108_idx < bcGARNEREN.gxTpr_Meson.Count )
         {
            ReadRow0G108( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound108 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! IsIns( ) || ( nIsMod_108 != 0 ) )
            {
               /* Before Update Rules */
               /* Update record */
               standaloneNotModal0G108( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0G108( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0G108( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0G108( ) ;
                  }
               }
            }
            KeyVarsToRow108( ((SdtGARNEREN_Meson)bcGARNEREN.gxTpr_Meson.Item(nGXsfl_108_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_108_idx = 0;
            while ( nGXsfl_108_idx < bcGARNEREN.gxTpr_Meson.Count )
            {
               ReadRow0G108( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound108 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  bcGARNEREN.gxTpr_Meson.RemoveElement(nGXsfl_108_idx);
                  // The index moves back one position after the removal, as in the other levels.
                  nGXsfl_108_idx = (int)(nGXsfl_108_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey0G108( ) ;
                  VarsToRow108( ((SdtGARNEREN_Meson)bcGARNEREN.gxTpr_Meson.Item(nGXsfl_108_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         InitAll0G108( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_108 = 0;
         nIsMod_108 = 0;
         Gxremove108 = 0;
      }

      protected void ProcessNestedLevel0G109( )
      {
         nGXsfl_109_idx = 0;
         while ( nGXsfl_109_idx < bcGARNEREN.gxTpr_Todos.Count )
         {
            ReadRow0G109( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound109 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! IsIns( ) || ( nIsMod_109 != 0 ) )
            {
               /* Before Update Rules */
               /* Update record */
               standaloneNotModal0G109( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0G109( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0G109( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0G109( ) ;
                  }
               }
            }
            KeyVarsToRow109( ((SdtGARNEREN_Todos)bcGARNEREN.gxTpr_Todos.Item(nGXsfl_109_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_109_idx = 0;
            while ( nGXsfl_109_idx < bcGARNEREN.gxTpr_Todos.Count )
            {
               ReadRow0G109( ) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound109 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  bcGARNEREN.gxTpr_Todos.RemoveElement(nGXsfl_109_idx);
                  nGXsfl_109_idx = (int)(nGXsfl_109_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey0G109( ) ;
                  VarsToRow109( ((SdtGARNEREN_Todos)bcGARNEREN.gxTpr_Todos.Item(nGXsfl_109_idx))) ;
               }
            }
         }
         /* Start of After( level) rules */
         InitAll0G109( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_109 = 0;
         nIsMod_109 = 0;
         Gxremove109 = 0;
      }

      /// <summary>
      /// Each nested level rewrites Gx_mode for every child row, so the value held in sMode103 is
      /// what the caller finds in Gx_mode once all six levels are done.
      /// </summary>
      protected void ProcessLevel0G103( )
      {
         /* Save parent mode. */
         sMode103 = Gx_mode;
         /* Order of processing is important because of dependencies */
         /* (order is defined by extended relations). */
         /* Process child tables first ... */
         ProcessNestedLevel0G104( ) ;
         ProcessNestedLevel0G105( ) ;
         ProcessNestedLevel0G106( ) ;
         ProcessNestedLevel0G107( ) ;
         ProcessNestedLevel0G108( ) ;
         ProcessNestedLevel0G109( ) ;
         // AnyError is tested only after all six calls, so a level that fails does not prevent the
         // later levels from being called.
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode103;
      }

      /// <summary>
      /// Finishes a save: closes the cursor used outside insert mode, runs the completion step and
      /// clears the modified state.
      /// </summary>
      protected void EndLevel0G103( )
      {
         // Cursor 12 is closed only when the mode is not insert.
         if ( ! IsIns( ) )
         {
            pr_default.close(12);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0G103( ) ;
         }
         // AnyError is checked again after BeforeComplete0G103, so trnEnded becomes 1 only if that
         // step added no error either.
         if ( AnyError == 0 )
         {
            /* After Confirm Rules */
            trnEnded = 1;
         }
         else
         {
         }
         // IsModified is cleared whether or not the save succeeded.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, context.wjLoc is emptied and context.nUserReturn is reset to 0, so values
            // set earlier in the request do not carry past the failed save.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 21 with seven values: the three leading key fields plus INT_Agente,
      /// INT_TipoDocto, INT_Numero and INT_Rut. If a row comes back, it is loaded into the
      /// A-prefixed fields.
      /// </summary>
      public void ScanKeyStart0G103( )
      {
         /* Scan By Primary Key */
         /* Using cursor BC000G23 */
         pr_default.execute(21, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         // RcdFound103 is cleared first, so it stays 0 when the cursor reports status 101 and
         // becomes 1 for any other status.
         RcdFound103 = 0;
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound103 = 1;
            // Each value is taken from element 0 of its BC000G23 buffer. Every nullable column is
            // followed by its n-prefixed flag; INT_Agente, INT_TipoDocto, INT_Numero, INT_Rut and
            // the three leading key fields are copied without one.
            A968INT_Agente = BC000G23_A968INT_Agente[0];
            A544INT_TipoDocto = BC000G23_A544INT_TipoDocto[0];
            A416INT_Numero = BC000G23_A416INT_Numero[0];
            A545INT_Rut = BC000G23_A545INT_Rut[0];
            A960INT_VELRANEXNombre = BC000G23_A960INT_VELRANEXNombre[0];
            n960INT_VELRANEXNombre = BC000G23_n960INT_VELRANEXNombre[0];
            A962INT_VELRANEXEmpresa = BC000G23_A962INT_VELRANEXEmpresa[0];
            n962INT_VELRANEXEmpresa = BC000G23_n962INT_VELRANEXEmpresa[0];
            A417INT_Nombres = BC000G23_A417INT_Nombres[0];
            n417INT_Nombres = BC000G23_n417INT_Nombres[0];
            A546INT_ClienteNORA = BC000G23_A546INT_ClienteNORA[0];
            n546INT_ClienteNORA = BC000G23_n546INT_ClienteNORA[0];
            A418INT_Apellidos = BC000G23_A418INT_Apellidos[0];
            n418INT_Apellidos = BC000G23_n418INT_Apellidos[0];
            A419INT_NombreEmpresa = BC000G23_A419INT_NombreEmpresa[0];
            n419INT_NombreEmpresa = BC000G23_n419INT_NombreEmpresa[0];
            A577INT_Giro = BC000G23_A577INT_Giro[0];
            n577INT_Giro = BC000G23_n577INT_Giro[0];
            A420INT_Correo = BC000G23_A420INT_Correo[0];
            n420INT_Correo = BC000G23_n420INT_Correo[0];
            A421INT_TelefonoFijo = BC000G23_A421INT_TelefonoFijo[0];
            n421INT_TelefonoFijo = BC000G23_n421INT_TelefonoFijo[0];
            A422INT_TelefonoCelular = BC000G23_A422INT_TelefonoCelular[0];
            n422INT_TelefonoCelular = BC000G23_n422INT_TelefonoCelular[0];
            A423INT_DireccionCompleta = BC000G23_A423INT_DireccionCompleta[0];
            n423INT_DireccionCompleta = BC000G23_n423INT_DireccionCompleta[0];
            A817INT_Tratamiento = BC000G23_A817INT_Tratamiento[0];
            n817INT_Tratamiento = BC000G23_n817INT_Tratamiento[0];
            A424INT_Comuna = BC000G23_A424INT_Comuna[0];
            n424INT_Comuna = BC000G23_n424INT_Comuna[0];
            A425INT_Ciudad = BC000G23_A425INT_Ciudad[0];
            n425INT_Ciudad = BC000G23_n425INT_Ciudad[0];
            A426INT_VIN = BC000G23_A426INT_VIN[0];
            n426INT_VIN = BC000G23_n426INT_VIN[0];
            A1201INT_TGT_Marca = BC000G23_A1201INT_TGT_Marca[0];
            n1201INT_TGT_Marca = BC000G23_n1201INT_TGT_Marca[0];
            A1202INT_TGT_Modelo = BC000G23_A1202INT_TGT_Modelo[0];
            n1202INT_TGT_Modelo = BC000G23_n1202INT_TGT_Modelo[0];
            A1203INT_TGT_AaK = BC000G23_A1203INT_TGT_AaK[0];
            n1203INT_TGT_AaK = BC000G23_n1203INT_TGT_AaK[0];
            A1204INT_TGT_Version = BC000G23_A1204INT_TGT_Version[0];
            n1204INT_TGT_Version = BC000G23_n1204INT_TGT_Version[0];
            A1205INT_TGT_Color = BC000G23_A1205INT_TGT_Color[0];
            n1205INT_TGT_Color = BC000G23_n1205INT_TGT_Color[0];
            A1206INT_TGT_Motor = BC000G23_A1206INT_TGT_Motor[0];
            n1206INT_TGT_Motor = BC000G23_n1206INT_TGT_Motor[0];
            A1207INT_TGT_VFABFAB = BC000G23_A1207INT_TGT_VFABFAB[0];
            n1207INT_TGT_VFABFAB = BC000G23_n1207INT_TGT_VFABFAB[0];
            A1208INT_TGT_Comision = BC000G23_A1208INT_TGT_Comision[0];
            n1208INT_TGT_Comision = BC000G23_n1208INT_TGT_Comision[0];
            A1209INT_TGT_ModeloDesc = BC000G23_A1209INT_TGT_ModeloDesc[0];
            n1209INT_TGT_ModeloDesc = BC000G23_n1209INT_TGT_ModeloDesc[0];
            A1210INT_TGT_Grupo = BC000G23_A1210INT_TGT_Grupo[0];
            n1210INT_TGT_Grupo = BC000G23_n1210INT_TGT_Grupo[0];
            A1211INT_TGT_ColorExt = BC000G23_A1211INT_TGT_ColorExt[0];
            n1211INT_TGT_ColorExt = BC000G23_n1211INT_TGT_ColorExt[0];
            A427INT_Patente = BC000G23_A427INT_Patente[0];
            n427INT_Patente = BC000G23_n427INT_Patente[0];
            A428INT_Kilometraje = BC000G23_A428INT_Kilometraje[0];
            n428INT_Kilometraje = BC000G23_n428INT_Kilometraje[0];
            A429INT_CodigoMarca = BC000G23_A429INT_CodigoMarca[0];
            n429INT_CodigoMarca = BC000G23_n429INT_CodigoMarca[0];
            A430INT_AnoAaK = BC000G23_A430INT_AnoAaK[0];
            n430INT_AnoAaK = BC000G23_n430INT_AnoAaK[0];
            A431INT_CodigoModelo = BC000G23_A431INT_CodigoModelo[0];
            n431INT_CodigoModelo = BC000G23_n431INT_CodigoModelo[0];
            A432INT_Version = BC000G23_A432INT_Version[0];
            n432INT_Version = BC000G23_n432INT_Version[0];
            A433INT_FechaCreacion = BC000G23_A433INT_FechaCreacion[0];
            n433INT_FechaCreacion = BC000G23_n433INT_FechaCreacion[0];
            A442INT_TotalInsumosPanol = BC000G23_A442INT_TotalInsumosPanol[0];
            n442INT_TotalInsumosPanol = BC000G23_n442INT_TotalInsumosPanol[0];
            A547INT_SIICodigo = BC000G23_A547INT_SIICodigo[0];
            n547INT_SIICodigo = BC000G23_n547INT_SIICodigo[0];
            A548INT_SIIFolio = BC000G23_A548INT_SIIFolio[0];
            n548INT_SIIFolio = BC000G23_n548INT_SIIFolio[0];
            A961INT_SIIFecha = BC000G23_A961INT_SIIFecha[0];
            n961INT_SIIFecha = BC000G23_n961INT_SIIFecha[0];
            A444INT_OT_Tipo = BC000G23_A444INT_OT_Tipo[0];
            n444INT_OT_Tipo = BC000G23_n444INT_OT_Tipo[0];
            A581INT_OT_TipoHomologado = BC000G23_A581INT_OT_TipoHomologado[0];
            n581INT_OT_TipoHomologado = BC000G23_n581INT_OT_TipoHomologado[0];
            A435INT_OT_NombreAsesor = BC000G23_A435INT_OT_NombreAsesor[0];
            n435INT_OT_NombreAsesor = BC000G23_n435INT_OT_NombreAsesor[0];
            A436INT_OT_NombreTecnico = BC000G23_A436INT_OT_NombreTecnico[0];
            n436INT_OT_NombreTecnico = BC000G23_n436INT_OT_NombreTecnico[0];
            A437INT_OT_FechaCierre = BC000G23_A437INT_OT_FechaCierre[0];
            n437INT_OT_FechaCierre = BC000G23_n437INT_OT_FechaCierre[0];
            A945INT_TotalMO = BC000G23_A945INT_TotalMO[0];
            n945INT_TotalMO = BC000G23_n945INT_TotalMO[0];
            A946INT_TotalRepuesto = BC000G23_A946INT_TotalRepuesto[0];
            n946INT_TotalRepuesto = BC000G23_n946INT_TotalRepuesto[0];
            A947INT_TotalLubricante = BC000G23_A947INT_TotalLubricante[0];
            n947INT_TotalLubricante = BC000G23_n947INT_TotalLubricante[0];
            A948INT_TotalAdicional = BC000G23_A948INT_TotalAdicional[0];
            n948INT_TotalAdicional = BC000G23_n948INT_TotalAdicional[0];
            A949INT_TotalDescuento = BC000G23_A949INT_TotalDescuento[0];
            n949INT_TotalDescuento = BC000G23_n949INT_TotalDescuento[0];
            A964INT_TotalNeto = BC000G23_A964INT_TotalNeto[0];
            n964INT_TotalNeto = BC000G23_n964INT_TotalNeto[0];
            A965INT_TotalBruto = BC000G23_A965INT_TotalBruto[0];
            n965INT_TotalBruto = BC000G23_n965INT_TotalBruto[0];
            A967INT_POSTCarAdvisor = BC000G23_A967INT_POSTCarAdvisor[0];
            n967INT_POSTCarAdvisor = BC000G23_n967INT_POSTCarAdvisor[0];
            A993INT_UploadFecha = BC000G23_A993INT_UploadFecha[0];
            n993INT_UploadFecha = BC000G23_n993INT_UploadFecha[0];
            A994INT_UploadHora = BC000G23_A994INT_UploadHora[0];
            n994INT_UploadHora = BC000G23_n994INT_UploadHora[0];
            A1197INT_SeccionBase = BC000G23_A1197INT_SeccionBase[0];
            n1197INT_SeccionBase = BC000G23_n1197INT_SeccionBase[0];
            A1198INT_TipoFacturacion = BC000G23_A1198INT_TipoFacturacion[0];
            n1198INT_TipoFacturacion = BC000G23_n1198INT_TipoFacturacion[0];
            // The three leading key fields are overwritten with the returned row's values, so
            // after the load they describe the row that was actually read.
            A1tbCountry = BC000G23_A1tbCountry[0];
            A2VELRANEXGrupoID = BC000G23_A2VELRANEXGrupoID[0];
            A3VELRANEXCodigo = BC000G23_A3VELRANEXCodigo[0];
            A989OTDestinosID = BC000G23_A989OTDestinosID[0];
            n989OTDestinosID = BC000G23_n989OTDestinosID[0];
         }
      }

      /// <summary>
      /// Moves cursor 21 to its next row and reloads the fields through ScanKeyLoad0G103.
      /// </summary>
      protected void ScanKeyNext0G103( )
      {
         pr_default.readNext(21);
         // RcdFound103 is reset before ScanKeyLoad0G103 runs, so it stays 0 unless that call sets
         // it.
         RcdFound103 = 0;
         ScanKeyLoad0G103( ) ;
      }
   }
}
