/*
 * Exposes an authentication-type record to data-contract (REST) serialization by wrapping the
 * SdtAuthenticationTypeCustomSDT object held by the base class and forwarding each member to it.
 * Strings are right-trimmed on the way out, and dates travel as text converted through
 * DateTimeUtil. Nested objects and collections are rewrapped on every read. Members are written in
 * the Order given on each DataMember. Every accessor goes through sdt, which checkSdt makes sure
 * exists before deserialization fills them.
 */
using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
namespace Jalnora.Security.API
{
	using System.Runtime.Serialization;
	using GeneXus.Utils;

    [DataContractAttribute(Name = "AuthenticationTypeCustomSDT", Namespace = "jalnora.security")]
	public class SdtAuthenticationTypeCustomSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationTypeCustomSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAuthenticationTypeCustomSDT_RESTInterface() : base()
		{	
		}

		public SdtAuthenticationTypeCustomSDT_RESTInterface( SdtAuthenticationTypeCustomSDT psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="Name",Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}

			set { 
				sdt.gxTpr_Name = (string) (value);
			}
		}

		[DataMember(Name="FunctionId",Order=1)]
		public  string gxTpr_Functionid
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Functionid);
			}

			set { 
				sdt.gxTpr_Functionid = (string) (value);
			}
		}

		[DataMember(Name="IsEnable",Order=2)]
		public  bool gxTpr_Isenable
		{
			get { 
				return sdt.gxTpr_Isenable;
			}

			set { 
				sdt.gxTpr_Isenable = (bool) (value);
			}
		}

		[DataMember(Name="Description",Order=3)]
		public  string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Description);
			}

			set { 
				sdt.gxTpr_Description = (string) (value);
			}
		}

		[DataMember(Name="Impersonate",Order=4)]
		public  string gxTpr_Impersonate
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Impersonate);
			}

			set { 
				sdt.gxTpr_Impersonate = (string) (value);
			}
		}

		[DataMember(Name="Custom",Order=5)]
		public SdtAuthenticationCustomSDT_RESTInterface gxTpr_Custom
		{
			get { 
				// Builds a fresh wrapper on each read, so changes must be assigned back through
				// the setter, which stores the wrapped inner object.
				return new SdtAuthenticationCustomSDT_RESTInterface(sdt.gxTpr_Custom);
			}

			set { 
				sdt.gxTpr_Custom = value.sdt;
			}
		}

		[DataMember(Name="DateCreated",Order=6)]
		public  string gxTpr_Datecreated
		{
			get { 
				// Conversion between the stored date-time and text goes through TToC2 and CToT2,
				// so the wire format is whatever those two produce and accept.
				return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated);
			}

			set { 
				sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserCreated",Order=7)]
		public  string gxTpr_Usercreated
		{
			get { 
				// Returned as stored, without the trailing-space trim the other string members
				// get.
				return sdt.gxTpr_Usercreated;
			}

			set { 
				sdt.gxTpr_Usercreated = (string) (value);
			}
		}

		[DataMember(Name="DateUpdated",Order=8)]
		public  string gxTpr_Dateupdated
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated);
			}

			set { 
				sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserUpdated",Order=9)]
		public  string gxTpr_Userupdated
		{
			get { 
				return sdt.gxTpr_Userupdated;
			}

			set { 
				sdt.gxTpr_Userupdated = (string) (value);
			}
		}

		[DataMember(Name="Descriptions",Order=10)]
		public GxGenericCollection<SdtDescriptionSDT_RESTInterface> gxTpr_Descriptions
		{
			get { 
				return new GxGenericCollection<SdtDescriptionSDT_RESTInterface>(sdt.gxTpr_Descriptions);
			}

			set { 
				// Hands the inner collection to the incoming collection's LoadCollection rather
				// than replacing the reference held by the inner object.
				value.LoadCollection(sdt.gxTpr_Descriptions);
			}
		}
	

		public SdtAuthenticationTypeCustomSDT sdt
		{
			get { 
				return (SdtAuthenticationTypeCustomSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAuthenticationTypeCustomSDT() ;
			}
		}
	}
}
