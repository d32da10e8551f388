/*
 * Subroutines of a procedure that normalise lookup data and load settings, leaving their results
 * in instance fields rather than returning them. S111 and S121 each look up a source value and
 * insert a placeholder row when it is missing, committing only after a successful insert. S131
 * resolves a VELRANEX record and then its agent branch from the ACTA store; S141 reads a Vins
 * record and sets its state to 3; S151 loads one web-service parameter row over defaults. Each
 * lookup loop breaks after its first row, so at most one row is read. The helper classes supply
 * cursors per data store, and only ACTA defines one.
 */
using System;
using System.Web;
using System.Xml.XPath;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class atareahomologacion : GXProcedure {
		protected void S111( )
		{
			// The three results are reset first, so a failed lookup leaves ID 0, an empty
			// description and next code 0.
			returnInSub = false;
			AV35OTDestinosID = 0;
			AV33OTDestinosDesc = "";
			AV34NextCodigo = 0;
			/* Using cursor P001A46 */
			pr_default.execute(44, new Object[] {AV36TipoOTNombreOrigen});
			// The loop runs until the cursor reports status 101, its end-of-data status. The two
			// unconditional breaks make it take only the first matching row.
			while ( (pr_default.getStatus(44) != 101) )
			{
				A1tbCountry = P001A46_A1tbCountry[0];
				A984TipoOTNombreOrigen = P001A46_A984TipoOTNombreOrigen[0];
				n984TipoOTNombreOrigen = P001A46_n984TipoOTNombreOrigen[0];
				A989OTDestinosID = P001A46_A989OTDestinosID[0];
				n989OTDestinosID = P001A46_n989OTDestinosID[0];
				A990OTDestinosDesc = P001A46_A990OTDestinosDesc[0];
				n990OTDestinosDesc = P001A46_n990OTDestinosDesc[0];
				A983TipoOTCodigo = P001A46_A983TipoOTCodigo[0];
				A990OTDestinosDesc = P001A46_A990OTDestinosDesc[0];
				n990OTDestinosDesc = P001A46_n990OTDestinosDesc[0];
				AV35OTDestinosID = A989OTDestinosID;
				AV33OTDestinosDesc = A990OTDestinosDesc;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(44);
			// ID 0 is read as "not found". A matching row whose destination ID is 0 also falls
			// into this branch and leads to another insert.
			if ( AV35OTDestinosID == 0 )
			{
				/* Using cursor P001A47 */
				pr_default.execute(45);
				// Cursor 45 takes no parameters. Only its first row is used, and the next code is
				// that row's code plus one, cast to short; for example, a code of 41 gives 42.
				// With no rows, the next code stays 0.
				while ( (pr_default.getStatus(45) != 101) )
				{
					A984TipoOTNombreOrigen = P001A47_A984TipoOTNombreOrigen[0];
					n984TipoOTNombreOrigen = P001A47_n984TipoOTNombreOrigen[0];
					A983TipoOTCodigo = P001A47_A983TipoOTCodigo[0];
					A1tbCountry = P001A47_A1tbCountry[0];
					AV34NextCodigo = (short)(A983TipoOTCodigo+1);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(45);
				// The new TiposOT row gets destination 0 and the origin name that was searched
				// for. The caller therefore still sees ID 0 and an empty description from this
				// call.
				AV32TiposOT_BC = new SdtTiposOT(context);
				AV32TiposOT_BC.gxTpr_Tbcountry = AV14Tbcountry;
				AV32TiposOT_BC.gxTpr_Tipootcodigo = AV34NextCodigo;
				AV32TiposOT_BC.gxTpr_Otdestinosid = 0;
				AV32TiposOT_BC.gxTpr_Tipootnombreorigen = AV36TipoOTNombreOrigen;
				AV32TiposOT_BC.Insert();
				// The commit runs only when the business component insert succeeds. A failed
				// insert is left uncommitted here.
				if ( AV32TiposOT_BC.Success() )
				{
					context.CommitDataStores("tareahomologacion", pr_default);
				}
			}
		}

		protected void S121( )
		{
			returnInSub = false;
			AV39TraHomologado = "";
			// The value is upper-cased before both the lookup and the insert, so the stored key
			// and later lookups use the same case.
			AV40TraReal = StringUtil.Upper( AV40TraReal);
			// A separate found flag is needed because a matching row may hold an empty homologated
			// text, which looks the same as "not found" in the result field.
			AV128GXLvl1785 = 0;
			/* Using cursor P001A48 */
			pr_default.execute(46, new Object[] {AV40TraReal});
			while ( (pr_default.getStatus(46) != 101) )
			{
				A1025TraReal = P001A48_A1025TraReal[0];
				A1026TraHomologado = P001A48_A1026TraHomologado[0];
				n1026TraHomologado = P001A48_n1026TraHomologado[0];
				AV128GXLvl1785 = 1;
				AV39TraHomologado = A1026TraHomologado;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(46);
			// An unmapped value is stored with an empty homologated text, and the result field
			// stays empty.
			if ( AV128GXLvl1785 == 0 )
			{
				AV41Tratamiento_BC = new SdtTratamiento(context);
				AV41Tratamiento_BC.gxTpr_Trareal = AV40TraReal;
				AV41Tratamiento_BC.gxTpr_Trahomologado = "";
				AV41Tratamiento_BC.Insert();
				if ( AV41Tratamiento_BC.Success() )
				{
					context.CommitDataStores("tareahomologacion", pr_default);
				}
			}
		}

		protected void S131( )
		{
			returnInSub = false;
			// The result of this call goes into its own field. Nothing else in this method reads
			// it.
			new pexisterutccs(context).execute( AV14Tbcountry, AV9INT_Rut, out AV76existeVELRANEX);
			AV10VELRANEXCodigo = 0;
			AV44VELRANEXSucursal = 0;
			AV67VELRANEXRazonSocial = "";
			// The lookup is filtered by country, group, company and branch. If no row matches,
			// code and branch stay 0, so the agent lookup below searches for branch "0" of code 0.
			pr_default.execute(47, new Object[] {AV14Tbcountry, AV15VELRANEXGrupoID, AV42VELRANEX_Empresa, AV43VELRANEX_SUcursal});
			while ( (pr_default.getStatus(47) != 101) )
			{
				A1117VELRANEX_Sucursal = P001A49_A1117VELRANEX_Sucursal[0];
				A1116VELRANEX_Empresa = P001A49_A1116VELRANEX_Empresa[0];
				A2VELRANEXGrupoID = P001A49_A2VELRANEXGrupoID[0];
				n2VELRANEXGrupoID = P001A49_n2VELRANEXGrupoID[0];
				A1tbCountry = P001A49_A1tbCountry[0];
				A3VELRANEXCodigo = P001A49_A3VELRANEXCodigo[0];
				n3VELRANEXCodigo = P001A49_n3VELRANEXCodigo[0];
				A1118VELRANEXSucursal = P001A49_A1118VELRANEXSucursal[0];
				n1118VELRANEXSucursal = P001A49_n1118VELRANEXSucursal[0];
				A318VELRANEXRazonSocial = P001A49_A318VELRANEXRazonSocial[0];
				n318VELRANEXRazonSocial = P001A49_n318VELRANEXRazonSocial[0];
				A318VELRANEXRazonSocial = P001A49_A318VELRANEXRazonSocial[0];
				n318VELRANEXRazonSocial = P001A49_n318VELRANEXRazonSocial[0];
				AV10VELRANEXCodigo = A3VELRANEXCodigo;
				AV44VELRANEXSucursal = A1118VELRANEXSucursal;
				AV67VELRANEXRazonSocial = A318VELRANEXRazonSocial;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(47);
			// The numeric branch is formatted with width 6 and no decimals, then trimmed, to match
			// the varchar AgenteLocalId key; for example, 12 becomes "12".
			AV69AgenteLocalId = StringUtil.Trim( StringUtil.Str( (decimal)(AV44VELRANEXSucursal), 6, 0));
			/* Using cursor P001A50 */
			pr_acta.execute(0, new Object[] {AV14Tbcountry, AV10VELRANEXCodigo, AV69AgenteLocalId});
			while ( (pr_acta.getStatus(0) != 101) )
			{
				A1213AgenteLocalId = P001A50_A1213AgenteLocalId[0];
				A1212AgenteCodigo = P001A50_A1212AgenteCodigo[0];
				A1tbCountry = P001A50_A1tbCountry[0];
				A1230AgenteRazonSocial = P001A50_A1230AgenteRazonSocial[0];
				n1230AgenteRazonSocial = P001A50_n1230AgenteRazonSocial[0];
				A1240AgenteDirDest = P001A50_A1240AgenteDirDest[0];
				n1240AgenteDirDest = P001A50_n1240AgenteDirDest[0];
				A1230AgenteRazonSocial = P001A50_A1230AgenteRazonSocial[0];
				n1230AgenteRazonSocial = P001A50_n1230AgenteRazonSocial[0];
				// A matching agent row replaces the VELRANEX company name with the agent's trimmed
				// name. The branch name is not reset in this method, so it keeps its earlier value
				// when no agent row is found.
				AV67VELRANEXRazonSocial = StringUtil.Trim( A1230AgenteRazonSocial);
				AV68VELRANEXSucursalNombre = StringUtil.Trim( A1240AgenteDirDest);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_acta.close(0);
		}

		/// <summary>
		/// The result fields are not cleared first, so if no row matches they keep whatever values
		/// they held before.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			pr_default.execute(48, new Object[] {AV77VinsFGNR});
			while ( (pr_default.getStatus(48) != 101) )
			{
				A1464VinsFGNR = P001A51_A1464VinsFGNR[0];
				A1466VinsNombres = P001A51_A1466VinsNombres[0];
				n1466VinsNombres = P001A51_n1466VinsNombres[0];
				A1467VinsApellidos = P001A51_A1467VinsApellidos[0];
				n1467VinsApellidos = P001A51_n1467VinsApellidos[0];
				A1682VinsGiro = P001A51_A1682VinsGiro[0];
				n1682VinsGiro = P001A51_n1682VinsGiro[0];
				A1683VinsTratamiento = P001A51_A1683VinsTratamiento[0];
				n1683VinsTratamiento = P001A51_n1683VinsTratamiento[0];
				A1472VinsCorreo = P001A51_A1472VinsCorreo[0];
				n1472VinsCorreo = P001A51_n1472VinsCorreo[0];
				A1471VinsCelular = P001A51_A1471VinsCelular[0];
				n1471VinsCelular = P001A51_n1471VinsCelular[0];
				A1468VinsDireccion = P001A51_A1468VinsDireccion[0];
				n1468VinsDireccion = P001A51_n1468VinsDireccion[0];
				A1470VinsComuna = P001A51_A1470VinsComuna[0];
				n1470VinsComuna = P001A51_n1470VinsComuna[0];
				A1469VinsCiudad = P001A51_A1469VinsCiudad[0];
				n1469VinsCiudad = P001A51_n1469VinsCiudad[0];
				A1475VinsEstado = P001A51_A1475VinsEstado[0];
				n1475VinsEstado = P001A51_n1475VinsEstado[0];
				AV88VinsNombres = A1466VinsNombres;
				AV89VinsApellidos = A1467VinsApellidos;
				AV93VinsGiro = A1682VinsGiro;
				AV94VinsTratamiento = A1683VinsTratamiento;
				AV90VinsCorreo = A1472VinsCorreo;
				// The landline and the value named Nora are always cleared rather than read from
				// the row.
				AV96VinsFijo = "";
				AV95VinsCelular = A1471VinsCelular;
				AV97VinsDireccion = A1468VinsDireccion;
				AV91VinsComuna = A1470VinsComuna;
				AV92VinsCiudad = A1469VinsCiudad;
				AV100VinsNora = "";
				// The state is set to 3 with its null flag cleared. Cursor 49 writes it back for
				// the same FGNR key inside the read loop, before the loop exits.
				A1475VinsEstado = 3;
				n1475VinsEstado = false;
				pr_default.execute(49, new Object[] {n1475VinsEstado, A1475VinsEstado, A1464VinsFGNR});
				pr_default.close(49);
				// Marks the VINSCARE table as changed in the smart cache, so cached query results
				// for it are not reused after this update.
				dsDefault.SmartCacheProvider.SetUpdated("VINSCARE") ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(48);
		}

		protected void S151( )
		{
			returnInSub = false;
			// Defaults apply when no parameter row exists for this country and name: every value
			// is 0 or empty, except days, which is 10.
			AV49ParWSCancelOnError = 0;
			AV50ParWSTimeout = 0;
			AV51ParWSHost = "";
			AV52ParWSBaseUrl = "";
			AV53ParWSSecure = 0;
			AV54ParWSPort = 0;
			AV56ParWSTLS = 0;
			AV55ParWSDias = 10;
			pr_default.execute(50, new Object[] {AV14Tbcountry, AV47ParWSNombre});
			while ( (pr_default.getStatus(50) != 101) )
			{
				A971ParWSnombre = P001A53_A971ParWSnombre[0];
				A1tbCountry = P001A53_A1tbCountry[0];
				A972ParWSCancelOnError = P001A53_A972ParWSCancelOnError[0];
				n972ParWSCancelOnError = P001A53_n972ParWSCancelOnError[0];
				A973ParWSTimeout = P001A53_A973ParWSTimeout[0];
				n973ParWSTimeout = P001A53_n973ParWSTimeout[0];
				A974ParWSHost = P001A53_A974ParWSHost[0];
				n974ParWSHost = P001A53_n974ParWSHost[0];
				A975ParWSBaseUrl = P001A53_A975ParWSBaseUrl[0];
				n975ParWSBaseUrl = P001A53_n975ParWSBaseUrl[0];
				A976ParWSSecure = P001A53_A976ParWSSecure[0];
				n976ParWSSecure = P001A53_n976ParWSSecure[0];
				A977ParWSPort = P001A53_A977ParWSPort[0];
				n977ParWSPort = P001A53_n977ParWSPort[0];
				A978ParWSTLS = P001A53_A978ParWSTLS[0];
				n978ParWSTLS = P001A53_n978ParWSTLS[0];
				A1115ParWSDias = P001A53_A1115ParWSDias[0];
				n1115ParWSDias = P001A53_n1115ParWSDias[0];
				// Values are copied without checking the null flags, so a null column gives
				// whatever the fetch left in the field rather than the default.
				AV49ParWSCancelOnError = A972ParWSCancelOnError;
				AV50ParWSTimeout = A973ParWSTimeout;
				AV51ParWSHost = A974ParWSHost;
				AV52ParWSBaseUrl = A975ParWSBaseUrl;
				AV53ParWSSecure = A976ParWSSecure;
				AV54ParWSPort = A977ParWSPort;
				AV56ParWSTLS = A978ParWSTLS;
				AV55ParWSDias = A1115ParWSDias;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(50);
		}

		public override void cleanup( )
		{
			// Pending work is committed before connections are closed. Connections are closed only
			// when this procedure is the main program.
			context.CommitDataStores("tareahomologacion", pr_default);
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
		/// Accepts the server certificate only when the TLS handshake reported no policy errors at
		/// all.
		/// </summary>
		private static bool ValidateServerCertificate( object sender ,
		System.Security.Cryptography.X509Certificates.X509Certificate certificate ,
		System.Security.Cryptography.X509Certificates.X509Chain chain ,
		System.Net.Security.SslPolicyErrors sslPolicyErrors )
		{
			return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
		}

		/// <summary>
		/// Same rule as the server check: any SSL policy error rejects the remote certificate.
		/// </summary>
		private static bool ValidateRemoteCertificate( object sender ,
		System.Security.Cryptography.X509Certificates.X509Certificate certificate ,
		System.Security.Cryptography.X509Certificates.X509Chain chain ,
		System.Net.Security.SslPolicyErrors sslPolicyErrors )
		{
			return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
		}

	}

	/// <summary>
	/// Data store helper for SYTAVIA. It defines no cursors, so nothing is read from that
	/// store.
	/// </summary>
	public class atareahomologacion__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// The definitions are static, so they are built once and shared by all instances of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

	}

	/// <summary>
	/// Data store helper for AZURE. It has no cursors and its result reader does nothing.
	/// </summary>
	public class atareahomologacion__azure : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "AZURE";
		}

	}

	public class atareahomologacion__acta : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor index 0 here is the index that S131 passes to the ACTA execute and getStatus
		/// calls.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The cursor definition is built on first use and kept in the static field for later
			// calls.
			if ( def == null )
			{
				 Object[] prmP001A50;
				 // The parameter order matches the argument order in S131: country, VELRANEX code,
				 // then branch identifier as text of up to 5 characters.
				 prmP001A50 = new Object[] {
				new ParDef("@AV14Tbcountry",GXType.Char,3,0) ,
				new ParDef("@AV10VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@AV69AgenteLocalId",GXType.VarChar,5,0)
				} ;
				 def = new CursorDef[] {
					new CursorDef("P001A50", "SELECT T1.[AgenteLocalId], T1.[CODIGOAGENTE] AS AgenteCodigo, T1.[tbCountry], T2.[RZAGENTE], T1.[AgenteDirDest] FROM (dbo.[AGENTELocales] T1 INNER JOIN dbo.[AGENTE] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE]) WHERE T1.[tbCountry] = @AV14Tbcountry and T1.[CODIGOAGENTE] = @AV10VELRANEXCodigo and T1.[AgenteLocalId] = @AV69AgenteLocalId ORDER BY T1.[tbCountry], T1.[CODIGOAGENTE], T1.[AgenteLocalId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A50,1, GxCacheFrequency.OFF ,false,true )
			 };
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position into the buffers in the order of the
					// SELECT. Razón social and destination address can be null, so each is
					// followed by its wasNull flag.
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "ACTA";
		}

	}

	/// <summary>
	/// Data store helper for GAM, with an empty cursor list like the SYTAVIA and AZURE helpers.
	/// </summary>
	public class atareahomologacion__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
