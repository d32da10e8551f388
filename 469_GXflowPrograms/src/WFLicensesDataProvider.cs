/*
 * Turns the license lists held by SdtWFProtection into grid rows with display labels and applies a
 * free-text query filter. ExecutePrivate asks for licenses of products 121 and 122. Only when the
 * protection object reports no error does it set the count and pass each license through S111,
 * which calls S121, S131, S141, S151 and S161 to fill label fields and then builds and filters a
 * row. In native mode, S171 adds a not-authorized placeholder row for each product that has no
 * version 29 license. All routines share state through instance fields, and AV22licenseInfo holds
 * the license being converted.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Security.Principal;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Security;
namespace GXflow.Programs
{
	public class wflicensesdataprovider : GXProcedure
	{
		private static String _GXflowDataStore = null;
		private String GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore != null)
					return _GXflowDataStore;

				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore))
					_GXflowDataStore = "Default";

				return _GXflowDataStore;
			}
		}
		private static String _GXflowDBSchema = null;
		private String GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema != null)
					return _GXflowDBSchema;

				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema))
					_GXflowDBSchema = "";

				return _GXflowDBSchema;
			}
		}
		private static String _GXFlowDeclareRI = null;
		private String GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI != null)
					return _GXFlowDeclareRI;

				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";

				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry with its own context. IsMain = true lets cleanup close its connections.
		/// </summary>
		public wflicensesdataprovider()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public wflicensesdataprovider( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The count and the rows are returned separately. The count comes from license totals
		/// before filtering and placeholders, so it need not equal the number of rows.
		/// </summary>
		public void execute( SdtWFSDTFilter aP0_filter ,
							 String aP1_order ,
							 out long aP2_count ,
							 out GXBaseCollection<SdtWFGridLicenseData_Item> aP3_licenseData )
		{
			this.AV14filter = aP0_filter;
			this.AV26order = aP1_order;
			this.AV9count = 0 ;
			this.AV55licenseData = new GXBaseCollection<SdtWFGridLicenseData_Item>( context, "WFGridLicenseData.Item", "GXflow_Stable") ;
			initialize();
			ExecutePrivate();
			aP2_count=this.AV9count;
			aP3_licenseData=this.AV55licenseData;
		}

		public GXBaseCollection<SdtWFGridLicenseData_Item> executeUdp( SdtWFSDTFilter aP0_filter ,
															   String aP1_order ,
															   out long aP2_count )
		{
			execute(aP0_filter, aP1_order, out aP2_count, out aP3_licenseData);
			return AV55licenseData;
		}

		public void executeSubmit( SdtWFSDTFilter aP0_filter ,
								   String aP1_order ,
								   out long aP2_count ,
								   out GXBaseCollection<SdtWFGridLicenseData_Item> aP3_licenseData )
		{
			this.AV14filter = aP0_filter;
			this.AV26order = aP1_order;
			this.AV9count = 0 ;
			this.AV55licenseData = new GXBaseCollection<SdtWFGridLicenseData_Item>( context, "WFGridLicenseData.Item", "GXflow_Stable") ;
			SubmitImpl();
			aP2_count=this.AV9count;
			aP3_licenseData=this.AV55licenseData;
		}

		protected override void ExecutePrivate( )
		{
			// Both lists are read before the error check. A non-empty Error therefore leaves the
			// count at 0 and the collection empty, because the else branch does nothing.
			AV23licenses = AV51WFProtection.getlicenses(121);
			AV8corpLicenses = AV51WFProtection.getlicenses(122);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51WFProtection.gxTpr_Error)) )
			{
				GXt_boolean1 = AV53isNative;
				new pwfisprotectionnative(context ).execute( out  GXt_boolean1) ;
				AV53isNative = GXt_boolean1;
				// The count is the raw number of licenses for both products and ignores the query
				// filter; in native mode it is raised to at least 2. Example: native mode, one
				// version 29 license for product 121 and none for 122 gives 1+0=1, which is raised
				// to 2. The rows are then that license plus one 122 placeholder.
				AV9count = (long)(AV23licenses.Count+AV8corpLicenses.Count);
				if ( ( AV53isNative ) && ( AV9count < 2 ) )
				{
					AV9count = 2;
				}
				AV13existsLicenseForCurrentVersion = false;
				AV58GXV1 = 1;
				// Item is indexed from 1, so the loop runs from 1 to Count. A version 29 license
				// marks the product as covered even if the query filter drops its row.
				while ( AV58GXV1 <= AV23licenses.Count )
				{
					AV22licenseInfo = ((SdtWFLicenseInfo)AV23licenses.Item(AV58GXV1));
					S111 ();
					if (returnInSub) { cleanup(); return; }
					if ( AV22licenseInfo.gxTpr_Productversion == 29 )
					{
						AV13existsLicenseForCurrentVersion = true;
					}
					AV58GXV1 = (int)(AV58GXV1+1);
				}
				// Placeholder rows appear only in native mode, and each is added without passing
				// through the query filter.
				if ( AV53isNative && ! AV13existsLicenseForCurrentVersion )
				{
					AV30productId = 121;
					S171 ();
					if (returnInSub) { cleanup(); return; }
				}
				/* Corp protection */
				AV13existsLicenseForCurrentVersion = false;
				// The flag was reset just above, so a version 29 license for product 121 cannot
				// satisfy the check for product 122.
				AV59GXV2 = 1;
				while ( AV59GXV2 <= AV8corpLicenses.Count )
				{
					AV22licenseInfo = ((SdtWFLicenseInfo)AV8corpLicenses.Item(AV59GXV2));
					S111 ();
					if (returnInSub) { cleanup(); return; }
					if ( AV22licenseInfo.gxTpr_Productversion == 29 )
					{
						AV13existsLicenseForCurrentVersion = true;
					}
					AV59GXV2 = (int)(AV59GXV2+1);
				}
				if ( AV53isNative && ! AV13existsLicenseForCurrentVersion )
				{
					AV30productId = 122;
					S171 ();
					if (returnInSub) { cleanup(); return; }
				}
			}
			else
			{
			}
			cleanup();
		}

		/// <summary>
		/// Converts AV22licenseInfo into a new AV56licenseDataItem. Each label subroutine writes
		/// its result to a shared string field, and that field is copied right after the call, so
		/// the call order matters.
		/// </summary>
		protected void S111( )
		{
			/* 'DOFILTERS' Routine */
			returnInSub = false;
			AV56licenseDataItem = new SdtWFGridLicenseData_Item(context);
			AV56licenseDataItem.gxTpr_Product = AV22licenseInfo.gxTpr_Productid;
			S121 ();
			if (returnInSub) return;
			AV56licenseDataItem.gxTpr_Productname = AV39strProduct;
			AV56licenseDataItem.gxTpr_Version = AV22licenseInfo.gxTpr_Productversion;
			S131 ();
			if (returnInSub) return;
			AV56licenseDataItem.gxTpr_Versionname = AV43strVersion;
			AV56licenseDataItem.gxTpr_Status = AV22licenseInfo.gxTpr_Status;
			S141 ();
			if (returnInSub) return;
			AV56licenseDataItem.gxTpr_Statusname = AV41strStatus;
			AV56licenseDataItem.gxTpr_Type = AV22licenseInfo.gxTpr_Type;
			S151 ();
			if (returnInSub) return;
			AV56licenseDataItem.gxTpr_Typename = AV42strType;
			// Status 1 blanks the row's dates, copies, run-level name, days and remaining days:
			// dates become DateTime.MinValue and numbers become 0. The end date is also blanked
			// when Days is 0 or less, even if the license carries one.
			AV56licenseDataItem.gxTpr_Startdate = (DateTime)(((AV22licenseInfo.gxTpr_Status==1)||(DateTime.MinValue==AV22licenseInfo.gxTpr_Startdate)) ? DateTime.MinValue : AV22licenseInfo.gxTpr_Startdate);
			AV56licenseDataItem.gxTpr_Enddate = (DateTime)(((AV22licenseInfo.gxTpr_Status==1)||(DateTime.MinValue==AV22licenseInfo.gxTpr_Enddate)||(AV22licenseInfo.gxTpr_Days<=0)) ? DateTime.MinValue : AV22licenseInfo.gxTpr_Enddate);
			AV56licenseDataItem.gxTpr_Copies = (short)((AV22licenseInfo.gxTpr_Status==1) ? 0 : AV22licenseInfo.gxTpr_Copies);
			AV56licenseDataItem.gxTpr_Runlevel = AV22licenseInfo.gxTpr_Runlevel;
			S161 ();
			if (returnInSub) return;
			AV56licenseDataItem.gxTpr_Runlevelname = (AV22licenseInfo.gxTpr_Status==1) ? "" : AV40strRunLevel;
			// Negative Days values are shown as 0.
			AV56licenseDataItem.gxTpr_Days = (short)(( AV22licenseInfo.gxTpr_Status == 1 ) || ( AV22licenseInfo.gxTpr_Days < 0 ) ? 0 : AV22licenseInfo.gxTpr_Days);
			AV56licenseDataItem.gxTpr_Unassignedcopies = (short)((AV22licenseInfo.gxTpr_Status==1) ? 0 : AV22licenseInfo.gxTpr_Unassignedcopies);
			// Remaining days compares the date-only end date with today and divides the difference
			// by 86400 seconds. An end date 10 days ahead gives 864000/86400 = 10; an end date in
			// the past gives a negative value, which is clamped to 0.
			if ( DateTime.MinValue == AV22licenseInfo.gxTpr_Enddate )
			{
				AV31remainingDays = 0;
			}
			else
			{
				AV11endDateTime = DateTimeUtil.ResetTime( AV22licenseInfo.gxTpr_Enddate ) ;
				AV44todayTime = DateTimeUtil.ResetTime( Gx_date ) ;
				AV31remainingDays = (short)(DateTimeUtil.TDiff(AV11endDateTime, AV44todayTime)/ (decimal)(86400));
				if ( AV31remainingDays <= 0 )
				{
					AV31remainingDays = 0;
				}
			}
			AV56licenseDataItem.gxTpr_Remainingdays = (short)(((AV22licenseInfo.gxTpr_Status==1) ? 0 : AV31remainingDays));
			// A blank or all-space query keeps every row. Otherwise the row is kept when the query
			// occurs in the product, version, status or type label; a position of 0 or less means
			// not found. The query is upper-cased for the upper-case labels but used as given for
			// the version. Example: "flow" becomes "FLOW" and matches "GXFLOW". The run-level name
			// is not searched.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14filter.gxTpr_Query)) )
			{
				if ( ( ( StringUtil.StringSearch( AV39strProduct, StringUtil.Upper( AV14filter.gxTpr_Query), 1) <= 0 ) && ( StringUtil.StringSearch( AV43strVersion, AV14filter.gxTpr_Query, 1) <= 0 ) && ( StringUtil.StringSearch( AV41strStatus, StringUtil.Upper( AV14filter.gxTpr_Query), 1) <= 0 ) && ( StringUtil.StringSearch( AV42strType, StringUtil.Upper( AV14filter.gxTpr_Query), 1) <= 0 ) ) )
				{
					AV57searchOK = false;
				}
				else
				{
					AV57searchOK = true;
				}
			}
			else
			{
				AV57searchOK = true;
			}
			if ( AV57searchOK )
			{
				AV55licenseData.Add(AV56licenseDataItem, 0);
			}
		}

		/// <summary>
		/// Maps status codes 0 through 8 to upper-cased localized messages. Any other code leaves
		/// AV41strStatus unchanged, so the row gets the previous license's status text, or the
		/// empty string that initialize set.
		/// </summary>
		protected void S141( )
		{
			/* 'GETSTATUSDESCRIPTION' Routine */
			returnInSub = false;
			AV37status = AV22licenseInfo.gxTpr_Status;
			if ( AV37status == 0 )
			{
				AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_AUTHORIZED", ""));
			}
			else if ( AV37status == 6 )
			{
				AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_DAYS_OUT_OF_RANGE", ""));
			}
			else if ( AV37status == 8 )
			{
				AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_INCOMPATIBLE", ""));
			}
			else if ( AV37status == 1 )
			{
				AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_NOT_AUTHORIZED", ""));
			}
			else if ( AV37status == 3 )
			{
				AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_RUNS_RUN_OUT", ""));
			}
			else if ( AV37status == 4 )
			{
				AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_SUSPENDED_DATE_BACK", ""));
			}
			else if ( AV37status == 2 )
			{
				AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_TIME_RUN_OUT", ""));
			}
			else if ( AV37status == 5 )
			{
				AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_UNINSTALLED", ""));
			}
			else if ( AV37status == 7 )
			{
				AV41strStatus = StringUtil.Upper( context.GetMessage( "GXWF_SERVER_CHANGED", ""));
			}
		}

		/// <summary>
		/// Product 121 gets the nominated label and every other product the corporate label.
		/// </summary>
		protected void S151( )
		{
			/* 'GETTYPEDESCRIPTION' Routine */
			returnInSub = false;
			if ( AV22licenseInfo.gxTpr_Productid == 121 )
			{
				AV46type = 2;
			}
			else
			{
				AV46type = 1;
			}
			if ( AV46type == 1 )
			{
				AV42strType = StringUtil.Upper( context.GetMessage( "GXWF_CORPORATE", ""));
			}
			else if ( AV46type == 2 )
			{
				AV42strType = StringUtil.Upper( context.GetMessage( "GXWF_NOMINATED", ""));
			}
			else if ( AV46type == 0 )
			{
				AV42strType = StringUtil.Upper( context.GetMessage( "GXWF_NONE", ""));
			}
		}

		/// <summary>
		/// Run levels 0 to 3 get labels. Other values keep the previous AV40strRunLevel, though
		/// S111 blanks this label for status 1 anyway.
		/// </summary>
		protected void S161( )
		{
			/* 'GETRUNLEVEL' Routine */
			returnInSub = false;
			AV34runLevel = AV22licenseInfo.gxTpr_Runlevel;
			if ( AV34runLevel == 3 )
			{
				AV40strRunLevel = StringUtil.Upper( context.GetMessage( "GXWF_BETA", ""));
			}
			else if ( AV34runLevel == 2 )
			{
				AV40strRunLevel = StringUtil.Upper( context.GetMessage( "GXWF_DEMO", ""));
			}
			else if ( AV34runLevel == 1 )
			{
				AV40strRunLevel = StringUtil.Upper( context.GetMessage( "GXWF_FULL", ""));
			}
			else if ( AV34runLevel == 0 )
			{
				AV40strRunLevel = StringUtil.Upper( context.GetMessage( "GXWF_LIMITED", ""));
			}
		}

		/// <summary>
		/// Product 121 is named "GXFLOW"; any other id, including 122, is named "GXFLOW CORPORATE".
		/// </summary>
		protected void S121( )
		{
			/* 'GETPRODUCTDESCRIPTION' Routine */
			returnInSub = false;
			if ( AV22licenseInfo.gxTpr_Productid == 121 )
			{
				AV39strProduct = "GXFLOW";
			}
			else
			{
				AV39strProduct = "GXFLOW CORPORATE";
			}
		}

		/// <summary>
		/// Maps known version numbers to display names; unknown numbers give an empty name. Version
		/// 29 maps to "18", the same name S171 gives its placeholders.
		/// </summary>
		protected void S131( )
		{
			/* 'GETVERSIONDESCRIPTION' Routine */
			returnInSub = false;
			AV50version = AV22licenseInfo.gxTpr_Productversion;
			if ( AV50version == 29 )
			{
				AV43strVersion = "18";
			}
			else if ( AV50version == 27 )
			{
				AV43strVersion = "17";
			}
			else if ( AV50version == 25 )
			{
				AV43strVersion = "16";
			}
			else if ( AV50version == 23 )
			{
				AV43strVersion = "15";
			}
			else if ( AV50version == 22 )
			{
				AV43strVersion = "Tero";
			}
			else if ( AV50version == 21 )
			{
				AV43strVersion = "15 Legacy";
			}
			else if ( AV50version == 19 )
			{
				AV43strVersion = "Salto";
			}
			else if ( AV50version == 18 )
			{
				AV43strVersion = "X Evolution 3";
			}
			else if ( AV50version == 14 )
			{
				AV43strVersion = "X Evolution 2";
			}
			else if ( AV50version == 12 )
			{
				AV43strVersion = "X Evolution 1";
			}
			else if ( AV50version == 10 )
			{
				AV43strVersion = "X";
			}
			else if ( AV50version == 9 )
			{
				AV43strVersion = "9.0";
			}
			else if ( AV50version == 8 )
			{
				AV43strVersion = "8.5";
			}
			else if ( AV50version == 7 )
			{
				AV43strVersion = "8.0";
			}
			else if ( AV50version == 1 )
			{
				AV43strVersion = "7.5";
			}
			else
			{
				AV43strVersion = "";
			}
		}

		/// <summary>
		/// Builds the placeholder row for AV30productId with version 29 and name "18", a
		/// not-authorized status label, and zeroed dates and counts. The literal "GXFLOW" is never
		/// empty, so the name and type depend only on whether the id is 121.
		/// </summary>
		protected void S171( )
		{
			/* 'SETCORPDESCRIPTION' Routine */
			returnInSub = false;
			AV56licenseDataItem = new SdtWFGridLicenseData_Item(context);
			AV56licenseDataItem.gxTpr_Product = AV30productId;
			AV56licenseDataItem.gxTpr_Productname = (String.IsNullOrEmpty(StringUtil.RTrim( "GXFLOW"))||(AV30productId!=121) ? "GXFLOW CORPORATE" : "GXFLOW");
			AV56licenseDataItem.gxTpr_Version = 29;
			AV56licenseDataItem.gxTpr_Versionname = StringUtil.Trim( StringUtil.Str( (decimal)(18), 10, 0));
			AV56licenseDataItem.gxTpr_Statusname = StringUtil.Upper( context.GetMessage( "GXWF_NOT_AUTHORIZED", ""));
			AV56licenseDataItem.gxTpr_Typename = String.IsNullOrEmpty(StringUtil.RTrim( "GXFLOW"))||(AV30productId!=121) ? StringUtil.Upper( context.GetMessage( "GXWF_CORPORATE", "")) : StringUtil.Upper( context.GetMessage( "GXWF_NOMINATED", ""));
			AV56licenseDataItem.gxTpr_Startdate = DateTime.MinValue;
			AV56licenseDataItem.gxTpr_Enddate = DateTime.MinValue;
			AV56licenseDataItem.gxTpr_Copies = 0;
			AV56licenseDataItem.gxTpr_Runlevelname = "";
			AV56licenseDataItem.gxTpr_Days = 0;
			AV56licenseDataItem.gxTpr_Unassignedcopies = 0;
			AV56licenseDataItem.gxTpr_Remainingdays = 0;
			AV55licenseData.Add(AV56licenseDataItem, 0);
		}

		/// <summary>
		/// Closes cursors, then closes connections only when this instance built its own context,
		/// then calls ExitApp. Every exit path of ExecutePrivate goes through it.
		/// </summary>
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
		/// Allocates fresh collections, the protection object and working items. It also reads
		/// today's date into Gx_date, which S111 uses for remaining days; execute calls it before
		/// ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV55licenseData = new GXBaseCollection<SdtWFGridLicenseData_Item>( context, "WFGridLicenseData.Item", "GXflow_Stable");
			AV23licenses = new GXExternalCollection<SdtWFLicenseInfo>( context, "SdtWFLicenseInfo", "GXflow.Programs");
			AV51WFProtection = new SdtWFProtection(context);
			AV8corpLicenses = new GXExternalCollection<SdtWFLicenseInfo>( context, "SdtWFLicenseInfo", "GXflow.Programs");
			AV22licenseInfo = new SdtWFLicenseInfo(context);
			AV56licenseDataItem = new SdtWFGridLicenseData_Item(context);
			AV39strProduct = "";
			AV43strVersion = "";
			AV41strStatus = "";
			AV42strType = "";
			AV40strRunLevel = "";
			AV11endDateTime = (DateTime)(DateTime.MinValue);
			AV44todayTime = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

		/// <summary>
		/// Working fields shared by ExecutePrivate and the S1xx subroutines. Their values carry
		/// over from one license to the next unless a routine overwrites them.
		/// </summary>
		private short AV31remainingDays ;
		private short AV37status ;
		private short AV46type ;
		private short AV34runLevel ;
		private int AV58GXV1 ;
		private int AV30productId ;
		private int AV59GXV2 ;
		private int AV50version ;
		private long AV9count ;
		private string AV26order ;
		private string AV39strProduct ;
		private string AV43strVersion ;
		private string AV41strStatus ;
		private string AV42strType ;
		private string AV40strRunLevel ;
		private DateTime AV11endDateTime ;
		private DateTime AV44todayTime ;
		private DateTime Gx_date ;
		private bool AV53isNative ;
		private bool GXt_boolean1 ;
		private bool AV13existsLicenseForCurrentVersion ;
		private bool returnInSub ;
		private bool AV57searchOK ;
		private long aP2_count ;
		private SdtWFSDTFilter AV14filter ;
		private GXExternalCollection<SdtWFLicenseInfo> AV23licenses ;
		private GXBaseCollection<SdtWFGridLicenseData_Item> AV55licenseData ;
		private SdtWFProtection AV51WFProtection ;
		private GXExternalCollection<SdtWFLicenseInfo> AV8corpLicenses ;
		private SdtWFLicenseInfo AV22licenseInfo ;
		private SdtWFGridLicenseData_Item AV56licenseDataItem ;
		private GXBaseCollection<SdtWFGridLicenseData_Item> aP3_licenseData ;
	}
}
