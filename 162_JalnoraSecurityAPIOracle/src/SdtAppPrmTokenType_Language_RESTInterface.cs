/*
 * Exposes one language entry of a token type over REST by wrapping an SdtAppPrmTokenType_Language
 * as three string data members. Values pass straight through to the wrapped object, and every
 * getter trims trailing blanks.
 */
using System.Runtime.Serialization;
using GeneXus.Data;
using GeneXus.Utils;

#pragma warning disable 0219
namespace Jalnora.Security.API
{
	[DataContract(Name = @"AppPrmTokenType.Language", Namespace = "jalnora.security")]
	public class SdtAppPrmTokenType_Language_RESTInterface : GxGenericCollectionItem<SdtAppPrmTokenType_Language>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppPrmTokenType_Language_RESTInterface( ) : base()
		{
		}

		public SdtAppPrmTokenType_Language_RESTInterface(SdtAppPrmTokenType_Language psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// This creates the wrapped object before deserialization fills the members, because
		/// constructors are skipped and the setters would otherwise write through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppPrmTokenType_Language() ;
			}
		}

		#region Properties

		[DataMember( Name = @"AppPrmTokenTypeLngId", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypelngid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokentypelngid);
			}
			set { 
				sdt.gxTpr_Appprmtokentypelngid = value;
			}
		}

		[DataMember( Name = @"AppPrmTokenTypeNameLng", Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypenamelng
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokentypenamelng);
			}
			set { 
				sdt.gxTpr_Appprmtokentypenamelng = value;
			}
		}

		[DataMember( Name = @"AppPrmTokenTypeDscLng", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokentypedsclng
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokentypedsclng);
			}
			set { 
				sdt.gxTpr_Appprmtokentypedsclng = value;
			}
		}

		/// <summary>
		/// Casts the base class's untyped Sdt so the properties can reach the language fields.
		/// </summary>
		public SdtAppPrmTokenType_Language sdt
		{
			get { 
				return (SdtAppPrmTokenType_Language)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#endregion
	}
}
