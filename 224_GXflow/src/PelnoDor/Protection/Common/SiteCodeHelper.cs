/*
 * Builds licensing request XML and generates a site code. The site code is packed into an 80-bit
 * array through BitArrayHelper in a fixed order: id fields first, then a random first byte, then a
 * CRC over the filled bits, then two encryption passes, and finally conversion to a trimmed
 * string. The two request builders are independent of that path and concatenate their arguments
 * into fixed XML text.
 */
using System;
using System.Collections;
using System.Text;

namespace PelnoDor.Protection.Common
{
	internal class SiteCodeHelper
	{
		/// <summary>
		/// Site code length in bytes, so the bit array holds 80 bits.
		/// </summary>
		private const int NUM_POSITIONS=10;
		private const string KEY="0x0000000000000000";

		internal static string generateRequestString(int productId, int productVersion, string siteCode)
		{
			StringBuilder sb=new StringBuilder();
			sb.Append("<?xml version=\"1.0\"?>\n");
			sb.Append("<GXAuthorize version='3.2'><Products>\n");
			sb.Append("\t<Product>\n");
			sb.Append("\t\t<ProductID>"+Convert.ToString(productId)+"</ProductID>\n");
			sb.Append("\t\t<VersionID>"+Convert.ToString(productVersion)+"</VersionID>\n");
			sb.Append("\t\t<SiteCode>"+siteCode+"</SiteCode>\n");
			sb.Append("\t\t<IsAuthorized>No</SiteCode>\n");
			sb.Append("\t</Product>\n");
			sb.Append("</Products></GXAuthorize>\n");
			return sb.ToString();
		}

		/// <summary>
		/// Authorized variant: adds start date, copies, type, days, runs, license key and uninstall
		/// code, and omits the site code.
		/// </summary>
		internal static string generateRequestString(int productId, int productVersion, string siteCode,
													 string startDate, int copies, 
													 byte Type, int days, int runs,
													 string siteKey, string uninstallCode)
		{

			StringBuilder sb=new StringBuilder();
			sb.Append("<?xml version=\"1.0\"?>\n");
			sb.Append("<GXAuthorize version='3.2'><Products>\n");
			sb.Append("\t<Product>\n");
			sb.Append("\t\t<ProductID>"+Convert.ToString(productId)+"</ProductID>\n");
			sb.Append("\t\t<VersionID>"+Convert.ToString(productVersion)+"</VersionID>\n");
			sb.Append("\t\t<IsAuthorized>Yes</SiteCode>\n");
			sb.Append("\t\t<StartDate>"+startDate+"</StartDate>\n");
			sb.Append("\t\t<Copies>"+Convert.ToString(copies)+"</Copies>\n");
			sb.Append("\t\t<Type>"+Convert.ToString(Type)+"</Type>\n");
			sb.Append("\t\t<Days>"+Convert.ToString(days)+"</Days>\n");
			sb.Append("\t\t<Runs>"+Convert.ToString(runs)+"</Runs>\n");
			sb.Append("\t\t<Licenses>\n");
			sb.Append("\t\t\t<License>"+siteKey+"</>\n");
			sb.Append("\t\t</Licenses>\n");
			sb.Append("\t\t<UninstallCode>"+uninstallCode+"</UninstallCode>\n");
			sb.Append("\t</Product>\n");
			sb.Append("</Products></GXAuthorize>\n");
			return sb.ToString();
		}

		internal static string generateSiteCode(int productId, int productVersion,
												bool isAuthorized, int copies)
		{
			/*Bit array that is used to build the Site Code*/
			BitArray bits=new BitArray(10*8);
			/*MachineId uses bits 48-79*/
			BitArrayHelper.setValue(bits, generateMachineId(), 8*6 ,(8*10)-1);
			/*ProductId uses bits 40-47*/
			BitArrayHelper.setValue(bits,productId ,8*5, (8*6)-1);
			/*VersionId uses bits 32-39*/
			BitArrayHelper.setValue(bits,productVersion,8*4, (8*5)-1);
			// Unauthorized codes add 0x8000 to the copy count, so 5 copies becomes 0x8005 (32773)
			// in bits 8-31.
			if(!isAuthorized)copies+=0x8000;
			BitArrayHelper.setValue(bits, copies, 8, (8*4)-1);
			/*The first bits of the Site Code are Random*/
			BitArrayHelper.setRandom(bits,0,7);
			/*Calculate the CRC*/
			BitArrayHelper.calculateCRC(bits,NUM_POSITIONS,72,79,8,15);
			/*Encrypt bits 16-79*/
			BitArrayHelper.encrypt(bits,16,(NUM_POSITIONS*8)-1,KEY);
			// Second pass covers bits 0-63 (80-17=63), overlapping the first pass on bits 16-63.
			BitArrayHelper.encrypt(bits,0,(NUM_POSITIONS*8)-17,KEY);

			string siteCode = BitArrayHelper.keyToString(bits, NUM_POSITIONS);
			return siteCode.Trim();
		}

		/// <summary>
		/// Draws from a freshly created Random, so each call gives a new value not read from the
		/// machine.
		/// </summary>
		private static long generateMachineId()
		{
			Random random=new Random();
			return Math.Abs(RandomHelper.NextLong(random));
		}

	}
}
