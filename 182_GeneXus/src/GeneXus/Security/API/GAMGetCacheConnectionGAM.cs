/*
 * Returns the list of connections, taking it from a named cache entry when it can and otherwise
 * from gamgetfileconnectiongam. Unless ForceReadFile is set, ExecutePrivate reads the entry
 * "com.genexus.gam.connectionfile" through gamgetcache. A blank value, or one that parses to no
 * connections, falls back to S111, which reads the file and writes its JSON back through
 * gamsetcache using the key and cache object that gamgetcache returned. An empty final list adds
 * error 30 to the errors collection. Both collections are copied to the out parameters after the
 * run, and execute runs initialize first so the repository, cache object and collections exist.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
using GeneXus.Data.NTier;

namespace GeneXus.Security.API {
	public class gamgetcacheconnectiongam : GXProcedure {
		public gamgetcacheconnectiongam() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetcacheconnectiongam(IGxContext context) {
			this.context = context;
			this.IsMain = false;
		}

		public void execute(SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT, bool aP1_ForceReadFile, out GXBaseCollection<SdtErrorSDT> aP2_Errors, out GXBaseCollection<SdtConnection> aP3_Connections) {
			this.AV16GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			this.AV13ForceReadFile = aP1_ForceReadFile;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			this.AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV12Errors;
			aP3_Connections=this.AV10Connections;
		}

		/// <summary>
		/// Returns the connections directly, while errors still come back through the out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtConnection> executeUdp(SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT, bool aP1_ForceReadFile, out GXBaseCollection<SdtErrorSDT> aP2_Errors) {
			execute(aP0_GAMGeneralSettingSDT, aP1_ForceReadFile, out aP2_Errors, out aP3_Connections);
			return AV10Connections ;
		}

		public void executeSubmit(SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT, bool aP1_ForceReadFile, out GXBaseCollection<SdtErrorSDT> aP2_Errors, out GXBaseCollection<SdtConnection> aP3_Connections) {
			this.AV16GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			this.AV13ForceReadFile = aP1_ForceReadFile;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			this.AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			SubmitImpl();
			aP2_Errors=this.AV12Errors;
			aP3_Connections=this.AV10Connections;
		}

		protected override void ExecutePrivate()
		{
			if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"GAMGetCacheConnectionGAM"+" ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.BoolToStr( AV13ForceReadFile));
			}
			// The repository is built fresh in initialize, so only its tracing level comes from
			// the caller's settings.
			AV18CacheRepository.gxTpr_Enabletracing = AV16GAMGeneralSettingSDT.gxTpr_Enabletracing;
			if ( AV13ForceReadFile )
			{
				// With ForceReadFile the cache is not read at all, so S111 writes back using the
				// key and cache object as initialize left them.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				GXt_char1 = AV20GAMCacheValue;
				new gamgetcache(context ).execute(  AV18CacheRepository,  "com.genexus.gam.connectionfile",  AV21GAMChacheAdditionalName, ref  AV19GAMCacheKey, out  AV17Cache, out  GXt_char1) ;
				AV20GAMCacheValue = GXt_char1;
				// RTrim makes a value that holds only trailing spaces count as not found.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMCacheValue)) )
				{
					AV10Connections.FromJSonString(AV20GAMCacheValue, null);
					if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"GAMGetCacheConnectionGAM"+" - GetCache name:"+"com.genexus.gam.connectionfile"+"   Key:"+AV19GAMCacheKey+":   Value:"+AV20GAMCacheValue+":");
					}
					// A cached value that parses to an empty list, for example "[]", is treated
					// like a miss and the file is read again.
					if ( AV10Connections.Count < 1 )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+"GAMGetCacheConnectionGAM"+" - GetCache name:"+"com.genexus.gam.connectionfile"+"   Key:"+AV19GAMCacheKey+":"+"   -> "+"Not found");
					}
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			// Reached on every path that did not return early; the empty list is still returned
			// alongside error 30, whose message is looked up from its code.
			if ( AV10Connections.Count < 1 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 30;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV12Errors.Add(AV11Error, 0);
			}
			if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"&Connections:"+AV10Connections.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==++-"+"GAMGetCacheConnectionGAM"+" ====== END !!!");
			}
			cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			// A new collection replaces any partly parsed cached list before the file result is
			// taken.
			AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			GXt_objcol_SdtConnection2 = AV10Connections;
			new gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection2) ;
			AV10Connections = GXt_objcol_SdtConnection2;
			// The file result is stored even when it is empty; such a value then parses to no
			// connections on the next read and leads back here.
			AV20GAMCacheValue = AV10Connections.ToJSonString(false);
			new gamsetcache(context ).execute(  AV18CacheRepository, ref  AV17Cache,  AV19GAMCacheKey,  AV20GAMCacheValue) ;
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			// Only a procedure that created its own context closes its connections; one that
			// shares a caller's context leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			AV18CacheRepository = new SdtCacheRepository(context);
			AV20GAMCacheValue = "";
			GXt_char1 = "";
			AV21GAMChacheAdditionalName = "";
			AV19GAMCacheKey = "";
			AV17Cache = new GeneXus.Utils.CacheAPI();
			AV11Error = new SdtErrorSDT(context);
			GXt_objcol_SdtConnection2 = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
		}

		private string GXt_char1 ;
		private string AV19GAMCacheKey ;
		private bool AV13ForceReadFile ;
		private bool returnInSub ;
		private string AV20GAMCacheValue ;
		private string AV21GAMChacheAdditionalName ;
		private GeneXus.Utils.CacheAPI AV17Cache ;
		private SdtGAMGeneralSettingSDT AV16GAMGeneralSettingSDT ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private GXBaseCollection<SdtConnection> AV10Connections ;
		private SdtCacheRepository AV18CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection2 ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtConnection> aP3_Connections ;
	}

}
