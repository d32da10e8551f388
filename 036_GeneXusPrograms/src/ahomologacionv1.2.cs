/*
 * Resolves or registers lookup values for a homologation process and loads web-service settings,
 * all through instance fields shared with the rest of the class. Each routine resets its output
 * fields, opens a numbered cursor with input fields set beforehand, copies columns from the
 * returned rows and closes the cursor. The loops run until the cursor status is 101. The two
 * lookup routines insert a new record through a business component when nothing matches, and
 * commit only if the insert succeeds. Cost-centre data comes from pr_default, and agent data comes
 * from the separate pr_acta data store.
 */
using System;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Web.Security;
using GeneXus.Core.genexus.util;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class ahomologacionv1 : GXProcedure
	{
		/// <summary>
		/// Finds the destination for the origin name in AV12TipoOTNombreOrigen and leaves it in
		/// AV46OTDestinosID and AV45OTDestinosDesc; an unknown name is registered instead.
		/// </summary>
		protected void S111( )
		{
			/* 'TIPOOTPROC' Routine */
			returnInSub = false;
			// Resetting first means a miss or a failed insert leaves ID 0 and an empty
			// description, not values from an earlier call.
			AV46OTDestinosID = 0;
			AV45OTDestinosDesc = "";
			AV40NextCodigo = 0;
			AV97GXLvl1596 = 0;
			/* Using cursor P00E443 */
			pr_default.execute(41, new Object[] {AV12TipoOTNombreOrigen});
			// The break below keeps only the first matching row.
			while ( (pr_default.getStatus(41) != 101) )
			{
				A1tbCountry = P00E443_A1tbCountry[0];
				A984TipoOTNombreOrigen = P00E443_A984TipoOTNombreOrigen[0];
				n984TipoOTNombreOrigen = P00E443_n984TipoOTNombreOrigen[0];
				A989OTDestinosID = P00E443_A989OTDestinosID[0];
				n989OTDestinosID = P00E443_n989OTDestinosID[0];
				A990OTDestinosDesc = P00E443_A990OTDestinosDesc[0];
				n990OTDestinosDesc = P00E443_n990OTDestinosDesc[0];
				A983TipoOTCodigo = P00E443_A983TipoOTCodigo[0];
				A990OTDestinosDesc = P00E443_A990OTDestinosDesc[0];
				n990OTDestinosDesc = P00E443_n990OTDestinosDesc[0];
				AV97GXLvl1596 = 1;
				AV46OTDestinosID = A989OTDestinosID;
				AV45OTDestinosDesc = A990OTDestinosDesc;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(41);
			// No row matched, so the name is stored as a new type; the outputs stay 0 and "" for
			// this call.
			if ( AV97GXLvl1596 == 0 )
			{
				/* Using cursor P00E444 */
				pr_default.execute(42);
				while ( (pr_default.getStatus(42) != 101) )
				{
					A984TipoOTNombreOrigen = P00E444_A984TipoOTNombreOrigen[0];
					n984TipoOTNombreOrigen = P00E444_n984TipoOTNombreOrigen[0];
					A983TipoOTCodigo = P00E444_A983TipoOTCodigo[0];
					A1tbCountry = P00E444_A1tbCountry[0];
					// The new code is the first returned row's code plus one, so a row with code 7
					// gives 8. With no rows, AV40NextCodigo stays 0.
					AV40NextCodigo = (short)(A983TipoOTCodigo+1);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(42);
				AV66TiposOT_BC = new SdtTiposOT(context);
				AV66TiposOT_BC.gxTpr_Tbcountry = AV64Tbcountry;
				AV66TiposOT_BC.gxTpr_Tipootcodigo = AV40NextCodigo;
				// The new type is saved with destination 0, so later lookups of this name return
				// ID 0 until it is mapped.
				AV66TiposOT_BC.gxTpr_Otdestinosid = 0;
				AV66TiposOT_BC.gxTpr_Tipootnombreorigen = AV12TipoOTNombreOrigen;
				AV66TiposOT_BC.Insert();
				// Commits only when the insert succeeds; a failure is neither committed nor
				// reported here.
				if ( AV66TiposOT_BC.Success() )
				{
					context.CommitDataStores( "homologacionv1", pr_default);
				}
			}
		}

		/// <summary>
		/// Maps the real treatment name to its homologated value in AV67TraHomologado, and
		/// registers unknown names with an empty mapping.
		/// </summary>
		protected void S121( )
		{
			/* 'TIPOOT' Routine */
			returnInSub = false;
			AV67TraHomologado = "";
			// The name is upper-cased before both the lookup and the insert, so "sr" and "SR"
			// resolve to the same record.
			AV13TraReal = StringUtil.Upper( AV13TraReal);
			AV99GXLvl1624 = 0;
			/* Using cursor P00E445 */
			pr_default.execute(43, new Object[] {AV13TraReal});
			while ( (pr_default.getStatus(43) != 101) )
			{
				A1025TraReal = P00E445_A1025TraReal[0];
				A1026TraHomologado = P00E445_A1026TraHomologado[0];
				n1026TraHomologado = P00E445_n1026TraHomologado[0];
				AV99GXLvl1624 = 1;
				AV67TraHomologado = A1026TraHomologado;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(43);
			// The new record's homologated value is empty, so AV67TraHomologado stays "" for this
			// call.
			if ( AV99GXLvl1624 == 0 )
			{
				AV68Tratamiento_BC = new SdtTratamiento(context);
				AV68Tratamiento_BC.gxTpr_Trareal = AV13TraReal;
				AV68Tratamiento_BC.gxTpr_Trahomologado = "";
				AV68Tratamiento_BC.Insert();
				if ( AV68Tratamiento_BC.Success() )
				{
					context.CommitDataStores( "homologacionv1", pr_default);
				}
			}
		}

		/// <summary>
		/// Resolves the cost-centre code, branch and business name from country, group, company and
		/// branch, then refines the name from a matching agent.
		/// </summary>
		protected void S131( )
		{
			/* 'CCSPROC' Routine */
			returnInSub = false;
			// AV18VELRANEXSucursalNombre is not reset here, so it keeps its previous value when no
			// agent row matches.
			AV14VELRANEXCodigo = 0;
			AV17VELRANEXSucursal = 0;
			AV16VELRANEXRazonSocial = "";
			/* Using cursor P00E446 */
			pr_default.execute(44, new Object[] {AV64Tbcountry, AV15VELRANEXGrupoID, AV9VELRANEX_Empresa, AV10VELRANEX_SUcursal});
			while ( (pr_default.getStatus(44) != 101) )
			{
				A1117VELRANEX_Sucursal = P00E446_A1117VELRANEX_Sucursal[0];
				A1116VELRANEX_Empresa = P00E446_A1116VELRANEX_Empresa[0];
				A2VELRANEXGrupoID = P00E446_A2VELRANEXGrupoID[0];
				A1tbCountry = P00E446_A1tbCountry[0];
				A3VELRANEXCodigo = P00E446_A3VELRANEXCodigo[0];
				n3VELRANEXCodigo = P00E446_n3VELRANEXCodigo[0];
				A1118VELRANEXSucursal = P00E446_A1118VELRANEXSucursal[0];
				n1118VELRANEXSucursal = P00E446_n1118VELRANEXSucursal[0];
				A318VELRANEXRazonSocial = P00E446_A318VELRANEXRazonSocial[0];
				n318VELRANEXRazonSocial = P00E446_n318VELRANEXRazonSocial[0];
				A318VELRANEXRazonSocial = P00E446_A318VELRANEXRazonSocial[0];
				n318VELRANEXRazonSocial = P00E446_n318VELRANEXRazonSocial[0];
				AV14VELRANEXCodigo = A3VELRANEXCodigo;
				AV17VELRANEXSucursal = A1118VELRANEXSucursal;
				AV16VELRANEXRazonSocial = A318VELRANEXRazonSocial;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(44);
			// The branch number becomes the agent's local id as text: 12 gives "12". With no
			// cost-centre row it is "0".
			AV8AgenteLocalId = StringUtil.Trim( StringUtil.Str( (decimal)(AV17VELRANEXSucursal), 6, 0));
			/* Using cursor P00E447 */
			pr_acta.execute(0, new Object[] {AV64Tbcountry, AV14VELRANEXCodigo, AV8AgenteLocalId});
			while ( (pr_acta.getStatus(0) != 101) )
			{
				A1213AgenteLocalId = P00E447_A1213AgenteLocalId[0];
				A1212AgenteCodigo = P00E447_A1212AgenteCodigo[0];
				A1tbCountry = P00E447_A1tbCountry[0];
				A1230AgenteRazonSocial = P00E447_A1230AgenteRazonSocial[0];
				n1230AgenteRazonSocial = P00E447_n1230AgenteRazonSocial[0];
				A1240AgenteDirDest = P00E447_A1240AgenteDirDest[0];
				n1240AgenteDirDest = P00E447_n1240AgenteDirDest[0];
				A1230AgenteRazonSocial = P00E447_A1230AgenteRazonSocial[0];
				n1230AgenteRazonSocial = P00E447_n1230AgenteRazonSocial[0];
				// A matching agent overwrites the business name taken from the cost centre.
				// AV18VELRANEXSucursalNombre is set only when an agent row exists.
				AV16VELRANEXRazonSocial = StringUtil.Trim( A1230AgenteRazonSocial);
				AV18VELRANEXSucursalNombre = StringUtil.Trim( A1240AgenteDirDest);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_acta.close(0);
		}

		/// <summary>
		/// Loads the settings of the service named AV51ParWSNombre into the AV...ParWS fields.
		/// </summary>
		protected void S141( )
		{
			/* 'PARAMETROSWSPROC' Routine */
			returnInSub = false;
			AV48ParWSCancelOnError = 0;
			AV54ParWSTimeout = 0;
			AV50ParWSHost = "";
			AV47ParWSBaseUrl = "";
			AV53ParWSSecure = 0;
			AV52ParWSPort = 0;
			AV55ParWSTLS = 0;
			// Ten days is the fallback that is kept when no parameter row exists.
			AV49ParWSDias = 10;
			/* Using cursor P00E448 */
			pr_default.execute(45, new Object[] {AV51ParWSNombre});
			// Unlike the lookups above, this loop reads every matching row, so the last row's
			// values win.
			while ( (pr_default.getStatus(45) != 101) )
			{
				A971ParWSnombre = P00E448_A971ParWSnombre[0];
				A972ParWSCancelOnError = P00E448_A972ParWSCancelOnError[0];
				n972ParWSCancelOnError = P00E448_n972ParWSCancelOnError[0];
				A973ParWSTimeout = P00E448_A973ParWSTimeout[0];
				n973ParWSTimeout = P00E448_n973ParWSTimeout[0];
				A974ParWSHost = P00E448_A974ParWSHost[0];
				n974ParWSHost = P00E448_n974ParWSHost[0];
				A975ParWSBaseUrl = P00E448_A975ParWSBaseUrl[0];
				n975ParWSBaseUrl = P00E448_n975ParWSBaseUrl[0];
				A976ParWSSecure = P00E448_A976ParWSSecure[0];
				n976ParWSSecure = P00E448_n976ParWSSecure[0];
				A977ParWSPort = P00E448_A977ParWSPort[0];
				n977ParWSPort = P00E448_n977ParWSPort[0];
				A978ParWSTLS = P00E448_A978ParWSTLS[0];
				n978ParWSTLS = P00E448_n978ParWSTLS[0];
				A1115ParWSDias = P00E448_A1115ParWSDias[0];
				n1115ParWSDias = P00E448_n1115ParWSDias[0];
				A1tbCountry = P00E448_A1tbCountry[0];
				AV48ParWSCancelOnError = A972ParWSCancelOnError;
				AV54ParWSTimeout = A973ParWSTimeout;
				AV50ParWSHost = A974ParWSHost;
				AV47ParWSBaseUrl = A975ParWSBaseUrl;
				AV53ParWSSecure = A976ParWSSecure;
				AV52ParWSPort = A977ParWSPort;
				AV55ParWSTLS = A978ParWSTLS;
				AV49ParWSDias = A1115ParWSDias;
				pr_default.readNext(45);
			}
			pr_default.close(45);
		}

		/// <summary>
		/// Commits pending work before closing cursors, and closes connections only when this
		/// procedure runs as the main program.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "homologacionv1", pr_default);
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
	}

}
