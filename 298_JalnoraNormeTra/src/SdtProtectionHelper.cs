/*
 * Exposes licensing and protection operations of WebIdeProxy's ProtectionHelper to GeneXus code.
 * Most members call static ProtectionHelper methods or properties and never use the wrapped
 * instance. Only setprotectionproduct, gxTpr_Productversion, gxTpr_Productid and, through
 * gxTpr_Productid, gxTpr_Getlicenceinformation use it, creating a default helper if none was
 * assigned. Status results of the authorize, uninstall and register calls are cast to short, and
 * short product numbers going in are narrowed to byte. Object results come back in new
 * SdtProtectionInfo wrappers, or in GXExternalCollection instances for the Getall properties.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Collections.Generic;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Elderen.WebIdeProxy;

namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtProtectionHelper : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by all instances. JsonMap creates it lazily and nothing here adds entries, so
		/// lookups of non-null names yield null.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The only instance state. It is read or created just by the members that call instance
		/// members of ProtectionHelper.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper ProtectionHelper_externalReference = null;
		public SdtProtectionHelper( )
		{
		}

		public SdtProtectionHelper( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		/// <summary>
		/// Static call that does not touch this wrapper's instance. gxTpr_Isblstarted and
		/// gxTpr_Canstartbl read the related static properties.
		/// </summary>
		public void startbl( )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.StartBL();
			return  ;
		}

		/// <summary>
		/// Sets the product, version and level that the licence checks after it ask for, on this
		/// wrapper's own helper instance, which is created if none was set.
		/// </summary>
		public void setprotectionproduct( short gxTp_ProdId ,
		                                  short gxTp_ProdVersion ,
		                                  short gxTp_ProdLevel )
		{
			if (ProtectionHelper_externalReference == null )
			{
				ProtectionHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper();
			}
			// Each short is narrowed to byte. Unless the build enables overflow checking, values
			// outside 0 to 255 wrap, so 300 becomes 44 and -1 becomes 255.
			ProtectionHelper_externalReference.SetProtectionProduct((byte)(gxTp_ProdId),(byte)(gxTp_ProdVersion),(byte)(gxTp_ProdLevel));
			return  ;
		}

		/// <summary>
		/// The static Authorize result is cast to short for the GeneXus caller. The key string is
		/// passed through unchanged.
		/// </summary>
		public short authorize( string gxTp_key )
		{
			short returnValue = 0;
			returnValue = (short)(Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.Authorize(gxTp_key));
			return returnValue ;
		}

		public string geterrortext( int gxTp_errCode )
		{
			string returnValue = "";
			returnValue = (string)(Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetErrorText((int)(gxTp_errCode)));
			return returnValue ;
		}

		/// <summary>
		/// The product id is narrowed to byte as in setprotectionproduct. Both strings come back
		/// through out parameters of the static Uninstall.
		/// </summary>
		public short uninstall( short gxTp_ProductId ,
							   out string gxTp_code ,
							   out string gxTp_xml )
		{
			// Empty defaults. The called method must assign both out parameters, so on a normal
			// return they hold its values instead.
			gxTp_code = "" ;
			gxTp_xml = "" ;
			short returnValue = 0;
			returnValue = (short)(Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.Uninstall((byte)(gxTp_ProductId),out gxTp_code,out gxTp_xml));
			return returnValue ;
		}

		/// <summary>
		/// Same out-parameter pattern as uninstall, with a single upgrade code.
		/// </summary>
		public short registerupgrades( out string gxTp_upgradeCode )
		{
			gxTp_upgradeCode = "" ;
			short returnValue = 0;
			returnValue = (short)(Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.RegisterUpgrades(out gxTp_upgradeCode));
			return returnValue ;
		}

		/// <summary>
		/// All three strings go to the static GetXmlData unchanged. Its string result is returned
		/// as is.
		/// </summary>
		public string getxmldata( string gxTp_user ,
								  string gxTp_password ,
								  string gxTp_upgradeCode )
		{
			string returnValue = "";
			returnValue = (string)(Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetXmlData(gxTp_user,gxTp_password,gxTp_upgradeCode));
			return returnValue ;
		}

		/// <summary>
		/// Takes no argument, unlike authorizefromfile below, which passes a string to
		/// AuthorizeFromFile.
		/// </summary>
		public short authorizefromfile2( )
		{
			short returnValue = 0;
			returnValue = (short)(Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.AuthorizeFromFile2());
			return returnValue ;
		}

		/// <summary>
		/// Unlike the other product-taking members, this takes the product id as a string and
		/// passes it through without narrowing.
		/// </summary>
		public SdtProtectionInfo getlicensebyproduct( string gxTp_ProductId )
		{
			SdtProtectionInfo returnValue = new SdtProtectionInfo(context);
			Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo intValue;
			intValue = Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetLicenseByProduct(gxTp_ProductId);
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		public short authorizefromfile( string gxTp_string )
		{
			short returnValue = 0;
			returnValue = (short)(Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.AuthorizeFromFile(gxTp_string));
			return returnValue ;
		}

		/// <summary>
		/// The out order here is xml before code, the reverse of uninstall. The wrapped protection
		/// argument must not be null, or reading its ExternalInstance throws.
		/// </summary>
		public short uninstalllegacy( short gxTp_ProductId ,
									  SdtProtectionInfo gxTp_protection ,
									  out string gxTp_xml ,
									  out string gxTp_code )
		{
			gxTp_xml = "" ;
			gxTp_code = "" ;
			short returnValue = 0;
			Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo intProtection;
			intProtection = (Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo)gxTp_protection.ExternalInstance;
			returnValue = (short)(Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.UninstallLegacy((byte)(gxTp_ProductId),intProtection,out gxTp_xml,out gxTp_code));
			return returnValue ;
		}

		public bool gxTpr_Isblstarted
		{
			get {
				return Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.IsBLStarted;
			}

		}

		public string gxTpr_Errormessage
		{
			get {
				return Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.ErrorMessage;
			}

		}

		public bool gxTpr_Canstartbl
		{
			get {
				return Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.CanStartBL;
			}

		}

		/// <summary>
		/// Reads the instance's ProductVersion, creating a default helper first. Values set with
		/// setprotectionproduct show here only if that call was made on this same wrapper's helper.
		/// </summary>
		public short gxTpr_Productversion
		{
			get {
				if (ProtectionHelper_externalReference == null )
				{
					ProtectionHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper();
				}
				return ProtectionHelper_externalReference.ProductVersion ;
			}

		}

		/// <summary>
		/// The licence information of the product set last (setprotectionproduct), in a fresh
		/// wrapper on each read.
		/// </summary>
		public SdtProtectionInfo gxTpr_Getlicenceinformation
		{
			get {
				SdtProtectionInfo intValue = new SdtProtectionInfo(context);
				Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo intReturnValue;
				// gxTpr_Productid, a short, is narrowed to byte the same way as in
				// setprotectionproduct. Reading it creates the default helper if none exists.
				intReturnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetLicenceInformation((byte)(gxTpr_Productid));
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		public string gxTpr_Dorveliasitecode
		{
			get {
				return Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.DorveLiaSiteCode;
			}

		}

		public SdtProtectionInfo gxTpr_Getdorvelialicenseinformation
		{
			get {
				SdtProtectionInfo intValue = new SdtProtectionInfo(context);
				Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo intReturnValue;
				intReturnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetDorveLiaLicenseInformation;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		public SdtProtectionInfo gxTpr_Getlegacylicenseinformation
		{
			get {
				SdtProtectionInfo intValue = new SdtProtectionInfo(context);
				Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo intReturnValue;
				intReturnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetLegacyLicenseInformation;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		/// <summary>
		/// The static list is converted with CollectionUtils.ConvertToInternal and wrapped anew on
		/// each read. The two strings name the element wrapper class and this namespace.
		/// </summary>
		public GXExternalCollection<SdtProtectionInfo> gxTpr_Getalldorvelialicenseinformation
		{
			get {
				GXExternalCollection<SdtProtectionInfo> intValue = new GXExternalCollection<SdtProtectionInfo>(context, "SdtProtectionInfo", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo> intReturnValue;
				intReturnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetAllDorveLiaLicenseInformation;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo>), (object)intReturnValue);
				return intValue;
			}

		}

		/// <summary>
		/// Instance read with lazy creation. gxTpr_Getlicenceinformation depends on it for the
		/// product it asks about.
		/// </summary>
		public short gxTpr_Productid
		{
			get {
				if (ProtectionHelper_externalReference == null )
				{
					ProtectionHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper();
				}
				return ProtectionHelper_externalReference.ProductId ;
			}

		}

		/// <summary>
		/// Returned as the static int without conversion, unlike the short-cast status results
		/// above.
		/// </summary>
		public int gxTpr_Usersdorveliaauthorized
		{
			get {
				return Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.UsersDorveLiaAuthorized;
			}

		}

		public SdtProtectionInfo gxTpr_Getinstalleddorvelialicenseinformation
		{
			get {
				SdtProtectionInfo intValue = new SdtProtectionInfo(context);
				Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo intReturnValue;
				intReturnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetInstalledDorveLiaLicenseInformation;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		/// <summary>
		/// Named for gxtest but reads the BelteRo member of ProtectionHelper. The same pairing
		/// holds for the next three properties.
		/// </summary>
		public SdtProtectionInfo gxTpr_Getgxtestlicenseinformation
		{
			get {
				SdtProtectionInfo intValue = new SdtProtectionInfo(context);
				Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo intReturnValue;
				intReturnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetBelteRoLicenseInformation;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		public GXExternalCollection<SdtProtectionInfo> gxTpr_Getallgxtestlicenseinformation
		{
			get {
				GXExternalCollection<SdtProtectionInfo> intValue = new GXExternalCollection<SdtProtectionInfo>(context, "SdtProtectionInfo", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo> intReturnValue;
				intReturnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetAllBelteRoLicenseInformation;
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo>), (object)intReturnValue);
				return intValue;
			}

		}

		public int gxTpr_Usersgxtestauthorized
		{
			get {
				return Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.UsersBelteRoAuthorized;
			}

		}

		public SdtProtectionInfo gxTpr_Getinstalledgxtestlicenseinformation
		{
			get {
				SdtProtectionInfo intValue = new SdtProtectionInfo(context);
				Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionInfo intReturnValue;
				intReturnValue = Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper.GetInstalledBelteRoLicenseInformation;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		/// <summary>
		/// The getter exposes the helper itself after lazy creation. The setter's cast throws
		/// InvalidCastException for other types, and null makes the next instance access create a
		/// default helper.
		/// </summary>
		public object ExternalInstance
		{
			get{
				if (ProtectionHelper_externalReference == null )
				{
					ProtectionHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper();
				}
				return ProtectionHelper_externalReference ;
			}

			set{
				ProtectionHelper_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.ProtectionHelper)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
