/*
 * Reads one mail configuration row by its code and builds an SMTP session and message from it. It
 * adds the recipients found in that configuration's line rows and fills the placeholders in the
 * body and subject from web-session values. It then logs in, sends and logs out, and reports any
 * failure through the error flag and message parameters. Callers enter through execute, executeUdp
 * or executeSubmit; each copies its arguments into fields, runs initialize to create the cursor
 * buffers and mail objects, and then runs executePrivate, which shares all state through those
 * fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
	public class penviocorreos : GXProcedure {
		/// <summary>
		/// Standalone entry: creates its own context and sets IsMain, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public penviocorreos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public penviocorreos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The ref parameters are copied into fields, the procedure runs on those fields, and the
		/// fields are copied back. The caller therefore sees the updated error flag, error message
		/// and mail message.
		/// </summary>
		public void execute( ref short aP0_Correoscodigo ,
                             ref GeneXus.Mail.GXMailMessage aP1_mailMsg ,
                             ref string aP2_error ,
                             ref string aP3_MensajeE )
		{
			this.AV9Correoscodigo = aP0_Correoscodigo;
			this.AV13mailMsg = aP1_mailMsg;
			this.AV10error = aP2_error;
			this.AV16MensajeE = aP3_MensajeE;
			initialize();
			executePrivate();
			aP0_Correoscodigo=this.AV9Correoscodigo;
			aP1_mailMsg=this.AV13mailMsg;
			aP2_error=this.AV10error;
			aP3_MensajeE=this.AV16MensajeE;
		}

		/// <summary>
		/// Passes the aP3_MensajeE field as the fourth argument and returns the resulting error
		/// message text.
		/// </summary>
		public string executeUdp( ref short aP0_Correoscodigo ,
                                  ref GeneXus.Mail.GXMailMessage aP1_mailMsg ,
                                  ref string aP2_error )
		{
			execute(ref aP0_Correoscodigo, ref aP1_mailMsg, ref aP2_error, ref aP3_MensajeE);
			return AV16MensajeE ;
		}

		/// <summary>
		/// Copies the arguments into a fresh instance with its own context and queues that
		/// instance's executePrivate on the thread pool. The call returns without waiting, so the
		/// values copied back afterwards come from this instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( ref short aP0_Correoscodigo ,
                                   ref GeneXus.Mail.GXMailMessage aP1_mailMsg ,
                                   ref string aP2_error ,
                                   ref string aP3_MensajeE )
		{
			penviocorreos objpenviocorreos;
			objpenviocorreos = new penviocorreos();
			objpenviocorreos.AV9Correoscodigo = aP0_Correoscodigo;
			objpenviocorreos.AV13mailMsg = aP1_mailMsg;
			objpenviocorreos.AV10error = aP2_error;
			objpenviocorreos.AV16MensajeE = aP3_MensajeE;
			objpenviocorreos.context.SetSubmitInitialConfig(context);
			objpenviocorreos.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpenviocorreos);
			aP0_Correoscodigo=this.AV9Correoscodigo;
			aP1_mailMsg=this.AV13mailMsg;
			aP2_error=this.AV10error;
			aP3_MensajeE=this.AV16MensajeE;
		}

		/// <summary>
		/// Runs on a thread-pool thread. An exception is written to the event log and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((penviocorreos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// "N" marks "no configuration found". If the cursor returns no row, the value stays
			// "N", its RTrim is not empty, and the whole send block below is skipped.
			AV10error = "N";
			/* Using cursor P00BS2 */
			pr_default.execute(0, new Object[] {AV9Correoscodigo});
			// Status 101 ends the read loop. When no row matches the code, the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A324CorreosCodigo = P00BS2_A324CorreosCodigo[0];
				A1129CorreosEstado = P00BS2_A1129CorreosEstado[0];
				n1129CorreosEstado = P00BS2_n1129CorreosEstado[0];
				A1132CorreosDeMail = P00BS2_A1132CorreosDeMail[0];
				n1132CorreosDeMail = P00BS2_n1132CorreosDeMail[0];
				A1133CorreosDeName = P00BS2_A1133CorreosDeName[0];
				n1133CorreosDeName = P00BS2_n1133CorreosDeName[0];
				A1137CorreosSecurity = P00BS2_A1137CorreosSecurity[0];
				n1137CorreosSecurity = P00BS2_n1137CorreosSecurity[0];
				A1131CorreosAutentificacion = P00BS2_A1131CorreosAutentificacion[0];
				n1131CorreosAutentificacion = P00BS2_n1131CorreosAutentificacion[0];
				A1138CorreosUser = P00BS2_A1138CorreosUser[0];
				n1138CorreosUser = P00BS2_n1138CorreosUser[0];
				A1134CorreosPassword = P00BS2_A1134CorreosPassword[0];
				n1134CorreosPassword = P00BS2_n1134CorreosPassword[0];
				A1130CorreosServidor = P00BS2_A1130CorreosServidor[0];
				n1130CorreosServidor = P00BS2_n1130CorreosServidor[0];
				A1136CorreosPort = P00BS2_A1136CorreosPort[0];
				n1136CorreosPort = P00BS2_n1136CorreosPort[0];
				A1141CorreosPie = P00BS2_A1141CorreosPie[0];
				n1141CorreosPie = P00BS2_n1141CorreosPie[0];
				A1140CorreosBody = P00BS2_A1140CorreosBody[0];
				n1140CorreosBody = P00BS2_n1140CorreosBody[0];
				A1139CorreosAsunto = P00BS2_A1139CorreosAsunto[0];
				n1139CorreosAsunto = P00BS2_n1139CorreosAsunto[0];
				// The sender address and name are set both on the message and on the SMTP session.
				AV13mailMsg.From.Address = StringUtil.Trim( A1132CorreosDeMail);
				AV13mailMsg.From.Name = StringUtil.Trim( A1133CorreosDeName);
				AV15mailSmtpSession.Sender.Address = StringUtil.Trim( A1132CorreosDeMail);
				AV15mailSmtpSession.Sender.Name = StringUtil.Trim( A1133CorreosDeName);
				AV15mailSmtpSession.Secure = A1137CorreosSecurity;
				// Credentials are applied only when the authentication value is exactly 1; any
				// other value leaves the session's own defaults in place.
				if ( A1131CorreosAutentificacion == 1 )
				{
					AV15mailSmtpSession.Authentication = A1131CorreosAutentificacion;
					AV15mailSmtpSession.UserName = StringUtil.Trim( A1138CorreosUser);
					AV15mailSmtpSession.Password = StringUtil.Trim( A1134CorreosPassword);
				}
				AV15mailSmtpSession.Host = StringUtil.Trim( A1130CorreosServidor);
				// A port of zero or less is ignored and the session keeps its default port.
				if ( A1136CorreosPort > 0 )
				{
					AV15mailSmtpSession.Port = A1136CorreosPort;
				}
				// The stored body, any HTML the caller already placed in the message, and the
				// stored footer are each trimmed and then concatenated. For example, "Hola " + "
				// X" + " fin" gives "HolaXfin".
				AV11HTMLText = StringUtil.Trim( A1140CorreosBody)+StringUtil.Trim( AV13mailMsg.HTMLText)+StringUtil.Trim( A1141CorreosPie);
				AV28CorreosAsunto = StringUtil.Trim( A1139CorreosAsunto);
				/* Using cursor P00BS3 */
				pr_default.execute(1, new Object[] {A324CorreosCodigo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1124CorreosLineaUser = P00BS3_A1124CorreosLineaUser[0];
					A1144CorreosLineaPara = P00BS3_A1144CorreosLineaPara[0];
					n1144CorreosLineaPara = P00BS3_n1144CorreosLineaPara[0];
					// Only user values that contain "@" become recipients; the other rows are
					// skipped. StringSearch is 1-based, so a result above 0 means the character
					// was found.
					if ( StringUtil.StringSearch( A1124CorreosLineaUser, "@", 1) > 0 )
					{
						AV14mailRecipient.Address = StringUtil.Trim( A1124CorreosLineaUser);
						AV14mailRecipient.Name = StringUtil.Trim( A1124CorreosLineaUser);
						AV29CorreosLineaPara = StringUtil.Trim( A1144CorreosLineaPara);
						// The line's target field picks the list: "TO", "CC" or "BCC".
						if ( StringUtil.StrCmp(AV29CorreosLineaPara, "TO") == 0 )
						{
							AV13mailMsg.To.Add(AV14mailRecipient);
						}
						else if ( StringUtil.StrCmp(AV29CorreosLineaPara, "CC") == 0 )
						{
							AV13mailMsg.CC.Add(AV14mailRecipient);
						}
						else if ( StringUtil.StrCmp(AV29CorreosLineaPara, "BCC") == 0 )
						{
							AV13mailMsg.BCC.Add(AV14mailRecipient);
						}
						else
						{
							// Any other target value, including an empty one, is treated as To.
							AV13mailMsg.To.Add(AV14mailRecipient);
						}
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Clearing the flag to empty is what lets the send block below run.
				AV10error = "";
				// Leaves the loop after the first row, so at most one configuration row is used.
				if (true) break;
			}
			pr_default.close(0);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10error)) )
			{
				// Each key is replaced in both the HTML text and the subject in turn: first
				// #SERVICIO#, then #DETALLE#, then #FECHA#.
				AV12llave = "#SERVICIO#";
				/* Execute user subroutine: 'CHANGE' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV12llave = "#DETALLE#";
				/* Execute user subroutine: 'CHANGE' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV12llave = "#FECHA#";
				/* Execute user subroutine: 'CHANGE' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// The body and subject are assigned only after all substitutions, so the message
				// carries the replaced text.
				AV13mailMsg.HTMLText = AV11HTMLText;
				AV13mailMsg.Subject = AV28CorreosAsunto;
				AV16MensajeE = "";
				// Each SMTP step is checked through ErrCode. Login and Send failures set "S",
				// append a numbered message and stop at once.
				AV15mailSmtpSession.Login();
				if ( AV15mailSmtpSession.ErrCode > 0 )
				{
					AV10error = "S";
					// ErrCode is formatted by Str with length 10 and 2 decimals, followed by the
					// session's error description and a newline.
					AV16MensajeE = AV16MensajeE + "(1) Mail Login Error: " + StringUtil.Str( (decimal)(AV15mailSmtpSession.ErrCode), 10, 2) + "  " + AV15mailSmtpSession.ErrDescription + StringUtil.NewLine( );
					cleanup();
					if (true) return;
				}
				AV15mailSmtpSession.Send(AV13mailMsg);
				if ( AV15mailSmtpSession.ErrCode > 0 )
				{
					AV10error = "S";
					AV16MensajeE = AV16MensajeE + "(2) Mail Send Error: " + StringUtil.Str( (decimal)(AV15mailSmtpSession.ErrCode), 10, 2) + "  " + AV15mailSmtpSession.ErrDescription + StringUtil.NewLine( );
					cleanup();
					if (true) return;
				}
				// A logout failure is recorded like the others, but there is no early return
				// because only cleanup remains.
				AV15mailSmtpSession.Logout();
				if ( AV15mailSmtpSession.ErrCode > 0 )
				{
					AV10error = "S";
					AV16MensajeE = AV16MensajeE + "(3) Mail Logout Error: " + StringUtil.Str( (decimal)(AV15mailSmtpSession.ErrCode), 10, 2) + "  " + AV15mailSmtpSession.ErrDescription + StringUtil.NewLine( );
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads the web-session value stored under the key in AV12llave and trims it. It then
		/// replaces every occurrence of the key in both AV11HTMLText and AV28CorreosAsunto. It
		/// always resets returnInSub to false.
		/// </summary>
		protected void S111( )
		{
			/* 'CHANGE' Routine */
			returnInSub = false;
			AV21texto = AV27WEBSESSION.Get(AV12llave);
			AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV21texto));
			AV28CorreosAsunto = StringUtil.StringReplace( AV28CorreosAsunto, AV12llave, StringUtil.Trim( AV21texto));
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain). ExitApp runs
		/// in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each cursor buffer is a one-element array. After each execute or readNext, the provider
		/// writes the current row into index 0, which is why executePrivate reads [0].
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00BS2_A324CorreosCodigo = new short[1] ;
			P00BS2_A1129CorreosEstado = new short[1] ;
			P00BS2_n1129CorreosEstado = new bool[] {false} ;
			P00BS2_A1132CorreosDeMail = new string[] {""} ;
			P00BS2_n1132CorreosDeMail = new bool[] {false} ;
			P00BS2_A1133CorreosDeName = new string[] {""} ;
			P00BS2_n1133CorreosDeName = new bool[] {false} ;
			P00BS2_A1137CorreosSecurity = new short[1] ;
			P00BS2_n1137CorreosSecurity = new bool[] {false} ;
			P00BS2_A1131CorreosAutentificacion = new short[1] ;
			P00BS2_n1131CorreosAutentificacion = new bool[] {false} ;
			P00BS2_A1138CorreosUser = new string[] {""} ;
			P00BS2_n1138CorreosUser = new bool[] {false} ;
			P00BS2_A1134CorreosPassword = new string[] {""} ;
			P00BS2_n1134CorreosPassword = new bool[] {false} ;
			P00BS2_A1130CorreosServidor = new string[] {""} ;
			P00BS2_n1130CorreosServidor = new bool[] {false} ;
			P00BS2_A1136CorreosPort = new int[1] ;
			P00BS2_n1136CorreosPort = new bool[] {false} ;
			P00BS2_A1141CorreosPie = new string[] {""} ;
			P00BS2_n1141CorreosPie = new bool[] {false} ;
			P00BS2_A1140CorreosBody = new string[] {""} ;
			P00BS2_n1140CorreosBody = new bool[] {false} ;
			P00BS2_A1139CorreosAsunto = new string[] {""} ;
			P00BS2_n1139CorreosAsunto = new bool[] {false} ;
			A1132CorreosDeMail = "";
			A1133CorreosDeName = "";
			A1138CorreosUser = "";
			A1134CorreosPassword = "";
			A1130CorreosServidor = "";
			A1141CorreosPie = "";
			A1140CorreosBody = "";
			A1139CorreosAsunto = "";
			// The SMTP session is built from the context's physical path, and its settings are
			// filled later from the configuration row.
			AV15mailSmtpSession = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
			AV11HTMLText = "";
			AV28CorreosAsunto = "";
			P00BS3_A324CorreosCodigo = new short[1] ;
			P00BS3_A1124CorreosLineaUser = new string[] {""} ;
			P00BS3_A1144CorreosLineaPara = new string[] {""} ;
			P00BS3_n1144CorreosLineaPara = new bool[] {false} ;
			A1124CorreosLineaUser = "";
			A1144CorreosLineaPara = "";
			AV14mailRecipient = new GeneXus.Mail.GXMailRecipient();
			AV29CorreosLineaPara = "";
			AV12llave = "";
			AV21texto = "";
			// The web session supplies the placeholder values that S111 reads.
			AV27WEBSESSION = context.GetSession();
			// Cursor 0 (configuration row) and cursor 1 (recipient lines) each receive their
			// buffers in positional order. Reordering an array here would misplace columns.
			pr_default = new DataStoreProvider(context, new penviocorreos__default(),
				new Object[][] {
					new Object[] {
					P00BS2_A324CorreosCodigo, P00BS2_A1129CorreosEstado, P00BS2_n1129CorreosEstado, P00BS2_A1132CorreosDeMail, P00BS2_n1132CorreosDeMail, P00BS2_A1133CorreosDeName, P00BS2_n1133CorreosDeName, P00BS2_A1137CorreosSecurity, P00BS2_n1137CorreosSecurity, P00BS2_A1131CorreosAutentificacion,
					P00BS2_n1131CorreosAutentificacion, P00BS2_A1138CorreosUser, P00BS2_n1138CorreosUser, P00BS2_A1134CorreosPassword, P00BS2_n1134CorreosPassword, P00BS2_A1130CorreosServidor, P00BS2_n1130CorreosServidor, P00BS2_A1136CorreosPort, P00BS2_n1136CorreosPort, P00BS2_A1141CorreosPie,
					P00BS2_n1141CorreosPie, P00BS2_A1140CorreosBody, P00BS2_n1140CorreosBody, P00BS2_A1139CorreosAsunto, P00BS2_n1139CorreosAsunto
					}
					, new Object[] {
					P00BS3_A324CorreosCodigo, P00BS3_A1124CorreosLineaUser, P00BS3_A1144CorreosLineaPara, P00BS3_n1144CorreosLineaPara
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9Correoscodigo ;
		private short A324CorreosCodigo ;
		private short A1129CorreosEstado ;
		private short A1137CorreosSecurity ;
		private short A1131CorreosAutentificacion ;
		private int A1136CorreosPort ;
		private string AV10error ;
		private string scmdbuf ;
		private string A1132CorreosDeMail ;
		private string A1133CorreosDeName ;
		private string A1138CorreosUser ;
		private string A1134CorreosPassword ;
		private string A1130CorreosServidor ;
		private string A1139CorreosAsunto ;
		private string AV28CorreosAsunto ;
		private string A1124CorreosLineaUser ;
		private string A1144CorreosLineaPara ;
		private string AV29CorreosLineaPara ;
		private string AV12llave ;
		private string AV21texto ;
		/// <summary>
		/// Null indicators, set from the cursor alongside each nullable column.
		/// </summary>
		private bool n1129CorreosEstado ;
		private bool n1132CorreosDeMail ;
		private bool n1133CorreosDeName ;
		private bool n1137CorreosSecurity ;
		private bool n1131CorreosAutentificacion ;
		private bool n1138CorreosUser ;
		private bool n1134CorreosPassword ;
		private bool n1130CorreosServidor ;
		private bool n1136CorreosPort ;
		private bool n1141CorreosPie ;
		private bool n1140CorreosBody ;
		private bool n1139CorreosAsunto ;
		private bool n1144CorreosLineaPara ;
		/// <summary>
		/// Set by S111. executePrivate checks it after each call to decide whether to stop early.
		/// </summary>
		private bool returnInSub ;
		private string A1141CorreosPie ;
		private string A1140CorreosBody ;
		private string AV11HTMLText ;
		/// <summary>
		/// Accumulates the error texts from the login, send and logout steps. It is returned by
		/// executeUdp.
		/// </summary>
		private string AV16MensajeE ;
		private GeneXus.Http.IGxSession AV27WEBSESSION ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00BS2_A324CorreosCodigo ;
		private short[] P00BS2_A1129CorreosEstado ;
		private bool[] P00BS2_n1129CorreosEstado ;
		private string[] P00BS2_A1132CorreosDeMail ;
		private bool[] P00BS2_n1132CorreosDeMail ;
		private string[] P00BS2_A1133CorreosDeName ;
		private bool[] P00BS2_n1133CorreosDeName ;
		private short[] P00BS2_A1137CorreosSecurity ;
		private bool[] P00BS2_n1137CorreosSecurity ;
		private short[] P00BS2_A1131CorreosAutentificacion ;
		private bool[] P00BS2_n1131CorreosAutentificacion ;
		private string[] P00BS2_A1138CorreosUser ;
		private bool[] P00BS2_n1138CorreosUser ;
		private string[] P00BS2_A1134CorreosPassword ;
		private bool[] P00BS2_n1134CorreosPassword ;
		private string[] P00BS2_A1130CorreosServidor ;
		private bool[] P00BS2_n1130CorreosServidor ;
		private int[] P00BS2_A1136CorreosPort ;
		private bool[] P00BS2_n1136CorreosPort ;
		private string[] P00BS2_A1141CorreosPie ;
		private bool[] P00BS2_n1141CorreosPie ;
		private string[] P00BS2_A1140CorreosBody ;
		private bool[] P00BS2_n1140CorreosBody ;
		private string[] P00BS2_A1139CorreosAsunto ;
		private bool[] P00BS2_n1139CorreosAsunto ;
		private short[] P00BS3_A324CorreosCodigo ;
		private string[] P00BS3_A1124CorreosLineaUser ;
		private string[] P00BS3_A1144CorreosLineaPara ;
		private bool[] P00BS3_n1144CorreosLineaPara ;
		private short aP0_Correoscodigo ;
		private GeneXus.Mail.GXMailMessage aP1_mailMsg ;
		private string aP2_error ;
		private string aP3_MensajeE ;
		private GeneXus.Mail.GXMailMessage AV13mailMsg ;
		private GeneXus.Mail.GXMailRecipient AV14mailRecipient ;
		private GeneXus.Mail.GXSMTPSession AV15mailSmtpSession ;
	}
}
