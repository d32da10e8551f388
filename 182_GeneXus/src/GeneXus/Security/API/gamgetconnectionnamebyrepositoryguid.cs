/*
 * Finds the name of the GAM connection whose repository field equals the given repository's GUID.
 * It reads the general settings, gets the connection list from gamgetcacheconnectiongam and scans
 * that list in order, keeping the first match. If no name is found, error 30 is added to the
 * collection that the connection lookup returned. The procedure runs no cursor of its own, and
 * tracing depends only on the general settings flag.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetconnectionnamebyrepositoryguid : GXProcedure
	{
		public gamgetconnectionnamebyrepositoryguid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs on the caller's context with IsMain false, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public gamgetconnectionnamebyrepositoryguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The connection name starts empty, and an empty name on return means the lookup failed.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out string aP1_GAMConnectionName ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV16GAMConnectionName = "" ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_GAMConnectionName=this.AV16GAMConnectionName;
			aP2_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 out string aP1_GAMConnectionName )
		{
			execute(aP0_CacheRepository, out aP1_GAMConnectionName, out aP2_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out string aP1_GAMConnectionName ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV16GAMConnectionName = "" ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_GAMConnectionName=this.AV16GAMConnectionName;
			aP2_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV18GAMGeneralSettingSDT) ;
			if ( AV18GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetConnectionNameByRepositoryGUID ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV10CacheRepository.gxTpr_Guid);
			}
			// The list is passed through a temporary out variable and copied back; the lookup's
			// out errors replace AV14Errors, and they do not stop the scan below.
			GXt_objcol_SdtConnection1 = AV12Connections;
			new gamgetcacheconnectiongam(context ).execute( AV18GAMGeneralSettingSDT,  false, out  AV14Errors, out  GXt_objcol_SdtConnection1) ;
			AV12Connections = GXt_objcol_SdtConnection1;
			if ( AV18GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Connection.gam:" + AV12Connections.ToJSonString(false));
			}
			AV16GAMConnectionName = "";
			// The collection is 1-based, so the index runs from 1 to Count. For example, with
			// three connections and a match at the second, the name is taken at index 2 and the
			// third is never checked.
			AV19GXV1 = 1;
			while ( AV19GXV1 <= AV12Connections.Count )
			{
				AV11Connection = ((SdtConnection)AV12Connections.Item(AV19GXV1));
				// StrCmp returns 0 when the connection's repository field and the GUID are equal.
				if ( StringUtil.StrCmp(AV11Connection.gxTpr_Repository, AV10CacheRepository.gxTpr_Guid) == 0 )
				{
					AV16GAMConnectionName = AV11Connection.gxTpr_Name;
					if(true) break;
				}
				AV19GXV1 = (int)(AV19GXV1+1);
			}
			// A blank result covers both an empty list, where the loop never runs, and a matching
			// connection whose name is blank; both add error 30.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV16GAMConnectionName)) )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 30;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV18GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Connections.......:" + AV12Connections.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&GAMConnectionName:" + AV16GAMConnectionName);
				context.StatusMessage( "GAMTrace-==++-GAMGetConnectionNameByRepositoryGUID ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16GAMConnectionName = "";
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV18GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV12Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV11Connection = new SdtConnection(context);
			AV13Error = new SdtErrorSDT(context);
		}

		private int AV19GXV1 ;
		private string AV16GAMConnectionName ;
		private SdtCacheRepository AV10CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtGAMGeneralSettingSDT AV18GAMGeneralSettingSDT ;
		private GXBaseCollection<SdtConnection> AV12Connections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection1 ;
		private SdtConnection AV11Connection ;
		private SdtErrorSDT AV13Error ;
		private string aP1_GAMConnectionName ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
