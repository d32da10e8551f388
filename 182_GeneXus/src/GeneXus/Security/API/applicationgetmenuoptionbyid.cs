using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class applicationgetmenuoptionbyid : GXProcedure
	{
		public applicationgetmenuoptionbyid( )
		{
			context = new GxContext( ) ;
            #if !NETCORE
			DataStoreUtil.LoadDataStores( context);
            #endif
			IsMain = true;
			context.SetDefaultTheme("Modern");
					}

		public applicationgetmenuoptionbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtApplicationSDT aP0_Application ,
		                     long aP1_MenuId ,
		                     long aP2_MenuOptionId ,
		                     out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
		                     out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8Application = aP0_Application;
			this.AV15MenuId = aP1_MenuId;
			this.AV14MenuOptionId = aP2_MenuOptionId;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
		                                                 long aP1_MenuId ,
		                                                 long aP2_MenuOptionId ,
		                                                 out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption )
		{
			execute(aP0_Application, aP1_MenuId, aP2_MenuOptionId, out aP3_ApplicationMenuOption, out aP4_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtApplicationSDT aP0_Application ,
		                           long aP1_MenuId ,
		                           long aP2_MenuOptionId ,
		                           out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
		                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8Application = aP0_Application;
			this.AV15MenuId = aP1_MenuId;
			this.AV14MenuOptionId = aP2_MenuOptionId;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV13isOk = false;
			if ( ( AV8Application.gxTpr_Id != 0 ) )
			{
				if ( ( AV15MenuId != 0 ) )
				{
					if ( ( AV14MenuOptionId != 0 ) )
					{
						AV10ApplicationMenuOption.gxTpr_Applicationid = AV8Application.gxTpr_Id;
						AV10ApplicationMenuOption.gxTpr_Menuid = AV15MenuId;
						AV10ApplicationMenuOption.gxTpr_Id = AV14MenuOptionId;
						new applicationmenuoptionapi(context ).execute( "Display",  AV8Application.gxTpr_Id,  AV15MenuId,  AV10ApplicationMenuOption, out  AV12Errors) ;
						if ( AV12Errors.Count == 0 )
						{
							AV13isOk = true;
						}
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 229;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 237;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 39;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV17CacheRepository = new SdtCacheRepository(context);
			AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Error = new SdtErrorSDT(context);
		}

		private long AV15MenuId ;
		private long AV14MenuOptionId ;
		private bool AV13isOk ;
		private SdtApplicationSDT AV8Application ;
		private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV17CacheRepository ;
		private SdtCacheConnectionCli AV16CacheConnectionCli ;
		private SdtErrorSDT AV11Error ;
		private SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
