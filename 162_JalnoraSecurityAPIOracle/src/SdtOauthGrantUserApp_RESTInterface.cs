/*
 * Exposes an SdtOauthGrantUserApp record as a REST data contract named OauthGrantUserApp, wrapping
 * the object held by the GxGenericCollectionItem base. Every contract property is a string.
 * Getters format the wrapped field as text, and setters parse incoming text back into that field.
 * Deserialization depends on checkSdt running before any member is assigned, so the setters have
 * an object to write into. A gx_md5_hash member is computed on first read and cached, unless a
 * value was supplied.
 */
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[DataContractAttribute(Name="OauthGrantUserApp", Namespace="jalnora.security")]
	public class SdtOauthGrantUserApp_RESTInterface : GxGenericCollectionItem<SdtOauthGrantUserApp>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOauthGrantUserApp_RESTInterface( ) : base()
		{
		}

		public SdtOauthGrantUserApp_RESTInterface( SdtOauthGrantUserApp psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember( Name = "RepId" , Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Repid
		{
			get{
				// Str renders the integer in a 9-digit field with no decimals, and LTrim strips
				// any leading padding, so a RepId of 42 is sent as "42" rather than a padded
				// string.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set{
				// Val parses with "." as the decimal separator, and the int cast keeps only the
				// integer part of the parsed number.
				sdt.gxTpr_Repid = (int)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember( Name = "OGUserAppCode" , Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Oguserappcode
		{
			get{
				// Trailing blanks are trimmed on output only; the setter stores the text exactly
				// as received.
				return StringUtil.RTrim( sdt.gxTpr_Oguserappcode);
			}
			set{
				sdt.gxTpr_Oguserappcode = value;
			}
		}

		[DataMember( Name = "UserGUID" , Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Userguid
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Userguid);
			}
			set{
				sdt.gxTpr_Userguid = value;
			}
		}

		[DataMember( Name = "AppId" , Order = 3 )]
		[GxSeudo()]
		public  string gxTpr_Appid
		{
			get{
				// Same formatting as RepId but with a 12-digit field, matching the long-typed
				// AppId.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0));
			}
			set{
				// Parsed the same way as RepId, but cast to long so values wider than an int fit.
				sdt.gxTpr_Appid = (long)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember( Name = "AppPrmGUID" , Order = 4 )]
		[GxSeudo()]
		public  string gxTpr_Appprmguid
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appprmguid);
			}
			set{
				sdt.gxTpr_Appprmguid = value;
			}
		}

		[DataMember( Name = "OGUserAppSesToken" , Order = 5 )]
		[GxSeudo()]
		public  string gxTpr_Oguserappsestoken
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Oguserappsestoken);
			}
			set{
				sdt.gxTpr_Oguserappsestoken = value;
			}
		}

		[DataMember( Name = "OGUserAppRefreshToken" , Order = 6 )]
		[GxSeudo()]
		public  string gxTpr_Oguserapprefreshtoken
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Oguserapprefreshtoken);
			}
			set{
				sdt.gxTpr_Oguserapprefreshtoken = value;
			}
		}

		[DataMember( Name = "OGUserAppGrantDate" , Order = 7 )]
		[GxSeudo()]
		public  string gxTpr_Oguserappgrantdate
		{
			get{
				// TToC2 turns the datetime into text and CToT2 in the setter parses it back, so
				// clients must send dates in the format that CToT2 accepts.
				return DateTimeUtil.TToC2( sdt.gxTpr_Oguserappgrantdate);
			}
			set{
				sdt.gxTpr_Oguserappgrantdate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "OGUserAppRevokedDate" , Order = 8 )]
		[GxSeudo()]
		public  string gxTpr_Oguserapprevokeddate
		{
			get{
				return DateTimeUtil.TToC2( sdt.gxTpr_Oguserapprevokeddate);
			}
			set{
				sdt.gxTpr_Oguserapprevokeddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "OGUserAppExpire" , Order = 9 )]
		[GxSeudo()]
		public  string gxTpr_Oguserappexpire
		{
			get{
				return DateTimeUtil.TToC2( sdt.gxTpr_Oguserappexpire);
			}
			set{
				sdt.gxTpr_Oguserappexpire = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "OGUserAppStatus" , Order = 10 )]
		[GxSeudo()]
		public  string gxTpr_Oguserappstatus
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Oguserappstatus);
			}
			set{
				sdt.gxTpr_Oguserappstatus = value;
			}
		}

		[DataMember( Name = "OGUserAppCreDate" , Order = 11 )]
		[GxSeudo()]
		public  string gxTpr_Oguserappcredate
		{
			get{
				return DateTimeUtil.TToC2( sdt.gxTpr_Oguserappcredate);
			}
			set{
				sdt.gxTpr_Oguserappcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "OGUserAppCreUser" , Order = 12 )]
		[GxSeudo()]
		public  string gxTpr_Oguserappcreuser
		{
			get{
				// Unlike the other text members, creator and updater names are passed through
				// without trimming.
				return sdt.gxTpr_Oguserappcreuser;
			}
			set{
				sdt.gxTpr_Oguserappcreuser = value;
			}
		}

		[DataMember( Name = "OGUserAppUpdDate" , Order = 13 )]
		[GxSeudo()]
		public  string gxTpr_Oguserappupddate
		{
			get{
				return DateTimeUtil.TToC2( sdt.gxTpr_Oguserappupddate);
			}
			set{
				sdt.gxTpr_Oguserappupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "OGUserAppUpdUser" , Order = 14 )]
		[GxSeudo()]
		public  string gxTpr_Oguserappupduser
		{
			get{
				return sdt.gxTpr_Oguserappupduser;
			}
			set{
				sdt.gxTpr_Oguserappupduser = value;
			}
		}

		#endregion

		#region Table's Properties
		/// <summary>
		/// Typed view over the base class's Sdt; every REST property reads and writes through it.
		/// </summary>
		public SdtOauthGrantUserApp sdt
		{
			get { 
				return (SdtOauthGrantUserApp)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so without this hook sdt would
		/// be null and the first property setter would throw during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null )
			{
				sdt = new SdtOauthGrantUserApp() ;
			}
		}
		#endregion

		#region Hash
		/// <summary>
		/// Order 41 places the hash after all data members in the serialized output.
		/// </summary>
		[DataMember( Name = "gx_md5_hash", Order = 41)]
		public string Hash
		{
			get {
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					// The hash is computed once and cached, so later changes to the wrapped fields
					// do not refresh it.
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set {
				md5Hash = value ;
			}
		}
		#endregion

		#region RESTProperties
		/// <summary>
		/// Backing store for Hash; it stays null until Hash is read or assigned.
		/// </summary>
		private string md5Hash;
		#endregion
	}
}
