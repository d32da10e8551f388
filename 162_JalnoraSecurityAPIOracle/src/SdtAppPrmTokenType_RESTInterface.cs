/*
 * Publishes a token type over REST as a data contract: scalar fields become strings, and the
 * language and element lists become collections of the two item wrappers. Numbers and dates are
 * converted to text on read and parsed back on write, always going through the wrapped
 * SdtAppPrmTokenType. A hash member is added last for the serialized form.
 */
using System.Runtime.Serialization;
using GeneXus.Data;
using GeneXus.Utils;

#pragma warning disable 0219
namespace Jalnora.Security.API
{
	[DataContract(Name = @"AppPrmTokenType", Namespace = "jalnora.security")]
	public class SdtAppPrmTokenType_RESTInterface : GxGenericCollectionItem<SdtAppPrmTokenType>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppPrmTokenType_RESTInterface( ) : base()
		{
		}

		public SdtAppPrmTokenType_RESTInterface(SdtAppPrmTokenType psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Deserialization skips constructors, so this supplies a fresh wrapped object before any
		/// member setter writes to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppPrmTokenType() ;
			}
		}

		#region Properties

		[DataMember( Name = @"RepId", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Repid
		{
			get { 
				// The value is padded to width 9 and then left-trimmed, so 7 is sent as "7"; the
				// setter parses with "." and truncates to int.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set { 
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"AppId", Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Appid
		{
			get { 
				// This follows the same pattern as RepId but with width 12 and a long, so ids up
				// to 12 digits print without padding.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0));
			}
			set { 
				sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"AppPrmTokenTypeGUID", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypeguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokentypeguid);
			}
			set { 
				sdt.gxTpr_Appprmtokentypeguid = value;
			}
		}

		[DataMember( Name = @"AppPrmTokenTypeName", Order = 3 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokentypename);
			}
			set { 
				sdt.gxTpr_Appprmtokentypename = value;
			}
		}

		[DataMember( Name = @"AppPrmTokenTypeDsc", Order = 4 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypedsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokentypedsc);
			}
			set { 
				sdt.gxTpr_Appprmtokentypedsc = value;
			}
		}

		[DataMember( Name = @"Lng", Order = 5 )]
		public GxGenericCollection<SdtAppPrmTokenType_Language_RESTInterface> gxTpr_Lng
		{
			get {
				// Each read builds a new wrapper collection over sdt's language list, so changes
				// made to the returned object are not kept in that list.
				return new GxGenericCollection<SdtAppPrmTokenType_Language_RESTInterface>(sdt.gxTpr_Lng);
			}
			set { 
				// The incoming collection is loaded into sdt's existing list through
				// LoadCollection, and the list reference itself is never reassigned.
				value.LoadCollection(sdt.gxTpr_Lng);
			}
		}

		[DataMember( Name = @"Ele", Order = 6 )]
		public GxGenericCollection<SdtAppPrmTokenType_Elements_RESTInterface> gxTpr_Ele
		{
			get {
				return new GxGenericCollection<SdtAppPrmTokenType_Elements_RESTInterface>(sdt.gxTpr_Ele);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Ele);
			}
		}

		[DataMember( Name = @"AppPrmTokenTypeCreDate", Order = 7 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypecredate
		{
			get { 
				// The datetime is turned into text with TToC2 on read and parsed back with CToT2
				// on write.
				return DateTimeUtil.TToC2( sdt.gxTpr_Appprmtokentypecredate);
			}
			set { 
				sdt.gxTpr_Appprmtokentypecredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = @"AppPrmTokenTypeCreUser", Order = 8 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypecreuser
		{
			get { 
				// Unlike the other text fields, the user values are passed through without
				// trimming.
				return sdt.gxTpr_Appprmtokentypecreuser;
			}
			set { 
				sdt.gxTpr_Appprmtokentypecreuser = value;
			}
		}

		[DataMember( Name = @"AppPrmTokenTypeUpdDate", Order = 9 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypeupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Appprmtokentypeupddate);
			}
			set { 
				sdt.gxTpr_Appprmtokentypeupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = @"AppPrmTokenTypeUpdUser", Order = 10 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypeupduser
		{
			get { 
				return sdt.gxTpr_Appprmtokentypeupduser;
			}
			set { 
				sdt.gxTpr_Appprmtokentypeupduser = value;
			}
		}

		public SdtAppPrmTokenType sdt
		{
			get { 
				return (SdtAppPrmTokenType)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Order 28 places the hash after all the other members in the output.
		/// </summary>
		[DataMember( Name = @"gx_md5_hash", Order = 28 )]
		public string Hash
		{
			get {
				// The hash is computed by getHash only while md5Hash holds no value, and then
				// cached; a value received through the setter is returned as it is instead.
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

		private string  md5Hash;

		#endregion
	}
}
