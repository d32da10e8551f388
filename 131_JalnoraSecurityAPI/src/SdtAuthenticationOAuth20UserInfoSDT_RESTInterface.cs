/*
 * Wraps an SdtAuthenticationOAuth20UserInfoSDT so it can be read and written as a REST data
 * contract, with each of its fields exposed as a DataMember that has a fixed wire name and order.
 * The wrapped object is held by the GxGenericCollectionItem base and reached through the sdt
 * property. Every getter reads from it and every setter writes straight into it, so the wrapper
 * keeps no values of its own. Most string getters trim trailing blanks with StringUtil.RTrim,
 * while setters store what they receive.
 */
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	#region REST Resource

	/// <summary>
	/// The contract name and namespace set the element names clients see, so renaming either
	/// changes the REST shape even if the C# members stay the same.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "AuthenticationOAuth20UserInfoSDT", Namespace = "jalnora.security")]
	public class SdtAuthenticationOAuth20UserInfoSDT_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtAuthenticationOAuth20UserInfoSDT>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// After this constructor runs, checkSdt (during deserialization) or a later assignment to
		/// sdt provides the wrapped object that the properties need.
		/// </summary>
		public SdtAuthenticationOAuth20UserInfoSDT_RESTInterface() : base() { }

		/// <summary>
		/// Wraps the caller's instance, so writes through these properties land in psdt itself.
		/// </summary>
		public SdtAuthenticationOAuth20UserInfoSDT_RESTInterface(SdtAuthenticationOAuth20UserInfoSDT psdt) : base(psdt) { }

		/// <summary>
		/// The getter and setter pass the URL through unchanged, so trailing blanks survive here,
		/// unlike most string members below.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "URL", Order = 0)]
		public string gxTpr_Url
		{
			get
			{
				return sdt.gxTpr_Url;
			}

			set
			{
				sdt.gxTpr_Url = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Method", Order = 1)]
		public string gxTpr_Method
		{
			get
			{
				// Trimming only on read means a stored "GET  " comes back as "GET", while the
				// wrapped object still holds the padded value.
				return StringUtil.RTrim(sdt.gxTpr_Method);
			}

			set
			{
				sdt.gxTpr_Method = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Header_Key", Order = 2)]
		public string gxTpr_Header_key
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Header_key);
			}

			set
			{
				sdt.gxTpr_Header_key = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Header_Value", Order = 3)]
		public string gxTpr_Header_value
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Header_value);
			}

			set
			{
				sdt.gxTpr_Header_value = value;
			}
		}

		/// <summary>
		/// Boolean include flags pass through unchanged in both directions.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "AccessToken_Include", Order = 4)]
		public bool gxTpr_Accesstoken_include
		{
			get
			{
				return sdt.gxTpr_Accesstoken_include;
			}

			set
			{
				sdt.gxTpr_Accesstoken_include = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "AccessToken_Name", Order = 5)]
		public string gxTpr_Accesstoken_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Accesstoken_name);
			}

			set
			{
				sdt.gxTpr_Accesstoken_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ClientId_Include", Order = 6)]
		public bool gxTpr_Clientid_include
		{
			get
			{
				return sdt.gxTpr_Clientid_include;
			}

			set
			{
				sdt.gxTpr_Clientid_include = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ClientId_Name", Order = 7)]
		public string gxTpr_Clientid_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Clientid_name);
			}

			set
			{
				sdt.gxTpr_Clientid_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ClientSecret_Include", Order = 8)]
		public bool gxTpr_Clientsecret_include
		{
			get
			{
				return sdt.gxTpr_Clientsecret_include;
			}

			set
			{
				sdt.gxTpr_Clientsecret_include = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ClientSecret_Name", Order = 9)]
		public string gxTpr_Clientsecret_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Clientsecret_name);
			}

			set
			{
				sdt.gxTpr_Clientsecret_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "UserId_Include", Order = 10)]
		public bool gxTpr_Userid_include
		{
			get
			{
				return sdt.gxTpr_Userid_include;
			}

			set
			{
				sdt.gxTpr_Userid_include = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "AdditionalParameters", Order = 11)]
		public string gxTpr_Additionalparameters
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Additionalparameters);
			}

			set
			{
				sdt.gxTpr_Additionalparameters = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserEmail_Name", Order = 12)]
		public string gxTpr_Responseuseremail_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseuseremail_name);
			}

			set
			{
				sdt.gxTpr_Responseuseremail_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserVerifiedEmail_Name", Order = 13)]
		public string gxTpr_Responseuserverifiedemail_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseuserverifiedemail_name);
			}

			set
			{
				sdt.gxTpr_Responseuserverifiedemail_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserExternalId_Name", Order = 14)]
		public string gxTpr_Responseuserexternalid_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseuserexternalid_name);
			}

			set
			{
				sdt.gxTpr_Responseuserexternalid_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserName_Name", Order = 15)]
		public string gxTpr_Responseusername_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseusername_name);
			}

			set
			{
				sdt.gxTpr_Responseusername_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserFirstName_Name", Order = 16)]
		public string gxTpr_Responseuserfirstname_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseuserfirstname_name);
			}

			set
			{
				sdt.gxTpr_Responseuserfirstname_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserLastName_GenerateAutomatic", Order = 17)]
		public bool gxTpr_Responseuserlastname_generateautomatic
		{
			get
			{
				return sdt.gxTpr_Responseuserlastname_generateautomatic;
			}

			set
			{
				sdt.gxTpr_Responseuserlastname_generateautomatic = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserLastName_Name", Order = 18)]
		public string gxTpr_Responseuserlastname_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseuserlastname_name);
			}

			set
			{
				sdt.gxTpr_Responseuserlastname_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserGender_Name", Order = 19)]
		public string gxTpr_Responseusergender_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseusergender_name);
			}

			set
			{
				sdt.gxTpr_Responseusergender_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserGender_Values", Order = 20)]
		public string gxTpr_Responseusergender_values
		{
			get
			{
				// This getter returns the stored text without RTrim, unlike the other string
				// members, so any trailing blanks reach the client.
				return sdt.gxTpr_Responseusergender_values;
			}

			set
			{
				sdt.gxTpr_Responseusergender_values = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserBirthday_Name", Order = 21)]
		public string gxTpr_Responseuserbirthday_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseuserbirthday_name);
			}

			set
			{
				sdt.gxTpr_Responseuserbirthday_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserURLImage_Name", Order = 22)]
		public string gxTpr_Responseuserurlimage_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseuserurlimage_name);
			}

			set
			{
				sdt.gxTpr_Responseuserurlimage_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserURLProfile_Name", Order = 23)]
		public string gxTpr_Responseuserurlprofile_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseuserurlprofile_name);
			}

			set
			{
				sdt.gxTpr_Responseuserurlprofile_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserLanguage_Name", Order = 24)]
		public string gxTpr_Responseuserlanguage_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseuserlanguage_name);
			}

			set
			{
				sdt.gxTpr_Responseuserlanguage_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserTimeZone_Name", Order = 25)]
		public string gxTpr_Responseusertimezone_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseusertimezone_name);
			}

			set
			{
				sdt.gxTpr_Responseusertimezone_name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseUserProperties", Order = 26)]
		public GxGenericCollection<SdtPropertySimpleSDT_RESTInterface> gxTpr_Responseuserproperties
		{
			get
			{
				// Every read constructs a new GxGenericCollection over the wrapped object's
				// current property list, so two reads return two different collection objects.
				return new GxGenericCollection<SdtPropertySimpleSDT_RESTInterface>(sdt.gxTpr_Responseuserproperties);
			}

			set
			{
				// Loads the incoming items into the wrapped object's existing collection rather
				// than replacing that reference. A null value throws NullReferenceException here.
				value.LoadCollection(sdt.gxTpr_Responseuserproperties);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ResponseErrorDescription_Name", Order = 27)]
		public string gxTpr_Responseerrordescription_name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Responseerrordescription_name);
			}

			set
			{
				sdt.gxTpr_Responseerrordescription_name = value;
			}
		}

		#region Instance Properties
		/// <summary>
		/// Every DataMember above goes through this cast of the base class's Sdt. If Sdt holds some
		/// other type, the cast throws InvalidCastException on the first property access.
		/// </summary>
		public SdtAuthenticationOAuth20UserInfoSDT sdt
		{
			get
			{
				return (SdtAuthenticationOAuth20UserInfoSDT)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors and calls OnDeserializing before it
		/// assigns members. Without this hook, the first setter would hit a null sdt.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt(System.Runtime.Serialization.StreamingContext ctx)
		{
			// An existing wrapped object is kept, so only a missing one is replaced with a fresh
			// default instance.
			if (sdt == null)
			{
				sdt = new SdtAuthenticationOAuth20UserInfoSDT();
			}
		}
		#endregion
	}
	#endregion
}
