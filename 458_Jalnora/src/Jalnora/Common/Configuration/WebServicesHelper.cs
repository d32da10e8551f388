/*
 * Holds web service settings and encrypt/decrypt entry points; every encrypt or decrypt method
 * returns null whatever its input.
 */
using System.Web.Services.Protocols;
using System.Security.Cryptography;
using Jalnora.Common.Helpers;

namespace Jalnora.Common.Configuration
{
	internal static class WebServicesHelper
	{
		/// <summary>
		/// The four user-agent strings are never assigned, so they stay null.
		/// </summary>
		private static readonly string UserAgent_GxDeployment;
		private static readonly string UserAgent_Marketplace;
		private static readonly string UserAgent_KnowledgeBase;
		private static readonly string UserAgent_Web;
		internal static readonly int GXtech_IDE_Site;
		/// <summary>
		/// The user setting that may name another product site than DefaultProductSite.
		/// </summary>
		internal const string ProductSite = "ProductSite";
		internal const string DefaultProductSite = "http://www.products.example";
		/// <summary>
		/// Ignores text and returns null, as do the seven methods below.
		/// </summary>
		internal static string EncryptForObroLio3(string text)
		{
			return null;
		}
		internal static string EncryptForObroLio2(string text)
		{
			return null;
		}
		internal static string DecryptFromObroLio2(string text)
		{
			return null;
		}
		internal static string EncryptForObroLio1(string text)
		{
			return null;
		}
		internal static string EncryptForMarketplace(string data)
		{
			return null;
		}
		internal static string DecryptFromMarketplace(string data)
		{
			return null;
		}
		/// <summary>
		/// The key is ignored too; any text and key give null.
		/// </summary>
		internal static string EncryptForObroLio(string text, string key)
		{
			return null;
		}
		internal static string DecryptFromObroLio(string text, string key)
		{
			return null;
		}
		/// <summary>
		/// Runs once before the class is first used; readonly GXtech_IDE_Site can be assigned only
		/// here or at its declaration.
		/// </summary>
		static WebServicesHelper()
		{
			GXtech_IDE_Site = 1000;
		}
	}
}
