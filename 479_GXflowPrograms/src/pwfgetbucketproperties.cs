/*
 * Gathers cloud storage settings into a PrireNor property set keyed by fixed names. ExecutePrivate
 * first reads setting 1342 through pwfgetsetting as the provider type. "AMAZONS3" and
 * "AZURESTORAGE" each trigger four more setting reads, stored under that provider's own keys. Any
 * other type, including an empty one, returns the type with an empty property set. execute hands
 * back both values as out parameters, while executeUdp returns the set and passes the type out.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using System.Net.Mail;
using System.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GXflow.Programs {
	public class pwfgetbucketproperties : GXProcedure
	{
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Standalone entry with its own context. IsMain true makes cleanup close its connections.
		/// </summary>
		public pwfgetbucketproperties( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetbucketproperties(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(  out string aP0_StorageProviderType ,
			out PrireNor aP1_properties )
		{
			this.AV9StorageProviderType = "" ;
			this.AV8properties = new PrireNor() ;
			initialize();
			ExecutePrivate();
			aP0_StorageProviderType=this.AV9StorageProviderType;
			aP1_properties=this.AV8properties;
		}

		/// <summary>
		/// Function form: the provider type still goes out through its parameter, and the property
		/// set becomes the return value.
		/// </summary>
		public PrireNor executeUdp(  out string aP0_StorageProviderType )
		{
			execute(out aP0_StorageProviderType, out aP1_properties);
			return AV8properties ;
		}

		public void executeSubmit( out string aP0_StorageProviderType ,
			out PrireNor aP1_properties )
		{
			this.AV9StorageProviderType = "" ;
			this.AV8properties = new PrireNor() ;
			SubmitImpl();
			aP0_StorageProviderType=this.AV9StorageProviderType;
			aP1_properties=this.AV8properties;
		}

		protected override void ExecutePrivate( )
		{
			// The provider type is returned even when it matches neither branch, so callers can
			// tell which case produced the property set.
			AV9StorageProviderType = new pwfgetsetting(context ).executeUdp(  1342);
			// Creates a fresh set on each run, so keys from an earlier run never carry into this
			// one.
			AV8properties = new PrireNor();
			if ( StringUtil.StrCmp(AV9StorageProviderType, "AMAZONS3") == 0 )
			{
				// GXt_char1 is a scratch holder for each out call. The value loaded into it
				// beforehand is replaced by whatever pwfgetsetting returns.
				GXt_char1 = AV10accessKey;
				new pwfgetsetting(context ).execute(  1343, out  GXt_char1) ;
				AV10accessKey = GXt_char1;
				GXt_char1 = AV14secretKey;
				new pwfgetsetting(context ).execute(  1344, out  GXt_char1) ;
				AV14secretKey = GXt_char1;
				GXt_char1 = AV11bucketName;
				new pwfgetsetting(context ).execute(  1345, out  GXt_char1) ;
				AV11bucketName = GXt_char1;
				GXt_char1 = AV15storageRegion;
				new pwfgetsetting(context ).execute(  1346, out  GXt_char1) ;
				AV15storageRegion = GXt_char1;
				// In this branch, setting 1345 supplies BUCKET_NAME and setting 1343 supplies the
				// access key id.
				AV8properties.Set("BUCKET_NAME", AV11bucketName);
				AV8properties.Set("STORAGE_PROVIDER_ACCESSKEYID", AV10accessKey);
				AV8properties.Set("STORAGE_PROVIDER_SECRETACCESSKEY", AV14secretKey);
				AV8properties.Set("STORAGE_PROVIDER_REGION", AV15storageRegion);
			}
			else if ( StringUtil.StrCmp(AV9StorageProviderType, "AZURESTORAGE") == 0 )
			{
				// The Azure branch reuses setting 1345 for the public container name and 1343 for
				// ACCESS_KEY, so the same stored values serve either provider.
				GXt_char1 = AV16publicContainerName;
				new pwfgetsetting(context ).execute(  1345, out  GXt_char1) ;
				AV16publicContainerName = GXt_char1;
				GXt_char1 = AV17privateContainerName;
				new pwfgetsetting(context ).execute(  1347, out  GXt_char1) ;
				AV17privateContainerName = GXt_char1;
				GXt_char1 = AV18accountName;
				new pwfgetsetting(context ).execute(  1348, out  GXt_char1) ;
				AV18accountName = GXt_char1;
				GXt_char1 = AV10accessKey;
				new pwfgetsetting(context ).execute(  1343, out  GXt_char1) ;
				AV10accessKey = GXt_char1;
				AV8properties.Set("PUBLIC_CONTAINER_NAME", AV16publicContainerName);
				AV8properties.Set("PRIVATE_CONTAINER_NAME", AV17privateContainerName);
				AV8properties.Set("ACCOUNT_NAME", AV18accountName);
				AV8properties.Set("ACCESS_KEY", AV10accessKey);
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

		/// <summary>
		/// Resets every field, including the scratch holder, before ExecutePrivate runs; execute
		/// calls the two in that order.
		/// </summary>
		public override void initialize( )
		{
			AV9StorageProviderType = "";
			AV8properties = new PrireNor();
			AV10accessKey = "";
			AV14secretKey = "";
			AV11bucketName = "";
			AV15storageRegion = "";
			AV16publicContainerName = "";
			AV17privateContainerName = "";
			AV18accountName = "";
			GXt_char1 = "";
		}

		private string GXt_char1 ;
		private string AV9StorageProviderType ;
		private PrireNor AV8properties ;
		private string AV10accessKey ;
		private string AV14secretKey ;
		private string AV11bucketName ;
		private string AV15storageRegion ;
		private string AV16publicContainerName ;
		private string AV17privateContainerName ;
		private string AV18accountName ;
		private string aP0_StorageProviderType ;
		private PrireNor aP1_properties ;
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
	}
}
