/*
 * Exposes the fields of a wrapped SdtGAMExternalAuthenticatinInputSDT through a DataContract so
 * REST calls can read and write them by member name. Every property reads and writes straight
 * through to the wrapped instance held by sdt, so the wrapper keeps no field values of its own.
 * Some string getters right-trim on the way out. The nullable short setters turn null into 0. The
 * nested Application member is rewrapped on each read.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The contract Name and Namespace set the serialized names, and the Order values 0 to 18 on
	/// the members fix the order of elements on output.
	/// </summary>
	[DataContract(Name = @"GAMExternalAuthenticatinInputSDT", Namespace = @"jalnora.security")]
	public class SdtGAMExternalAuthenticatinInputSDT_RESTInterface : GxGenericCollectionItem<SdtGAMExternalAuthenticatinInputSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMExternalAuthenticatinInputSDT_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Hands psdt to the base class. Every property below then works on that instance through
		/// sdt.
		/// </summary>
		public SdtGAMExternalAuthenticatinInputSDT_RESTInterface(SdtGAMExternalAuthenticatinInputSDT psdt) : base(psdt)
		{
		}

		[DataMember(Name = @"Parm_AccessCode", Order = 0)]
		public string gxTpr_Parm_accesscode
		{
			get { 
				return sdt.gxTpr_Parm_accesscode;

			}
			set { 
				 sdt.gxTpr_Parm_accesscode = value;
			}
		}

		[DataMember(Name = @"Parm_ErrorCode", Order = 1)]
		public string gxTpr_Parm_errorcode
		{
			get { 
				return sdt.gxTpr_Parm_errorcode;

			}
			set { 
				 sdt.gxTpr_Parm_errorcode = value;
			}
		}

		[DataMember(Name = @"Parm_ErrorDsc", Order = 2)]
		public string gxTpr_Parm_errordsc
		{
			get { 
				return sdt.gxTpr_Parm_errordsc;

			}
			set { 
				 sdt.gxTpr_Parm_errordsc = value;
			}
		}

		[DataMember(Name = @"Parm_Key", Order = 3)]
		public string gxTpr_Parm_key
		{
			get { 
				return sdt.gxTpr_Parm_key;

			}
			set { 
				 sdt.gxTpr_Parm_key = value;
			}
		}

		[DataMember(Name = @"Parm_OauthToken", Order = 4)]
		public string gxTpr_Parm_oauthtoken
		{
			get { 
				return sdt.gxTpr_Parm_oauthtoken;

			}
			set { 
				 sdt.gxTpr_Parm_oauthtoken = value;
			}
		}

		[DataMember(Name = @"Parm_OauthVerifier", Order = 5)]
		public string gxTpr_Parm_oauthverifier
		{
			get { 
				return sdt.gxTpr_Parm_oauthverifier;

			}
			set { 
				 sdt.gxTpr_Parm_oauthverifier = value;
			}
		}

		[DataMember(Name = @"Parm_OAuthValue", Order = 6)]
		public string gxTpr_Parm_oauthvalue
		{
			get { 
				// Trailing spaces are trimmed only when reading. The setter stores the value as
				// given, so a stored "abc  " is read back as "abc".
				return StringUtil.RTrim( sdt.gxTpr_Parm_oauthvalue);

			}
			set { 
				 sdt.gxTpr_Parm_oauthvalue = value;
			}
		}

		[DataMember(Name = @"Parm_ClientId", Order = 7)]
		public string gxTpr_Parm_clientid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parm_clientid);

			}
			set { 
				 sdt.gxTpr_Parm_clientid = value;
			}
		}

		[DataMember(Name = @"Parm_ClientSecret", Order = 8)]
		public string gxTpr_Parm_clientsecret
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parm_clientsecret);

			}
			set { 
				 sdt.gxTpr_Parm_clientsecret = value;
			}
		}

		[DataMember(Name = @"Parm_RedirectUri", Order = 9)]
		public string gxTpr_Parm_redirecturi
		{
			get { 
				return sdt.gxTpr_Parm_redirecturi;

			}
			set { 
				 sdt.gxTpr_Parm_redirecturi = value;
			}
		}

		[DataMember(Name = @"Parm_Token", Order = 10)]
		public string gxTpr_Parm_token
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parm_token);

			}
			set { 
				 sdt.gxTpr_Parm_token = value;
			}
		}

		[DataMember(Name = @"Parm_Scope", Order = 11)]
		public string gxTpr_Parm_scope
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parm_scope);

			}
			set { 
				 sdt.gxTpr_Parm_scope = value;
			}
		}

		[DataMember(Name = @"Parm_State", Order = 12)]
		public string gxTpr_Parm_state
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parm_state);

			}
			set { 
				 sdt.gxTpr_Parm_state = value;
			}
		}

		[DataMember(Name = @"Parm_Repository", Order = 13)]
		public string gxTpr_Parm_repository
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parm_repository);

			}
			set { 
				 sdt.gxTpr_Parm_repository = value;
			}
		}

		[DataMember(Name = @"Parm_isServerIP", Order = 14)]
		public Nullable<short> gxTpr_Parm_isserverip
		{
			get { 
				return sdt.gxTpr_Parm_isserverip;

			}
			set { 
				 // GetValueOrDefault turns a null from the request into 0, so the wrapped object
				 // always receives a number.
				 sdt.gxTpr_Parm_isserverip = (short)(value.GetValueOrDefault());
			}
		}

		[DataMember(Name = @"Parm_FirstCall", Order = 15)]
		public Nullable<short> gxTpr_Parm_firstcall
		{
			get { 
				return sdt.gxTpr_Parm_firstcall;

			}
			set { 
				 sdt.gxTpr_Parm_firstcall = (short)(value.GetValueOrDefault());
			}
		}

		[DataMember(Name = @"isOauthEncryptado", Order = 16)]
		public bool gxTpr_Isoauthencryptado
		{
			get { 
				return sdt.gxTpr_Isoauthencryptado;

			}
			set { 
				 sdt.gxTpr_Isoauthencryptado = value;
			}
		}

		[DataMember(Name = @"isUserCustomAttributes", Order = 17)]
		public bool gxTpr_Isusercustomattributes
		{
			get { 
				return sdt.gxTpr_Isusercustomattributes;

			}
			set { 
				 sdt.gxTpr_Isusercustomattributes = value;
			}
		}

		[DataMember(Name = @"Application", Order = 18)]
		public SdtApplicationSDT_RESTInterface gxTpr_Application
		{
			get { 
				// Each read builds a new wrapper around the nested application object. The setter
				// stores the inner sdt of the wrapper it is given, so value must not be null.
				return new SdtApplicationSDT_RESTInterface(sdt.gxTpr_Application);

			}
			set { 
				 sdt.gxTpr_Application = value.sdt;
			}
		}


		#region  Sdt

		/// <summary>
		/// Typed view of the base class's Sdt, cast to this file's SDT type. All the properties
		/// above go through it.
		/// </summary>
		public SdtGAMExternalAuthenticatinInputSDT sdt
		{
			get { 
				return (SdtGAMExternalAuthenticatinInputSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, and this runs before any member
		/// is set. Without it, sdt would be null when the first setter runs and the setter would
		/// throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMExternalAuthenticatinInputSDT() ;
			}
		}
		#endregion
	}
}
