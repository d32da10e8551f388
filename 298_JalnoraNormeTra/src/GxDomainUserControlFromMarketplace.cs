/*
 * Holds the fixed parameters for installing a user control from a marketplace page. These are the
 * query-string key names, the $…$ placeholder values, the page address, the button text, the
 * dialog size, and the callback and cookie names. domain maps each value to its description for
 * getDescription and getValues. domainMap, built by getValue on its first call, maps compact names
 * back to those values.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainusercontrolfrommarketplace
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainusercontrolfrommarketplace ()
		{
			domain[(object)"YOUR_MARKETPLACE_KEY"] = "Key";
			domain[(object)"UserControlsInstallFromMarketplace"] = "Callback Procedure";
			domain[(object)"ucname"] = "User Control Name Key";
			domain[(object)"$UCNAME$"] = "User Control Name Value";
			domain[(object)"mktpid"] = "Marketplace Id";
			domain[(object)"$MKTPID$"] = "Marketplace Id Value";
			domain[(object)"mktpverid"] = "Marketplace Version Id Key";
			domain[(object)"$MKTPVERID$"] = "Marketplace Version Id Value";
			domain[(object)"download"] = "Download Key";
			domain[(object)"$DOWNLOAD$"] = "Download Value";
			domain[(object)"https://marketplace.example/normetrachooseproduct.aspx"] = "Url";
			domain[(object)"Install from Marketplace"] = "Text";
			domain[(object)"600"] = "Width";
			// This replaces the Width description set just above, because both lines use the key
			// "600". So getDescription(ctx, "600") gives "Height", and getValues returns 15 keys
			// from 16 assignments.
			domain[(object)"600"] = "Height";
			domain[(object)"UserControlInstalled"] = "User Control Installed";
			domain[(object)"UCCookie"] = "User Control Cookie";
		}

		public static String getDescription( IGxContext context ,  String key )
		{
			String value = key == null ? "" : StringUtil.Trim( key);
			String description = (String)(domain[(object)value] == null ? "" : domain[(object)value]);
			return context.GetMessage(description, "");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Key"] = "YOUR_MARKETPLACE_KEY";
				// Map names drop the spaces used in the descriptions, for example
				// "CallbackProcedure" here against "Callback Procedure" in domain.
				domainMap["CallbackProcedure"] = "UserControlsInstallFromMarketplace";
				domainMap["UserControlNameKey"] = "ucname";
				domainMap["UserControlNameValue"] = "$UCNAME$";
				domainMap["MarketplaceIdKey"] = "mktpid";
				domainMap["MarketplaceIdValue"] = "$MKTPID$";
				domainMap["MarketplaceVersionIdKey"] = "mktpverid";
				domainMap["MarketplaceVersionIdValue"] = "$MKTPVERID$";
				domainMap["DownloadKey"] = "download";
				domainMap["DownloadValue"] = "$DOWNLOAD$";
				domainMap["Url"] = "https://marketplace.example/normetrachooseproduct.aspx";
				domainMap["Text"] = "Install from Marketplace";
				// Width and Height map to the same value, so getValue returns "600" for either
				// name.
				domainMap["Width"] = "600";
				domainMap["Height"] = "600";
				domainMap["UserControlInstalled"] = "UserControlInstalled";
				domainMap["UserControlCookie"] = "UCCookie";
			}
			return (String)domainMap[key];
		}

	}

}
