/*
 * Finds the web application's GUID, first in a cache and, on a miss, in an XML file. A hit in the
 * cache repository ends the call at once. On a miss the code builds the path to "application.gam"
 * and parses that file into an SdtApplication_GAM. It takes the parsed Id and stores it back in
 * the cache. The caller gets the result through the out parameter of execute or executeSubmit, or
 * as the return value of executeUdp.
 */
using System;

using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class gamgetwebapplicationguid : GeneXus.Procedure.GXProcedure
	{
		public gamgetwebapplicationguid()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetwebapplicationguid( GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out String aP1_AppGUID )
		{
			this.AV23CacheRepository = aP0_CacheRepository;
			this.AV9AppGUID = "" ;
			initialize();
			ExecutePrivate();
			aP1_AppGUID=this.AV9AppGUID;
		}

		public String executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			// The out value lands in the aP1_AppGUID field, and the method returns AV9AppGUID,
			// which holds the same value.
			execute(aP0_CacheRepository, out aP1_AppGUID);
			return AV9AppGUID ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out String aP1_AppGUID )
		{
			this.AV23CacheRepository = aP0_CacheRepository;
			this.AV9AppGUID = "" ;
			// This path does not call initialize itself, unlike execute.
			SubmitImpl();
			aP1_AppGUID=this.AV9AppGUID;
		}

		protected override void ExecutePrivate( )
		{
			GXt_char1 = AV22GAMCacheValue;
			// The lookup uses the fixed name "com.genexus.gam.applicationfile" and an empty
			// additional name. It hands back the cache key by ref, and that key is reused for the
			// write further down.
			new gamgetcache(context).execute( AV23CacheRepository, "com.genexus.gam.applicationfile", AV24GAMChacheAdditionalName, ref  AV21GAMCacheKey, out  AV20Cache, out  GXt_char1) ;
			AV22GAMCacheValue = GXt_char1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22GAMCacheValue)) )
			{
				// A cached value is trimmed and cut to 40 characters, and the file is never
				// opened.
				AV9AppGUID = StringUtil.Substring( StringUtil.Trim( AV22GAMCacheValue), 1, 40);
				cleanup();
				if (true) return;
			}
			GXt_char1 = AV12FileName;
			new getpathfilesgam(context ).execute( ref  AV25GAMGeneralSettingSDT, out  GXt_char1) ;
			AV12FileName = GXt_char1;
			// The file name is appended straight onto the folder path, so that path must already
			// end with a separator.
			AV12FileName = AV12FileName + "application.gam";
			AV15XMLReader.Open(AV12FileName);
			AV15XMLReader.Read();
			AV17RawXml = AV15XMLReader.ReadRawXML() ;
			AV16Application_GAM.FromXml(AV17RawXml, null, "", "");
			AV15XMLReader.Close();
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Application_GAM.gxTpr_Id)) )
			{
				AV9AppGUID = AV16Application_GAM.gxTpr_Id;
			}
			else
			{
				AV9AppGUID = "";
			}
			// A missing Id is cached as an empty string. An empty string fails the non-blank check
			// above, so the next call reads the file again.
			AV22GAMCacheValue = StringUtil.Trim( AV9AppGUID);
			new gamsetcache(context).execute( AV23CacheRepository, ref  AV20Cache, AV21GAMCacheKey, AV22GAMCacheValue) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when the parameterless constructor created this
			// procedure's own context.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9AppGUID = "";
			AV22GAMCacheValue = "";
			AV24GAMChacheAdditionalName = "";
			AV21GAMCacheKey = "";
			AV20Cache = new GeneXus.Utils.CacheAPI();
			AV12FileName = "";
			GXt_char1 = "";
			AV25GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV15XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV17RawXml = "";
			AV16Application_GAM = new SdtApplication_GAM(context);
		}

		private string AV9AppGUID ;
		private string AV21GAMCacheKey ;
		private string GXt_char1 ;
		private string AV17RawXml ;
		private string AV22GAMCacheValue ;
		private string AV24GAMChacheAdditionalName ;
		private string AV12FileName ;
		private GeneXus.Utils.CacheAPI AV20Cache ;
		private GeneXus.XML.GXXMLReader AV15XMLReader ;
		private SdtCacheRepository AV23CacheRepository ;
		private SdtGAMGeneralSettingSDT AV25GAMGeneralSettingSDT ;
		private SdtApplication_GAM AV16Application_GAM ;
		private String aP1_AppGUID ;
	}

}
