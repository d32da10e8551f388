/*
 * Keeps one VINSCARE row, found by its single string key A1464VinsFGNR, in step with an attached
 * SdtVINSCARE object, and does so through method calls only, with no screen. Each public call
 * copies the object's members into per-column fields with RowToVars131, runs a load, save, insert,
 * update or check path against the pr_default cursors, and copies fields, old values and mode back
 * with VarsToRow131. The paths share Gx_mode, which picks the branch, AnyError, which each step
 * sets and each later step tests, and the Z-prefixed old values that the concurrency check
 * compares with the stored row. initialize has to run before any data call, because it creates the
 * cursor buffers and pr_default. SetSDT has to attach the object before the public calls use it.
 * Each call routes messages into its own local list and restores the caller's list on exit.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {

	#region class vinscare_bc


	/// <summary>
	/// Implements IGxSilentTrn so callers drive the row through Load, Save, Insert, Update,
	/// InsertOrUpdate and Check. It derives from GXHttpHandler, but its webExecute only builds
	/// state and sends nothing.
	/// </summary>
	public class vinscare_bc : GXHttpHandler, IGxSilentTrn {

		#region private members

		/// <summary>
		/// AnyError is the single failure flag. Any step that finds a problem sets it to 1, and
		/// later steps go on only while it is 0. Each public call resets it at the start and
		/// reports it through Errors or its bool result. IsConfirmed is raised by the public calls
		/// and by CONFIRM_1T0, and insert_Check lowers it again.
		/// </summary>
		short IsConfirmed;
		short IsModified;
		short AnyError;
		short nKeyPressed;
		short GX_JID;
		/// <summary>
		/// For each column, the Z field holds the value as last read or as received from the object
		/// (the baseline), and the A field holds the current value. CheckOptimisticConcurrency1T131
		/// compares the Z values with a fresh read before any update or delete.
		/// </summary>
		short Z1475VinsEstado;
		short A1475VinsEstado;
		/// <summary>
		/// Each lookup sets this to 1 when a row came back and to 0 when none did. The next lookup
		/// overwrites it, so read it straight after the call that set it.
		/// </summary>
		short RcdFound131;
		short nIsDirty_131;


		/// <summary>
		/// Session from which E121T2 reads the XML stored under TrnContext. It is assigned in
		/// initialize, before E121T2 runs.
		/// </summary>
		private IGxSession AV12WebSession;


		/// <summary>
		/// EndLevel1T131 sets this to 1 when a write path finishes with no error. AfterTrn acts on
		/// it once and sets it back to 0, so the success handling does not repeat on the next call.
		/// </summary>
		private int trnEnded;
		private string scmdbuf;
		private string PreviousTooltip;
		private string PreviousCaption;
		/// <summary>
		/// Mode string that picks every branch: INS, UPD, DLT or DSP, tested with exact string
		/// comparison. It travels to and from the object's Mode member, so the object's mode
		/// decides what Save does.
		/// </summary>
		private string Gx_mode;
		/// <summary>
		/// Success text and code, set only on a successful insert, update or delete. AfterTrn posts
		/// them to the message list and then clears the text.
		/// </summary>
		private string endTrnMsgTxt;
		private string endTrnMsgCod;
		private string Z1464VinsFGNR;
		private string A1464VinsFGNR;
		private string Z1465VinsRut;
		private string A1465VinsRut;
		private string Z1468VinsDireccion;
		private string A1468VinsDireccion;
		private string Z1470VinsComuna;
		private string A1470VinsComuna;
		private string Z1471VinsCelular;
		private string A1471VinsCelular;
		private string Z1474VinUsadoHora;
		private string A1474VinUsadoHora;
		private string Z1682VinsGiro;
		private string A1682VinsGiro;
		private string Z1683VinsTratamiento;
		private string A1683VinsTratamiento;
		private string Z1684VinsNombreEmpresa;
		private string A1684VinsNombreEmpresa;
		/// <summary>
		/// Holds Gx_mode while a step switches to DSP or DLT for a moment, so the caller's mode can
		/// be put back afterwards.
		/// </summary>
		private string sMode131;
		private DateTime Z1473VinsUsadoFecha;
		private DateTime A1473VinsUsadoFecha;
		private bool returnInSub;
		/// <summary>
		/// One flag per non-key column. Each flag is passed just before its value to the insert and
		/// update cursors. VarsToRow131 copies it to the object's matching _N member as 0 or 1, and
		/// RowToVars131 reads it back from there.
		/// </summary>
		private bool n1465VinsRut;
		private bool n1466VinsNombres;
		private bool n1467VinsApellidos;
		private bool n1468VinsDireccion;
		private bool n1469VinsCiudad;
		private bool n1470VinsComuna;
		private bool n1471VinsCelular;
		private bool n1472VinsCorreo;
		private bool n1473VinsUsadoFecha;
		private bool n1474VinUsadoHora;
		private bool n1475VinsEstado;
		private bool n1682VinsGiro;
		private bool n1683VinsTratamiento;
		private bool n1684VinsNombreEmpresa;
		/// <summary>
		/// Carries a difference found in one group of columns into the next group of the
		/// concurrency test, so the three chained conditions act as one comparison.
		/// </summary>
		private bool Gx_longc;
		private bool mustCommit;
		private string Z1466VinsNombres;
		private string A1466VinsNombres;
		private string Z1467VinsApellidos;
		private string A1467VinsApellidos;
		private string Z1469VinsCiudad;
		private string A1469VinsCiudad;
		private string Z1472VinsCorreo;
		private string A1472VinsCorreo;
		/// <summary>
		/// Single-element buffers that cursor 2 (BC001T4) fills with one row. The link is made by
		/// position in the list given to pr_default in initialize, so each array's place in that
		/// list must match the cursor's column order.
		/// </summary>
		private string[] BC001T4_A1464VinsFGNR;
		private string[] BC001T4_A1465VinsRut;
		private bool[] BC001T4_n1465VinsRut;
		private string[] BC001T4_A1466VinsNombres;
		private bool[] BC001T4_n1466VinsNombres;
		private string[] BC001T4_A1467VinsApellidos;
		private bool[] BC001T4_n1467VinsApellidos;
		private string[] BC001T4_A1468VinsDireccion;
		private bool[] BC001T4_n1468VinsDireccion;
		private string[] BC001T4_A1469VinsCiudad;
		private bool[] BC001T4_n1469VinsCiudad;
		private string[] BC001T4_A1470VinsComuna;
		private bool[] BC001T4_n1470VinsComuna;
		private string[] BC001T4_A1471VinsCelular;
		private bool[] BC001T4_n1471VinsCelular;
		private string[] BC001T4_A1472VinsCorreo;
		private bool[] BC001T4_n1472VinsCorreo;
		private DateTime[] BC001T4_A1473VinsUsadoFecha;
		private bool[] BC001T4_n1473VinsUsadoFecha;
		private string[] BC001T4_A1474VinUsadoHora;
		private bool[] BC001T4_n1474VinUsadoHora;
		private short[] BC001T4_A1475VinsEstado;
		private bool[] BC001T4_n1475VinsEstado;
		private string[] BC001T4_A1682VinsGiro;
		private bool[] BC001T4_n1682VinsGiro;
		private string[] BC001T4_A1683VinsTratamiento;
		private bool[] BC001T4_n1683VinsTratamiento;
		private string[] BC001T4_A1684VinsNombreEmpresa;
		private bool[] BC001T4_n1684VinsNombreEmpresa;
		/// <summary>
		/// Key-only buffer for cursor 3. GetKey1T131 uses that cursor only to learn whether the key
		/// exists.
		/// </summary>
		private string[] BC001T5_A1464VinsFGNR;
		/// <summary>
		/// Buffers for cursor 1, which getByPrimaryKey uses to read the full row by key.
		/// </summary>
		private string[] BC001T3_A1464VinsFGNR;
		private string[] BC001T3_A1465VinsRut;
		private bool[] BC001T3_n1465VinsRut;
		private string[] BC001T3_A1466VinsNombres;
		private bool[] BC001T3_n1466VinsNombres;
		private string[] BC001T3_A1467VinsApellidos;
		private bool[] BC001T3_n1467VinsApellidos;
		private string[] BC001T3_A1468VinsDireccion;
		private bool[] BC001T3_n1468VinsDireccion;
		private string[] BC001T3_A1469VinsCiudad;
		private bool[] BC001T3_n1469VinsCiudad;
		private string[] BC001T3_A1470VinsComuna;
		private bool[] BC001T3_n1470VinsComuna;
		private string[] BC001T3_A1471VinsCelular;
		private bool[] BC001T3_n1471VinsCelular;
		private string[] BC001T3_A1472VinsCorreo;
		private bool[] BC001T3_n1472VinsCorreo;
		private DateTime[] BC001T3_A1473VinsUsadoFecha;
		private bool[] BC001T3_n1473VinsUsadoFecha;
		private string[] BC001T3_A1474VinUsadoHora;
		private bool[] BC001T3_n1474VinUsadoHora;
		private short[] BC001T3_A1475VinsEstado;
		private bool[] BC001T3_n1475VinsEstado;
		private string[] BC001T3_A1682VinsGiro;
		private bool[] BC001T3_n1682VinsGiro;
		private string[] BC001T3_A1683VinsTratamiento;
		private bool[] BC001T3_n1683VinsTratamiento;
		private string[] BC001T3_A1684VinsNombreEmpresa;
		private bool[] BC001T3_n1684VinsNombreEmpresa;
		/// <summary>
		/// Buffers for cursor 0. The concurrency check reads these values and compares them with
		/// the Z fields.
		/// </summary>
		private string[] BC001T2_A1464VinsFGNR;
		private string[] BC001T2_A1465VinsRut;
		private bool[] BC001T2_n1465VinsRut;
		private string[] BC001T2_A1466VinsNombres;
		private bool[] BC001T2_n1466VinsNombres;
		private string[] BC001T2_A1467VinsApellidos;
		private bool[] BC001T2_n1467VinsApellidos;
		private string[] BC001T2_A1468VinsDireccion;
		private bool[] BC001T2_n1468VinsDireccion;
		private string[] BC001T2_A1469VinsCiudad;
		private bool[] BC001T2_n1469VinsCiudad;
		private string[] BC001T2_A1470VinsComuna;
		private bool[] BC001T2_n1470VinsComuna;
		private string[] BC001T2_A1471VinsCelular;
		private bool[] BC001T2_n1471VinsCelular;
		private string[] BC001T2_A1472VinsCorreo;
		private bool[] BC001T2_n1472VinsCorreo;
		private DateTime[] BC001T2_A1473VinsUsadoFecha;
		private bool[] BC001T2_n1473VinsUsadoFecha;
		private string[] BC001T2_A1474VinUsadoHora;
		private bool[] BC001T2_n1474VinUsadoHora;
		private short[] BC001T2_A1475VinsEstado;
		private bool[] BC001T2_n1475VinsEstado;
		private string[] BC001T2_A1682VinsGiro;
		private bool[] BC001T2_n1682VinsGiro;
		private string[] BC001T2_A1683VinsTratamiento;
		private bool[] BC001T2_n1683VinsTratamiento;
		private string[] BC001T2_A1684VinsNombreEmpresa;
		private bool[] BC001T2_n1684VinsNombreEmpresa;
		/// <summary>
		/// Buffers for cursor 7, the key scan that Load and LoadKey use to fill the object.
		/// </summary>
		private string[] BC001T9_A1464VinsFGNR;
		private string[] BC001T9_A1465VinsRut;
		private bool[] BC001T9_n1465VinsRut;
		private string[] BC001T9_A1466VinsNombres;
		private bool[] BC001T9_n1466VinsNombres;
		private string[] BC001T9_A1467VinsApellidos;
		private bool[] BC001T9_n1467VinsApellidos;
		private string[] BC001T9_A1468VinsDireccion;
		private bool[] BC001T9_n1468VinsDireccion;
		private string[] BC001T9_A1469VinsCiudad;
		private bool[] BC001T9_n1469VinsCiudad;
		private string[] BC001T9_A1470VinsComuna;
		private bool[] BC001T9_n1470VinsComuna;
		private string[] BC001T9_A1471VinsCelular;
		private bool[] BC001T9_n1471VinsCelular;
		private string[] BC001T9_A1472VinsCorreo;
		private bool[] BC001T9_n1472VinsCorreo;
		private DateTime[] BC001T9_A1473VinsUsadoFecha;
		private bool[] BC001T9_n1473VinsUsadoFecha;
		private string[] BC001T9_A1474VinUsadoHora;
		private bool[] BC001T9_n1474VinUsadoHora;
		private short[] BC001T9_A1475VinsEstado;
		private bool[] BC001T9_n1475VinsEstado;
		private string[] BC001T9_A1682VinsGiro;
		private bool[] BC001T9_n1682VinsGiro;
		private string[] BC001T9_A1683VinsTratamiento;
		private bool[] BC001T9_n1683VinsTratamiento;
		private string[] BC001T9_A1684VinsNombreEmpresa;
		private bool[] BC001T9_n1684VinsNombreEmpresa;
		/// <summary>
		/// Each public call saves the context's message list in BackMsgLst, sends messages to
		/// LclMsgLst while it runs, and restores the saved list before returning. GetMessages
		/// therefore returns only the messages of this object's last call.
		/// </summary>
		private msglist BackMsgLst;
		private msglist LclMsgLst;
		/// <summary>
		/// Providers for the other named stores. initialize builds them with no cursors, and
		/// pr_default runs every statement in this class.
		/// </summary>
		private IDataStoreProvider pr_sytavia;
		private IDataStoreProvider pr_azure;
		private IDataStoreProvider pr_acta;
		private IDataStoreProvider pr_gam;
		/// <summary>
		/// Filled by E121T2 at the end of initialize: the work-with context from loadwwpcontext,
		/// and the transaction context parsed from the session.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV8WWPContext;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV11TrnContext;

		/// <summary>
		/// The attached business object, set by SetSDT. Every RowToVars131 and VarsToRow131 call
		/// reads from it or writes to it, so it must be attached before any public load, save or
		/// check call.
		/// </summary>
		SdtVINSCARE bcVINSCARE;
		/// <summary>
		/// Data stores fetched by name from the context in both constructors. Only dsDefault is
		/// used afterwards, to mark the VINSCARE table as updated in its SmartCacheProvider after
		/// each write.
		/// </summary>
		IGxDataStore dsSytaVia;
		IGxDataStore dsAzure;
		IGxDataStore dsActa;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		IDataStoreProvider pr_default;
      #endregion
	#region private helper members
	#endregion

	/// <summary>
	/// Stand-alone constructor. It makes its own context, loads the data stores into it and sets
	/// IsMain, so cleanup will close that context's connections.
	/// </summary>
	public vinscare_bc()
	{
		context = new GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsSytaVia = context.GetDataStore("SytaVia");
		dsAzure = context.GetDataStore("Azure");
		dsActa = context.GetDataStore("Acta");
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;

		context.SetDefaultTheme("WorkWithPlusTheme" );
	}

	/// <summary>
	/// Constructor for running inside a caller's context. It does not load data stores itself, and
	/// because IsMain is false, cleanup leaves the shared connections open.
	/// </summary>
	public vinscare_bc( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsSytaVia = context.GetDataStore("SytaVia");
		dsAzure = context.GetDataStore("Azure");
		dsActa = context.GetDataStore("Acta");
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
	}

	protected void INITTRN()
	{
	}


	/// <summary>
	/// Builds default values for a new row. It reads the object into the fields, clears every
	/// non-key column and its baseline, and writes the result back. The key read from the object
	/// survives, because InitializeNonKey1T131 leaves A1464VinsFGNR alone. The local mode becomes
	/// INS only after the copy back.
	/// </summary>
	public void GetInsDefault()
	{
		ReadRow1T131( ) ;
		standaloneNotModal( ) ;
		InitializeNonKey1T131( ) ;
		standaloneModal( ) ;
		AddRow1T131( ) ;
		Gx_mode = "INS";
	}

	/// <summary>
	/// Runs after a write. When trnEnded is set, it posts any success message, runs the
	/// after-transaction event and resets the flag. After an insert it also takes the new key as
	/// the old key and switches both local and object mode to UPD, so a later Save on the same
	/// object updates instead of inserting again.
	/// </summary>
	protected void AfterTrn( )
	{
		if ( trnEnded == 1 )
		{
			if ( ! (string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt))) )
			{
				GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
			}
			this.E111T2 ();
			trnEnded = 0;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
			if ( IsIns( ) )
			{
				Z1464VinsFGNR = A1464VinsFGNR;
				SetMode("UPD");
			}
		}
		// Cleared on every exit, so a success text cannot be posted again by a later call that
		// wrote nothing.
		endTrnMsgTxt = "" ;
	}

	/// <summary>
	/// ToString, GetContentInfo and Reindex return fixed values and touch no state.
	/// </summary>
	public override string ToString()
	{
		return "" ;
	}

		public GxContentInfo GetContentInfo( )
	{
		return( null) ;
	}



	public bool Reindex( )
	{
		return true ;
	}

	/// <summary>
	/// Validation-only step used by the *_Check methods. In DLT mode it runs only the delete
	/// controls; in any other mode it runs the column rules from CheckExtendedTable1T131. It raises
	/// IsConfirmed only when no error was set along the way.
	/// </summary>
	protected void CONFIRM_1T0( )
	{
		BeforeValidate1T131( ) ;
		if ( AnyError == 0 )
		{
			if ( IsDlt( ) )
			{
				OnDeleteControls1T131( ) ;
			}
			else
			{
				CheckExtendedTable1T131( ) ;
				if ( AnyError == 0 )
				{
				}
				CloseExtendedTableCursors1T131( ) ;
			}
		}
		if ( AnyError == 0 )
		{
			IsConfirmed = 1;
		}
	}

	/// <summary>
	/// Start event, called at the end of initialize. It loads the work-with context and fills
	/// AV11TrnContext from the XML kept in the session under TrnContext.
	/// </summary>
	protected void E121T2( )
	{
		/* Start Routine */
		returnInSub = false;
		new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV8WWPContext) ;
		AV11TrnContext.FromXml(AV12WebSession.Get("TrnContext"), null, "", "");
	}

	/// <summary>
	/// After-transaction event called from AfterTrn. It only resets returnInSub.
	/// </summary>
	protected void E111T2( )
	{
		/* After Trn Routine */
		returnInSub = false;
	}

	/// <summary>
	/// Copies current values into the baseline. JID 3 or 0 copies every non-key column, and -3 also
	/// copies the key. For example, Insert1T131 passes 0 so the row it is about to write becomes
	/// the baseline; Load1T131, Load and LoadKey pass -3 after a read, so the key is included as
	/// well.
	/// </summary>
	protected void ZM1T131( short GX_JID )
	{
		if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
		{
			Z1465VinsRut = A1465VinsRut;
			Z1466VinsNombres = A1466VinsNombres;
			Z1467VinsApellidos = A1467VinsApellidos;
			Z1468VinsDireccion = A1468VinsDireccion;
			Z1469VinsCiudad = A1469VinsCiudad;
			Z1470VinsComuna = A1470VinsComuna;
			Z1471VinsCelular = A1471VinsCelular;
			Z1472VinsCorreo = A1472VinsCorreo;
			Z1473VinsUsadoFecha = A1473VinsUsadoFecha;
			Z1474VinUsadoHora = A1474VinUsadoHora;
			Z1475VinsEstado = A1475VinsEstado;
			Z1682VinsGiro = A1682VinsGiro;
			Z1683VinsTratamiento = A1683VinsTratamiento;
			Z1684VinsNombreEmpresa = A1684VinsNombreEmpresa;
		}
		if ( ( GX_JID == -3 ) )
		{
			Z1464VinsFGNR = A1464VinsFGNR;
			Z1465VinsRut = A1465VinsRut;
			Z1466VinsNombres = A1466VinsNombres;
			Z1467VinsApellidos = A1467VinsApellidos;
			Z1468VinsDireccion = A1468VinsDireccion;
			Z1469VinsCiudad = A1469VinsCiudad;
			Z1470VinsComuna = A1470VinsComuna;
			Z1471VinsCelular = A1471VinsCelular;
			Z1472VinsCorreo = A1472VinsCorreo;
			Z1473VinsUsadoFecha = A1473VinsUsadoFecha;
			Z1474VinUsadoHora = A1474VinUsadoHora;
			Z1475VinsEstado = A1475VinsEstado;
			Z1682VinsGiro = A1682VinsGiro;
			Z1683VinsTratamiento = A1683VinsTratamiento;
			Z1684VinsNombreEmpresa = A1684VinsNombreEmpresa;
		}
	}

	protected void standaloneNotModal( )
	{
	}

	protected void standaloneModal( )
	{
	}

	/// <summary>
	/// Re-reads every non-key column for the current key through cursor 2. When a row comes back,
	/// it sets RcdFound131 and makes that row the baseline with ZM1T131(-3). On status 101 the
	/// fields, the baseline and RcdFound131 are left as they were.
	/// </summary>
	protected void Load1T131( )
	{
		/* Using cursor BC001T4 */
		pr_default.execute(2, new Object[] {A1464VinsFGNR});
		if ( (pr_default.getStatus(2) != 101) )
		{
			RcdFound131 = 1;
			A1465VinsRut = BC001T4_A1465VinsRut[0];
			n1465VinsRut = BC001T4_n1465VinsRut[0];
			A1466VinsNombres = BC001T4_A1466VinsNombres[0];
			n1466VinsNombres = BC001T4_n1466VinsNombres[0];
			A1467VinsApellidos = BC001T4_A1467VinsApellidos[0];
			n1467VinsApellidos = BC001T4_n1467VinsApellidos[0];
			A1468VinsDireccion = BC001T4_A1468VinsDireccion[0];
			n1468VinsDireccion = BC001T4_n1468VinsDireccion[0];
			A1469VinsCiudad = BC001T4_A1469VinsCiudad[0];
			n1469VinsCiudad = BC001T4_n1469VinsCiudad[0];
			A1470VinsComuna = BC001T4_A1470VinsComuna[0];
			n1470VinsComuna = BC001T4_n1470VinsComuna[0];
			A1471VinsCelular = BC001T4_A1471VinsCelular[0];
			n1471VinsCelular = BC001T4_n1471VinsCelular[0];
			A1472VinsCorreo = BC001T4_A1472VinsCorreo[0];
			n1472VinsCorreo = BC001T4_n1472VinsCorreo[0];
			A1473VinsUsadoFecha = BC001T4_A1473VinsUsadoFecha[0];
			n1473VinsUsadoFecha = BC001T4_n1473VinsUsadoFecha[0];
			A1474VinUsadoHora = BC001T4_A1474VinUsadoHora[0];
			n1474VinUsadoHora = BC001T4_n1474VinUsadoHora[0];
			A1475VinsEstado = BC001T4_A1475VinsEstado[0];
			n1475VinsEstado = BC001T4_n1475VinsEstado[0];
			A1682VinsGiro = BC001T4_A1682VinsGiro[0];
			n1682VinsGiro = BC001T4_n1682VinsGiro[0];
			A1683VinsTratamiento = BC001T4_A1683VinsTratamiento[0];
			n1683VinsTratamiento = BC001T4_n1683VinsTratamiento[0];
			A1684VinsNombreEmpresa = BC001T4_A1684VinsNombreEmpresa[0];
			n1684VinsNombreEmpresa = BC001T4_n1684VinsNombreEmpresa[0];
			ZM1T131( -3) ;
		}
		pr_default.close(2);
		OnLoadActions1T131( ) ;
	}

	protected void OnLoadActions1T131( )
	{
	}

	/// <summary>
	/// Column rules checked before any write. Each failed rule adds an OutOfRange message and sets
	/// AnyError, and the second rule still runs when the first fails, so the caller sees both
	/// problems at once.
	/// </summary>
	protected void CheckExtendedTable1T131( )
	{
		nIsDirty_131 = 0;
		standaloneModal( ) ;
		// Correo passes when it is blank after right-trimming or only whitespace. Otherwise it
		// must match word characters, an @, and a host part with at least one dot, where single
		// dashes, dots, plus signs or apostrophes may join the word parts. A value such as one
		// ending in '@host', with no dot after the @, fails.
		if ( ! ( GeneXus.Utils.GxRegex.IsMatch(A1472VinsCorreo,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A1472VinsCorreo)) ) )
		{
			GX_msglist.addItem("El valor de Vins Correo no coincide con el patrón especificado", "OutOfRange", 1, "");
			AnyError = 1;
		}
		// The date passes when it is DateTime.MinValue, which stands for no date here, or when its
		// date part, with times dropped, is on or after 1 January 1753. A non-empty 31 December
		// 1752 is rejected.
		if ( ! ( (DateTime.MinValue==A1473VinsUsadoFecha) || ( DateTimeUtil.ResetTime ( A1473VinsUsadoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
		{
			GX_msglist.addItem("Campo Vins Usado Fecha fuera de rango", "OutOfRange", 1, "");
			AnyError = 1;
		}
	}

	protected void CloseExtendedTableCursors1T131( )
	{
	}

	protected void enableDisable( )
	{
	}

	/// <summary>
	/// Existence check by key through cursor 3. RcdFound131 becomes 1 unless the status is 101. No
	/// column values are copied, so the A fields keep what the object supplied.
	/// </summary>
	protected void GetKey1T131( )
	{
		/* Using cursor BC001T5 */
		pr_default.execute(3, new Object[] {A1464VinsFGNR});
		if ( (pr_default.getStatus(3) != 101) )
		{
			RcdFound131 = 1;
		}
		else
		{
			RcdFound131 = 0;
		}
		pr_default.close(3);
	}

	/// <summary>
	/// Reads the full row by key through cursor 1. On a hit it first copies the current values into
	/// the baseline with ZM1T131(3), then takes the stored values and the old key. It then runs
	/// Load1T131 in DSP mode, which reads the row again and makes it the baseline. If that reload
	/// set an error, or no row matched, the non-key fields are cleared and RcdFound131 ends at 0.
	/// The caller's mode is restored in both cases.
	/// </summary>
	protected void getByPrimaryKey( )
	{
		/* Using cursor BC001T3 */
		pr_default.execute(1, new Object[] {A1464VinsFGNR});
		if ( (pr_default.getStatus(1) != 101) )
		{
			ZM1T131( 3) ;
			RcdFound131 = 1;
			A1464VinsFGNR = BC001T3_A1464VinsFGNR[0];
			A1465VinsRut = BC001T3_A1465VinsRut[0];
			n1465VinsRut = BC001T3_n1465VinsRut[0];
			A1466VinsNombres = BC001T3_A1466VinsNombres[0];
			n1466VinsNombres = BC001T3_n1466VinsNombres[0];
			A1467VinsApellidos = BC001T3_A1467VinsApellidos[0];
			n1467VinsApellidos = BC001T3_n1467VinsApellidos[0];
			A1468VinsDireccion = BC001T3_A1468VinsDireccion[0];
			n1468VinsDireccion = BC001T3_n1468VinsDireccion[0];
			A1469VinsCiudad = BC001T3_A1469VinsCiudad[0];
			n1469VinsCiudad = BC001T3_n1469VinsCiudad[0];
			A1470VinsComuna = BC001T3_A1470VinsComuna[0];
			n1470VinsComuna = BC001T3_n1470VinsComuna[0];
			A1471VinsCelular = BC001T3_A1471VinsCelular[0];
			n1471VinsCelular = BC001T3_n1471VinsCelular[0];
			A1472VinsCorreo = BC001T3_A1472VinsCorreo[0];
			n1472VinsCorreo = BC001T3_n1472VinsCorreo[0];
			A1473VinsUsadoFecha = BC001T3_A1473VinsUsadoFecha[0];
			n1473VinsUsadoFecha = BC001T3_n1473VinsUsadoFecha[0];
			A1474VinUsadoHora = BC001T3_A1474VinUsadoHora[0];
			n1474VinUsadoHora = BC001T3_n1474VinUsadoHora[0];
			A1475VinsEstado = BC001T3_A1475VinsEstado[0];
			n1475VinsEstado = BC001T3_n1475VinsEstado[0];
			A1682VinsGiro = BC001T3_A1682VinsGiro[0];
			n1682VinsGiro = BC001T3_n1682VinsGiro[0];
			A1683VinsTratamiento = BC001T3_A1683VinsTratamiento[0];
			n1683VinsTratamiento = BC001T3_n1683VinsTratamiento[0];
			A1684VinsNombreEmpresa = BC001T3_A1684VinsNombreEmpresa[0];
			n1684VinsNombreEmpresa = BC001T3_n1684VinsNombreEmpresa[0];
			Z1464VinsFGNR = A1464VinsFGNR;
			sMode131 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal( ) ;
			Load1T131( ) ;
			if ( AnyError == 1 )
			{
				RcdFound131 = 0;
				InitializeNonKey1T131( ) ;
			}
			Gx_mode = sMode131;
		}
		else
		{
			RcdFound131 = 0;
			InitializeNonKey1T131( ) ;
			sMode131 = Gx_mode;
			Gx_mode = "DSP";
			standaloneModal( ) ;
			Gx_mode = sMode131;
		}
		pr_default.close(1);
	}

	/// <summary>
	/// Picks INS or UPD from whether the key exists, then loads the row with that mode in place.
	/// </summary>
	protected void getEqualNoModal( )
	{
		GetKey1T131( ) ;
		if ( RcdFound131 == 0 )
		{
			Gx_mode = "INS";
		}
		else
		{
			Gx_mode = "UPD";
		}
		getByPrimaryKey( ) ;
	}

	/// <summary>
	/// Runs the confirm checks without writing. IsConfirmed is set back to 0 straight afterwards,
	/// so a check leaves the object unconfirmed.
	/// </summary>
	protected void insert_Check( )
	{
		CONFIRM_1T0( ) ;
		IsConfirmed = 0;
	}

	/// <summary>
	/// Update and delete checks reuse insert_Check; CONFIRM_1T0 tells them apart by Gx_mode.
	/// </summary>
	protected void update_Check( )
	{
		insert_Check( ) ;
	}

	protected void delete_Check( )
	{
		insert_Check( ) ;
	}
	/// <summary>
	/// Optimistic concurrency guard for every mode except INS. It re-reads the row by key through
	/// cursor 0 and compares each non-key column with its Z value. Cursor 0 is left open here, and
	/// EndLevel1T131 closes it.
	/// </summary>
	protected void CheckOptimisticConcurrency1T131( )
	{
		if ( ! IsIns( ) )
		{
			/* Using cursor BC001T2 */
			pr_default.execute(0, new Object[] {A1464VinsFGNR});
			// Status 103 from the read is reported as a locked record, and the comparison is
			// skipped.
			if ( (pr_default.getStatus(0) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"VINSCARE"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else
			{
				Gx_longc = false;
				// Status 101 (row no longer there) counts as a change, and so does any differing
				// column. Strings go through StringUtil.StrCmp, and the date is compared with
				// times stripped, so two values on the same day at different hours count as equal.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1465VinsRut, BC001T2_A1465VinsRut[0]) != 0 ) || ( StringUtil.StrCmp(Z1466VinsNombres, BC001T2_A1466VinsNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z1467VinsApellidos, BC001T2_A1467VinsApellidos[0]) != 0 ) || ( StringUtil.StrCmp(Z1468VinsDireccion, BC001T2_A1468VinsDireccion[0]) != 0 ) || ( StringUtil.StrCmp(Z1469VinsCiudad, BC001T2_A1469VinsCiudad[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z1470VinsComuna, BC001T2_A1470VinsComuna[0]) != 0 ) || ( StringUtil.StrCmp(Z1471VinsCelular, BC001T2_A1471VinsCelular[0]) != 0 ) || ( StringUtil.StrCmp(Z1472VinsCorreo, BC001T2_A1472VinsCorreo[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1473VinsUsadoFecha ) != DateTimeUtil.ResetTime ( BC001T2_A1473VinsUsadoFecha[0] ) ) || ( StringUtil.StrCmp(Z1474VinUsadoHora, BC001T2_A1474VinUsadoHora[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// Any difference ends the write with RecordWasChanged. For example, if Estado was
				// 1 when the object was loaded and another writer has since stored 2, the update
				// or delete stops here.
				if ( Gx_longc || ( Z1475VinsEstado != BC001T2_A1475VinsEstado[0] ) || ( StringUtil.StrCmp(Z1682VinsGiro, BC001T2_A1682VinsGiro[0]) != 0 ) || ( StringUtil.StrCmp(Z1683VinsTratamiento, BC001T2_A1683VinsTratamiento[0]) != 0 ) || ( StringUtil.StrCmp(Z1684VinsNombreEmpresa, BC001T2_A1684VinsNombreEmpresa[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"VINSCARE"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}
	}

	/// <summary>
	/// Insert path: validation, a baseline snapshot, the hooks, then the insert through cursor 4,
	/// with the key first and then each flag followed by its value. Every step is guarded by
	/// AnyError, so the first failure skips what follows. EndLevel1T131 runs once validation has
	/// passed, and the cursor cleanup always runs.
	/// </summary>
	protected void Insert1T131( )
	{
		BeforeValidate1T131( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable1T131( ) ;
		}
		if ( AnyError == 0 )
		{
			// In INS mode the concurrency check below does nothing, so this snapshot only sets the
			// baseline that VarsToRow131 later hands back to the object.
			ZM1T131( 0) ;
			CheckOptimisticConcurrency1T131( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm1T131( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert1T131( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001T6 */
						pr_default.execute(4, new Object[] {A1464VinsFGNR, n1465VinsRut, A1465VinsRut, n1466VinsNombres, A1466VinsNombres, n1467VinsApellidos, A1467VinsApellidos, n1468VinsDireccion, A1468VinsDireccion, n1469VinsCiudad, A1469VinsCiudad, n1470VinsComuna, A1470VinsComuna, n1471VinsCelular, A1471VinsCelular, n1472VinsCorreo, A1472VinsCorreo, n1473VinsUsadoFecha, A1473VinsUsadoFecha, n1474VinUsadoHora, A1474VinUsadoHora, n1475VinsEstado, A1475VinsEstado, n1682VinsGiro, A1682VinsGiro, n1683VinsTratamiento, A1683VinsTratamiento, n1684VinsNombreEmpresa, A1684VinsNombreEmpresa});
						pr_default.close(4);
						// The table is marked as updated in the default store's cache straight
						// after the statement, before its status is looked at.
						dsDefault.SmartCacheProvider.SetUpdated("VINSCARE");
						// Status 1 from the insert is reported with the code DuplicatePrimaryKey.
						// InsertOrUpdate looks for exactly that code to switch to an update.
						if ( (pr_default.getStatus(4) == 1) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						if ( AnyError == 0 )
						{
							/* Start of After( insert) rules */
							/* End of After( insert) rules */
							if ( AnyError == 0 )
							{
								endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
								endTrnMsgCod = "SuccessfullyAdded";
							}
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
				// When the concurrency check has set an error, the stored row is reloaded through
				// Load1T131 so the fields show current data.
				Load1T131( ) ;
			}
			EndLevel1T131( ) ;
		}
		CloseExtendedTableCursors1T131( ) ;
	}

	/// <summary>
	/// Update path in the same order as the insert, but with no baseline snapshot first: the Z
	/// values received from the object are what the concurrency check compares. The write goes
	/// through cursor 5, with each flag and value first and the key passed last.
	/// </summary>
	protected void Update1T131( )
	{
		BeforeValidate1T131( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable1T131( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency1T131( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm1T131( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate1T131( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001T7 */
						pr_default.execute(5, new Object[] {n1465VinsRut, A1465VinsRut, n1466VinsNombres, A1466VinsNombres, n1467VinsApellidos, A1467VinsApellidos, n1468VinsDireccion, A1468VinsDireccion, n1469VinsCiudad, A1469VinsCiudad, n1470VinsComuna, A1470VinsComuna, n1471VinsCelular, A1471VinsCelular, n1472VinsCorreo, A1472VinsCorreo, n1473VinsUsadoFecha, A1473VinsUsadoFecha, n1474VinUsadoHora, A1474VinUsadoHora, n1475VinsEstado, A1475VinsEstado, n1682VinsGiro, A1682VinsGiro, n1683VinsTratamiento, A1683VinsTratamiento, n1684VinsNombreEmpresa, A1684VinsNombreEmpresa, A1464VinsFGNR});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("VINSCARE");
						// Status 103 from the update is reported as a locked record.
						if ( (pr_default.getStatus(5) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"VINSCARE"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate1T131( ) ;
						if ( AnyError == 0 )
						{
							/* Start of After( update) rules */
							/* End of After( update) rules */
							if ( AnyError == 0 )
							{
								// After a successful update the row is read back with
								// getByPrimaryKey, so the fields and the baseline hold what was
								// stored before they go back to the object.
								getByPrimaryKey( ) ;
								endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
								endTrnMsgCod = "SuccessfullyUpdated";
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			EndLevel1T131( ) ;
		}
		CloseExtendedTableCursors1T131( ) ;
	}

	protected void DeferredUpdate1T131( )
	{
	}

	/// <summary>
	/// Delete path. It forces DLT mode and runs the concurrency check first, so a row changed since
	/// it was loaded is not removed. It then deletes by key through cursor 6 and marks the table as
	/// updated in the cache.
	/// </summary>
	protected void delete( )
	{
		Gx_mode = "DLT";
		BeforeValidate1T131( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency1T131( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls1T131( ) ;
			AfterConfirm1T131( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete1T131( ) ;
				if ( AnyError == 0 )
				{
					/* Start of After( delete) rules */
					/* End of After( delete) rules */
					/* Using cursor BC001T8 */
					pr_default.execute(6, new Object[] {A1464VinsFGNR});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("VINSCARE");
					if ( AnyError == 0 )
					{
						if ( AnyError == 0 )
						{
							endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
							endTrnMsgCod = "SuccessfullyDeleted";
						}
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
						AnyError = 1;
					}
				}
			}
		}
		// EndLevel1T131 runs in DLT mode, so its IsIns test is false and cursor 0, opened by the
		// concurrency check, gets closed. The previous mode is restored afterwards.
		sMode131 = Gx_mode;
		Gx_mode = "DLT";
		EndLevel1T131( ) ;
		Gx_mode = sMode131;
	}

	protected void OnDeleteControls1T131( )
	{
		standaloneModal( ) ;
	}

	/// <summary>
	/// Closes cursor 0 unless inserting, runs the before-complete hook, and sets trnEnded only when
	/// no error remains; that flag is what lets AfterTrn post the success message. On error it
	/// clears context.wjLoc and context.nUserReturn.
	/// </summary>
	protected void EndLevel1T131( )
	{
		if ( ! IsIns( ) )
		{
			pr_default.close(0);
		}
		if ( AnyError == 0 )
		{
			BeforeComplete1T131( ) ;
		}
		if ( AnyError == 0 )
		{
			trnEnded = 1;
		}
		else
		{
		}
		IsModified = 0;
		if ( AnyError != 0 )
		{
			context.wjLoc = "";
			context.nUserReturn = 0;
		}
	}

	/// <summary>
	/// Opens cursor 7 for the key and copies the first row, if there is one, into the fields.
	/// RcdFound131 stays 0 on status 101. The cursor stays open until ScanKeyEnd1T131 closes it.
	/// </summary>
	public void ScanKeyStart1T131( )
	{
		/* Using cursor BC001T9 */
		pr_default.execute(7, new Object[] {A1464VinsFGNR});
		RcdFound131 = 0;
		if ( (pr_default.getStatus(7) != 101) )
		{
			RcdFound131 = 1;
			A1464VinsFGNR = BC001T9_A1464VinsFGNR[0];
			A1465VinsRut = BC001T9_A1465VinsRut[0];
			n1465VinsRut = BC001T9_n1465VinsRut[0];
			A1466VinsNombres = BC001T9_A1466VinsNombres[0];
			n1466VinsNombres = BC001T9_n1466VinsNombres[0];
			A1467VinsApellidos = BC001T9_A1467VinsApellidos[0];
			n1467VinsApellidos = BC001T9_n1467VinsApellidos[0];
			A1468VinsDireccion = BC001T9_A1468VinsDireccion[0];
			n1468VinsDireccion = BC001T9_n1468VinsDireccion[0];
			A1469VinsCiudad = BC001T9_A1469VinsCiudad[0];
			n1469VinsCiudad = BC001T9_n1469VinsCiudad[0];
			A1470VinsComuna = BC001T9_A1470VinsComuna[0];
			n1470VinsComuna = BC001T9_n1470VinsComuna[0];
			A1471VinsCelular = BC001T9_A1471VinsCelular[0];
			n1471VinsCelular = BC001T9_n1471VinsCelular[0];
			A1472VinsCorreo = BC001T9_A1472VinsCorreo[0];
			n1472VinsCorreo = BC001T9_n1472VinsCorreo[0];
			A1473VinsUsadoFecha = BC001T9_A1473VinsUsadoFecha[0];
			n1473VinsUsadoFecha = BC001T9_n1473VinsUsadoFecha[0];
			A1474VinUsadoHora = BC001T9_A1474VinUsadoHora[0];
			n1474VinUsadoHora = BC001T9_n1474VinUsadoHora[0];
			A1475VinsEstado = BC001T9_A1475VinsEstado[0];
			n1475VinsEstado = BC001T9_n1475VinsEstado[0];
			A1682VinsGiro = BC001T9_A1682VinsGiro[0];
			n1682VinsGiro = BC001T9_n1682VinsGiro[0];
			A1683VinsTratamiento = BC001T9_A1683VinsTratamiento[0];
			n1683VinsTratamiento = BC001T9_n1683VinsTratamiento[0];
			A1684VinsNombreEmpresa = BC001T9_A1684VinsNombreEmpresa[0];
			n1684VinsNombreEmpresa = BC001T9_n1684VinsNombreEmpresa[0];
		}
	}

	/// <summary>
	/// Moves the open cursor 7 to its next row and loads it through ScanKeyLoad1T131. RcdFound131
	/// is reset first, so it shows whether that next row exists.
	/// </summary>
	protected void ScanKeyNext1T131( )
	{
		pr_default.readNext(7);
		RcdFound131 = 0;
		ScanKeyLoad1T131( ) ;
	}

	/// <summary>
	/// Copies the current cursor 7 row into the fields in DSP mode, then puts the caller's mode
	/// back.
	/// </summary>
	protected void ScanKeyLoad1T131( )
	{
		sMode131 = Gx_mode;
		Gx_mode = "DSP";
		if ( (pr_default.getStatus(7) != 101) )
		{
			RcdFound131 = 1;
			A1464VinsFGNR = BC001T9_A1464VinsFGNR[0];
			A1465VinsRut = BC001T9_A1465VinsRut[0];
			n1465VinsRut = BC001T9_n1465VinsRut[0];
			A1466VinsNombres = BC001T9_A1466VinsNombres[0];
			n1466VinsNombres = BC001T9_n1466VinsNombres[0];
			A1467VinsApellidos = BC001T9_A1467VinsApellidos[0];
			n1467VinsApellidos = BC001T9_n1467VinsApellidos[0];
			A1468VinsDireccion = BC001T9_A1468VinsDireccion[0];
			n1468VinsDireccion = BC001T9_n1468VinsDireccion[0];
			A1469VinsCiudad = BC001T9_A1469VinsCiudad[0];
			n1469VinsCiudad = BC001T9_n1469VinsCiudad[0];
			A1470VinsComuna = BC001T9_A1470VinsComuna[0];
			n1470VinsComuna = BC001T9_n1470VinsComuna[0];
			A1471VinsCelular = BC001T9_A1471VinsCelular[0];
			n1471VinsCelular = BC001T9_n1471VinsCelular[0];
			A1472VinsCorreo = BC001T9_A1472VinsCorreo[0];
			n1472VinsCorreo = BC001T9_n1472VinsCorreo[0];
			A1473VinsUsadoFecha = BC001T9_A1473VinsUsadoFecha[0];
			n1473VinsUsadoFecha = BC001T9_n1473VinsUsadoFecha[0];
			A1474VinUsadoHora = BC001T9_A1474VinUsadoHora[0];
			n1474VinUsadoHora = BC001T9_n1474VinUsadoHora[0];
			A1475VinsEstado = BC001T9_A1475VinsEstado[0];
			n1475VinsEstado = BC001T9_n1475VinsEstado[0];
			A1682VinsGiro = BC001T9_A1682VinsGiro[0];
			n1682VinsGiro = BC001T9_n1682VinsGiro[0];
			A1683VinsTratamiento = BC001T9_A1683VinsTratamiento[0];
			n1683VinsTratamiento = BC001T9_n1683VinsTratamiento[0];
			A1684VinsNombreEmpresa = BC001T9_A1684VinsNombreEmpresa[0];
			n1684VinsNombreEmpresa = BC001T9_n1684VinsNombreEmpresa[0];
		}
		Gx_mode = sMode131;
	}

	protected void ScanKeyEnd1T131( )
	{
		pr_default.close(7);
	}

	/// <summary>
	/// Empty rule hooks. The insert, update and delete paths each call them at a fixed point,
	/// inside the same AnyError guards as the steps around them.
	/// </summary>
	protected void AfterConfirm1T131( )
	{
		/* After Confirm Rules */
	}

	protected void BeforeInsert1T131( )
	{
		/* Before Insert Rules */
	}

	protected void BeforeUpdate1T131( )
	{
		/* Before Update Rules */
	}

	protected void BeforeDelete1T131( )
	{
		/* Before Delete Rules */
	}

	protected void BeforeComplete1T131( )
	{
		/* Before Complete Rules */
	}

	protected void BeforeValidate1T131( )
	{
		/* Before Validate Rules */
	}

	protected void DisableAttributes1T131( )
	{
	}

	protected void send_integrity_lvl_hashes1T131( )
	{
	}

	/// <summary>
	/// Pushes the current fields, the baseline and the mode into the attached object.
	/// </summary>
	protected void AddRow1T131( )
	{
		VarsToRow131( bcVINSCARE) ;
	}

	/// <summary>
	/// Pulls the attached object's values, baseline, flags and mode into the fields.
	/// </summary>
	protected void ReadRow1T131( )
	{
		RowToVars131( bcVINSCARE, 1) ;
	}

	/// <summary>
	/// Resets every non-key column, its flag and its baseline to empty: blank strings,
	/// DateTime.MinValue for the date, and 0 for Estado. The key and its old value are left
	/// untouched, so a lookup by that key can still follow.
	/// </summary>
	protected void InitializeNonKey1T131( )
	{
		A1465VinsRut = "";
		n1465VinsRut = false;
		A1466VinsNombres = "";
		n1466VinsNombres = false;
		A1467VinsApellidos = "";
		n1467VinsApellidos = false;
		A1468VinsDireccion = "";
		n1468VinsDireccion = false;
		A1469VinsCiudad = "";
		n1469VinsCiudad = false;
		A1470VinsComuna = "";
		n1470VinsComuna = false;
		A1471VinsCelular = "";
		n1471VinsCelular = false;
		A1472VinsCorreo = "";
		n1472VinsCorreo = false;
		A1473VinsUsadoFecha = DateTime.MinValue;
		n1473VinsUsadoFecha = false;
		A1474VinUsadoHora = "";
		n1474VinUsadoHora = false;
		A1475VinsEstado = 0;
		n1475VinsEstado = false;
		A1682VinsGiro = "";
		n1682VinsGiro = false;
		A1683VinsTratamiento = "";
		n1683VinsTratamiento = false;
		A1684VinsNombreEmpresa = "";
		n1684VinsNombreEmpresa = false;
		Z1465VinsRut = "";
		Z1466VinsNombres = "";
		Z1467VinsApellidos = "";
		Z1468VinsDireccion = "";
		Z1469VinsCiudad = "";
		Z1470VinsComuna = "";
		Z1471VinsCelular = "";
		Z1472VinsCorreo = "";
		Z1473VinsUsadoFecha = (DateTime)(DateTime.MinValue);
		Z1474VinUsadoHora = "";
		Z1475VinsEstado = 0;
		Z1682VinsGiro = "";
		Z1683VinsTratamiento = "";
		Z1684VinsNombreEmpresa = "";
	}

	/// <summary>
	/// Like InitializeNonKey1T131, but also blanks the key.
	/// </summary>
	protected void InitAll1T131( )
	{
		A1464VinsFGNR = "";
		InitializeNonKey1T131( ) ;
	}

	protected void StandaloneModalInsert( )
	{
	}

	/// <summary>
	/// Mode tests use exact string comparison, so a blank or lowercase mode matches none of them.
	/// SaveImpl and Check then take their non-INS, non-DLT, non-UPD branches.
	/// </summary>
	protected bool IsIns( )
	{
		return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
	}

	protected bool IsDlt( )
	{
		return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
	}

	protected bool IsUpd( )
	{
		return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
	}

	protected bool IsDsp( )
	{
		return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
	}

	/// <summary>
	/// Copies current values, baseline values and flags into the object. The flags become 0 or 1
	/// through Convert.ToInt16. Because the baseline travels with the object, the next Update or
	/// Save compares against what was loaded here.
	/// </summary>
	public void VarsToRow131( SdtVINSCARE obj131 )
	{
		obj131.gxTpr_Mode = Gx_mode;
		obj131.gxTpr_Vinsrut = A1465VinsRut;
		obj131.gxTpr_Vinsnombres = A1466VinsNombres;
		obj131.gxTpr_Vinsapellidos = A1467VinsApellidos;
		obj131.gxTpr_Vinsdireccion = A1468VinsDireccion;
		obj131.gxTpr_Vinsciudad = A1469VinsCiudad;
		obj131.gxTpr_Vinscomuna = A1470VinsComuna;
		obj131.gxTpr_Vinscelular = A1471VinsCelular;
		obj131.gxTpr_Vinscorreo = A1472VinsCorreo;
		obj131.gxTpr_Vinsusadofecha = A1473VinsUsadoFecha;
		obj131.gxTpr_Vinusadohora = A1474VinUsadoHora;
		obj131.gxTpr_Vinsestado = A1475VinsEstado;
		obj131.gxTpr_Vinsgiro = A1682VinsGiro;
		obj131.gxTpr_Vinstratamiento = A1683VinsTratamiento;
		obj131.gxTpr_Vinsnombreempresa = A1684VinsNombreEmpresa;
		obj131.gxTpr_Vinsfgnr = A1464VinsFGNR;
		obj131.gxTpr_Vinsfgnr_Z = Z1464VinsFGNR;
		obj131.gxTpr_Vinsrut_Z = Z1465VinsRut;
		obj131.gxTpr_Vinsnombres_Z = Z1466VinsNombres;
		obj131.gxTpr_Vinsapellidos_Z = Z1467VinsApellidos;
		obj131.gxTpr_Vinsdireccion_Z = Z1468VinsDireccion;
		obj131.gxTpr_Vinsciudad_Z = Z1469VinsCiudad;
		obj131.gxTpr_Vinscomuna_Z = Z1470VinsComuna;
		obj131.gxTpr_Vinscelular_Z = Z1471VinsCelular;
		obj131.gxTpr_Vinscorreo_Z = Z1472VinsCorreo;
		obj131.gxTpr_Vinsusadofecha_Z = Z1473VinsUsadoFecha;
		obj131.gxTpr_Vinusadohora_Z = Z1474VinUsadoHora;
		obj131.gxTpr_Vinsestado_Z = Z1475VinsEstado;
		obj131.gxTpr_Vinsgiro_Z = Z1682VinsGiro;
		obj131.gxTpr_Vinstratamiento_Z = Z1683VinsTratamiento;
		obj131.gxTpr_Vinsnombreempresa_Z = Z1684VinsNombreEmpresa;
		obj131.gxTpr_Vinsrut_N = (short)(Convert.ToInt16(n1465VinsRut));
		obj131.gxTpr_Vinsnombres_N = (short)(Convert.ToInt16(n1466VinsNombres));
		obj131.gxTpr_Vinsapellidos_N = (short)(Convert.ToInt16(n1467VinsApellidos));
		obj131.gxTpr_Vinsdireccion_N = (short)(Convert.ToInt16(n1468VinsDireccion));
		obj131.gxTpr_Vinsciudad_N = (short)(Convert.ToInt16(n1469VinsCiudad));
		obj131.gxTpr_Vinscomuna_N = (short)(Convert.ToInt16(n1470VinsComuna));
		obj131.gxTpr_Vinscelular_N = (short)(Convert.ToInt16(n1471VinsCelular));
		obj131.gxTpr_Vinscorreo_N = (short)(Convert.ToInt16(n1472VinsCorreo));
		obj131.gxTpr_Vinsusadofecha_N = (short)(Convert.ToInt16(n1473VinsUsadoFecha));
		obj131.gxTpr_Vinusadohora_N = (short)(Convert.ToInt16(n1474VinUsadoHora));
		obj131.gxTpr_Vinsestado_N = (short)(Convert.ToInt16(n1475VinsEstado));
		obj131.gxTpr_Vinsgiro_N = (short)(Convert.ToInt16(n1682VinsGiro));
		obj131.gxTpr_Vinstratamiento_N = (short)(Convert.ToInt16(n1683VinsTratamiento));
		obj131.gxTpr_Vinsnombreempresa_N = (short)(Convert.ToInt16(n1684VinsNombreEmpresa));
		obj131.gxTpr_Mode = Gx_mode;
	}

	/// <summary>
	/// Copies only the key into the object.
	/// </summary>
	public void KeyVarsToRow131( SdtVINSCARE obj131 )
	{
		obj131.gxTpr_Vinsfgnr = A1464VinsFGNR;
	}

	/// <summary>
	/// Reverse of VarsToRow131. Each flag is first set to false next to its value and then
	/// overwritten from the object's _N member further down, so the final flag comes from the
	/// object, with any nonzero short becoming true. The mode is taken from the object.
	/// </summary>
	public void RowToVars131( SdtVINSCARE obj131 ,
		int forceLoad )
	{
		Gx_mode = obj131.gxTpr_Mode;
		A1465VinsRut = obj131.gxTpr_Vinsrut;
		n1465VinsRut = false;
		A1466VinsNombres = obj131.gxTpr_Vinsnombres;
		n1466VinsNombres = false;
		A1467VinsApellidos = obj131.gxTpr_Vinsapellidos;
		n1467VinsApellidos = false;
		A1468VinsDireccion = obj131.gxTpr_Vinsdireccion;
		n1468VinsDireccion = false;
		A1469VinsCiudad = obj131.gxTpr_Vinsciudad;
		n1469VinsCiudad = false;
		A1470VinsComuna = obj131.gxTpr_Vinscomuna;
		n1470VinsComuna = false;
		A1471VinsCelular = obj131.gxTpr_Vinscelular;
		n1471VinsCelular = false;
		A1472VinsCorreo = obj131.gxTpr_Vinscorreo;
		n1472VinsCorreo = false;
		A1473VinsUsadoFecha = obj131.gxTpr_Vinsusadofecha;
		n1473VinsUsadoFecha = false;
		A1474VinUsadoHora = obj131.gxTpr_Vinusadohora;
		n1474VinUsadoHora = false;
		A1475VinsEstado = obj131.gxTpr_Vinsestado;
		n1475VinsEstado = false;
		A1682VinsGiro = obj131.gxTpr_Vinsgiro;
		n1682VinsGiro = false;
		A1683VinsTratamiento = obj131.gxTpr_Vinstratamiento;
		n1683VinsTratamiento = false;
		A1684VinsNombreEmpresa = obj131.gxTpr_Vinsnombreempresa;
		n1684VinsNombreEmpresa = false;
		A1464VinsFGNR = obj131.gxTpr_Vinsfgnr;
		Z1464VinsFGNR = obj131.gxTpr_Vinsfgnr_Z;
		Z1465VinsRut = obj131.gxTpr_Vinsrut_Z;
		Z1466VinsNombres = obj131.gxTpr_Vinsnombres_Z;
		Z1467VinsApellidos = obj131.gxTpr_Vinsapellidos_Z;
		Z1468VinsDireccion = obj131.gxTpr_Vinsdireccion_Z;
		Z1469VinsCiudad = obj131.gxTpr_Vinsciudad_Z;
		Z1470VinsComuna = obj131.gxTpr_Vinscomuna_Z;
		Z1471VinsCelular = obj131.gxTpr_Vinscelular_Z;
		Z1472VinsCorreo = obj131.gxTpr_Vinscorreo_Z;
		Z1473VinsUsadoFecha = obj131.gxTpr_Vinsusadofecha_Z;
		Z1474VinUsadoHora = obj131.gxTpr_Vinusadohora_Z;
		Z1475VinsEstado = obj131.gxTpr_Vinsestado_Z;
		Z1682VinsGiro = obj131.gxTpr_Vinsgiro_Z;
		Z1683VinsTratamiento = obj131.gxTpr_Vinstratamiento_Z;
		Z1684VinsNombreEmpresa = obj131.gxTpr_Vinsnombreempresa_Z;
		n1465VinsRut = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinsrut_N));
		n1466VinsNombres = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinsnombres_N));
		n1467VinsApellidos = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinsapellidos_N));
		n1468VinsDireccion = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinsdireccion_N));
		n1469VinsCiudad = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinsciudad_N));
		n1470VinsComuna = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinscomuna_N));
		n1471VinsCelular = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinscelular_N));
		n1472VinsCorreo = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinscorreo_N));
		n1473VinsUsadoFecha = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinsusadofecha_N));
		n1474VinUsadoHora = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinusadohora_N));
		n1475VinsEstado = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinsestado_N));
		n1682VinsGiro = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinsgiro_N));
		n1683VinsTratamiento = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinstratamiento_N));
		n1684VinsNombreEmpresa = (bool)(Convert.ToBoolean(obj131.gxTpr_Vinsnombreempresa_N));
		Gx_mode = obj131.gxTpr_Mode;
	}

	/// <summary>
	/// Loads the row whose key is obj[0]. It clears the non-key fields, scans by key, and picks UPD
	/// with the key as old key when a row is found, or INS when none is. It snapshots with
	/// ZM1T131(-3) and writes everything to the object even when nothing was found. In that case
	/// the object receives cleared fields, INS mode and a PrimaryKeyNotFound error.
	/// </summary>
	public void LoadKey( Object[] obj )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		A1464VinsFGNR = (string)getParm(obj,0);
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		InitializeNonKey1T131( ) ;
		ScanKeyStart1T131( ) ;
		if ( RcdFound131 == 0 )
		{
			Gx_mode = "INS";
		}
		else
		{
			Gx_mode = "UPD";
			Z1464VinsFGNR = A1464VinsFGNR;
		}
		ZM1T131( -3) ;
		OnLoadActions1T131( ) ;
		AddRow1T131( ) ;
		ScanKeyEnd1T131( ) ;
		if ( RcdFound131 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
			AnyError = 1;
		}
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Same flow as LoadKey, but the key comes from the attached object, since RowToVars131 copies
	/// all of the object's members in first.
	/// </summary>
	public void Load( )
	{
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		RowToVars131( bcVINSCARE, 0) ;
		ScanKeyStart1T131( ) ;
		if ( RcdFound131 == 0 )
		{
			Gx_mode = "INS";
		}
		else
		{
			Gx_mode = "UPD";
			Z1464VinsFGNR = A1464VinsFGNR;
		}
		ZM1T131( -3) ;
		OnLoadActions1T131( ) ;
		AddRow1T131( ) ;
		ScanKeyEnd1T131( ) ;
		if ( RcdFound131 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
			AnyError = 1;
		}
		context.GX_msglist = BackMsgLst;
	}
	/// <summary>
	/// Decides what Save does from the mode and from whether the key exists. INS always inserts. If
	/// the row exists, a key that differs from the old key is refused and the old key is restored;
	/// DLT deletes, and any other mode updates. If no row exists, DLT is refused; a changed key
	/// inserts unless the mode is UPD; and an unchanged key in UPD mode is reported as already
	/// deleted. For example, UPD with key unchanged and the row gone gives GXM_recdeleted.
	/// </summary>
	protected void SaveImpl( )
	{
		nKeyPressed = 1;
		GetKey1T131( ) ;
		if ( IsIns( ) )
		{
			/* Insert record */
			Insert1T131( ) ;
		}
		else
		{
			if ( RcdFound131 == 1 )
			{
				if ( StringUtil.StrCmp(A1464VinsFGNR, Z1464VinsFGNR) != 0 )
				{
					A1464VinsFGNR = Z1464VinsFGNR;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( IsDlt() )
					{
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						Update1T131( ) ;
					}
				}
			}
			else
			{
				if ( IsDlt() )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( StringUtil.StrCmp(A1464VinsFGNR, Z1464VinsFGNR) != 0 )
					{
						if ( IsUpd() )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert1T131( ) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert1T131( ) ;
						}
					}
				}
			}
		}
		AfterTrn( ) ;
	}

	/// <summary>
	/// Public save. It resets errors and the local messages, copies the object in, runs SaveImpl,
	/// and copies the result back. The copied-back result includes the mode that AfterTrn may have
	/// switched from INS to UPD.
	/// </summary>
	public void Save( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		IsConfirmed = 1;
		RowToVars131( bcVINSCARE, 1) ;
		SaveImpl( ) ;
		VarsToRow131( bcVINSCARE) ;
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Forces an insert whatever the object's mode is, and returns true when no error was set. On
	/// success AfterTrn leaves the mode at UPD.
	/// </summary>
	public bool Insert( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		IsConfirmed = 1;
		RowToVars131( bcVINSCARE, 1) ;
		Gx_mode = "INS";
		Insert1T131( ) ;
		AfterTrn( ) ;
		VarsToRow131( bcVINSCARE) ;
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// In UPD mode this is an ordinary save. In any other mode it loads the stored row into a fresh
	/// SdtVINSCARE, applies only this object's changed members with UpdateDirties, and saves that
	/// second object. It then adopts that object's messages, error state and, on success, its mode.
	/// </summary>
	protected void UpdateImpl( )
	{
		SdtVINSCARE assignProp;
		IGxSilentTrn savepointTransaction;
		if ( IsUpd() )
		{
			SaveImpl( ) ;
		}
		else
		{
			assignProp = new SdtVINSCARE(context);
			savepointTransaction = ((GxSilentTrnSdt)assignProp).getTransaction();
			assignProp.Load(A1464VinsFGNR);
			// If loading the stored row set an error, such as key not found, nothing is saved, and
			// that error becomes this call's result through the lines below.
			if ( savepointTransaction.Errors() == 0 )
			{
				assignProp.UpdateDirties(bcVINSCARE);
				((GxSilentTrnSdt)assignProp).Save();
			}
			LclMsgLst = savepointTransaction.GetMessages();
			AnyError = (short)(savepointTransaction.Errors());
			context.GX_msglist = LclMsgLst;
			if ( savepointTransaction.Errors() == 0 )
			{
				Gx_mode = savepointTransaction.GetMode();
				AfterTrn( ) ;
			}
		}
	}

	/// <summary>
	/// Public update: same setup as Save, but it runs UpdateImpl, so a mode other than UPD goes
	/// through the load-and-merge branch.
	/// </summary>
	public bool Update( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		IsConfirmed = 1;
		RowToVars131( bcVINSCARE, 1) ;
		UpdateImpl( ) ;
		VarsToRow131( bcVINSCARE) ;
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// Tries an insert first. If it fails and the message at index 1 carries the code
	/// DuplicatePrimaryKey, the error and messages are cleared and UpdateImpl runs instead; any
	/// other insert error is returned as it is. Example: the key already exists, so the insert
	/// returns status 1 and DuplicatePrimaryKey. Because Gx_mode is still INS, UpdateImpl then
	/// takes its load-and-merge branch.
	/// </summary>
	public bool InsertOrUpdate( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		IsConfirmed = 1;
		RowToVars131( bcVINSCARE, 1) ;
		Gx_mode = "INS";
		Insert1T131( ) ;
		if ( AnyError == 1 )
		{
			if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
			{
				AnyError = 0;
				context.GX_msglist.removeAllItems();
				UpdateImpl( ) ;
			}
		}
		else
		{
			AfterTrn( ) ;
		}
		VarsToRow131( bcVINSCARE) ;
		context.GX_msglist = BackMsgLst;
		return (AnyError==0) ;
	}

	/// <summary>
	/// Validates without writing. It follows the same decision tree as SaveImpl but calls the
	/// *_Check methods. Unlike SaveImpl, an existing key in INS mode is reported as
	/// DuplicatePrimaryKey here. It ends by closing cursor 1 and rolling back pr_default under this
	/// object's name.
	/// </summary>
	public void Check( )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		AnyError = 0;
		context.GX_msglist.removeAllItems();
		RowToVars131( bcVINSCARE, 0) ;
		nKeyPressed = 3;
		IsConfirmed = 0;
		GetKey1T131( ) ;
		if ( RcdFound131 == 1 )
		{
			if ( IsIns( ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
				AnyError = 1;
			}
			else
			{
				if ( StringUtil.StrCmp(A1464VinsFGNR, Z1464VinsFGNR) != 0 )
				{
					A1464VinsFGNR = Z1464VinsFGNR;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( IsDlt() )
					{
						delete_Check( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						update_Check( ) ;
					}
				}
			}
		}
		else
		{
			if ( StringUtil.StrCmp(A1464VinsFGNR, Z1464VinsFGNR) != 0 )
			{
				Gx_mode = "INS";
				insert_Check( ) ;
			}
			else
			{
				if ( IsUpd() )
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
		pr_default.close(1);
		context.RollbackDataStores("vinscare_bc",pr_default);
		VarsToRow131( bcVINSCARE) ;
		context.GX_msglist = BackMsgLst;
	}

	/// <summary>
	/// Maps AnyError to 0 or 1.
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
	/// Returns the local list, which UpdateImpl may have replaced with the inner object's messages.
	/// </summary>
	public msglist GetMessages( )
	{
		return LclMsgLst ;
	}

	/// <summary>
	/// Refreshes Gx_mode from the object before returning it, so the object's mode wins over the
	/// local one.
	/// </summary>
	public String GetMode( )
	{
		Gx_mode = bcVINSCARE.gxTpr_Mode;
		return Gx_mode ;
	}

	/// <summary>
	/// Sets the mode on both sides, so the field and the object agree.
	/// </summary>
	public void SetMode( String lMode )
	{
		Gx_mode = lMode;
		bcVINSCARE.gxTpr_Mode = Gx_mode;
	}

	/// <summary>
	/// Attaches an object. A copy happens only when the object differs from the one already
	/// attached: sdtToBc 1 copies the fields into the object with VarsToRow131, and any other value
	/// copies the object into the fields. In both branches a blank mode on the object becomes INS.
	/// </summary>
	public void SetSDT( GxSilentTrnSdt sdt ,
		short sdtToBc )
	{
		if ( sdt != bcVINSCARE )
		{
			bcVINSCARE = (SdtVINSCARE)(sdt);
			if ( StringUtil.StrCmp(bcVINSCARE.gxTpr_Mode, "") == 0 )
			{
				bcVINSCARE.gxTpr_Mode = "INS";
			}
			if ( sdtToBc == 1 )
			{
				VarsToRow131( bcVINSCARE) ;
			}
			else
			{
				RowToVars131( bcVINSCARE, 1) ;
			}
		}
		else
		{
			if ( StringUtil.StrCmp(bcVINSCARE.gxTpr_Mode, "") == 0 )
			{
				bcVINSCARE.gxTpr_Mode = "INS";
			}
		}
	}

	/// <summary>
	/// Pulls the attached object into the fields again, for example after its members were changed
	/// from outside.
	/// </summary>
	public void ReloadFromSDT( )
	{
		RowToVars131( bcVINSCARE, 1) ;
	}

	public void ForceCommitOnExit( )
	{
		mustCommit = true ;
	}

	/// <summary>
	/// Explicit interface access to the same context field the handler uses.
	/// </summary>
	GeneXus.Application.IGxContext IGxSilentTrn.context { get { return context ; } set { context = value ; } }

	public SdtVINSCARE VINSCARE_BC
	{
		get {
			return bcVINSCARE ;
		}
	}

	/// <summary>
	/// These overrides declare integrated security on, at the high level, with vinscare_Execute as
	/// the permission prefix.
	/// </summary>
	protected override bool IntegratedSecurityEnabled
	{
		get {
			return true ;
		}
	}

	protected override GAMSecurityLevel IntegratedSecurityLevel
	{
		get {
			return GAMSecurityLevel.SecurityHigh ;
		}
	}

	protected override String ExecutePermissionPrefix
	{
		get {
			return "vinscare_Execute" ;
		}
	}

	/// <summary>
	/// Only creates objects and runs initialize; no response is written.
	/// </summary>
	public override void webExecute( )
	{
		createObjects();
		initialize();
	}

	protected override void createObjects()
	{
	}

	protected void Process( )
	{
	}

	/// <summary>
	/// Flushes output and closes cursor 1. Connections are closed only when IsMain is set, that is,
	/// when the parameterless constructor created the context.
	/// </summary>
	public override void cleanup( )
	{
		flushBuffer();
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
	}

	protected void CloseOpenCursors( )
	{
		pr_default.close(1);
	}

	/// <summary>
	/// Has to run before any data call. It resets every field, allocates the single-element cursor
	/// buffers, builds the providers, and then fires the start event E121T2, which depends on
	/// AV12WebSession and AV11TrnContext created just above.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		PreviousTooltip = "";
		PreviousCaption = "";
		Gx_mode = "";
		endTrnMsgTxt = "";
		endTrnMsgCod = "";
		Z1464VinsFGNR = "";
		A1464VinsFGNR = "";
		AV8WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
		AV11TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
		AV12WebSession = context.GetSession();
		Z1465VinsRut = "";
		A1465VinsRut = "";
		Z1466VinsNombres = "";
		A1466VinsNombres = "";
		Z1467VinsApellidos = "";
		A1467VinsApellidos = "";
		Z1468VinsDireccion = "";
		A1468VinsDireccion = "";
		Z1469VinsCiudad = "";
		A1469VinsCiudad = "";
		Z1470VinsComuna = "";
		A1470VinsComuna = "";
		Z1471VinsCelular = "";
		A1471VinsCelular = "";
		Z1472VinsCorreo = "";
		A1472VinsCorreo = "";
		Z1473VinsUsadoFecha = DateTime.MinValue;
		A1473VinsUsadoFecha = DateTime.MinValue;
		Z1474VinUsadoHora = "";
		A1474VinUsadoHora = "";
		Z1682VinsGiro = "";
		A1682VinsGiro = "";
		Z1683VinsTratamiento = "";
		A1683VinsTratamiento = "";
		Z1684VinsNombreEmpresa = "";
		A1684VinsNombreEmpresa = "";
		BC001T4_A1464VinsFGNR = new string[] {""} ;
		BC001T4_A1465VinsRut = new string[] {""} ;
		BC001T4_n1465VinsRut = new bool[] {false} ;
		BC001T4_A1466VinsNombres = new string[] {""} ;
		BC001T4_n1466VinsNombres = new bool[] {false} ;
		BC001T4_A1467VinsApellidos = new string[] {""} ;
		BC001T4_n1467VinsApellidos = new bool[] {false} ;
		BC001T4_A1468VinsDireccion = new string[] {""} ;
		BC001T4_n1468VinsDireccion = new bool[] {false} ;
		BC001T4_A1469VinsCiudad = new string[] {""} ;
		BC001T4_n1469VinsCiudad = new bool[] {false} ;
		BC001T4_A1470VinsComuna = new string[] {""} ;
		BC001T4_n1470VinsComuna = new bool[] {false} ;
		BC001T4_A1471VinsCelular = new string[] {""} ;
		BC001T4_n1471VinsCelular = new bool[] {false} ;
		BC001T4_A1472VinsCorreo = new string[] {""} ;
		BC001T4_n1472VinsCorreo = new bool[] {false} ;
		BC001T4_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
		BC001T4_n1473VinsUsadoFecha = new bool[] {false} ;
		BC001T4_A1474VinUsadoHora = new string[] {""} ;
		BC001T4_n1474VinUsadoHora = new bool[] {false} ;
		BC001T4_A1475VinsEstado = new short[1] ;
		BC001T4_n1475VinsEstado = new bool[] {false} ;
		BC001T4_A1682VinsGiro = new string[] {""} ;
		BC001T4_n1682VinsGiro = new bool[] {false} ;
		BC001T4_A1683VinsTratamiento = new string[] {""} ;
		BC001T4_n1683VinsTratamiento = new bool[] {false} ;
		BC001T4_A1684VinsNombreEmpresa = new string[] {""} ;
		BC001T4_n1684VinsNombreEmpresa = new bool[] {false} ;
		BC001T5_A1464VinsFGNR = new string[] {""} ;
		BC001T3_A1464VinsFGNR = new string[] {""} ;
		BC001T3_A1465VinsRut = new string[] {""} ;
		BC001T3_n1465VinsRut = new bool[] {false} ;
		BC001T3_A1466VinsNombres = new string[] {""} ;
		BC001T3_n1466VinsNombres = new bool[] {false} ;
		BC001T3_A1467VinsApellidos = new string[] {""} ;
		BC001T3_n1467VinsApellidos = new bool[] {false} ;
		BC001T3_A1468VinsDireccion = new string[] {""} ;
		BC001T3_n1468VinsDireccion = new bool[] {false} ;
		BC001T3_A1469VinsCiudad = new string[] {""} ;
		BC001T3_n1469VinsCiudad = new bool[] {false} ;
		BC001T3_A1470VinsComuna = new string[] {""} ;
		BC001T3_n1470VinsComuna = new bool[] {false} ;
		BC001T3_A1471VinsCelular = new string[] {""} ;
		BC001T3_n1471VinsCelular = new bool[] {false} ;
		BC001T3_A1472VinsCorreo = new string[] {""} ;
		BC001T3_n1472VinsCorreo = new bool[] {false} ;
		BC001T3_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
		BC001T3_n1473VinsUsadoFecha = new bool[] {false} ;
		BC001T3_A1474VinUsadoHora = new string[] {""} ;
		BC001T3_n1474VinUsadoHora = new bool[] {false} ;
		BC001T3_A1475VinsEstado = new short[1] ;
		BC001T3_n1475VinsEstado = new bool[] {false} ;
		BC001T3_A1682VinsGiro = new string[] {""} ;
		BC001T3_n1682VinsGiro = new bool[] {false} ;
		BC001T3_A1683VinsTratamiento = new string[] {""} ;
		BC001T3_n1683VinsTratamiento = new bool[] {false} ;
		BC001T3_A1684VinsNombreEmpresa = new string[] {""} ;
		BC001T3_n1684VinsNombreEmpresa = new bool[] {false} ;
		sMode131 = "";
		BC001T2_A1464VinsFGNR = new string[] {""} ;
		BC001T2_A1465VinsRut = new string[] {""} ;
		BC001T2_n1465VinsRut = new bool[] {false} ;
		BC001T2_A1466VinsNombres = new string[] {""} ;
		BC001T2_n1466VinsNombres = new bool[] {false} ;
		BC001T2_A1467VinsApellidos = new string[] {""} ;
		BC001T2_n1467VinsApellidos = new bool[] {false} ;
		BC001T2_A1468VinsDireccion = new string[] {""} ;
		BC001T2_n1468VinsDireccion = new bool[] {false} ;
		BC001T2_A1469VinsCiudad = new string[] {""} ;
		BC001T2_n1469VinsCiudad = new bool[] {false} ;
		BC001T2_A1470VinsComuna = new string[] {""} ;
		BC001T2_n1470VinsComuna = new bool[] {false} ;
		BC001T2_A1471VinsCelular = new string[] {""} ;
		BC001T2_n1471VinsCelular = new bool[] {false} ;
		BC001T2_A1472VinsCorreo = new string[] {""} ;
		BC001T2_n1472VinsCorreo = new bool[] {false} ;
		BC001T2_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
		BC001T2_n1473VinsUsadoFecha = new bool[] {false} ;
		BC001T2_A1474VinUsadoHora = new string[] {""} ;
		BC001T2_n1474VinUsadoHora = new bool[] {false} ;
		BC001T2_A1475VinsEstado = new short[1] ;
		BC001T2_n1475VinsEstado = new bool[] {false} ;
		BC001T2_A1682VinsGiro = new string[] {""} ;
		BC001T2_n1682VinsGiro = new bool[] {false} ;
		BC001T2_A1683VinsTratamiento = new string[] {""} ;
		BC001T2_n1683VinsTratamiento = new bool[] {false} ;
		BC001T2_A1684VinsNombreEmpresa = new string[] {""} ;
		BC001T2_n1684VinsNombreEmpresa = new bool[] {false} ;
		BC001T9_A1464VinsFGNR = new string[] {""} ;
		BC001T9_A1465VinsRut = new string[] {""} ;
		BC001T9_n1465VinsRut = new bool[] {false} ;
		BC001T9_A1466VinsNombres = new string[] {""} ;
		BC001T9_n1466VinsNombres = new bool[] {false} ;
		BC001T9_A1467VinsApellidos = new string[] {""} ;
		BC001T9_n1467VinsApellidos = new bool[] {false} ;
		BC001T9_A1468VinsDireccion = new string[] {""} ;
		BC001T9_n1468VinsDireccion = new bool[] {false} ;
		BC001T9_A1469VinsCiudad = new string[] {""} ;
		BC001T9_n1469VinsCiudad = new bool[] {false} ;
		BC001T9_A1470VinsComuna = new string[] {""} ;
		BC001T9_n1470VinsComuna = new bool[] {false} ;
		BC001T9_A1471VinsCelular = new string[] {""} ;
		BC001T9_n1471VinsCelular = new bool[] {false} ;
		BC001T9_A1472VinsCorreo = new string[] {""} ;
		BC001T9_n1472VinsCorreo = new bool[] {false} ;
		BC001T9_A1473VinsUsadoFecha = new DateTime[] {DateTime.MinValue} ;
		BC001T9_n1473VinsUsadoFecha = new bool[] {false} ;
		BC001T9_A1474VinUsadoHora = new string[] {""} ;
		BC001T9_n1474VinUsadoHora = new bool[] {false} ;
		BC001T9_A1475VinsEstado = new short[1] ;
		BC001T9_n1475VinsEstado = new bool[] {false} ;
		BC001T9_A1682VinsGiro = new string[] {""} ;
		BC001T9_n1682VinsGiro = new bool[] {false} ;
		BC001T9_A1683VinsTratamiento = new string[] {""} ;
		BC001T9_n1683VinsTratamiento = new bool[] {false} ;
		BC001T9_A1684VinsNombreEmpresa = new string[] {""} ;
		BC001T9_n1684VinsNombreEmpresa = new bool[] {false} ;
		BackMsgLst = new msglist();
		LclMsgLst = new msglist();
		// The other providers get empty cursor lists; no statement in this class runs through
		// them.
		this.pr_sytavia = new DataStoreProvider(context, new GeneXus.Programs.vinscare_bc__sytavia(),
         new Object[][] {
         }
         );
		this.pr_azure = new DataStoreProvider(context, new GeneXus.Programs.vinscare_bc__azure(),
         new Object[][] {
         }
         );
		this.pr_acta = new DataStoreProvider(context, new GeneXus.Programs.vinscare_bc__acta(),
         new Object[][] {
         }
         );
		this.pr_gam = new DataStoreProvider(context, new GeneXus.Programs.vinscare_bc__gam(),
         new Object[][] {
         }
         );
		// pr_default receives one buffer list per cursor, in cursor-number order: 0 BC001T2, 1
		// BC001T3, 2 BC001T4, 3 BC001T5, 4 to 6 empty for the insert, update and delete
		// statements, and 7 BC001T9. Reordering these lists would send a cursor's results into the
		// wrong arrays.
		this.pr_default = new DataStoreProvider(context, new GeneXus.Programs.vinscare_bc__default(),
         new Object[][] {
             new Object[] {
            BC001T2_A1464VinsFGNR, BC001T2_A1465VinsRut, BC001T2_n1465VinsRut, BC001T2_A1466VinsNombres, BC001T2_n1466VinsNombres, BC001T2_A1467VinsApellidos, BC001T2_n1467VinsApellidos, BC001T2_A1468VinsDireccion, BC001T2_n1468VinsDireccion, BC001T2_A1469VinsCiudad,
            BC001T2_n1469VinsCiudad, BC001T2_A1470VinsComuna, BC001T2_n1470VinsComuna, BC001T2_A1471VinsCelular, BC001T2_n1471VinsCelular, BC001T2_A1472VinsCorreo, BC001T2_n1472VinsCorreo, BC001T2_A1473VinsUsadoFecha, BC001T2_n1473VinsUsadoFecha, BC001T2_A1474VinUsadoHora,
            BC001T2_n1474VinUsadoHora, BC001T2_A1475VinsEstado, BC001T2_n1475VinsEstado, BC001T2_A1682VinsGiro, BC001T2_n1682VinsGiro, BC001T2_A1683VinsTratamiento, BC001T2_n1683VinsTratamiento, BC001T2_A1684VinsNombreEmpresa, BC001T2_n1684VinsNombreEmpresa
            }
            , new Object[] {
            BC001T3_A1464VinsFGNR, BC001T3_A1465VinsRut, BC001T3_n1465VinsRut, BC001T3_A1466VinsNombres, BC001T3_n1466VinsNombres, BC001T3_A1467VinsApellidos, BC001T3_n1467VinsApellidos, BC001T3_A1468VinsDireccion, BC001T3_n1468VinsDireccion, BC001T3_A1469VinsCiudad,
            BC001T3_n1469VinsCiudad, BC001T3_A1470VinsComuna, BC001T3_n1470VinsComuna, BC001T3_A1471VinsCelular, BC001T3_n1471VinsCelular, BC001T3_A1472VinsCorreo, BC001T3_n1472VinsCorreo, BC001T3_A1473VinsUsadoFecha, BC001T3_n1473VinsUsadoFecha, BC001T3_A1474VinUsadoHora,
            BC001T3_n1474VinUsadoHora, BC001T3_A1475VinsEstado, BC001T3_n1475VinsEstado, BC001T3_A1682VinsGiro, BC001T3_n1682VinsGiro, BC001T3_A1683VinsTratamiento, BC001T3_n1683VinsTratamiento, BC001T3_A1684VinsNombreEmpresa, BC001T3_n1684VinsNombreEmpresa
            }
            , new Object[] {
            BC001T4_A1464VinsFGNR, BC001T4_A1465VinsRut, BC001T4_n1465VinsRut, BC001T4_A1466VinsNombres, BC001T4_n1466VinsNombres, BC001T4_A1467VinsApellidos, BC001T4_n1467VinsApellidos, BC001T4_A1468VinsDireccion, BC001T4_n1468VinsDireccion, BC001T4_A1469VinsCiudad,
            BC001T4_n1469VinsCiudad, BC001T4_A1470VinsComuna, BC001T4_n1470VinsComuna, BC001T4_A1471VinsCelular, BC001T4_n1471VinsCelular, BC001T4_A1472VinsCorreo, BC001T4_n1472VinsCorreo, BC001T4_A1473VinsUsadoFecha, BC001T4_n1473VinsUsadoFecha, BC001T4_A1474VinUsadoHora,
            BC001T4_n1474VinUsadoHora, BC001T4_A1475VinsEstado, BC001T4_n1475VinsEstado, BC001T4_A1682VinsGiro, BC001T4_n1682VinsGiro, BC001T4_A1683VinsTratamiento, BC001T4_n1683VinsTratamiento, BC001T4_A1684VinsNombreEmpresa, BC001T4_n1684VinsNombreEmpresa
            }
            , new Object[] {
            BC001T5_A1464VinsFGNR
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            BC001T9_A1464VinsFGNR, BC001T9_A1465VinsRut, BC001T9_n1465VinsRut, BC001T9_A1466VinsNombres, BC001T9_n1466VinsNombres, BC001T9_A1467VinsApellidos, BC001T9_n1467VinsApellidos, BC001T9_A1468VinsDireccion, BC001T9_n1468VinsDireccion, BC001T9_A1469VinsCiudad,
            BC001T9_n1469VinsCiudad, BC001T9_A1470VinsComuna, BC001T9_n1470VinsComuna, BC001T9_A1471VinsCelular, BC001T9_n1471VinsCelular, BC001T9_A1472VinsCorreo, BC001T9_n1472VinsCorreo, BC001T9_A1473VinsUsadoFecha, BC001T9_n1473VinsUsadoFecha, BC001T9_A1474VinUsadoHora,
            BC001T9_n1474VinUsadoHora, BC001T9_A1475VinsEstado, BC001T9_n1475VinsEstado, BC001T9_A1682VinsGiro, BC001T9_n1682VinsGiro, BC001T9_A1683VinsTratamiento, BC001T9_n1683VinsTratamiento, BC001T9_A1684VinsNombreEmpresa, BC001T9_n1684VinsNombreEmpresa
            }
         }
      );
		// INITTRN is empty. E121T2 then loads the contexts, and standaloneNotModal runs last.
		INITTRN();
		/* Execute Start event if defined. */
		/* Execute user event: E121T2 */
		E121T2 ();
		standaloneNotModal( ) ;
	}

	}
	#endregion

}
