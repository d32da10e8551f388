/*
 * Imports a semicolon-separated text file of repair orders, decoded as windows-1252, into a header
 * table and three detail tables: positions, parts and technicians. execute copies its arguments
 * into fields and calls initialize to build the buffers and the data store provider. It then runs
 * executePrivate, which skips the first record and reads each later record field by field. It
 * splits the list fields into per-line arrays and writes the rows only when the record's dealer
 * code, read as a number, equals the pVELRANEXCodigo argument. When an insert reports status 1,
 * the code loads and updates the existing row instead. cleanup commits the default data store, and
 * the helper class defines the SQL, parameter layouts and result mapping for all eleven cursors by
 * index.
 */
using System;
using GeneXus.Mime;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pqui_ordenes_reparacion : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own GxContext and registers every configured data
      /// store before looking five of them up by name. IsMain true makes cleanup close the
      /// connections of this context when the run ends. The default theme is set on the context
      /// created here and on no other.
      /// </summary>
      public pqui_ordenes_reparacion( )
      {
         context = new GxContext( );
         // LoadDataStores runs first because the GetDataStore lookups that follow read stores
         // registered on this same context.
         DataStoreUtil.LoadDataStores(context);
         this.dsSytaVia = this.context.GetDataStore("SytaVia");
         this.dsAzure = this.context.GetDataStore("Azure");
         this.dsActa = this.context.GetDataStore("Acta");
         this.dsGAM = this.context.GetDataStore("GAM");
         this.dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for calls from another object: it shares the caller's context, so connections
      /// and the commit in cleanup act on the caller's data stores. IsMain false keeps cleanup from
      /// closing the caller's connections.
      /// </summary>
      public pqui_ordenes_reparacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsSytaVia = context.GetDataStore("SytaVia");
         this.dsAzure = context.GetDataStore("Azure");
         this.dsActa = context.GetDataStore("Acta");
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. The argument values land in fields, initialize allocates
      /// everything executePrivate needs, and the two output parameters are copied back only after
      /// executePrivate returns. aP4_Gx_msg comes back empty after a file is read and holds an
      /// error text when the file could not be opened or its first record read. aP5_OR_Homologado
      /// goes in as the value that an existing header row must match before it is updated.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_pVELRANEXCodigo ,
                           string aP3_file ,
                           out string aP4_Gx_msg ,
                           ref short aP5_OR_Homologado )
      {
         // tbCountry and VELRANEXGrupoID become the first two key columns of every row written;
         // pVELRANEXCodigo is the numeric dealer filter checked for each record.
         this.AV34tbCountry = aP0_tbCountry;
         this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV94pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         this.AV11file = aP3_file;
         this.Gx_msg = "" ;
         // AV113OR_Homologado is not changed by executePrivate; it only serves as the
         // OR_Homologado condition in the header update, so the same value is handed back.
         this.AV113OR_Homologado = aP5_OR_Homologado;
         // initialize must come before executePrivate: it creates the split arrays, the result
         // buffers and pr_default, and sets Gx_date, all of which the import reads.
         initialize();
         executePrivate();
         // Copied after the run so that the message set inside executePrivate, empty or the file
         // error, reaches the caller.
         aP4_Gx_msg=this.Gx_msg;
         aP5_OR_Homologado=this.AV113OR_Homologado;
      }

      /// <summary>
      /// Function form of execute: it runs the whole import and returns AV113OR_Homologado as the
      /// result value, while the message still comes back through the out parameter.
      /// </summary>
      public short executeUdp( string aP0_tbCountry ,
                               string aP1_VELRANEXGrupoID ,
                               int aP2_pVELRANEXCodigo ,
                               string aP3_file ,
                               out string aP4_Gx_msg )
      {
         execute(aP0_tbCountry, aP1_VELRANEXGrupoID, aP2_pVELRANEXCodigo, aP3_file, out aP4_Gx_msg, ref aP5_OR_Homologado);
         return AV113OR_Homologado ;
      }

      /// <summary>
      /// Background form: a fresh instance gets the argument values and takes its initial
      /// configuration from this context through SetSubmitInitialConfig. It is initialized here and
      /// then passed as state to Submit, which runs executePrivateCatch on it.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 int aP2_pVELRANEXCodigo ,
                                 string aP3_file ,
                                 out string aP4_Gx_msg ,
                                 ref short aP5_OR_Homologado )
      {
         pqui_ordenes_reparacion objpqui_ordenes_reparacion;
         objpqui_ordenes_reparacion = new pqui_ordenes_reparacion();
         objpqui_ordenes_reparacion.AV34tbCountry = aP0_tbCountry;
         objpqui_ordenes_reparacion.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpqui_ordenes_reparacion.AV94pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         objpqui_ordenes_reparacion.AV11file = aP3_file;
         objpqui_ordenes_reparacion.Gx_msg = "" ;
         objpqui_ordenes_reparacion.AV113OR_Homologado = aP5_OR_Homologado;
         objpqui_ordenes_reparacion.context.SetSubmitInitialConfig(context);
         objpqui_ordenes_reparacion.initialize();
         Submit( executePrivateCatch,objpqui_ordenes_reparacion);
         aP4_Gx_msg=this.Gx_msg;
         aP5_OR_Homologado=this.AV113OR_Homologado;
      }

      /// <summary>
      /// Body run by Submit: stateInfo is the instance prepared in executeSubmit, and
      /// executePrivate runs on that instance and not on this one.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pqui_ordenes_reparacion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under "Design" and then rethrown with a
            // bare throw, so the original stack trace is kept for whoever observes the submitted
            // work.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Import loop. The file is opened and its first record is read and discarded. Each later
      /// record is read in one fixed field order, with list fields split into arrays, and written
      /// to four tables when the dealer matches. The reader is closed in both branches, and cleanup
      /// commits everything at the end of the run.
      /// </summary>
      private void executePrivate( )
      {
         // Fields are separated by ";" and the delimiter is empty, so a field ends at the next
         // semicolon. The file is decoded as windows-1252 by dfropen.
         this.AV33Sep = ";" ;
         this.AV9Delimitador = "" ;
         this.AV12i = context.FileIOInstance.dfropen( AV11file, 1024, AV33Sep, AV9Delimitador, "windows-1252");
         // This read consumes the first record, which is never parsed, so the file's first line is
         // treated as a header. Its status overwrites the open status, so the check below fails
         // when the open fails or when the file has no first record.
         this.AV12i = context.FileIOInstance.dfrnext( );
         // AV106Arreglo caps how many pieces each list field is split into. It equals the inner
         // size 80 of the ReglonPos, ReglonRep and ReglonTec arrays, and every split loop indexes
         // them with AV100Pos-1 up to this bound.
         this.AV106Arreglo = 80 ;
         if ( AV12i == 0 )
         {
            Gx_msg = "" ;
            // Each pass handles one data record. The loop ends at the first dfrnext that does not
            // return 0, at end of file or on a read failure.
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               // The four position rows, three part rows and the technician row are blanked before
               // each record. The split loops below then write all 80 slots of every row again.
               GX_I = 1 ;
               while ( GX_I <= 4 )
               {
                  GX_J = 1 ;
                  while ( GX_J <= 80 )
                  {
                     AV96ReglonPos[GX_I-1][GX_J-1] = "" ;
                     GX_J = (int)(GX_J+1);
                  }
                  GX_I = (int)(GX_I+1);
               }
               GX_I = 1 ;
               while ( GX_I <= 3 )
               {
                  GX_J = 1 ;
                  while ( GX_J <= 80 )
                  {
                     AV97ReglonRep[GX_I-1][GX_J-1] = "" ;
                     GX_J = (int)(GX_J+1);
                  }
                  GX_I = (int)(GX_I+1);
               }
               GX_I = 1 ;
               while ( GX_I <= 80 )
               {
                  AV98ReglonTec[GX_I-1] = "" ;
                  GX_I = (int)(GX_I+1);
               }
               // From here on the fields are pulled strictly in file column order; adding or
               // removing one read shifts every later field. The second argument to dfrgtxt is the
               // maximum length taken. The order number is read as text and converted with "." as
               // decimal point, then cast to int, so "0004567" becomes 4567 and "12.9" becomes 12.
               AV12i = context.FileIOInstance.dfrgtxt( out AV109OR_NOrdenTxt, 20);
               AV36OR_NOrden = (int)(NumberUtil.Val( AV109OR_NOrdenTxt, "."));
               // The dealer code is kept twice: as its text, which is stored in the
               // OR_CodigoDealer key column, and as its number, which is compared with
               // pVELRANEXCodigo. For example, "00123" is kept as text and as 123.
               AV12i = context.FileIOInstance.dfrgtxt( out AV35OR_CodigoDealer, 6);
               AV111gVELRANEXCodigo = (int)(NumberUtil.Val( AV35OR_CodigoDealer, "."));
               GXt_decimal2 = AV37OR_CodigoTaller;
               // dfrgnum returns a decimal through its out argument, so the GXt_decimal2 temporary
               // receives it and the cast to int keeps only the whole part.
               AV12i = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV37OR_CodigoTaller = (int)(GXt_decimal2);
               AV12i = context.FileIOInstance.dfrgtxt( out AV38OR_NombreTaller, 60);
               AV12i = context.FileIOInstance.dfrgtxt( out AV39OR_CodigoMarca, 2);
               AV12i = context.FileIOInstance.dfrgtxt( out AV40OR_NombreMarca, 15);
               AV12i = context.FileIOInstance.dfrgtxt( out AV88OR_CodigoModelo, 8);
               AV12i = context.FileIOInstance.dfrgtxt( out AV41OR_NombreModelo, 60);
               AV12i = context.FileIOInstance.dfrgtxt( out AV42OR_CodigoVersion, 20);
               AV12i = context.FileIOInstance.dfrgtxt( out AV43OR_Version, 60);
               AV12i = context.FileIOInstance.dfrgtxt( out AV44OR_NombreColor, 60);
               // The date column is read as text of up to 20 characters. pconvertirfecha gets it
               // with the pattern "DD-MM-YYYY" and the flag "I", and the result comes back through
               // its first ref argument into AV45OR_FechaIngreso.
               AV12i = context.FileIOInstance.dfrgtxt( out AV102fechaStr, 20);
               GXt_char3 = "DD-MM-YYYY";
               GXt_char4 = "I";
               new pconvertirfecha(context ).execute( ref  AV45OR_FechaIngreso, ref  AV102fechaStr, ref  GXt_char3, ref  GXt_char4) ;
               AV12i = context.FileIOInstance.dfrgtxt( out AV46OR_VIN, 17);
               AV12i = context.FileIOInstance.dfrgtxt( out AV47OR_Patente, 15);
               GXt_decimal2 = AV48OR_Kilometraje;
               AV12i = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV48OR_Kilometraje = (int)(GXt_decimal2);
               AV12i = context.FileIOInstance.dfrgtxt( out AV49OR_TipoOT, 20);
               // Progress text built from the dealer argument and the order number. With
               // pVELRANEXCodigo 123 and OR_NOrden 4567, it shows "123 Nro: 4567".
               context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV94pVELRANEXCodigo), 6, 0))+" Nro: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV36OR_NOrden), 8, 0)));
               // The labour total is read straight into a decimal field; the column is
               // Decimal(15,2).
               AV12i = context.FileIOInstance.dfrgnum( out AV50OR_MontoTotal_MOM);
               AV12i = context.FileIOInstance.dfrgtxt( out AV51OR_CodigoPos, 200);
               // StringSearch returns the 1-based index of the first "¦", or 0 when there is none.
               // That result picks this field's list separator: "A1¦B2" gives 3, so the loop
               // splits on "¦", while "A1|B2" gives 0, so the loop splits on "|".
               AV101existe = (short)(StringUtil.StringSearch( AV51OR_CodigoPos, "¦", 1));
               AV100Pos = 1 ;
               // For each position 1 to 80, ptxtsepara gets the whole field, the separator and the
               // position by ref. The text it leaves in its fourth argument, seeded with the
               // previous piece, becomes the value for that slot.
               while ( AV100Pos <= AV106Arreglo )
               {
                  if ( AV101existe > 0 )
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "¦";
                     new ptxtsepara(context ).execute( ref  AV51OR_CodigoPos, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  else
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "|";
                     new ptxtsepara(context ).execute( ref  AV51OR_CodigoPos, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  // Row 0 of AV96ReglonPos holds the position codes. Slot AV100Pos-1 is used
                  // because positions count from 1 and arrays from 0.
                  AV96ReglonPos[0][AV100Pos-1] = AV99Paso;
                  AV100Pos = (short)(AV100Pos+1);
               }
               // The descriptions get their own separator test and fill row 1, so position n's
               // code and description share slot n-1.
               AV12i = context.FileIOInstance.dfrgtxt( out AV52OR_Descripcion, 500);
               AV101existe = (short)(StringUtil.StringSearch( AV52OR_Descripcion, "¦", 1));
               AV100Pos = 1 ;
               while ( AV100Pos <= AV106Arreglo )
               {
                  if ( AV101existe > 0 )
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "¦";
                     new ptxtsepara(context ).execute( ref  AV52OR_Descripcion, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  else
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "|";
                     new ptxtsepara(context ).execute( ref  AV52OR_Descripcion, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  AV96ReglonPos[1][AV100Pos-1] = AV99Paso;
                  AV100Pos = (short)(AV100Pos+1);
               }
               // The quantities fill row 2 of AV96ReglonPos with the same slot numbering as the
               // codes.
               AV12i = context.FileIOInstance.dfrgtxt( out AV53OR_CantidadPos, 500);
               AV100Pos = 1 ;
               while ( AV100Pos <= AV106Arreglo )
               {
                  if ( AV101existe > 0 )
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "¦";
                     new ptxtsepara(context ).execute( ref  AV53OR_CantidadPos, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  else
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "|";
                     new ptxtsepara(context ).execute( ref  AV53OR_CantidadPos, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  // Each quantity piece is trimmed, and any piece longer than 4 characters is
                  // replaced by "9999". So " 3 " is stored as "3", and "12345" is stored as
                  // "9999", which later converts to 9999 in ORD_PosCantidad.
                  AV99Paso = StringUtil.Trim( AV99Paso);
                  if ( StringUtil.Len( AV99Paso) > 4 )
                  {
                     AV96ReglonPos[2][AV100Pos-1] = "9999";
                  }
                  else
                  {
                     AV96ReglonPos[2][AV100Pos-1] = AV99Paso;
                  }
                  AV100Pos = (short)(AV100Pos+1);
               }
               // The unit values fill row 3. Rows 0 to 3 together give one position line's code,
               // description, quantity and value at the same index.
               AV12i = context.FileIOInstance.dfrgtxt( out AV54OR_ValorUnitPos, 500);
               AV100Pos = 1 ;
               while ( AV100Pos <= AV106Arreglo )
               {
                  if ( AV101existe > 0 )
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "¦";
                     new ptxtsepara(context ).execute( ref  AV54OR_ValorUnitPos, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  else
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "|";
                     new ptxtsepara(context ).execute( ref  AV54OR_ValorUnitPos, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  AV96ReglonPos[3][AV100Pos-1] = AV99Paso;
                  AV100Pos = (short)(AV100Pos+1);
               }
               // Three money totals read as decimals. Each goes to a Decimal(15,2) column.
               AV12i = context.FileIOInstance.dfrgnum( out AV55OR_MontoTotal_MODyP);
               AV12i = context.FileIOInstance.dfrgnum( out AV56OR_MontoRepServ);
               AV12i = context.FileIOInstance.dfrgnum( out AV57OR_MontoTotal_Lubricante);
               AV12i = context.FileIOInstance.dfrgtxt( out AV58OR_CodigoLubricante, 6);
               // AV99Paso is reused as scratch text for the lubricant quantity and value. Each is
               // converted with "." as decimal point, so "2.5" gives 2.5.
               AV12i = context.FileIOInstance.dfrgtxt( out AV99Paso, 20);
               AV59OR_CantidadLubricante = NumberUtil.Val( AV99Paso, ".");
               AV12i = context.FileIOInstance.dfrgtxt( out AV99Paso, 20);
               AV60OR_ValorLubricante = NumberUtil.Val( AV99Paso, ".");
               AV12i = context.FileIOInstance.dfrgnum( out AV61OR_MontoTotalExternos);
               AV12i = context.FileIOInstance.dfrgnum( out AV62OR_MontoTotalDescuentos);
               AV12i = context.FileIOInstance.dfrgnum( out AV63OR_TotalHorasVendidas);
               AV12i = context.FileIOInstance.dfrgtxt( out AV99Paso, 20);
               // Every occurrence of "GARSER" and of "NE" is removed before the numeric
               // conversion, not only a leading one. So "GARSER1234" gives 1234 and "NE0099" gives
               // 99.
               AV99Paso = StringUtil.StringReplace( StringUtil.StringReplace( AV99Paso, "GARSER", ""), "NE", "");
               AV64OR_NDocumentoVenta = (int)(NumberUtil.Val( AV99Paso, "."));
               AV12i = context.FileIOInstance.dfrgtxt( out AV65OR_TipoDocumento, 20);
               // The sale document date goes through the same "DD-MM-YYYY" conversion as the entry
               // date and ends in AV66OR_FechaDocumentoVenta.
               AV12i = context.FileIOInstance.dfrgtxt( out AV102fechaStr, 20);
               GXt_char4 = "DD-MM-YYYY";
               GXt_char3 = "I";
               new pconvertirfecha(context ).execute( ref  AV66OR_FechaDocumentoVenta, ref  AV102fechaStr, ref  GXt_char4, ref  GXt_char3) ;
               // The customer block follows in file order: names, company, address parts, phones,
               // email, tax id and authorization. The widths read here are the maximum lengths
               // taken from each field.
               AV12i = context.FileIOInstance.dfrgtxt( out AV87OR_NombreCliente, 40);
               AV12i = context.FileIOInstance.dfrgtxt( out AV68OR_PrimerApellido, 40);
               AV12i = context.FileIOInstance.dfrgtxt( out AV69OR_SegundoApellido, 40);
               AV12i = context.FileIOInstance.dfrgtxt( out AV70OR_NombreEmpresa, 60);
               AV12i = context.FileIOInstance.dfrgtxt( out AV71OR_DireccionCompleta, 1024);
               AV12i = context.FileIOInstance.dfrgtxt( out AV72OR_CodigoPostal, 100);
               AV12i = context.FileIOInstance.dfrgtxt( out AV73OR_Comuna, 100);
               AV12i = context.FileIOInstance.dfrgtxt( out AV74OR_Localidad, 20);
               AV12i = context.FileIOInstance.dfrgtxt( out AV75OR_Ciudad, 20);
               AV12i = context.FileIOInstance.dfrgtxt( out AV76OR_Provincia, 25);
               AV12i = context.FileIOInstance.dfrgtxt( out AV77OR_Pais, 30);
               AV12i = context.FileIOInstance.dfrgtxt( out AV78OR_TelefonoFijoCliente, 20);
               AV12i = context.FileIOInstance.dfrgtxt( out AV79OR_TelefonoMovilCliente, 20);
               AV12i = context.FileIOInstance.dfrgtxt( out AV80OR_EmailCliente, 100);
               AV12i = context.FileIOInstance.dfrgtxt( out AV81OR_RutCliente, 12);
               AV12i = context.FileIOInstance.dfrgtxt( out AV82OR_AutorizacionTDP, 1);
               // The parts list fills row 0 of AV97ReglonRep. Its separator is chosen from this
               // field alone, in the same "¦" or "|" way as the positions.
               AV12i = context.FileIOInstance.dfrgtxt( out AV83OR_RepuestosUtilizados, 500);
               AV101existe = (short)(StringUtil.StringSearch( AV83OR_RepuestosUtilizados, "¦", 1));
               AV100Pos = 1 ;
               while ( AV100Pos <= AV106Arreglo )
               {
                  if ( AV101existe > 0 )
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "¦";
                     new ptxtsepara(context ).execute( ref  AV83OR_RepuestosUtilizados, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  else
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "|";
                     new ptxtsepara(context ).execute( ref  AV83OR_RepuestosUtilizados, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  AV97ReglonRep[0][AV100Pos-1] = AV99Paso;
                  AV100Pos = (short)(AV100Pos+1);
               }
               // The part quantities fill row 1, and a new separator test is made on this field
               // first.
               AV12i = context.FileIOInstance.dfrgtxt( out AV84OR_CantidadRepuestosUtilizados, 500);
               AV101existe = (short)(StringUtil.StringSearch( AV84OR_CantidadRepuestosUtilizados, "¦", 1));
               AV100Pos = 1 ;
               while ( AV100Pos <= AV106Arreglo )
               {
                  if ( AV101existe > 0 )
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "¦";
                     new ptxtsepara(context ).execute( ref  AV84OR_CantidadRepuestosUtilizados, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  else
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "|";
                     new ptxtsepara(context ).execute( ref  AV84OR_CantidadRepuestosUtilizados, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  AV97ReglonRep[1][AV100Pos-1] = AV99Paso;
                  AV100Pos = (short)(AV100Pos+1);
               }
               // The part unit values fill row 2. Rows 0 to 2 together give one part line's code,
               // quantity and value at the same index.
               AV12i = context.FileIOInstance.dfrgtxt( out AV85OR_ValorUnitarioRepuestos, 500);
               AV101existe = (short)(StringUtil.StringSearch( AV85OR_ValorUnitarioRepuestos, "¦", 1));
               AV100Pos = 1 ;
               while ( AV100Pos <= AV106Arreglo )
               {
                  if ( AV101existe > 0 )
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "¦";
                     new ptxtsepara(context ).execute( ref  AV85OR_ValorUnitarioRepuestos, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  else
                  {
                     GXt_char4 = AV99Paso;
                     GXt_char3 = "|";
                     new ptxtsepara(context ).execute( ref  AV85OR_ValorUnitarioRepuestos, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                     AV99Paso = GXt_char4;
                  }
                  AV97ReglonRep[2][AV100Pos-1] = AV99Paso;
                  AV100Pos = (short)(AV100Pos+1);
               }
               // The store supplies total goes to a Decimal(15,0) column, so its scale is zero.
               AV12i = context.FileIOInstance.dfrgnum( out AV86OR_TotalInsumosPanol);
               AV12i = context.FileIOInstance.dfrgtxt( out AV89OR_NombreAsesor, 100);
               AV12i = context.FileIOInstance.dfrgtxt( out AV90OR_NombreTecnico, 500);
               // The technician names are split on "¦" only, with no "|" alternative, into the
               // single array AV98ReglonTec.
               AV100Pos = 1 ;
               while ( AV100Pos <= AV106Arreglo )
               {
                  GXt_char4 = AV99Paso;
                  GXt_char3 = "¦";
                  new ptxtsepara(context ).execute( ref  AV90OR_NombreTecnico, ref  GXt_char3, ref  AV100Pos, ref  GXt_char4) ;
                  AV99Paso = GXt_char4;
                  AV98ReglonTec[AV100Pos-1] = AV99Paso;
                  AV100Pos = (short)(AV100Pos+1);
               }
               // ptraehora fills AV108OR_CargaHora, which is stored in the Char(20) OR_CargaHora
               // column next to today's date.
               new ptraehora(context ).execute( ref  AV108OR_CargaHora) ;
               // Only records for the requested dealer are written; other records are parsed and
               // then dropped. A row with dealer "00123" passes when pVELRANEXCodigo is 123,
               // because both compare as numbers.
               if ( AV111gVELRANEXCodigo == AV94pVELRANEXCodigo )
               {
                  /*
                      INSERT RECORD ON TABLE RENRETIA_ORDENES_REPARACION

                  */
                  A1tbCountry = AV34tbCountry;
                  // Country, group, dealer text and order number form the key that all four tables
                  // and every update WHERE clause share. Each n-prefixed flag set to false sends
                  // its column as a real value and not as NULL.
                  A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
                  A517OR_CodigoDealer = AV35OR_CodigoDealer;
                  A360OR_NOrden = AV36OR_NOrden;
                  A361OR_CodigoTaller = AV37OR_CodigoTaller;
                  n361OR_CodigoTaller = false;
                  A362OR_NombreTaller = AV38OR_NombreTaller;
                  n362OR_NombreTaller = false;
                  // The brand code is upper-cased for the insert, so "ab" is stored as "AB". The
                  // update path applies UPPER in SQL to get the same result.
                  A518OR_CodigoMarca = StringUtil.Upper( AV39OR_CodigoMarca);
                  n518OR_CodigoMarca = false;
                  A519OR_NombreMarca = AV40OR_NombreMarca;
                  n519OR_NombreMarca = false;
                  A520OR_CodigoModelo = AV88OR_CodigoModelo;
                  n520OR_CodigoModelo = false;
                  A521OR_NombreModelo = AV41OR_NombreModelo;
                  n521OR_NombreModelo = false;
                  A367OR_CodigoVersion = AV42OR_CodigoVersion;
                  n367OR_CodigoVersion = false;
                  A522OR_Version = AV43OR_Version;
                  n522OR_Version = false;
                  A523OR_NombreColor = AV44OR_NombreColor;
                  n523OR_NombreColor = false;
                  A370OR_FechaIngreso = AV45OR_FechaIngreso;
                  n370OR_FechaIngreso = false;
                  A524OR_VIN = AV46OR_VIN;
                  n524OR_VIN = false;
                  A525OR_Patente = AV47OR_Patente;
                  n525OR_Patente = false;
                  A373OR_Kilometraje = AV48OR_Kilometraje;
                  n373OR_Kilometraje = false;
                  A374OR_TipoOT = AV49OR_TipoOT;
                  n374OR_TipoOT = false;
                  A377OR_MontoTotal_MOM = AV50OR_MontoTotal_MOM;
                  n377OR_MontoTotal_MOM = false;
                  A376OR_CodigoPos = AV51OR_CodigoPos;
                  n376OR_CodigoPos = false;
                  A378OR_Descripcion = AV52OR_Descripcion;
                  n378OR_Descripcion = false;
                  A379OR_CantidadPos = AV53OR_CantidadPos;
                  n379OR_CantidadPos = false;
                  A380OR_ValorUnitPos = AV54OR_ValorUnitPos;
                  n380OR_ValorUnitPos = false;
                  A381OR_MontoTotal_MODyP = AV55OR_MontoTotal_MODyP;
                  n381OR_MontoTotal_MODyP = false;
                  A382OR_MontoRepServ = AV56OR_MontoRepServ;
                  n382OR_MontoRepServ = false;
                  A383OR_MontoTotal_Lubricante = AV57OR_MontoTotal_Lubricante;
                  n383OR_MontoTotal_Lubricante = false;
                  A384OR_CodigoLubricante = AV58OR_CodigoLubricante;
                  n384OR_CodigoLubricante = false;
                  A385OR_CantidadLubricante = AV59OR_CantidadLubricante;
                  n385OR_CantidadLubricante = false;
                  A386OR_ValorLubricante = AV60OR_ValorLubricante;
                  n386OR_ValorLubricante = false;
                  A387OR_MontoTotalExternos = AV61OR_MontoTotalExternos;
                  n387OR_MontoTotalExternos = false;
                  A388OR_MontoTotalDescuentos = AV62OR_MontoTotalDescuentos;
                  n388OR_MontoTotalDescuentos = false;
                  A389OR_TotalHorasVendidas = AV63OR_TotalHorasVendidas;
                  n389OR_TotalHorasVendidas = false;
                  A390OR_NDocumentoVenta = AV64OR_NDocumentoVenta;
                  n390OR_NDocumentoVenta = false;
                  A391OR_TipoDocumento = AV65OR_TipoDocumento;
                  n391OR_TipoDocumento = false;
                  A392OR_FechaDocumentoVenta = AV66OR_FechaDocumentoVenta;
                  n392OR_FechaDocumentoVenta = false;
                  A526OR_NombreCliente = AV87OR_NombreCliente;
                  n526OR_NombreCliente = false;
                  A527OR_PrimerApellido = AV68OR_PrimerApellido;
                  n527OR_PrimerApellido = false;
                  A528OR_SegundoApellido = AV69OR_SegundoApellido;
                  n528OR_SegundoApellido = false;
                  A529OR_NombreEmpresa = AV70OR_NombreEmpresa;
                  n529OR_NombreEmpresa = false;
                  A530OR_DireccionCompleta = AV71OR_DireccionCompleta;
                  n530OR_DireccionCompleta = false;
                  A531OR_CodigoPostal = AV72OR_CodigoPostal;
                  n531OR_CodigoPostal = false;
                  A532OR_Comuna = AV73OR_Comuna;
                  n532OR_Comuna = false;
                  A533OR_Localidad = AV74OR_Localidad;
                  n533OR_Localidad = false;
                  A394OR_Ciudad = AV75OR_Ciudad;
                  n394OR_Ciudad = false;
                  A534OR_Provincia = AV76OR_Provincia;
                  n534OR_Provincia = false;
                  A535OR_Pais = AV77OR_Pais;
                  n535OR_Pais = false;
                  A536OR_TelefonoFijoCliente = AV78OR_TelefonoFijoCliente;
                  n536OR_TelefonoFijoCliente = false;
                  A537OR_TelefonoMovilCliente = AV79OR_TelefonoMovilCliente;
                  n537OR_TelefonoMovilCliente = false;
                  A538OR_EmailCliente = AV80OR_EmailCliente;
                  n538OR_EmailCliente = false;
                  // Dots are stripped from the tax id before the insert, so "1.234.567-8" is
                  // stored as "1234567-8" in the VarChar(12) column.
                  A539OR_RutCliente = StringUtil.StringReplace( AV81OR_RutCliente, ".", "");
                  n539OR_RutCliente = false;
                  A540OR_AutorizacionTDP = AV82OR_AutorizacionTDP;
                  n540OR_AutorizacionTDP = false;
                  A395OR_RepuestosUtilizados = AV83OR_RepuestosUtilizados;
                  n395OR_RepuestosUtilizados = false;
                  A396OR_CantidadRepuestosUtilizados = AV84OR_CantidadRepuestosUtilizados;
                  n396OR_CantidadRepuestosUtilizados = false;
                  A397OR_ValorUnitarioRepuestos = AV85OR_ValorUnitarioRepuestos;
                  n397OR_ValorUnitarioRepuestos = false;
                  A398OR_TotalInsumosPanol = AV86OR_TotalInsumosPanol;
                  n398OR_TotalInsumosPanol = false;
                  A563OR_NombreAsesor = AV89OR_NombreAsesor;
                  n563OR_NombreAsesor = false;
                  A564OR_NombreTecnico = AV90OR_NombreTecnico;
                  n564OR_NombreTecnico = false;
                  // New header rows always start with OR_Homologado 0. The load date is Gx_date,
                  // which initialize sets to today, and the load time is the value from ptraehora.
                  A980OR_Homologado = 0;
                  n980OR_Homologado = false;
                  A1187OR_CargaFecha = Gx_date;
                  n1187OR_CargaFecha = false;
                  A1188OR_CargaHora = AV108OR_CargaHora;
                  n1188OR_CargaHora = false;
                  /* Using cursor P00132 */
                  pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, n361OR_CodigoTaller, A361OR_CodigoTaller, n362OR_NombreTaller, A362OR_NombreTaller, n518OR_CodigoMarca, A518OR_CodigoMarca, n519OR_NombreMarca, A519OR_NombreMarca, n520OR_CodigoModelo, A520OR_CodigoModelo, n521OR_NombreModelo, A521OR_NombreModelo, n367OR_CodigoVersion, A367OR_CodigoVersion, n522OR_Version, A522OR_Version, n523OR_NombreColor, A523OR_NombreColor, n370OR_FechaIngreso, A370OR_FechaIngreso, n524OR_VIN, A524OR_VIN, n525OR_Patente, A525OR_Patente, n373OR_Kilometraje, A373OR_Kilometraje, n374OR_TipoOT, A374OR_TipoOT, n377OR_MontoTotal_MOM, A377OR_MontoTotal_MOM, n376OR_CodigoPos, A376OR_CodigoPos, n378OR_Descripcion, A378OR_Descripcion, n379OR_CantidadPos, A379OR_CantidadPos, n380OR_ValorUnitPos, A380OR_ValorUnitPos, n381OR_MontoTotal_MODyP, A381OR_MontoTotal_MODyP, n382OR_MontoRepServ, A382OR_MontoRepServ, n383OR_MontoTotal_Lubricante, A383OR_MontoTotal_Lubricante, n384OR_CodigoLubricante, A384OR_CodigoLubricante, n385OR_CantidadLubricante, A385OR_CantidadLubricante, n386OR_ValorLubricante, A386OR_ValorLubricante, n387OR_MontoTotalExternos, A387OR_MontoTotalExternos, n388OR_MontoTotalDescuentos, A388OR_MontoTotalDescuentos, n389OR_TotalHorasVendidas, A389OR_TotalHorasVendidas, n390OR_NDocumentoVenta, A390OR_NDocumentoVenta, n391OR_TipoDocumento, A391OR_TipoDocumento, n392OR_FechaDocumentoVenta, A392OR_FechaDocumentoVenta, n526OR_NombreCliente, A526OR_NombreCliente, n527OR_PrimerApellido, A527OR_PrimerApellido, n528OR_SegundoApellido, A528OR_SegundoApellido, n529OR_NombreEmpresa, A529OR_NombreEmpresa, n530OR_DireccionCompleta, A530OR_DireccionCompleta, n531OR_CodigoPostal, A531OR_CodigoPostal, n532OR_Comuna, A532OR_Comuna, n533OR_Localidad, A533OR_Localidad, n394OR_Ciudad, A394OR_Ciudad, n534OR_Provincia, A534OR_Provincia, n535OR_Pais, A535OR_Pais, n536OR_TelefonoFijoCliente, A536OR_TelefonoFijoCliente, n537OR_TelefonoMovilCliente, A537OR_TelefonoMovilCliente, n538OR_EmailCliente, A538OR_EmailCliente, n539OR_RutCliente, A539OR_RutCliente, n540OR_AutorizacionTDP, A540OR_AutorizacionTDP, n395OR_RepuestosUtilizados, A395OR_RepuestosUtilizados, n396OR_CantidadRepuestosUtilizados, A396OR_CantidadRepuestosUtilizados, n397OR_ValorUnitarioRepuestos, A397OR_ValorUnitarioRepuestos, n398OR_TotalInsumosPanol, A398OR_TotalInsumosPanol, n563OR_NombreAsesor, A563OR_NombreAsesor, n564OR_NombreTecnico, A564OR_NombreTecnico, n980OR_Homologado, A980OR_Homologado, n1187OR_CargaFecha, A1187OR_CargaFecha, n1188OR_CargaHora, A1188OR_CargaHora});
                  // Cursor 0, the header INSERT, has just run with its arguments in the prmP00132
                  // order. SetUpdated then marks the table as modified in the smart cache of the
                  // default data store, as every write below also does.
                  pr_default.close(0);
                  dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACION") ;
                  // Cursor 0 carries the duplicate-key mask, so an existing key shows up here as
                  // status 1 and not as an exception. The code records the "GXM_noupdate" message
                  // and error 1, then updates the existing header instead.
                  if ( (pr_default.getStatus(0) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     // All null flags are set to false again before the update, so every column in
                     // the SET list is sent as a value.
                     n1188OR_CargaHora = false;
                     n1187OR_CargaFecha = false;
                     n980OR_Homologado = false;
                     n564OR_NombreTecnico = false;
                     n563OR_NombreAsesor = false;
                     n398OR_TotalInsumosPanol = false;
                     n397OR_ValorUnitarioRepuestos = false;
                     n396OR_CantidadRepuestosUtilizados = false;
                     n395OR_RepuestosUtilizados = false;
                     n540OR_AutorizacionTDP = false;
                     n539OR_RutCliente = false;
                     n538OR_EmailCliente = false;
                     n537OR_TelefonoMovilCliente = false;
                     n536OR_TelefonoFijoCliente = false;
                     n535OR_Pais = false;
                     n534OR_Provincia = false;
                     n394OR_Ciudad = false;
                     n533OR_Localidad = false;
                     n532OR_Comuna = false;
                     n531OR_CodigoPostal = false;
                     n530OR_DireccionCompleta = false;
                     n529OR_NombreEmpresa = false;
                     n528OR_SegundoApellido = false;
                     n527OR_PrimerApellido = false;
                     n526OR_NombreCliente = false;
                     n392OR_FechaDocumentoVenta = false;
                     n391OR_TipoDocumento = false;
                     n390OR_NDocumentoVenta = false;
                     n389OR_TotalHorasVendidas = false;
                     n388OR_MontoTotalDescuentos = false;
                     n387OR_MontoTotalExternos = false;
                     n386OR_ValorLubricante = false;
                     n385OR_CantidadLubricante = false;
                     n384OR_CodigoLubricante = false;
                     n383OR_MontoTotal_Lubricante = false;
                     n382OR_MontoRepServ = false;
                     n381OR_MontoTotal_MODyP = false;
                     n380OR_ValorUnitPos = false;
                     n379OR_CantidadPos = false;
                     n378OR_Descripcion = false;
                     n376OR_CodigoPos = false;
                     n377OR_MontoTotal_MOM = false;
                     n374OR_TipoOT = false;
                     n373OR_Kilometraje = false;
                     n525OR_Patente = false;
                     n524OR_VIN = false;
                     n370OR_FechaIngreso = false;
                     n523OR_NombreColor = false;
                     n522OR_Version = false;
                     n367OR_CodigoVersion = false;
                     n521OR_NombreModelo = false;
                     n520OR_CodigoModelo = false;
                     n519OR_NombreMarca = false;
                     n518OR_CodigoMarca = false;
                     n362OR_NombreTaller = false;
                     n361OR_CodigoTaller = false;
                     /* Using cursor P00133 */
                     pr_default.execute(1, new Object[] {n1188OR_CargaHora, AV108OR_CargaHora, n1187OR_CargaFecha, Gx_date, n564OR_NombreTecnico, AV90OR_NombreTecnico, n563OR_NombreAsesor, AV89OR_NombreAsesor, n398OR_TotalInsumosPanol, AV86OR_TotalInsumosPanol, n397OR_ValorUnitarioRepuestos, AV85OR_ValorUnitarioRepuestos, n396OR_CantidadRepuestosUtilizados, AV84OR_CantidadRepuestosUtilizados, n395OR_RepuestosUtilizados, AV83OR_RepuestosUtilizados, n540OR_AutorizacionTDP, AV82OR_AutorizacionTDP, n539OR_RutCliente, AV81OR_RutCliente, n538OR_EmailCliente, AV80OR_EmailCliente, n537OR_TelefonoMovilCliente, AV79OR_TelefonoMovilCliente, n536OR_TelefonoFijoCliente, AV78OR_TelefonoFijoCliente, n535OR_Pais, AV77OR_Pais, n534OR_Provincia, AV76OR_Provincia, n394OR_Ciudad, AV75OR_Ciudad, n533OR_Localidad, AV74OR_Localidad, n532OR_Comuna, AV73OR_Comuna, n531OR_CodigoPostal, AV72OR_CodigoPostal, n530OR_DireccionCompleta, AV71OR_DireccionCompleta, n529OR_NombreEmpresa, AV70OR_NombreEmpresa, n528OR_SegundoApellido, AV69OR_SegundoApellido, n527OR_PrimerApellido, AV68OR_PrimerApellido, n526OR_NombreCliente, AV87OR_NombreCliente, n392OR_FechaDocumentoVenta, AV66OR_FechaDocumentoVenta, n391OR_TipoDocumento, AV65OR_TipoDocumento, n390OR_NDocumentoVenta, AV64OR_NDocumentoVenta, n389OR_TotalHorasVendidas, AV63OR_TotalHorasVendidas, n388OR_MontoTotalDescuentos, AV62OR_MontoTotalDescuentos, n387OR_MontoTotalExternos, AV61OR_MontoTotalExternos, n386OR_ValorLubricante, AV60OR_ValorLubricante, n385OR_CantidadLubricante, AV59OR_CantidadLubricante, n384OR_CodigoLubricante, AV58OR_CodigoLubricante, n383OR_MontoTotal_Lubricante, AV57OR_MontoTotal_Lubricante, n382OR_MontoRepServ, AV56OR_MontoRepServ, n381OR_MontoTotal_MODyP, AV55OR_MontoTotal_MODyP, n380OR_ValorUnitPos, AV54OR_ValorUnitPos, n379OR_CantidadPos, AV53OR_CantidadPos, n378OR_Descripcion, AV52OR_Descripcion, n376OR_CodigoPos, AV51OR_CodigoPos, n377OR_MontoTotal_MOM, AV50OR_MontoTotal_MOM, n374OR_TipoOT, AV49OR_TipoOT, n373OR_Kilometraje, AV48OR_Kilometraje, n525OR_Patente, AV47OR_Patente, n524OR_VIN, AV46OR_VIN, n370OR_FechaIngreso, AV45OR_FechaIngreso, n523OR_NombreColor, AV44OR_NombreColor, n522OR_Version, AV43OR_Version, n367OR_CodigoVersion, AV42OR_CodigoVersion, n521OR_NombreModelo, AV41OR_NombreModelo, n520OR_CodigoModelo, AV88OR_CodigoModelo, n519OR_NombreMarca, AV40OR_NombreMarca, AV39OR_CodigoMarca, n362OR_NombreTaller, AV38OR_NombreTaller, n361OR_CodigoTaller, AV37OR_CodigoTaller, A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, AV113OR_Homologado});
                     // Cursor 1 overwrites every non-key column from the parsed values, but only
                     // where the key matches and OR_Homologado equals the caller's value. If the
                     // caller passes 0 and the stored row has 1, nothing changes. The update never
                     // sets OR_Homologado itself.
                     pr_default.close(1);
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACION") ;
                  }
                  else
                  {
                     // The insert went through, so the error code and message from any earlier
                     // write of this run are cleared.
                     context.Gx_err = 0;
                     Gx_emsg = "" ;
                  }
                  /*
                      INSERT RECORD ON TABLE RENRETIA_ORDENES_REPARACIONPOS

                  */
                  AV100Pos = 1 ;
                  // Positions 1 to 50 of the split arrays are examined, and each non-blank one
                  // becomes a detail row whose ORD_PosLinea equals its position.
                  while ( AV100Pos <= 50 )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV96ReglonPos[0][AV100Pos-1]), "") != 0 )
                     {
                        A1tbCountry = AV34tbCountry;
                        A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
                        A517OR_CodigoDealer = AV35OR_CodigoDealer;
                        A360OR_NOrden = AV36OR_NOrden;
                        A566ORD_PosLinea = AV100Pos;
                        A567ORD_PosCodigo = AV96ReglonPos[0][AV100Pos-1];
                        n567ORD_PosCodigo = false;
                        A568ORD_PosDescripcion = AV96ReglonPos[1][AV100Pos-1];
                        n568ORD_PosDescripcion = false;
                        // The quantity and value texts are trimmed and converted with "." as
                        // decimal point. A capped quantity "9999" is stored as 9999.
                        A569ORD_PosCantidad = NumberUtil.Val( StringUtil.Trim( AV96ReglonPos[2][AV100Pos-1]), ".");
                        n569ORD_PosCantidad = false;
                        A570ORD_PosValor = NumberUtil.Val( StringUtil.Trim( AV96ReglonPos[3][AV100Pos-1]), ".");
                        n570ORD_PosValor = false;
                        /* Using cursor P00134 */
                        pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea, n567ORD_PosCodigo, A567ORD_PosCodigo, n568ORD_PosDescripcion, A568ORD_PosDescripcion, n569ORD_PosCantidad, A569ORD_PosCantidad, n570ORD_PosValor, A570ORD_PosValor});
                        // Cursor 2 inserts the position row with the duplicate-key mask. Its
                        // status decides below between keeping the new row and updating an
                        // existing one.
                        pr_default.close(2);
                        dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONPos") ;
                        // Status 1 means a row with this key and line already exists. Cursor 3
                        // selects it by the full five-column key so it can be rewritten.
                        if ( (pr_default.getStatus(2) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                           /* Using cursor P00135 */
                           pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea});
                           // Status 101 from the select means no row was found. Otherwise the body
                           // runs once, because the break after the update stops after the first
                           // row.
                           while ( (pr_default.getStatus(3) != 101) )
                           {
                              A1tbCountry = P00135_A1tbCountry[0];
                              A2VELRANEXGrupoID = P00135_A2VELRANEXGrupoID[0];
                              A517OR_CodigoDealer = P00135_A517OR_CodigoDealer[0];
                              A360OR_NOrden = P00135_A360OR_NOrden[0];
                              A566ORD_PosLinea = P00135_A566ORD_PosLinea[0];
                              A567ORD_PosCodigo = P00135_A567ORD_PosCodigo[0];
                              n567ORD_PosCodigo = P00135_n567ORD_PosCodigo[0];
                              A568ORD_PosDescripcion = P00135_A568ORD_PosDescripcion[0];
                              n568ORD_PosDescripcion = P00135_n568ORD_PosDescripcion[0];
                              A569ORD_PosCantidad = P00135_A569ORD_PosCantidad[0];
                              n569ORD_PosCantidad = P00135_n569ORD_PosCantidad[0];
                              A570ORD_PosValor = P00135_A570ORD_PosValor[0];
                              n570ORD_PosValor = P00135_n570ORD_PosValor[0];
                              // The values just read from the database are replaced by the ones
                              // parsed from the file, so the update carries the file's code,
                              // description, quantity and value.
                              A567ORD_PosCodigo = AV96ReglonPos[0][AV100Pos-1];
                              n567ORD_PosCodigo = false;
                              A568ORD_PosDescripcion = AV96ReglonPos[1][AV100Pos-1];
                              n568ORD_PosDescripcion = false;
                              A569ORD_PosCantidad = NumberUtil.Val( StringUtil.Trim( AV96ReglonPos[2][AV100Pos-1]), ".");
                              n569ORD_PosCantidad = false;
                              A570ORD_PosValor = NumberUtil.Val( StringUtil.Trim( AV96ReglonPos[3][AV100Pos-1]), ".");
                              n570ORD_PosValor = false;
                              /* Using cursor P00136 */
                              pr_default.execute(4, new Object[] {n567ORD_PosCodigo, A567ORD_PosCodigo, n568ORD_PosDescripcion, A568ORD_PosDescripcion, n569ORD_PosCantidad, A569ORD_PosCantidad, n570ORD_PosValor, A570ORD_PosValor, A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea});
                              // Cursor 4 updates the four value columns of the row matched by the
                              // same five-column key.
                              pr_default.close(4);
                              dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONPos") ;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           // Cursor 3 is closed after its loop, whether or not a row was found.
                           pr_default.close(3);
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "" ;
                        }
                     }
                     AV100Pos = (short)(AV100Pos+1);
                  }
                  /*
                      INSERT RECORD ON TABLE RENRETIA_ORDENES_REPARACIONREPUESTO

                  */
                  AV100Pos = 1 ;
                  // Parts follow the same pattern as positions: slots 1 to 50 are examined, blank
                  // codes are skipped, and each written row's line number is its slot position.
                  while ( AV100Pos <= 50 )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV97ReglonRep[0][AV100Pos-1]), "") != 0 )
                     {
                        A1tbCountry = AV34tbCountry;
                        A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
                        A517OR_CodigoDealer = AV35OR_CodigoDealer;
                        A360OR_NOrden = AV36OR_NOrden;
                        A571ORD_RepuestoLinea = AV100Pos;
                        // The part code is trimmed before storage, while the position code above
                        // is stored as split.
                        A572ORD_RepuestoCodigo = StringUtil.Trim( AV97ReglonRep[0][AV100Pos-1]);
                        n572ORD_RepuestoCodigo = false;
                        A573ORD_RepuestoCantidad = NumberUtil.Val( StringUtil.Trim( AV97ReglonRep[1][AV100Pos-1]), ".");
                        n573ORD_RepuestoCantidad = false;
                        A574ORD_RepuestoValor = NumberUtil.Val( StringUtil.Trim( AV97ReglonRep[2][AV100Pos-1]), ".");
                        n574ORD_RepuestoValor = false;
                        /* Using cursor P00137 */
                        pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea, n572ORD_RepuestoCodigo, A572ORD_RepuestoCodigo, n573ORD_RepuestoCantidad, A573ORD_RepuestoCantidad, n574ORD_RepuestoValor, A574ORD_RepuestoValor});
                        // Cursor 5 inserts the part row with the duplicate-key mask.
                        pr_default.close(5);
                        dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONRepuesto") ;
                        // On status 1, cursor 6 fetches the existing part row by its full key so
                        // that it can be overwritten.
                        if ( (pr_default.getStatus(5) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                           /* Using cursor P00138 */
                           pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea});
                           while ( (pr_default.getStatus(6) != 101) )
                           {
                              A1tbCountry = P00138_A1tbCountry[0];
                              A2VELRANEXGrupoID = P00138_A2VELRANEXGrupoID[0];
                              A517OR_CodigoDealer = P00138_A517OR_CodigoDealer[0];
                              A360OR_NOrden = P00138_A360OR_NOrden[0];
                              A571ORD_RepuestoLinea = P00138_A571ORD_RepuestoLinea[0];
                              A572ORD_RepuestoCodigo = P00138_A572ORD_RepuestoCodigo[0];
                              n572ORD_RepuestoCodigo = P00138_n572ORD_RepuestoCodigo[0];
                              A573ORD_RepuestoCantidad = P00138_A573ORD_RepuestoCantidad[0];
                              n573ORD_RepuestoCantidad = P00138_n573ORD_RepuestoCantidad[0];
                              A574ORD_RepuestoValor = P00138_A574ORD_RepuestoValor[0];
                              n574ORD_RepuestoValor = P00138_n574ORD_RepuestoValor[0];
                              // The loaded part values are replaced by the file values before the
                              // update.
                              A572ORD_RepuestoCodigo = StringUtil.Trim( AV97ReglonRep[0][AV100Pos-1]);
                              n572ORD_RepuestoCodigo = false;
                              A573ORD_RepuestoCantidad = NumberUtil.Val( StringUtil.Trim( AV97ReglonRep[1][AV100Pos-1]), ".");
                              n573ORD_RepuestoCantidad = false;
                              A574ORD_RepuestoValor = NumberUtil.Val( StringUtil.Trim( AV97ReglonRep[2][AV100Pos-1]), ".");
                              n574ORD_RepuestoValor = false;
                              /* Using cursor P00139 */
                              pr_default.execute(7, new Object[] {n572ORD_RepuestoCodigo, A572ORD_RepuestoCodigo, n573ORD_RepuestoCantidad, A573ORD_RepuestoCantidad, n574ORD_RepuestoValor, A574ORD_RepuestoValor, A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea});
                              // Cursor 7 updates code, quantity and value by the full key. The
                              // break below ends the loop after this first row.
                              pr_default.close(7);
                              dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONRepuesto") ;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(6);
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "" ;
                        }
                     }
                     AV100Pos = (short)(AV100Pos+1);
                  }
                  /*
                      INSERT RECORD ON TABLE RENRETIA_ORDENES_REPARACIONTECNICO

                  */
                  AV100Pos = 1 ;
                  // Technicians: slots 1 to 50 of AV98ReglonTec are examined, and each non-blank
                  // name becomes a row with ORD_TecnicoLinea equal to its slot.
                  while ( AV100Pos <= 50 )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV98ReglonTec[AV100Pos-1]), "") != 0 )
                     {
                        A1tbCountry = AV34tbCountry;
                        A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
                        A517OR_CodigoDealer = AV35OR_CodigoDealer;
                        A360OR_NOrden = AV36OR_NOrden;
                        A575ORD_TecnicoLinea = AV100Pos;
                        // The name is trimmed before it is stored; the ORD_TecnicoNombre parameter
                        // is declared VarChar(60).
                        A576ORD_TecnicoNombre = StringUtil.Trim( AV98ReglonTec[AV100Pos-1]);
                        n576ORD_TecnicoNombre = false;
                        /* Using cursor P001310 */
                        pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea, n576ORD_TecnicoNombre, A576ORD_TecnicoNombre});
                        // Cursor 8 inserts the technician row with the duplicate-key mask.
                        pr_default.close(8);
                        dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONTecnico") ;
                        if ( (pr_default.getStatus(8) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                           /* Using cursor P001311 */
                           pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea});
                           // On status 1, cursor 9 finds the existing row, and cursor 10 rewrites
                           // only its name before the break.
                           while ( (pr_default.getStatus(9) != 101) )
                           {
                              A1tbCountry = P001311_A1tbCountry[0];
                              A2VELRANEXGrupoID = P001311_A2VELRANEXGrupoID[0];
                              A517OR_CodigoDealer = P001311_A517OR_CodigoDealer[0];
                              A360OR_NOrden = P001311_A360OR_NOrden[0];
                              A575ORD_TecnicoLinea = P001311_A575ORD_TecnicoLinea[0];
                              A576ORD_TecnicoNombre = P001311_A576ORD_TecnicoNombre[0];
                              n576ORD_TecnicoNombre = P001311_n576ORD_TecnicoNombre[0];
                              A576ORD_TecnicoNombre = StringUtil.Trim( AV98ReglonTec[AV100Pos-1]);
                              n576ORD_TecnicoNombre = false;
                              /* Using cursor P001312 */
                              pr_default.execute(10, new Object[] {n576ORD_TecnicoNombre, A576ORD_TecnicoNombre, A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A575ORD_TecnicoLinea});
                              pr_default.close(10);
                              dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONTecnico") ;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(9);
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "" ;
                        }
                     }
                     AV100Pos = (short)(AV100Pos+1);
                  }
               }
            }
            // The data records are exhausted, so the reader is closed. Gx_msg keeps the empty
            // value set before the loop.
            AV12i = context.FileIOInstance.dfrclose( );
         }
         else
         {
            // Either the open or the first read failed. The reader is closed and the message names
            // the file that could not be read.
            AV12i = context.FileIOInstance.dfrclose( );
            Gx_msg = "Error Leyendo el archivo "+AV11file;
         }
         // Both branches reach cleanup, which commits the writes of the whole file together.
         cleanup();
      }

      /// <summary>
      /// Finishes a run: it commits pr_default's data stores under this procedure's name and closes
      /// connections only when this instance created its own context. ExitApp comes last.
      /// </summary>
      public override void cleanup( )
      {
         // Because this commit is reached only at the end of executePrivate, all inserts and
         // updates of one file share a single commit.
         context.CommitDataStores("pqui_ordenes_reparacion",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Nothing to do here, because executePrivate closes each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares the run. It allocates the split arrays with their inner size of 80 and gives
      /// every string and date its empty or minimum value. It also creates the one-element result
      /// buffers and builds pr_default from the helper class, then sets Gx_date to today.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "";
         AV33Sep = "";
         AV9Delimitador = "";
         // AV96ReglonPos has 4 rows for code, description, quantity and value, and AV97ReglonRep
         // has 3 rows for code, quantity and value. Each row has 80 slots, matching AV106Arreglo.
         AV96ReglonPos = new string[4][] ;
         GX_I = 0 ;
         while ( GX_I < 4 )
         {
            AV96ReglonPos[GX_I] = new string[80];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1 ;
         while ( GX_I <= 4 )
         {
            GX_J = 1 ;
            while ( GX_J <= 80 )
            {
               AV96ReglonPos[GX_I-1][GX_J-1] = "" ;
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV97ReglonRep = new string[3][] ;
         GX_I = 0 ;
         while ( GX_I < 3 )
         {
            AV97ReglonRep[GX_I] = new string[80];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1 ;
         while ( GX_I <= 3 )
         {
            GX_J = 1 ;
            while ( GX_J <= 80 )
            {
               AV97ReglonRep[GX_I-1][GX_J-1] = "" ;
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV98ReglonTec = new string[80] ;
         GX_I = 1 ;
         while ( GX_I <= 80 )
         {
            AV98ReglonTec[GX_I-1] = "" ;
            GX_I = (int)(GX_I+1);
         }
         AV109OR_NOrdenTxt = "";
         AV35OR_CodigoDealer = "";
         AV38OR_NombreTaller = "";
         AV39OR_CodigoMarca = "";
         AV40OR_NombreMarca = "";
         AV88OR_CodigoModelo = "";
         AV41OR_NombreModelo = "";
         AV42OR_CodigoVersion = "";
         AV43OR_Version = "";
         AV44OR_NombreColor = "";
         AV102fechaStr = "";
         AV45OR_FechaIngreso = DateTime.MinValue;
         AV46OR_VIN = "";
         AV47OR_Patente = "";
         AV49OR_TipoOT = "";
         AV51OR_CodigoPos = "";
         AV99Paso = "";
         AV52OR_Descripcion = "";
         AV53OR_CantidadPos = "";
         AV54OR_ValorUnitPos = "";
         AV58OR_CodigoLubricante = "";
         AV65OR_TipoDocumento = "";
         AV66OR_FechaDocumentoVenta = DateTime.MinValue;
         AV87OR_NombreCliente = "";
         AV68OR_PrimerApellido = "";
         AV69OR_SegundoApellido = "";
         AV70OR_NombreEmpresa = "";
         AV71OR_DireccionCompleta = "";
         AV72OR_CodigoPostal = "";
         AV73OR_Comuna = "";
         AV74OR_Localidad = "";
         AV75OR_Ciudad = "";
         AV76OR_Provincia = "";
         AV77OR_Pais = "";
         AV78OR_TelefonoFijoCliente = "";
         AV79OR_TelefonoMovilCliente = "";
         AV80OR_EmailCliente = "";
         AV81OR_RutCliente = "";
         AV82OR_AutorizacionTDP = "";
         AV83OR_RepuestosUtilizados = "";
         AV84OR_CantidadRepuestosUtilizados = "";
         AV85OR_ValorUnitarioRepuestos = "";
         AV89OR_NombreAsesor = "";
         AV90OR_NombreTecnico = "";
         GXt_char4 = "";
         GXt_char3 = "";
         AV108OR_CargaHora = "";
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A517OR_CodigoDealer = "";
         A362OR_NombreTaller = "";
         A518OR_CodigoMarca = "";
         A519OR_NombreMarca = "";
         A520OR_CodigoModelo = "";
         A521OR_NombreModelo = "";
         A367OR_CodigoVersion = "";
         A522OR_Version = "";
         A523OR_NombreColor = "";
         A370OR_FechaIngreso = DateTime.MinValue;
         A524OR_VIN = "";
         A525OR_Patente = "";
         A374OR_TipoOT = "";
         A376OR_CodigoPos = "";
         A378OR_Descripcion = "";
         A379OR_CantidadPos = "";
         A380OR_ValorUnitPos = "";
         A384OR_CodigoLubricante = "";
         A391OR_TipoDocumento = "";
         A392OR_FechaDocumentoVenta = DateTime.MinValue;
         A526OR_NombreCliente = "";
         A527OR_PrimerApellido = "";
         A528OR_SegundoApellido = "";
         A529OR_NombreEmpresa = "";
         A530OR_DireccionCompleta = "";
         A531OR_CodigoPostal = "";
         A532OR_Comuna = "";
         A533OR_Localidad = "";
         A394OR_Ciudad = "";
         A534OR_Provincia = "";
         A535OR_Pais = "";
         A536OR_TelefonoFijoCliente = "";
         A537OR_TelefonoMovilCliente = "";
         A538OR_EmailCliente = "";
         A539OR_RutCliente = "";
         A540OR_AutorizacionTDP = "";
         A395OR_RepuestosUtilizados = "";
         A396OR_CantidadRepuestosUtilizados = "";
         A397OR_ValorUnitarioRepuestos = "";
         A563OR_NombreAsesor = "";
         A564OR_NombreTecnico = "";
         A1187OR_CargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1188OR_CargaHora = "";
         Gx_emsg = "";
         A567ORD_PosCodigo = "";
         A568ORD_PosDescripcion = "";
         scmdbuf = "";
         // One-element buffers that receive the columns of the position select, cursor 3.
         // getResults writes index 0 of each, and executePrivate reads index 0 back into the A
         // fields.
         P00135_A1tbCountry = new string[] {""} ;
         P00135_A2VELRANEXGrupoID = new string[] {""} ;
         P00135_A517OR_CodigoDealer = new string[] {""} ;
         P00135_A360OR_NOrden = new int[1] ;
         P00135_A566ORD_PosLinea = new short[1] ;
         P00135_A567ORD_PosCodigo = new string[] {""} ;
         P00135_n567ORD_PosCodigo = new bool[] {false} ;
         P00135_A568ORD_PosDescripcion = new string[] {""} ;
         P00135_n568ORD_PosDescripcion = new bool[] {false} ;
         P00135_A569ORD_PosCantidad = new decimal[1] ;
         P00135_n569ORD_PosCantidad = new bool[] {false} ;
         P00135_A570ORD_PosValor = new decimal[1] ;
         P00135_n570ORD_PosValor = new bool[] {false} ;
         A572ORD_RepuestoCodigo = "";
         P00138_A1tbCountry = new string[] {""} ;
         P00138_A2VELRANEXGrupoID = new string[] {""} ;
         P00138_A517OR_CodigoDealer = new string[] {""} ;
         P00138_A360OR_NOrden = new int[1] ;
         P00138_A571ORD_RepuestoLinea = new short[1] ;
         P00138_A572ORD_RepuestoCodigo = new string[] {""} ;
         P00138_n572ORD_RepuestoCodigo = new bool[] {false} ;
         P00138_A573ORD_RepuestoCantidad = new decimal[1] ;
         P00138_n573ORD_RepuestoCantidad = new bool[] {false} ;
         P00138_A574ORD_RepuestoValor = new decimal[1] ;
         P00138_n574ORD_RepuestoValor = new bool[] {false} ;
         A576ORD_TecnicoNombre = "";
         P001311_A1tbCountry = new string[] {""} ;
         P001311_A2VELRANEXGrupoID = new string[] {""} ;
         P001311_A517OR_CodigoDealer = new string[] {""} ;
         P001311_A360OR_NOrden = new int[1] ;
         P001311_A575ORD_TecnicoLinea = new short[1] ;
         P001311_A576ORD_TecnicoNombre = new string[] {""} ;
         P001311_n576ORD_TecnicoNombre = new bool[] {false} ;
         // The inner arrays here are matched to cursors by index. Only entries 3, 6 and 9, the
         // three selects, carry buffers, listed in the buf order that getResults fills. Every
         // other entry is empty because inserts and updates return no columns.
         pr_default = new DataStoreProvider(context, new pqui_ordenes_reparacion__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00135_A1tbCountry, P00135_A2VELRANEXGrupoID, P00135_A517OR_CodigoDealer, P00135_A360OR_NOrden, P00135_A566ORD_PosLinea, P00135_A567ORD_PosCodigo, P00135_n567ORD_PosCodigo, P00135_A568ORD_PosDescripcion, P00135_n568ORD_PosDescripcion, P00135_A569ORD_PosCantidad,
               P00135_n569ORD_PosCantidad, P00135_A570ORD_PosValor, P00135_n570ORD_PosValor
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00138_A1tbCountry, P00138_A2VELRANEXGrupoID, P00138_A517OR_CodigoDealer, P00138_A360OR_NOrden, P00138_A571ORD_RepuestoLinea, P00138_A572ORD_RepuestoCodigo, P00138_n572ORD_RepuestoCodigo, P00138_A573ORD_RepuestoCantidad, P00138_n573ORD_RepuestoCantidad, P00138_A574ORD_RepuestoValor,
               P00138_n574ORD_RepuestoValor
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001311_A1tbCountry, P001311_A2VELRANEXGrupoID, P001311_A517OR_CodigoDealer, P001311_A360OR_NOrden, P001311_A575ORD_TecnicoLinea, P001311_A576ORD_TecnicoNombre, P001311_n576ORD_TecnicoNombre
               }
               , new Object[] {
               }
            }
         );
         // Gx_date becomes today's date from the context, and the header insert stores it as
         // OR_CargaFecha.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the caller's homologation value. The header update compares it with the stored
      /// OR_Homologado, and it is returned through aP5 and executeUdp.
      /// </summary>
      private short AV113OR_Homologado ;
      /// <summary>
      /// Status of the last file reader call; 0 means success. After the first dfrnext it decides
      /// whether the import runs at all.
      /// </summary>
      private short AV12i ;
      /// <summary>
      /// Split limit per list field, set to 80 in executePrivate.
      /// </summary>
      private short AV106Arreglo ;
      /// <summary>
      /// Result of the last "¦" search; greater than zero means that field is split on "¦" and not
      /// on "|".
      /// </summary>
      private short AV101existe ;
      /// <summary>
      /// 1-based position used both as the split index passed to ptxtsepara and as the line number
      /// of the detail rows.
      /// </summary>
      private short AV100Pos ;
      private short GXt_int1 ;
      private short A980OR_Homologado ;
      private short A566ORD_PosLinea ;
      private short A571ORD_RepuestoLinea ;
      private short A575ORD_TecnicoLinea ;
      private int AV94pVELRANEXCodigo ;
      private int GX_I ;
      private int GX_J ;
      private int AV36OR_NOrden ;
      /// <summary>
      /// Numeric value of the dealer code read from the current record, compared with
      /// AV94pVELRANEXCodigo.
      /// </summary>
      private int AV111gVELRANEXCodigo ;
      private int AV37OR_CodigoTaller ;
      private int AV48OR_Kilometraje ;
      private int AV64OR_NDocumentoVenta ;
      private int GX_INS46 ;
      private int A360OR_NOrden ;
      private int A361OR_CodigoTaller ;
      private int A373OR_Kilometraje ;
      private int A390OR_NDocumentoVenta ;
      private int GX_INS66 ;
      private int GX_INS67 ;
      private int GX_INS68 ;
      /// <summary>
      /// Temporary for dfrgnum, which returns a decimal, before the value is cast into the int
      /// fields for workshop code and mileage.
      /// </summary>
      private decimal GXt_decimal2 ;
      private decimal AV50OR_MontoTotal_MOM ;
      private decimal AV55OR_MontoTotal_MODyP ;
      private decimal AV56OR_MontoRepServ ;
      private decimal AV57OR_MontoTotal_Lubricante ;
      private decimal AV59OR_CantidadLubricante ;
      private decimal AV60OR_ValorLubricante ;
      private decimal AV61OR_MontoTotalExternos ;
      private decimal AV62OR_MontoTotalDescuentos ;
      private decimal AV63OR_TotalHorasVendidas ;
      private decimal AV86OR_TotalInsumosPanol ;
      private decimal A377OR_MontoTotal_MOM ;
      private decimal A381OR_MontoTotal_MODyP ;
      private decimal A382OR_MontoRepServ ;
      private decimal A383OR_MontoTotal_Lubricante ;
      private decimal A385OR_CantidadLubricante ;
      private decimal A386OR_ValorLubricante ;
      private decimal A387OR_MontoTotalExternos ;
      private decimal A388OR_MontoTotalDescuentos ;
      private decimal A389OR_TotalHorasVendidas ;
      private decimal A398OR_TotalInsumosPanol ;
      private decimal A569ORD_PosCantidad ;
      private decimal A570ORD_PosValor ;
      private decimal A573ORD_RepuestoCantidad ;
      private decimal A574ORD_RepuestoValor ;
      private string AV34tbCountry ;
      private string AV8VELRANEXGrupoID ;
      private string Gx_msg ;
      private string AV33Sep ;
      private string AV9Delimitador ;
      /// <summary>
      /// Per-record position lines, indexed [field][position-1]: row 0 code, row 1 description, row
      /// 2 quantity, row 3 value.
      /// </summary>
      private string[][] AV96ReglonPos ;
      /// <summary>
      /// Per-record part lines, indexed [field][position-1]: row 0 code, row 1 quantity, row 2 unit
      /// value.
      /// </summary>
      private string[][] AV97ReglonRep ;
      /// <summary>
      /// Per-record technician names, indexed by position-1.
      /// </summary>
      private string[] AV98ReglonTec ;
      private string AV109OR_NOrdenTxt ;
      private string AV38OR_NombreTaller ;
      /// <summary>
      /// Scratch text for one split piece or one field that is converted before storage. It is also
      /// passed as the seed value into ptxtsepara.
      /// </summary>
      private string AV99Paso ;
      private string AV71OR_DireccionCompleta ;
      private string AV78OR_TelefonoFijoCliente ;
      private string AV79OR_TelefonoMovilCliente ;
      private string AV82OR_AutorizacionTDP ;
      /// <summary>
      /// Temporaries passed by ref to ptxtsepara and pconvertirfecha for the separator, piece,
      /// pattern and flag arguments.
      /// </summary>
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string AV108OR_CargaHora ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A362OR_NombreTaller ;
      private string A536OR_TelefonoFijoCliente ;
      private string A537OR_TelefonoMovilCliente ;
      private string A540OR_AutorizacionTDP ;
      private string A1188OR_CargaHora ;
      private string Gx_emsg ;
      private string A567ORD_PosCodigo ;
      private string A568ORD_PosDescripcion ;
      private string scmdbuf ;
      private string A572ORD_RepuestoCodigo ;
      private DateTime AV45OR_FechaIngreso ;
      private DateTime AV66OR_FechaDocumentoVenta ;
      private DateTime A370OR_FechaIngreso ;
      private DateTime A392OR_FechaDocumentoVenta ;
      private DateTime A1187OR_CargaFecha ;
      /// <summary>
      /// Today's date, set in initialize and written as the load date of each header row.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Null flags, one per nullable column. They are sent just before each value in the cursor
      /// arguments, and false means the value is stored and not NULL.
      /// </summary>
      private bool n361OR_CodigoTaller ;
      private bool n362OR_NombreTaller ;
      private bool n518OR_CodigoMarca ;
      private bool n519OR_NombreMarca ;
      private bool n520OR_CodigoModelo ;
      private bool n521OR_NombreModelo ;
      private bool n367OR_CodigoVersion ;
      private bool n522OR_Version ;
      private bool n523OR_NombreColor ;
      private bool n370OR_FechaIngreso ;
      private bool n524OR_VIN ;
      private bool n525OR_Patente ;
      private bool n373OR_Kilometraje ;
      private bool n374OR_TipoOT ;
      private bool n377OR_MontoTotal_MOM ;
      private bool n376OR_CodigoPos ;
      private bool n378OR_Descripcion ;
      private bool n379OR_CantidadPos ;
      private bool n380OR_ValorUnitPos ;
      private bool n381OR_MontoTotal_MODyP ;
      private bool n382OR_MontoRepServ ;
      private bool n383OR_MontoTotal_Lubricante ;
      private bool n384OR_CodigoLubricante ;
      private bool n385OR_CantidadLubricante ;
      private bool n386OR_ValorLubricante ;
      private bool n387OR_MontoTotalExternos ;
      private bool n388OR_MontoTotalDescuentos ;
      private bool n389OR_TotalHorasVendidas ;
      private bool n390OR_NDocumentoVenta ;
      private bool n391OR_TipoDocumento ;
      private bool n392OR_FechaDocumentoVenta ;
      private bool n526OR_NombreCliente ;
      private bool n527OR_PrimerApellido ;
      private bool n528OR_SegundoApellido ;
      private bool n529OR_NombreEmpresa ;
      private bool n530OR_DireccionCompleta ;
      private bool n531OR_CodigoPostal ;
      private bool n532OR_Comuna ;
      private bool n533OR_Localidad ;
      private bool n394OR_Ciudad ;
      private bool n534OR_Provincia ;
      private bool n535OR_Pais ;
      private bool n536OR_TelefonoFijoCliente ;
      private bool n537OR_TelefonoMovilCliente ;
      private bool n538OR_EmailCliente ;
      private bool n539OR_RutCliente ;
      private bool n540OR_AutorizacionTDP ;
      private bool n395OR_RepuestosUtilizados ;
      private bool n396OR_CantidadRepuestosUtilizados ;
      private bool n397OR_ValorUnitarioRepuestos ;
      private bool n398OR_TotalInsumosPanol ;
      private bool n563OR_NombreAsesor ;
      private bool n564OR_NombreTecnico ;
      private bool n980OR_Homologado ;
      private bool n1187OR_CargaFecha ;
      private bool n1188OR_CargaHora ;
      private bool n567ORD_PosCodigo ;
      private bool n568ORD_PosDescripcion ;
      private bool n569ORD_PosCantidad ;
      private bool n570ORD_PosValor ;
      private bool n572ORD_RepuestoCodigo ;
      private bool n573ORD_RepuestoCantidad ;
      private bool n574ORD_RepuestoValor ;
      private bool n576ORD_TecnicoNombre ;
      private string AV11file ;
      private string AV35OR_CodigoDealer ;
      private string AV39OR_CodigoMarca ;
      private string AV40OR_NombreMarca ;
      private string AV88OR_CodigoModelo ;
      private string AV41OR_NombreModelo ;
      private string AV42OR_CodigoVersion ;
      private string AV43OR_Version ;
      private string AV44OR_NombreColor ;
      private string AV102fechaStr ;
      private string AV46OR_VIN ;
      private string AV47OR_Patente ;
      private string AV49OR_TipoOT ;
      private string AV51OR_CodigoPos ;
      private string AV52OR_Descripcion ;
      private string AV53OR_CantidadPos ;
      private string AV54OR_ValorUnitPos ;
      private string AV58OR_CodigoLubricante ;
      private string AV65OR_TipoDocumento ;
      private string AV87OR_NombreCliente ;
      private string AV68OR_PrimerApellido ;
      private string AV69OR_SegundoApellido ;
      private string AV70OR_NombreEmpresa ;
      private string AV72OR_CodigoPostal ;
      private string AV73OR_Comuna ;
      private string AV74OR_Localidad ;
      private string AV75OR_Ciudad ;
      private string AV76OR_Provincia ;
      private string AV77OR_Pais ;
      private string AV80OR_EmailCliente ;
      private string AV81OR_RutCliente ;
      private string AV83OR_RepuestosUtilizados ;
      private string AV84OR_CantidadRepuestosUtilizados ;
      private string AV85OR_ValorUnitarioRepuestos ;
      private string AV89OR_NombreAsesor ;
      private string AV90OR_NombreTecnico ;
      private string A517OR_CodigoDealer ;
      private string A518OR_CodigoMarca ;
      private string A519OR_NombreMarca ;
      private string A520OR_CodigoModelo ;
      private string A521OR_NombreModelo ;
      private string A367OR_CodigoVersion ;
      private string A522OR_Version ;
      private string A523OR_NombreColor ;
      private string A524OR_VIN ;
      private string A525OR_Patente ;
      private string A374OR_TipoOT ;
      private string A376OR_CodigoPos ;
      private string A378OR_Descripcion ;
      private string A379OR_CantidadPos ;
      private string A380OR_ValorUnitPos ;
      private string A384OR_CodigoLubricante ;
      private string A391OR_TipoDocumento ;
      private string A526OR_NombreCliente ;
      private string A527OR_PrimerApellido ;
      private string A528OR_SegundoApellido ;
      private string A529OR_NombreEmpresa ;
      private string A530OR_DireccionCompleta ;
      private string A531OR_CodigoPostal ;
      private string A532OR_Comuna ;
      private string A533OR_Localidad ;
      private string A394OR_Ciudad ;
      private string A534OR_Provincia ;
      private string A535OR_Pais ;
      private string A538OR_EmailCliente ;
      private string A539OR_RutCliente ;
      private string A395OR_RepuestosUtilizados ;
      private string A396OR_CantidadRepuestosUtilizados ;
      private string A397OR_ValorUnitarioRepuestos ;
      private string A563OR_NombreAsesor ;
      private string A564OR_NombreTecnico ;
      private string A576ORD_TecnicoNombre ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private short aP5_OR_Homologado ;
      /// <summary>
      /// Provider for the eleven cursors of the helper class. pr_default.execute, close and
      /// getStatus all take the cursor index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00135_A1tbCountry ;
      private string[] P00135_A2VELRANEXGrupoID ;
      private string[] P00135_A517OR_CodigoDealer ;
      private int[] P00135_A360OR_NOrden ;
      private short[] P00135_A566ORD_PosLinea ;
      private string[] P00135_A567ORD_PosCodigo ;
      private bool[] P00135_n567ORD_PosCodigo ;
      private string[] P00135_A568ORD_PosDescripcion ;
      private bool[] P00135_n568ORD_PosDescripcion ;
      private decimal[] P00135_A569ORD_PosCantidad ;
      private bool[] P00135_n569ORD_PosCantidad ;
      private decimal[] P00135_A570ORD_PosValor ;
      private bool[] P00135_n570ORD_PosValor ;
      /// <summary>
      /// Result buffers of the part select, cursor 6.
      /// </summary>
      private string[] P00138_A1tbCountry ;
      private string[] P00138_A2VELRANEXGrupoID ;
      private string[] P00138_A517OR_CodigoDealer ;
      private int[] P00138_A360OR_NOrden ;
      private short[] P00138_A571ORD_RepuestoLinea ;
      private string[] P00138_A572ORD_RepuestoCodigo ;
      private bool[] P00138_n572ORD_RepuestoCodigo ;
      private decimal[] P00138_A573ORD_RepuestoCantidad ;
      private bool[] P00138_n573ORD_RepuestoCantidad ;
      private decimal[] P00138_A574ORD_RepuestoValor ;
      private bool[] P00138_n574ORD_RepuestoValor ;
      /// <summary>
      /// Result buffers of the technician select, cursor 9.
      /// </summary>
      private string[] P001311_A1tbCountry ;
      private string[] P001311_A2VELRANEXGrupoID ;
      private string[] P001311_A517OR_CodigoDealer ;
      private int[] P001311_A360OR_NOrden ;
      private short[] P001311_A575ORD_TecnicoLinea ;
      private string[] P001311_A576ORD_TecnicoNombre ;
      private bool[] P001311_n576ORD_TecnicoNombre ;
      private string aP4_Gx_msg ;
   }

   /// <summary>
   /// Supplies the cursor set for the procedure: the SQL text, parameter declarations and column
   /// readers, each reached by the same cursor index that executePrivate passes to pr_default.
   /// </summary>
   public class pqui_ordenes_reparacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and returns one cursor per index, 0 to 10. UpdateCursor
      /// wraps the inserts and updates, and ForEachCursor wraps the three selects. Changing the
      /// order here changes which SQL each index in executePrivate runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and shared by every later instance of
    /// the helper.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Declares each cursor's parameters and then pairs them with its SQL in def. The null check
    /// skips the rebuild once def exists.
    /// </summary>
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00132;
         // Header insert parameters, in the same order as the argument array at cursor 0. Each
         // parameter marked Nullable takes two arguments, the null flag and then the value. The
         // first four, the key columns, take a value only.
         prmP00132 = new Object[] {
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@OR_CodigoTaller",SqlDbType.Int,9,0){Nullable=true} ,
         new ParDef("@OR_NombreTaller",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@OR_CodigoMarca",SqlDbType.VarChar,2,0){Nullable=true} ,
         new ParDef("@OR_NombreMarca",SqlDbType.VarChar,15,0){Nullable=true} ,
         new ParDef("@OR_CodigoModelo",SqlDbType.VarChar,8,0){Nullable=true} ,
         new ParDef("@OR_NombreModelo",SqlDbType.VarChar,60,0){Nullable=true} ,
         new ParDef("@OR_CodigoVersion",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_Version",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@OR_NombreColor",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@OR_FechaIngreso",SqlDbType.DateTime,8,0){Nullable=true} ,
         new ParDef("@OR_VIN",SqlDbType.VarChar,17,0){Nullable=true} ,
         new ParDef("@OR_Patente",SqlDbType.VarChar,15,0){Nullable=true} ,
         new ParDef("@OR_Kilometraje",SqlDbType.Int,8,0){Nullable=true} ,
         new ParDef("@OR_TipoOT",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_MontoTotal_MOM",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_CodigoPos",SqlDbType.VarChar,200,0){Nullable=true} ,
         new ParDef("@OR_Descripcion",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_CantidadPos",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_ValorUnitPos",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_MontoTotal_MODyP",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_MontoRepServ",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_MontoTotal_Lubricante",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_CodigoLubricante",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_CantidadLubricante",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_ValorLubricante",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_MontoTotalExternos",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_MontoTotalDescuentos",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_TotalHorasVendidas",SqlDbType.Decimal,7,1){Nullable=true} ,
         new ParDef("@OR_NDocumentoVenta",SqlDbType.Int,9,0){Nullable=true} ,
         new ParDef("@OR_TipoDocumento",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_FechaDocumentoVenta",SqlDbType.DateTime,8,0){Nullable=true} ,
         new ParDef("@OR_NombreCliente",SqlDbType.VarChar,40,0){Nullable=true} ,
         new ParDef("@OR_PrimerApellido",SqlDbType.VarChar,40,0){Nullable=true} ,
         new ParDef("@OR_SegundoApellido",SqlDbType.VarChar,40,0){Nullable=true} ,
         new ParDef("@OR_NombreEmpresa",SqlDbType.VarChar,60,0){Nullable=true} ,
         new ParDef("@OR_DireccionCompleta",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_CodigoPostal",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_Comuna",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_Localidad",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_Ciudad",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_Provincia",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@OR_Pais",SqlDbType.VarChar,30,0){Nullable=true} ,
         new ParDef("@OR_TelefonoFijoCliente",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_TelefonoMovilCliente",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_EmailCliente",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_RutCliente",SqlDbType.VarChar,12,0){Nullable=true} ,
         new ParDef("@OR_AutorizacionTDP",SqlDbType.VarChar,1,0){Nullable=true} ,
         new ParDef("@OR_RepuestosUtilizados",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_CantidadRepuestosUtilizados",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_ValorUnitarioRepuestos",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_TotalInsumosPanol",SqlDbType.Decimal,15,0){Nullable=true} ,
         new ParDef("@OR_NombreAsesor",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_NombreTecnico",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_Homologado",SqlDbType.SmallInt,2,0){Nullable=true} ,
         new ParDef("@OR_CargaFecha",SqlDbType.DateTime,8,5){Nullable=true} ,
         new ParDef("@OR_CargaHora",SqlDbType.Char,20,0){Nullable=true}
         };
         Object[] prmP00133;
         // Header update parameters: the SET columns come first and the five WHERE values last,
         // matching the argument array at cursor 1. OR_CodigoMarca is not Nullable, so the
         // argument array passes its value with no flag before it.
         prmP00133 = new Object[] {
         new ParDef("@OR_CargaHora",SqlDbType.Char,20,0){Nullable=true} ,
         new ParDef("@OR_CargaFecha",SqlDbType.DateTime,8,5){Nullable=true} ,
         new ParDef("@OR_NombreTecnico",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_NombreAsesor",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_TotalInsumosPanol",SqlDbType.Decimal,15,0){Nullable=true} ,
         new ParDef("@OR_ValorUnitarioRepuestos",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_CantidadRepuestosUtilizados",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_RepuestosUtilizados",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_AutorizacionTDP",SqlDbType.VarChar,1,0){Nullable=true} ,
         new ParDef("@OR_RutCliente",SqlDbType.VarChar,12,0){Nullable=true} ,
         new ParDef("@OR_EmailCliente",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_TelefonoMovilCliente",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_TelefonoFijoCliente",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_Pais",SqlDbType.VarChar,30,0){Nullable=true} ,
         new ParDef("@OR_Provincia",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@OR_Ciudad",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_Localidad",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_Comuna",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_CodigoPostal",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_DireccionCompleta",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@OR_NombreEmpresa",SqlDbType.VarChar,60,0){Nullable=true} ,
         new ParDef("@OR_SegundoApellido",SqlDbType.VarChar,40,0){Nullable=true} ,
         new ParDef("@OR_PrimerApellido",SqlDbType.VarChar,40,0){Nullable=true} ,
         new ParDef("@OR_NombreCliente",SqlDbType.VarChar,40,0){Nullable=true} ,
         new ParDef("@OR_FechaDocumentoVenta",SqlDbType.DateTime,8,0){Nullable=true} ,
         new ParDef("@OR_TipoDocumento",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_NDocumentoVenta",SqlDbType.Int,9,0){Nullable=true} ,
         new ParDef("@OR_TotalHorasVendidas",SqlDbType.Decimal,7,1){Nullable=true} ,
         new ParDef("@OR_MontoTotalDescuentos",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_MontoTotalExternos",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_ValorLubricante",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_CantidadLubricante",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_CodigoLubricante",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_MontoTotal_Lubricante",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_MontoRepServ",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_MontoTotal_MODyP",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_ValorUnitPos",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_CantidadPos",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_Descripcion",SqlDbType.VarChar,500,0){Nullable=true} ,
         new ParDef("@OR_CodigoPos",SqlDbType.VarChar,200,0){Nullable=true} ,
         new ParDef("@OR_MontoTotal_MOM",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@OR_TipoOT",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_Kilometraje",SqlDbType.Int,8,0){Nullable=true} ,
         new ParDef("@OR_Patente",SqlDbType.VarChar,15,0){Nullable=true} ,
         new ParDef("@OR_VIN",SqlDbType.VarChar,17,0){Nullable=true} ,
         new ParDef("@OR_FechaIngreso",SqlDbType.DateTime,8,0){Nullable=true} ,
         new ParDef("@OR_NombreColor",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@OR_Version",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@OR_CodigoVersion",SqlDbType.VarChar,20,0){Nullable=true} ,
         new ParDef("@OR_NombreModelo",SqlDbType.VarChar,60,0){Nullable=true} ,
         new ParDef("@OR_CodigoModelo",SqlDbType.VarChar,8,0){Nullable=true} ,
         new ParDef("@OR_NombreMarca",SqlDbType.VarChar,15,0){Nullable=true} ,
         new ParDef("@OR_CodigoMarca",SqlDbType.VarChar,2,0) ,
         new ParDef("@OR_NombreTaller",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@OR_CodigoTaller",SqlDbType.Int,9,0){Nullable=true} ,
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@AV113OR_Homologado",SqlDbType.SmallInt,2,0)
         };
         Object[] prmP00134;
         // Position insert parameters: the four header key columns, then the line number and four
         // nullable value columns.
         prmP00134 = new Object[] {
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@ORD_PosLinea",SqlDbType.SmallInt,4,0) ,
         new ParDef("@ORD_PosCodigo",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@ORD_PosDescripcion",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@ORD_PosCantidad",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@ORD_PosValor",SqlDbType.Decimal,15,2){Nullable=true}
         };
         Object[] prmP00135;
         // Full key of a position row, used by the select that reads an existing line back.
         prmP00135 = new Object[] {
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@ORD_PosLinea",SqlDbType.SmallInt,4,0)
         };
         Object[] prmP00136;
         // Position update parameters: the four nullable values first, then the five key columns
         // of the WHERE clause.
         prmP00136 = new Object[] {
         new ParDef("@ORD_PosCodigo",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@ORD_PosDescripcion",SqlDbType.VarChar,100,0){Nullable=true} ,
         new ParDef("@ORD_PosCantidad",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@ORD_PosValor",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@ORD_PosLinea",SqlDbType.SmallInt,4,0)
         };
         Object[] prmP00137;
         // Part insert parameters: the header key plus the line number, then code, quantity and
         // value, all three nullable.
         prmP00137 = new Object[] {
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@ORD_RepuestoLinea",SqlDbType.SmallInt,4,0) ,
         new ParDef("@ORD_RepuestoCodigo",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@ORD_RepuestoCantidad",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@ORD_RepuestoValor",SqlDbType.Decimal,15,2){Nullable=true}
         };
         Object[] prmP00138;
         // Full key of a part row, used by the part select.
         prmP00138 = new Object[] {
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@ORD_RepuestoLinea",SqlDbType.SmallInt,4,0)
         };
         Object[] prmP00139;
         // Part update parameters: the three values first, then the five-column key.
         prmP00139 = new Object[] {
         new ParDef("@ORD_RepuestoCodigo",SqlDbType.VarChar,25,0){Nullable=true} ,
         new ParDef("@ORD_RepuestoCantidad",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@ORD_RepuestoValor",SqlDbType.Decimal,15,2){Nullable=true} ,
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@ORD_RepuestoLinea",SqlDbType.SmallInt,4,0)
         };
         Object[] prmP001310;
         // Technician insert parameters: the header key, the line number and a nullable
         // VarChar(60) name.
         prmP001310 = new Object[] {
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@ORD_TecnicoLinea",SqlDbType.SmallInt,4,0) ,
         new ParDef("@ORD_TecnicoNombre",SqlDbType.VarChar,60,0){Nullable=true}
         };
         Object[] prmP001311;
         // Full key of a technician row, used by the technician select.
         prmP001311 = new Object[] {
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@ORD_TecnicoLinea",SqlDbType.SmallInt,4,0)
         };
         Object[] prmP001312;
         // Technician update parameters: the name first, then the five-column key.
         prmP001312 = new Object[] {
         new ParDef("@ORD_TecnicoNombre",SqlDbType.VarChar,60,0){Nullable=true} ,
         new ParDef("@tbCountry",SqlDbType.Char,2,0) ,
         new ParDef("@VELRANEXGrupoID",SqlDbType.Char,6,0) ,
         new ParDef("@OR_CodigoDealer",SqlDbType.Char,5,0) ,
         new ParDef("@OR_NOrden",SqlDbType.Int,9,0) ,
         new ParDef("@ORD_TecnicoLinea",SqlDbType.SmallInt,4,0)
         };
         // The position of each definition in this array is its cursor number: 0 to 2, 5 and 8 are
         // inserts or header update, 3, 6 and 9 are the selects, and 4, 7 and 10 are the detail
         // updates. Every insert carries GX_MASKDUPKEY, which lets executePrivate see a repeated
         // key as status 1. The selects carry GX_MASKLOOPLOCK.
         def= new CursorDef[] {
             new CursorDef("P00132", "INSERT INTO RENRETIA_ORDENES_REPARACION(tbCountry, VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden, OR_CodigoTaller, OR_NombreTaller, OR_CodigoMarca, OR_NombreMarca, OR_CodigoModelo, OR_NombreModelo, OR_CodigoVersion, OR_Version, OR_NombreColor, OR_FechaIngreso, OR_VIN, OR_Patente, OR_Kilometraje, OR_TipoOT, OR_MontoTotal_MOM, OR_CodigoPos, OR_Descripcion, OR_CantidadPos, OR_ValorUnitPos, OR_MontoTotal_MODyP, OR_MontoRepServ, OR_MontoTotal_Lubricante, OR_CodigoLubricante, OR_CantidadLubricante, OR_ValorLubricante, OR_MontoTotalExternos, OR_MontoTotalDescuentos, OR_TotalHorasVendidas, OR_NDocumentoVenta, OR_TipoDocumento, OR_FechaDocumentoVenta, OR_NombreCliente, OR_PrimerApellido, OR_SegundoApellido, OR_NombreEmpresa, OR_DireccionCompleta, OR_CodigoPostal, OR_Comuna, OR_Localidad, OR_Ciudad, OR_Provincia, OR_Pais, OR_TelefonoFijoCliente, OR_TelefonoMovilCliente, OR_EmailCliente, OR_RutCliente, OR_AutorizacionTDP, OR_RepuestosUtilizados, OR_CantidadRepuestosUtilizados, OR_ValorUnitarioRepuestos, OR_TotalInsumosPanol, OR_NombreAsesor, OR_NombreTecnico, OR_Homologado, OR_CargaFecha, OR_CargaHora) VALUES(@tbCountry, @VELRANEXGrupoID, @OR_CodigoDealer, @OR_NOrden, @OR_CodigoTaller, @OR_NombreTaller, @OR_CodigoMarca, @OR_NombreMarca, @OR_CodigoModelo, @OR_NombreModelo, @OR_CodigoVersion, @OR_Version, @OR_NombreColor, @OR_FechaIngreso, @OR_VIN, @OR_Patente, @OR_Kilometraje, @OR_TipoOT, @OR_MontoTotal_MOM, @OR_CodigoPos, @OR_Descripcion, @OR_CantidadPos, @OR_ValorUnitPos, @OR_MontoTotal_MODyP, @OR_MontoRepServ, @OR_MontoTotal_Lubricante, @OR_CodigoLubricante, @OR_CantidadLubricante, @OR_ValorLubricante, @OR_MontoTotalExternos, @OR_MontoTotalDescuentos, @OR_TotalHorasVendidas, @OR_NDocumentoVenta, @OR_TipoDocumento, @OR_FechaDocumentoVenta, @OR_NombreCliente, @OR_PrimerApellido, @OR_SegundoApellido, @OR_NombreEmpresa, @OR_DireccionCompleta, @OR_CodigoPostal, @OR_Comuna, @OR_Localidad, @OR_Ciudad, @OR_Provincia, @OR_Pais, @OR_TelefonoFijoCliente, @OR_TelefonoMovilCliente, @OR_EmailCliente, @OR_RutCliente, @OR_AutorizacionTDP, @OR_RepuestosUtilizados, @OR_CantidadRepuestosUtilizados, @OR_ValorUnitarioRepuestos, @OR_TotalInsumosPanol, @OR_NombreAsesor, @OR_NombreTecnico, @OR_Homologado, @OR_CargaFecha, @OR_CargaHora)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY,prmP00132)
            ,new CursorDef("P00133", "UPDATE RENRETIA_ORDENES_REPARACION SET OR_CargaHora=@OR_CargaHora, OR_CargaFecha=@OR_CargaFecha, OR_NombreTecnico=@OR_NombreTecnico, OR_NombreAsesor=@OR_NombreAsesor, OR_TotalInsumosPanol=@OR_TotalInsumosPanol, OR_ValorUnitarioRepuestos=@OR_ValorUnitarioRepuestos, OR_CantidadRepuestosUtilizados=@OR_CantidadRepuestosUtilizados, OR_RepuestosUtilizados=@OR_RepuestosUtilizados, OR_AutorizacionTDP=@OR_AutorizacionTDP, OR_RutCliente=@OR_RutCliente, OR_EmailCliente=@OR_EmailCliente, OR_TelefonoMovilCliente=@OR_TelefonoMovilCliente, OR_TelefonoFijoCliente=@OR_TelefonoFijoCliente, OR_Pais=@OR_Pais, OR_Provincia=@OR_Provincia, OR_Ciudad=@OR_Ciudad, OR_Localidad=@OR_Localidad, OR_Comuna=@OR_Comuna, OR_CodigoPostal=@OR_CodigoPostal, OR_DireccionCompleta=@OR_DireccionCompleta, OR_NombreEmpresa=@OR_NombreEmpresa, OR_SegundoApellido=@OR_SegundoApellido, OR_PrimerApellido=@OR_PrimerApellido, OR_NombreCliente=@OR_NombreCliente, OR_FechaDocumentoVenta=@OR_FechaDocumentoVenta, OR_TipoDocumento=@OR_TipoDocumento, OR_NDocumentoVenta=@OR_NDocumentoVenta, OR_TotalHorasVendidas=@OR_TotalHorasVendidas, OR_MontoTotalDescuentos=@OR_MontoTotalDescuentos, OR_MontoTotalExternos=@OR_MontoTotalExternos, OR_ValorLubricante=@OR_ValorLubricante, OR_CantidadLubricante=@OR_CantidadLubricante, OR_CodigoLubricante=@OR_CodigoLubricante, OR_MontoTotal_Lubricante=@OR_MontoTotal_Lubricante, OR_MontoRepServ=@OR_MontoRepServ, OR_MontoTotal_MODyP=@OR_MontoTotal_MODyP, OR_ValorUnitPos=@OR_ValorUnitPos, OR_CantidadPos=@OR_CantidadPos, OR_Descripcion=@OR_Descripcion, OR_CodigoPos=@OR_CodigoPos, OR_MontoTotal_MOM=@OR_MontoTotal_MOM, OR_TipoOT=@OR_TipoOT, OR_Kilometraje=@OR_Kilometraje, OR_Patente=@OR_Patente, OR_VIN=@OR_VIN, OR_FechaIngreso=@OR_FechaIngreso, OR_NombreColor=@OR_NombreColor, OR_Version=@OR_Version, OR_CodigoVersion=@OR_CodigoVersion, OR_NombreModelo=@OR_NombreModelo, OR_CodigoModelo=@OR_CodigoModelo, OR_NombreMarca=@OR_NombreMarca, OR_CodigoMarca=UPPER(@OR_CodigoMarca), OR_NombreTaller=@OR_NombreTaller, OR_CodigoTaller=@OR_CodigoTaller  WHERE tbCountry = @tbCountry AND VELRANEXGrupoID = @VELRANEXGrupoID AND OR_CodigoDealer = @OR_CodigoDealer AND OR_NOrden = @OR_NOrden AND OR_Homologado = @AV113OR_Homologado", GxErrorMask.GX_NOMASK,prmP00133)
            ,new CursorDef("P00134", "INSERT INTO RENRETIA_ORDENES_REPARACIONPOS(tbCountry, VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden, ORD_PosLinea, ORD_PosCodigo, ORD_PosDescripcion, ORD_PosCantidad, ORD_PosValor) VALUES(@tbCountry, @VELRANEXGrupoID, @OR_CodigoDealer, @OR_NOrden, @ORD_PosLinea, @ORD_PosCodigo, @ORD_PosDescripcion, @ORD_PosCantidad, @ORD_PosValor)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY,prmP00134)
            ,new CursorDef("P00135", "SELECT tbCountry, VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden, ORD_PosLinea, ORD_PosCodigo, ORD_PosDescripcion, ORD_PosCantidad, ORD_PosValor FROM RENRETIA_ORDENES_REPARACIONPOS WHERE tbCountry = @tbCountry AND VELRANEXGrupoID = @VELRANEXGrupoID AND OR_CodigoDealer = @OR_CodigoDealer AND OR_NOrden = @OR_NOrden AND ORD_PosLinea = @ORD_PosLinea ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00135,1,0,true,true)
            ,new CursorDef("P00136", "UPDATE RENRETIA_ORDENES_REPARACIONPOS SET ORD_PosCodigo=@ORD_PosCodigo, ORD_PosDescripcion=@ORD_PosDescripcion, ORD_PosCantidad=@ORD_PosCantidad, ORD_PosValor=@ORD_PosValor  WHERE tbCountry = @tbCountry AND VELRANEXGrupoID = @VELRANEXGrupoID AND OR_CodigoDealer = @OR_CodigoDealer AND OR_NOrden = @OR_NOrden AND ORD_PosLinea = @ORD_PosLinea", GxErrorMask.GX_NOMASK,prmP00136)
            ,new CursorDef("P00137", "INSERT INTO RENRETIA_ORDENES_REPARACIONREPUESTO(tbCountry, VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden, ORD_RepuestoLinea, ORD_RepuestoCodigo, ORD_RepuestoCantidad, ORD_RepuestoValor) VALUES(@tbCountry, @VELRANEXGrupoID, @OR_CodigoDealer, @OR_NOrden, @ORD_RepuestoLinea, @ORD_RepuestoCodigo, @ORD_RepuestoCantidad, @ORD_RepuestoValor)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY,prmP00137)
            ,new CursorDef("P00138", "SELECT tbCountry, VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden, ORD_RepuestoLinea, ORD_RepuestoCodigo, ORD_RepuestoCantidad, ORD_RepuestoValor FROM RENRETIA_ORDENES_REPARACIONREPUESTO WHERE tbCountry = @tbCountry AND VELRANEXGrupoID = @VELRANEXGrupoID AND OR_CodigoDealer = @OR_CodigoDealer AND OR_NOrden = @OR_NOrden AND ORD_RepuestoLinea = @ORD_RepuestoLinea ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00138,1,0,true,true)
            ,new CursorDef("P00139", "UPDATE RENRETIA_ORDENES_REPARACIONREPUESTO SET ORD_RepuestoCodigo=@ORD_RepuestoCodigo, ORD_RepuestoCantidad=@ORD_RepuestoCantidad, ORD_RepuestoValor=@ORD_RepuestoValor  WHERE tbCountry = @tbCountry AND VELRANEXGrupoID = @VELRANEXGrupoID AND OR_CodigoDealer = @OR_CodigoDealer AND OR_NOrden = @OR_NOrden AND ORD_RepuestoLinea = @ORD_RepuestoLinea", GxErrorMask.GX_NOMASK,prmP00139)
            ,new CursorDef("P001310", "INSERT INTO RENRETIA_ORDENES_REPARACIONTECNICO(tbCountry, VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden, ORD_TecnicoLinea, ORD_TecnicoNombre) VALUES(@tbCountry, @VELRANEXGrupoID, @OR_CodigoDealer, @OR_NOrden, @ORD_TecnicoLinea, @ORD_TecnicoNombre)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY,prmP001310)
            ,new CursorDef("P001311", "SELECT tbCountry, VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden, ORD_TecnicoLinea, ORD_TecnicoNombre FROM RENRETIA_ORDENES_REPARACIONTECNICO WHERE tbCountry = @tbCountry AND VELRANEXGrupoID = @VELRANEXGrupoID AND OR_CodigoDealer = @OR_CodigoDealer AND OR_NOrden = @OR_NOrden AND ORD_TecnicoLinea = @ORD_TecnicoLinea ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001311,1,0,true,true)
            ,new CursorDef("P001312", "UPDATE RENRETIA_ORDENES_REPARACIONTECNICO SET ORD_TecnicoNombre=@ORD_TecnicoNombre  WHERE tbCountry = @tbCountry AND VELRANEXGrupoID = @VELRANEXGrupoID AND OR_CodigoDealer = @OR_CodigoDealer AND OR_NOrden = @OR_NOrden AND ORD_TecnicoLinea = @ORD_TecnicoLinea", GxErrorMask.GX_NOMASK,prmP001312)
         };
      }
   }

   /// <summary>
   /// Copies the current row of a select cursor into the buffers registered for that index in
   /// initialize. Each value goes to index 0 of its array, and the wasNull result of a nullable
   /// column goes into the matching flag array. Cursors without a case here return no columns.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Position select: the five key columns come first, then the code read as 25
            // characters and the description as 100, each followed by its null flag. The quantity
            // and value decimals follow, each with a flag too.
            case 3 :
               ((string[]) buf[0])[0] = rslt.getString(1, 2);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               ((string[]) buf[2])[0] = rslt.getString(3, 5);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((string[]) buf[5])[0] = rslt.getString(6, 25);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               ((string[]) buf[7])[0] = rslt.getString(7, 100);
               ((bool[]) buf[8])[0] = rslt.wasNull(7);
               ((decimal[]) buf[9])[0] = rslt.getDecimal(8);
               ((bool[]) buf[10])[0] = rslt.wasNull(8);
               ((decimal[]) buf[11])[0] = rslt.getDecimal(9);
               ((bool[]) buf[12])[0] = rslt.wasNull(9);
               break;
            // Part select: the five key columns, then the 25-character code, quantity and value,
            // each followed by its null flag. The buf indices run in the same order as the P00138
            // arrays in initialize.
            case 6 :
               ((string[]) buf[0])[0] = rslt.getString(1, 2);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               ((string[]) buf[2])[0] = rslt.getString(3, 5);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((string[]) buf[5])[0] = rslt.getString(6, 25);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(7);
               ((bool[]) buf[8])[0] = rslt.wasNull(7);
               ((decimal[]) buf[9])[0] = rslt.getDecimal(8);
               ((bool[]) buf[10])[0] = rslt.wasNull(8);
               break;
            // Technician select: the five key columns, then the name read as 60 characters and its
            // null flag.
            case 9 :
               ((string[]) buf[0])[0] = rslt.getString(1, 2);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               ((string[]) buf[2])[0] = rslt.getString(3, 5);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((string[]) buf[5])[0] = rslt.getString(6, 60);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               break;
      }
   }

}

}
