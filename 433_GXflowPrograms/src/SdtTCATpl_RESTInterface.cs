/*
 * Wraps an SdtTCATpl for REST data-contract serialization and exposes each of its fields as a
 * string member with a fixed wire name and order. Numeric ids are converted to and from text, the
 * description is right-trimmed and the blob is returned as a relative path. The wrapped object is
 * created before deserialization if it is absent, and the hash member is computed on its first
 * read.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;

namespace GXflow.Programs
{
	[DataContract(Name=@"TCATpl", Namespace="GXflow")]
	public class SdtTCATpl_RESTInterface : GxGenericCollectionItem<SdtTCATpl>, IRequiresSessionState
	{
		public SdtTCATpl_RESTInterface( ) : base()
		{
		}

		public SdtTCATpl_RESTInterface( SdtTCATpl psdt ) : base(psdt)
		{
		}

		[DataMember( Name = "CATplAppId", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Catplappid
		{
			get {
				// Formats the id with width 10 and no decimals, then left-trims the padding, so 42
				// becomes "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Catplappid), 10, 0));
			}
			set {
				// Parses the text with "." as the decimal separator and casts the result to long.
				sdt.gxTpr_Catplappid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "CATplId", Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Catplid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Catplid), 10, 0));
			}
			set {
				sdt.gxTpr_Catplid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "CATplDsc", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Catpldsc
		{
			get {
				// Trailing spaces are trimmed only on output; the setter stores the value
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Catpldsc);
			}
			set {
				sdt.gxTpr_Catpldsc = value;
			}
		}

		[DataMember( Name = "CATplBlob", Order = 3 )]
		[GxUpload()]
		public  string gxTpr_Catplblob
		{
			get {
				return PathUtil.RelativePath( sdt.gxTpr_Catplblob) ;
			}
			set {
				sdt.gxTpr_Catplblob = value;
			}
		}

		[DataMember( Name = "CATplLvch", Order = 4 )]
		public  string gxTpr_Catpllvch
		{
			get {
				return sdt.gxTpr_Catpllvch;
			}
			set {
				sdt.gxTpr_Catpllvch = value;
			}
		}

		[DataMember( Name = "CATplURL", Order = 5 )]
		[GxSeudo()]
		public  string gxTpr_Catplurl
		{
			get {
				return sdt.gxTpr_Catplurl;
			}
			set {
				sdt.gxTpr_Catplurl = value;
			}
		}

		[DataMember( Name = "CATplFleNme", Order = 6 )]
		[GxSeudo()]
		public  string gxTpr_Catplflenme
		{
			get {
				return sdt.gxTpr_Catplflenme;
			}
			set {
				sdt.gxTpr_Catplflenme = value;
			}
		}

		/// <summary>
		/// Typed view over the base's Sdt; the cast requires that the base holds an SdtTCATpl.
		/// </summary>
		public SdtTCATpl sdt
		{
			get {
				return (SdtTCATpl)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled in, so the setters above have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTCATpl() ;
			}
		}

		[DataMember( Name = "gx_md5_hash", Order = 18 )]
		public string Hash
		{
			get {
				// Only a null field triggers getHash; a value assigned through the setter is kept
				// as is.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)getHash();
				}
				return md5Hash ;
			}

			set {
				md5Hash = value ;
			}
		}

		private string md5Hash ;
	}
}
