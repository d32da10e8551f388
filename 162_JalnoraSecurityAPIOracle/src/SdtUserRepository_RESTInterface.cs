/*
 * Exposes a user-repository record as a data contract for REST and JSON, wrapping an
 * SdtUserRepository and presenting each of its fields as a string under a fixed contract name and
 * order. Each getter reads the wrapped object and converts its value to text, and each setter
 * converts the text back into the wrapped object. Deserialization creates the wrapped object
 * before any member is assigned. The hash member is filled lazily.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.ServiceModel;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Http.Client;
using System.Runtime.Serialization.Json;

namespace Jalnora.Security.API
{
	#region DataContracts

		#region User

			/// <summary>
			/// The contract name differs from the class name, so serialized data sees
			/// "UserRepository" in the "jalnora.security" namespace.
			/// </summary>
			[DataContract(Name = @"UserRepository", Namespace = "jalnora.security")]
	public class SdtUserRepository_RESTInterface : GxGenericCollectionItem<SdtUserRepository>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserRepository_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// The given object is held by the base class, and the sdt property reads it back through
		/// Sdt.
		/// </summary>
		public SdtUserRepository_RESTInterface( SdtUserRepository psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "UserGUID", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Userguid
		{
			get { 
				// Trailing blanks are removed on read, but the setter stores the value unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Userguid); 
			}
			set { 
				sdt.gxTpr_Userguid = value;
			}
		}

		[DataMember( Name = "RepId", Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Repid
		{
			get { 
				// Str formats to width 9 with no decimals and LTrim drops the left padding, so 42
				// becomes "42". The setter parses with "." as the decimal separator.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)); 
			}
			set { 
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "UserRepSecPolId", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Userrepsecpolid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userrepsecpolid), 9, 0)); 
			}
			set { 
				sdt.gxTpr_Userrepsecpolid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "UserRepMainRoleId", Order = 3 )]
		[GxSeudo()]
		public  string gxTpr_Userrepmainroleid
		{
			get { 
				// This id uses width 12 and a long, unlike the other ids, which use width 9 and an
				// int.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userrepmainroleid), 12, 0)); 
			}
			set { 
				sdt.gxTpr_Userrepmainroleid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "UserRepQstUserId", Order = 4 )]
		[GxSeudo()]
		public  string gxTpr_Userrepqstuserid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userrepqstuserid), 9, 0)); 
			}
			set { 
				sdt.gxTpr_Userrepqstuserid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "UserRepRecPwdAns", Order = 5 )]
		[GxSeudo()]
		public  string gxTpr_Userreprecpwdans
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userreprecpwdans); 
			}
			set { 
				sdt.gxTpr_Userreprecpwdans = value;
			}
		}

		[DataMember( Name = "UserRepCreDate", Order = 6 )]
		[GxSeudo()]
		public  string gxTpr_Userrepcredate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Userrepcredate); 
			}
			set { 
				sdt.gxTpr_Userrepcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "UserRepCreUser", Order = 7 )]
		[GxSeudo()]
		public  string gxTpr_Userrepcreuser
		{
			get { 
				// Unlike UserGUID, this value is returned without trimming.
				return sdt.gxTpr_Userrepcreuser; 
			}
			set { 
				sdt.gxTpr_Userrepcreuser = value;
			}
		}

		[DataMember( Name = "UserRepUpdDate", Order = 8 )]
		[GxSeudo()]
		public string gxTpr_Userrepupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Userrepupddate); 
			}
			set { 
				sdt.gxTpr_Userrepupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "UserRepUpdUser", Order = 9 )]
		[GxSeudo()]
		public  string gxTpr_Userrepupduser
		{
			get { 
				return sdt.gxTpr_Userrepupduser; 
			}
			set { 
				sdt.gxTpr_Userrepupduser = value;
			}
		}

		#endregion

		#region Wrapped SDT
		public SdtUserRepository sdt
		{
			get { 
				return (SdtUserRepository)Sdt;
			}
			set {
				Sdt = value;
			}
		}

        /// <summary>
        /// DataContractSerializer does not run constructors, so without this hook sdt would be null
        /// when the property setters run.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtUserRepository() ;
            }
        }
		#endregion

		#region Json
            /// <summary>
            /// Order 31 places the hash after every data member.
            /// </summary>
            [DataMember( Name = "gx_md5_hash", Order = 31 )]
		public string Hash
		{
			get {
				// The value is computed only while the field compares equal to null. A value set
				// during deserialization is returned as is.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (String)getHash();
				}
				return md5Hash ;
			}

			set {
				md5Hash = value ;
			}
		}

		private String md5Hash;
		#endregion
	}
	#endregion

	#endregion

}
