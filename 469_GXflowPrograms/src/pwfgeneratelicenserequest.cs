/*
 * Builds a license authorization request as an XML string from a product id, a version, license
 * details and site data. Callers use execute, which returns the text through an out parameter,
 * executeUdp, which returns it directly, or executeSubmit, which goes through SubmitImpl.
 * ExecutePrivate writes a GXAuthorize > Products > Product tree. ProductID, VersionID and
 * IsAuthorized are always written. Only when authorized does it call S111 to format the start date
 * and then add the license detail elements. execute runs initialize before ExecutePrivate, because
 * initialize creates the XML writer that ExecutePrivate uses.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System;

namespace GXflow.Programs
{
	public class pwfgeneratelicenserequest : GXProcedure
	{
		public pwfgeneratelicenserequest( )
		{
			// The parameterless constructor creates its own context and sets IsMain, so cleanup
			// also closes that context's connections.
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgeneratelicenserequest( IGxContext context )
		{
			// With a shared context IsMain is false, so cleanup leaves the caller's connections
			// open.
			this.context = context;
			IsMain = false;
		}

		public void execute( int aP0_product ,
								int aP1_version ,
								SdtWFLicenseInfo aP2_licenseInfo ,
								bool aP3_isAuthorized ,
								string aP4_SiteCode ,
								string aP5_uninstallCode ,
								string aP6_SiteKey ,
								out string aP7_XMLText )
		{
			this.AV12product = aP0_product;
			this.AV17version = aP1_version;
			this.AV11licenseInfo = aP2_licenseInfo;
			this.AV10isAuthorized = aP3_isAuthorized;
			this.AV13SiteCode = aP4_SiteCode;
			this.AV16uninstallCode = aP5_uninstallCode;
			this.AV14SiteKey = aP6_SiteKey;
			// The output is cleared first so that a run which writes nothing still yields an empty
			// string.
			this.AV18XMLText = "" ;
			initialize();
			ExecutePrivate();
			aP7_XMLText=this.AV18XMLText;
		}

		public string executeUdp( int aP0_product ,
								int aP1_version ,
								SdtWFLicenseInfo aP2_licenseInfo ,
								bool aP3_isAuthorized ,
								string aP4_SiteCode ,
								string aP5_uninstallCode ,
								string aP6_SiteKey )
		{
			// The field aP7_XMLText only takes the out value here; the returned text is
			// AV18XMLText, which execute sets.
			execute(aP0_product, aP1_version, aP2_licenseInfo, aP3_isAuthorized, aP4_SiteCode, aP5_uninstallCode, aP6_SiteKey, out aP7_XMLText);
			return AV18XMLText ;
		}

		public void executeSubmit( int aP0_product ,
								int aP1_version ,
								SdtWFLicenseInfo aP2_licenseInfo ,
								bool aP3_isAuthorized ,
								string aP4_SiteCode ,
								string aP5_uninstallCode ,
								string aP6_SiteKey ,
								out string aP7_XMLText )
		{
			this.AV12product = aP0_product;
			this.AV17version = aP1_version;
			this.AV11licenseInfo = aP2_licenseInfo;
			this.AV10isAuthorized = aP3_isAuthorized;
			this.AV13SiteCode = aP4_SiteCode;
			this.AV16uninstallCode = aP5_uninstallCode;
			this.AV14SiteKey = aP6_SiteKey;
			this.AV18XMLText = "" ;
			SubmitImpl();
			aP7_XMLText=this.AV18XMLText;
		}

		protected override void ExecutePrivate( )
		{
			AV19XmlWriter.OpenToString();
			AV19XmlWriter.WriteStartDocument("Utf8", 0);
			AV19XmlWriter.WriteStartElement("GXAuthorize");
			AV19XmlWriter.WriteAttribute("version", "4.0");
			AV19XmlWriter.WriteStartElement("Products");
			AV19XmlWriter.WriteStartElement("Product");
			// The numbers are written left-trimmed with no decimals; for example, product 42
			// becomes "42".
			AV19XmlWriter.WriteElement("ProductID", StringUtil.LTrimStr( (decimal)(AV12product), 8, 0));
			AV19XmlWriter.WriteElement("VersionID", StringUtil.LTrimStr( (decimal)(AV17version), 8, 0));
			// SiteCode is written only when it is not blank after a right trim, so "   " produces
			// no element.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13SiteCode) )) )
			{
				AV19XmlWriter.WriteElement("SiteCode", AV13SiteCode);
			}
			// IsAuthorized is always present as "Yes" or "No". A "No" request ends the Product
			// element right after it.
			AV19XmlWriter.WriteElement("IsAuthorized", AV10isAuthorized ? "Yes" : "No");
			if ( AV10isAuthorized )
			{
				/* Execute user subroutine: 'GenerateElements' */
				S111 ();
				// S111 only ever sets returnInSub to false, so this early exit is not taken as the
				// code stands.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// AV15strDate holds the text that S111 built just before this line.
				AV19XmlWriter.WriteElement("StartDate", AV15strDate);
				AV19XmlWriter.WriteElement("Copies", StringUtil.Trim( StringUtil.Str( (decimal)(AV11licenseInfo.gxTpr_Copies), 8, 0)));
				// Only type 2 maps to "Nominal"; every other value, including 0, is written as
				// "Concurrent".
				AV19XmlWriter.WriteElement("Type", AV11licenseInfo.gxTpr_Type == 2 ? "Nominal" : "Concurrent");
				// Zero days is written as "0"; any other count is written as trimmed digits, for
				// example 30 becomes "30".
				AV19XmlWriter.WriteElement("Days", AV11licenseInfo.gxTpr_Days == 0 ? "0" : StringUtil.Trim( StringUtil.Str( (decimal)(AV11licenseInfo.gxTpr_Days), 8, 0)));
				AV19XmlWriter.WriteElement("Runs", "0");
				AV19XmlWriter.WriteStartElement("Licenses");
				// The site key is the single License child inside the Licenses wrapper, which the
				// next line closes.
				AV19XmlWriter.WriteElement("License", AV14SiteKey);
				AV19XmlWriter.WriteEndElement();
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16uninstallCode) )) )
				{
					AV19XmlWriter.WriteElement("UninstallCode", AV16uninstallCode);
				}
			}
			// These three closes end Product, Products and GXAuthorize in that order, matching the
			// three start elements opened above.
			AV19XmlWriter.WriteEndElement();
			AV19XmlWriter.WriteEndElement();
			AV19XmlWriter.WriteEndElement();
			AV18XMLText = AV19XmlWriter.ResultingString;
			cleanup();
		}

		protected void S111( )
		{
			/* 'GENERATEELEMENTS' Routine */
			returnInSub = false;
			AV8startDate = AV11licenseInfo.gxTpr_Startdate;
			// Builds year/month/day text without zero padding. For example, month 3 and day 5 give
			// ".../3/5".
			AV15strDate = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8startDate)), 10, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8startDate)), 10, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8startDate)), 10, 0));
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV18XMLText = "";
			// The writer is created here, so any call to ExecutePrivate must come after
			// initialize.
			AV19XmlWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV15strDate = "";
			AV8startDate = (DateTime)(DateTime.MinValue) ;
		}

		/// <summary>
		/// The value is read once from the GXflowDataStore configuration key and cached in a static
		/// field, falling back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Turns a configured schema into a table prefix; for example, "wf" gives "wf.", and an
		/// empty schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string AV18XMLText ;
		private GeneXus.XML.GXXMLWriter AV19XmlWriter ;
		private int AV12product ;
		private int AV17version ;
		private string AV13SiteCode ;
		private string AV16uninstallCode ;
		private string AV14SiteKey ;
		private string AV15strDate ;
		private DateTime AV8startDate ;
		private bool AV10isAuthorized ;
		private bool returnInSub ;
		private SdtWFLicenseInfo AV11licenseInfo ;
		private string aP7_XMLText ;
	}

}
