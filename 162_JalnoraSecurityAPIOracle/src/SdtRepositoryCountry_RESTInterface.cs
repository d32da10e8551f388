/*
 * Exposes a SdtRepositoryCountry record as a REST data contract, with each property converting
 * between the wrapped object's typed fields and the strings sent on the wire. Getters read from,
 * and setters write into, the wrapped sdt, so that object must exist before deserialization fills
 * the properties; the OnDeserializing hook makes sure it does. A hash value is computed lazily
 * once and then cached in md5Hash.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Resources;

using System.Xml.Serialization;
using System.Runtime.Serialization;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Jalnora.Security.API
{
	[DataContract(Name="RepositoryCountry", Namespace="jalnora.security")]
	public class SdtRepositoryCountry_RESTInterface : GxGenericCollectionItem<SdtRepositoryCountry>, System.Web.SessionState.IRequiresSessionState
	{
		string md5Hash;

		public SdtRepositoryCountry_RESTInterface( ) : base()
		{	
		}

		public SdtRepositoryCountry_RESTInterface( SdtRepositoryCountry psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "RepId" , Order = 0 )]
		[GxSeudo()] 
		public  string gxTpr_Repid
		{
			get {
				// Formats the integer with width 9 and no decimals, then left-trims the padding,
				// so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}

			set {
				// Parses with "." as the decimal separator; the int cast drops any fraction.
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[GxSeudo()]
		[DataMember( Name = "CountryId" , Order = 1 )]
		public String gxTpr_Countryid
		{
			get {
				// Right-trims, so trailing spaces are not sent.
				return StringUtil.RTrim( sdt.gxTpr_Countryid);
			}

			set {
				sdt.gxTpr_Countryid = (string)(value);
			}
		}

		[GxSeudo()]
		[DataMember( Name = "CountryName" , Order = 2 )]
		public String gxTpr_Countryname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Countryname);
			}

			set {
				sdt.gxTpr_Countryname = (string)(value);
			}
		}

		[DataMember( Name = "RepCountryCreDate" , Order = 3 )]
		[GxSeudo()] 
		public  string gxTpr_Repcountrycredate
		{
			get {
				// Sent as text through TToC2; the setter reverses it with CToT2.
				return DateTimeUtil.TToC2( sdt.gxTpr_Repcountrycredate);
			}

			set {
				sdt.gxTpr_Repcountrycredate = DateTimeUtil.CToT2( value);
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RepCountryCreUser" , Order = 4 )]
		public String gxTpr_Repcountrycreuser
		{
			get {
				// Returned untrimmed, unlike CountryId and CountryName.
				return sdt.gxTpr_Repcountrycreuser;
			}

			set {
				sdt.gxTpr_Repcountrycreuser = (string)(value);
			}
		}

		[DataMember( Name = "RepCountryUpdDate" , Order = 5 )]
		[GxSeudo()] 
		public  string gxTpr_Repcountryupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Repcountryupddate);
			}

			set {
				sdt.gxTpr_Repcountryupddate = DateTimeUtil.CToT2( value);
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RepCountryUpdUser" , Order = 6 )]
		public String gxTpr_Repcountryupduser
		{
			get {
				return sdt.gxTpr_Repcountryupduser;
			}

			set {
				sdt.gxTpr_Repcountryupduser = (string)(value);
			}
		}

		#endregion

		#region Sdt
		public SdtRepositoryCountry sdt
		{
			get {
				return ( SdtRepositoryCountry)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so sdt would be null when the
		/// setters run; this creates an empty record first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null )
			{
				sdt = new SdtRepositoryCountry() ;
			}
		}
		#endregion

		#region Hash for caching
		/// <summary>
		/// Order 20 places the hash after all data fields.
		/// </summary>
		[DataMember( Name = "gx_md5_hash" , Order = 20 )]
		public string Hash
		{
			get {
				// A null md5Hash means it has not been computed yet. Once set by this getter or by
				// the setter, it is reused and does not follow later field changes.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = getHash();
				}
				return md5Hash;
			}

			set {
				md5Hash = value;
			}
		}

		#endregion
	}
}
