/*
 * Exposes a security policy and its language and property child items as data-contract classes, so
 * they can be serialized for REST under fixed member names and orders. Each wrapper reaches the
 * underlying object through the typed sdt property over the inherited Sdt slot, and its accessors
 * convert values on every read and write. Ids travel as trimmed text, counters as nullable
 * numbers, dates as text, and child lists as wrapper collections. During deserialization, checkSdt
 * runs first so every setter has an object to write into. The hash is the only value kept in the
 * wrapper itself.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
namespace Jalnora.Security.API {
/// <summary>
/// Root REST shape of a policy; the Order values fix member sequence, with gx_md5_hash placed last
/// at 52.
/// </summary>
[DataContractAttribute(Name="SecurityPolicy", Namespace="jalnora.security")]
public class SdtSecurityPolicy_RESTInterface : GxGenericCollectionItem<SdtSecurityPolicy>, IRequiresSessionState
{
   /// <summary>
   /// Used by the serializer; checkSdt supplies the wrapped object if none is present when
   /// deserialization starts.
   /// </summary>
   public SdtSecurityPolicy_RESTInterface( ) : base()
   {
   }

   /// <summary>
   /// Wraps an existing policy, so the getters below read from psdt through the base class.
   /// </summary>
   public SdtSecurityPolicy_RESTInterface( SdtSecurityPolicy psdt ) : base(psdt)
   {
   }

   /// <summary>
   /// RepId goes out as text: Str formats it to width 9 with no decimals and LTrim drops the
   /// leading padding, so 42 becomes "42". The setter parses with "." as the decimal separator and
   /// casts the result to int.
   /// </summary>
   [DataMember( Name = "RepId", Order = 0 )]
   [GxSeudo()]
   public  string gxTpr_Repid
	{
		get {
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
		}

		set {
         sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
      }
   }

   /// <summary>
   /// Same text conversion as RepId: padded to width 9, left-trimmed on read, parsed back to int on
   /// write.
   /// </summary>
   [DataMember( Name = "SecPolId", Order = 1 )]
   [GxSeudo()]
   public  string gxTpr_Secpolid
	{
		get {
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Secpolid), 9, 0));
		}

		set {
         sdt.gxTpr_Secpolid = (int)(NumberUtil.Val( value, "."));
      }
   }

   /// <summary>
   /// Trailing spaces are removed on read only; the setter stores the incoming text unchanged.
   /// </summary>
   [DataMember( Name = "SecPolGUID", Order = 2 )]
   [GxSeudo()]
   public  string gxTpr_Secpolguid
	{
		get {
         return StringUtil.RTrim( sdt.gxTpr_Secpolguid);
		}

		set {
         sdt.gxTpr_Secpolguid = (string)(value);
      }
   }

	/// <summary>
	/// Nullable only on the wire: the getter always yields a value, and the setter turns null into
	/// 0, so sending null and sending 0 store the same thing.
	/// </summary>
	[DataMember( Name = "SecPolActSesPerUser", Order = 3 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpolactsesperuser
	{
		get {
         return (short?)(sdt.gxTpr_Secpolactsesperuser);
		}

		set {
         sdt.gxTpr_Secpolactsesperuser = (short)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember( Name = "SecPolSesTimeOut", Order = 4 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpolsestimeout
	{
		get {
         return (short?)(sdt.gxTpr_Secpolsestimeout);
		}

		set {
         sdt.gxTpr_Secpolsestimeout = (short)(value.HasValue ? value.Value : 0);
      }
   }

   /// <summary>
   /// Same null-to-0 rule, but with an int range instead of short.
   /// </summary>
   [DataMember( Name = "SecPolOauthTokenExpire", Order = 5 )]
   [GxSeudo()]
   public  Nullable<int> gxTpr_Secpoloauthtokenexpire
	{
		get {
         return (int?)(sdt.gxTpr_Secpoloauthtokenexpire);
		}

		set {
         sdt.gxTpr_Secpoloauthtokenexpire = (int)(value.HasValue ? value.Value : 0);
      }
   }

	[DataMember( Name = "SecPolOauthTokenMaxRenew", Order = 6 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpoloauthtokenmaxrenew
	{
		get {
         return (short?)(sdt.gxTpr_Secpoloauthtokenmaxrenew);
		}

		set {
         sdt.gxTpr_Secpoloauthtokenmaxrenew = (short)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember( Name = "SecPolOauthGrantExpire", Order = 7 )]
   [GxSeudo()]
   public  Nullable<int> gxTpr_Secpoloauthgrantexpire
	{
		get {
         return (int?)(sdt.gxTpr_Secpoloauthgrantexpire);
		}

		set {
         sdt.gxTpr_Secpoloauthgrantexpire = (int)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember( Name = "SecPolPerChgPwd", Order = 8 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpolperchgpwd
	{
		get {
         return (short?)(sdt.gxTpr_Secpolperchgpwd);
		}

		set {
         sdt.gxTpr_Secpolperchgpwd = (short)(value.HasValue ? value.Value : 0);
      }
   }

	[DataMember( Name = "SecPolMinLenPwd", Order = 9 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpolminlenpwd
	{
		get {
         return (short?)(sdt.gxTpr_Secpolminlenpwd);
		}

		set {
         sdt.gxTpr_Secpolminlenpwd = (short)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember( Name = "SecPolAmoCharNumericPwd", Order = 10 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpolamocharnumericpwd
	{
		get {
         return (short?)(sdt.gxTpr_Secpolamocharnumericpwd);
		}

		set {
         sdt.gxTpr_Secpolamocharnumericpwd = (short)(value.HasValue ? value.Value : 0);
      }
   }

	[DataMember( Name = "SecPolAmoCharUpperCasePwd", Order = 11 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpolamocharuppercasepwd
	{
		get {
         return (short?)(sdt.gxTpr_Secpolamocharuppercasepwd);
		}

		set {
         sdt.gxTpr_Secpolamocharuppercasepwd = (short)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember( Name = "SecPolAmoCharSpecialPwd", Order = 12 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpolamocharspecialpwd
	{
		get {
         return (short?)(sdt.gxTpr_Secpolamocharspecialpwd);
		}

		set {
         sdt.gxTpr_Secpolamocharspecialpwd = (short)(value.HasValue ? value.Value : 0);
      }
   }

	[DataMember( Name = "SecPolAmoHisPwd", Order = 13 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpolamohispwd
	{
		get {
         return (short?)(sdt.gxTpr_Secpolamohispwd);
		}

		set {
         sdt.gxTpr_Secpolamohispwd = (short)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember( Name = "SecPolFrecMinChangePwd", Order = 14 )]
   [GxSeudo()]
   public  Nullable<short> gxTpr_Secpolfrecminchangepwd
	{
		get {
         return (short?)(sdt.gxTpr_Secpolfrecminchangepwd);
		}

		set {
         sdt.gxTpr_Secpolfrecminchangepwd = (short)(value.HasValue ? value.Value : 0);
      }
   }

   /// <summary>
   /// Name and description are right-trimmed on read, so fixed-width padding in the stored value
   /// never reaches the client.
   /// </summary>
   [DataMember( Name = "SecPolName", Order = 15 )]
   [GxSeudo()]
   public  string gxTpr_Secpolname
	{
		get {
         return StringUtil.RTrim( sdt.gxTpr_Secpolname);
		}

		set {
         sdt.gxTpr_Secpolname = (string)(value);
      }
   }

   [DataMember( Name = "SecPolDsc", Order = 16 )]
   [GxSeudo()]
   public  string gxTpr_Secpoldsc
	{
		get {
         return StringUtil.RTrim( sdt.gxTpr_Secpoldsc);
		}

		set {
         sdt.gxTpr_Secpoldsc = (string)(value);
      }
   }

	/// <summary>
	/// Each read builds a fresh wrapper collection over sdt.gxTpr_Lng. A write does not swap the
	/// list; it calls LoadCollection on the incoming wrapper to fill the existing underlying list.
	/// </summary>
	[DataMember( Name = "Lng", Order = 17 )]
   public GxGenericCollection<SdtSecurityPolicy_Language_RESTInterface> gxTpr_Lng
	{
		get {
			return new GxGenericCollection<SdtSecurityPolicy_Language_RESTInterface>(sdt.gxTpr_Lng);
		}

		set {
			value.LoadCollection(sdt.gxTpr_Lng);

		}
	}

   /// <summary>
   /// Property items follow the same read-wraps, write-loads pattern as the language list.
   /// </summary>
   [DataMember( Name = "Prop", Order = 18 )]
   public GxGenericCollection<SdtSecurityPolicy_Property_RESTInterface> gxTpr_Prop
	{
		get {
			return new GxGenericCollection<SdtSecurityPolicy_Property_RESTInterface>(sdt.gxTpr_Prop);
		}

		set {
			value.LoadCollection(sdt.gxTpr_Prop);

		}
	}

	/// <summary>
	/// The date travels as text: TToC2 formats it on read and CToT2 parses the text back into the
	/// stored date on write.
	/// </summary>
	[DataMember( Name = "SecPolCreDate", Order = 19 )]
   [GxSeudo()]
   public  string gxTpr_Secpolcredate
   {
      get {
         return DateTimeUtil.TToC2( sdt.gxTpr_Secpolcredate) ;
      }

      set {
         sdt.gxTpr_Secpolcredate = DateTimeUtil.CToT2( value);
      }
   }

   /// <summary>
   /// Returned as stored, without the trimming applied to name and description.
   /// </summary>
   [DataMember( Name = "SecPolCreUser", Order = 20 )]
   [GxSeudo()]
   public  string gxTpr_Secpolcreuser
	{
		get {
         return  sdt.gxTpr_Secpolcreuser;
		}

		set {
         sdt.gxTpr_Secpolcreuser = (string)(value);
      }
   }

	[DataMember( Name = "SecPolUpdDate", Order = 21 )]
   [GxSeudo()]
   public  string gxTpr_Secpolupddate
   {
      get {
         return DateTimeUtil.TToC2( sdt.gxTpr_Secpolupddate) ;
      }

      set {
         sdt.gxTpr_Secpolupddate = DateTimeUtil.CToT2( value);
      }
   }

   [DataMember( Name = "SecPolUpdUser", Order = 22 )]
   [GxSeudo()]
   public  string gxTpr_Secpolupduser
	{
		get {
         return  sdt.gxTpr_Secpolupduser;
		}

		set {
         sdt.gxTpr_Secpolupduser = (string)(value);
      }
   }

   /// <summary>
   /// Typed view of the inherited Sdt slot; the getter casts it to SdtSecurityPolicy, and the
   /// setter replaces the wrapped object.
   /// </summary>
   public SdtSecurityPolicy sdt
   {
      get { 
         return (SdtSecurityPolicy)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

   /// <summary>
   /// Runs before any member is assigned during deserialization. Without it, the first setter such
   /// as gxTpr_Repid would dereference a null sdt.
   /// </summary>
   [OnDeserializing()]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtSecurityPolicy() ;
      }
   }

   /// <summary>
   /// Computed lazily: the first read finds md5Hash null, calls getHash and caches the result.
   /// Later reads return that cached string until the setter assigns another value, such as one
   /// received in a request.
   /// </summary>
   [DataMember( Name = "gx_md5_hash", Order = 52 )]
	public string Hash
	{
		get {
			if ( StringUtil.StrCmp(md5Hash, null) == 0 )
			{
				md5Hash = (string)(getHash());
			}
			return md5Hash ;
		}

		set {
			md5Hash = value ;
		}
	}
	/// <summary>
	/// Null means no hash has been computed or received yet.
	/// </summary>
	private string md5Hash ;
}
/// <summary>
/// Shape of one entry of the policy's Lng list, sent as "SecurityPolicy.Language".
/// </summary>
[DataContractAttribute(Name="SecurityPolicy.Language", Namespace="jalnora.security")]
public class SdtSecurityPolicy_Language_RESTInterface : GxGenericCollectionItem<SdtSecurityPolicy_Language>, IRequiresSessionState
{
   public SdtSecurityPolicy_Language_RESTInterface( ) : base()
   {
   }

   public SdtSecurityPolicy_Language_RESTInterface( SdtSecurityPolicy_Language psdt ) : base(psdt)
   {
   }

   /// <summary>
   /// Language id, localized name and localized description are all right-trimmed on read and
   /// stored unchanged on write.
   /// </summary>
   [DataMember( Name = "SecPolLngId", Order = 0 )]
   [GxSeudo()]
   public  string gxTpr_Secpollngid
	{
		get {
         return StringUtil.RTrim( sdt.gxTpr_Secpollngid);
		}

		set {
         sdt.gxTpr_Secpollngid = (string)(value);
      }
   }

   [DataMember( Name = "SecPolNameLng", Order = 1 )]
   [GxSeudo()]
   public  string gxTpr_Secpolnamelng
	{
		get {
         return StringUtil.RTrim( sdt.gxTpr_Secpolnamelng);
		}

		set {
         sdt.gxTpr_Secpolnamelng = (string)(value);
      }
   }

   [DataMember( Name = "SecPolDscLng", Order = 2 )]
   [GxSeudo()]
   public  string gxTpr_Secpoldsclng
	{
		get {
         return StringUtil.RTrim( sdt.gxTpr_Secpoldsclng);
		}

		set {
         sdt.gxTpr_Secpoldsclng = (string)(value);
      }
   }

   /// <summary>
   /// Typed view of the inherited Sdt slot for a language entry.
   /// </summary>
   public SdtSecurityPolicy_Language sdt
   {
      get { 
         return (SdtSecurityPolicy_Language)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

   /// <summary>
   /// Creates an empty language entry before deserialized members are assigned, so setters have a
   /// target.
   /// </summary>
   [OnDeserializing()]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtSecurityPolicy_Language() ;
      }
   }
}
/// <summary>
/// Shape of one entry of the policy's Prop list, sent as "SecurityPolicy.Property".
/// </summary>
[DataContractAttribute(Name="SecurityPolicy.Property", Namespace="jalnora.security")]
public class SdtSecurityPolicy_Property_RESTInterface : GxGenericCollectionItem<SdtSecurityPolicy_Property>, IRequiresSessionState
{
   public SdtSecurityPolicy_Property_RESTInterface( ) : base()
   {
   }

   public SdtSecurityPolicy_Property_RESTInterface( SdtSecurityPolicy_Property psdt ) : base(psdt)
   {
   }

   /// <summary>
   /// Id and token are right-trimmed on read; writes store the text as given.
   /// </summary>
   [DataMember( Name = "SecPolPropId", Order = 0 )]
   [GxSeudo()]
   public  string gxTpr_Secpolpropid
	{
		get {
         return StringUtil.RTrim( sdt.gxTpr_Secpolpropid);
		}

		set {
         sdt.gxTpr_Secpolpropid = (string)(value);
      }
   }

   [DataMember( Name = "SecPolPropToken", Order = 1 )]
   [GxSeudo()]
   public  string gxTpr_Secpolproptoken
	{
		get {
         return StringUtil.RTrim( sdt.gxTpr_Secpolproptoken);
		}

		set {
         sdt.gxTpr_Secpolproptoken = (string)(value);
      }
   }

   /// <summary>
   /// The value is returned without trimming, unlike the id and token above.
   /// </summary>
   [DataMember( Name = "SecPolPropValue", Order = 2 )]
   [GxSeudo()]
   public  string gxTpr_Secpolpropvalue
	{
		get {
         return  sdt.gxTpr_Secpolpropvalue;
		}

		set {
         sdt.gxTpr_Secpolpropvalue = (string)(value);
      }
   }

   /// <summary>
   /// Typed view of the inherited Sdt slot for a property entry.
   /// </summary>
   public SdtSecurityPolicy_Property sdt
   {
      get { 
         return (SdtSecurityPolicy_Property)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

   /// <summary>
   /// Creates an empty property entry before deserialized members are assigned, for the same reason
   /// as in the other two wrappers.
   /// </summary>
   [OnDeserializing()]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtSecurityPolicy_Property() ;
      }
   }
}
}
