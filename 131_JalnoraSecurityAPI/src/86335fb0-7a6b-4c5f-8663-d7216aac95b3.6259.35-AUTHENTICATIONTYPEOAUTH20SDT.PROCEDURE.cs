/*
 * Exposes an SdtAuthenticationTypeOauth20SDT to REST through data contract properties that read
 * and write the wrapped object. Most text fields are right-trimmed on read. The two dates pass
 * through string conversion. The nested OAuth 2.0 settings and the Descriptions collection are
 * wrapped in their own REST types on each read. The wrapped object is created when deserialization
 * begins, so every setter has a target.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;

namespace Jalnora.Security.API
{
	[DataContract(Name=@"AuthenticationTypeOauth20SDT", Namespace="jalnora.security")]
	public class SdtAuthenticationTypeOauth20SDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationTypeOauth20SDT>, IRequiresSessionState
	{
		public SdtAuthenticationTypeOauth20SDT_RESTInterface() : base()
		{
		}
		public SdtAuthenticationTypeOauth20SDT_RESTInterface(SdtAuthenticationTypeOauth20SDT psdt) : base(psdt)
		{
		}
		#region Non-Collection Properties
		[DataMember(Name="Name", Order=0)]
		public string gxTpr_Name
		{
			get { 
				// Trailing spaces are removed only on output; the setter stores the input as
				// given. The description and both image-name fields behave the same way.
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="IsEnable", Order=1)]
		public bool gxTpr_Isenable
		{
			get { 
				return sdt.gxTpr_Isenable;
			}
			set { 
				sdt.gxTpr_Isenable = value;
			}
		}

		[DataMember(Name="Description", Order=2)]
		public string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description);
			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="SmallImageName", Order=3)]
		public string gxTpr_Smallimagename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Smallimagename);
			}
			set { 
				sdt.gxTpr_Smallimagename = value;
			}
		}

		[DataMember(Name="BigImageName", Order=4)]
		public string gxTpr_Bigimagename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Bigimagename);
			}
			set { 
				sdt.gxTpr_Bigimagename = value;
			}
		}

		[DataMember(Name="Impersonate", Order=5)]
		public string gxTpr_Impersonate
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Impersonate);
			}
			set { 
				sdt.gxTpr_Impersonate = value;
			}
		}

		/// <summary>
		/// Each read builds a new wrapper around the same nested object. The setter stores the
		/// object taken out of the incoming wrapper, not the wrapper.
		/// </summary>
		[DataMember(Name="Oauth20", Order=6)]
		public SdtAuthenticationOAuth20SDT_RESTInterface gxTpr_Oauth20
		{
			get { 
				return new SdtAuthenticationOAuth20SDT_RESTInterface(sdt.gxTpr_Oauth20);
			}
			set { 
				sdt.gxTpr_Oauth20 = value.sdt;
			}
		}

		[DataMember(Name="DateCreated", Order=7)]
		public string gxTpr_Datecreated
		{
			get { 
				// TToC2 and CToT2 convert the date-time to and from text; DateUpdated uses the
				// same pair.
				return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated);
			}
			set { 
				sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserCreated", Order=8)]
		public string gxTpr_Usercreated
		{
			// Unlike the other text fields, the user fields are returned without trimming.
			get { 
				return sdt.gxTpr_Usercreated;
			}
			set { 
				sdt.gxTpr_Usercreated = value;
			}
		}

		[DataMember(Name="DateUpdated", Order=9)]
		public string gxTpr_Dateupdated
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated);
			}
			set { 
				sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserUpdated", Order=10)]
		public string gxTpr_Userupdated
		{
			get { 
				return sdt.gxTpr_Userupdated;
			}
			set { 
				sdt.gxTpr_Userupdated = value;
			}
		}

		/// <summary>
		/// Reads wrap the current collection. Writes call LoadCollection on the incoming collection
		/// with the existing sdt collection as the target, so the sdt property itself is never
		/// reassigned.
		/// </summary>
		[DataMember(Name="Descriptions", Order=11)]
		public GxGenericCollection<SdtDescriptionSDT_RESTInterface> gxTpr_Descriptions
		{
			get { 
				return new GxGenericCollection<SdtDescriptionSDT_RESTInterface>( sdt.gxTpr_Descriptions);
			}
			set { 
				value.LoadCollection( sdt.gxTpr_Descriptions);
			}
		}


		#endregion

		public SdtAuthenticationTypeOauth20SDT sdt
		{
			get { 
				return (SdtAuthenticationTypeOauth20SDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Data contract deserialization skips constructors, so the wrapped object is made here
		/// first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAuthenticationTypeOauth20SDT() ;
			}
		}
	}
}
