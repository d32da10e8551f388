/*
 * Exposes one token element over REST by wrapping an SdtAppPrmTokenType_Elements and publishing
 * its fields as string data members in a fixed order. Each property reads from and writes to the
 * wrapped object held by the base class, so the wrapper itself stores no field values.
 */
using System.Runtime.Serialization;
using GeneXus.Data;
using GeneXus.Utils;

#pragma warning disable 0219
namespace Jalnora.Security.API
{
	[DataContract(Name = @"AppPrmTokenType.Elements", Namespace = "jalnora.security")]
	public class SdtAppPrmTokenType_Elements_RESTInterface : GxGenericCollectionItem<SdtAppPrmTokenType_Elements>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppPrmTokenType_Elements_RESTInterface( ) : base()
		{
		}

		public SdtAppPrmTokenType_Elements_RESTInterface(SdtAppPrmTokenType_Elements psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this hook sdt would still
		/// be null when the property setters below run during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppPrmTokenType_Elements() ;
			}
		}

		#region Properties

		[DataMember( Name = @"AppPrmTokenEleName", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokenelename
		{
			get { 
				// Trailing blanks are trimmed on output only; the setter stores the value
				// untouched.
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokenelename);
			}
			set { 
				sdt.gxTpr_Appprmtokenelename = value;
			}
		}

		[DataMember( Name = @"AppPrmTokenEleDsc", Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokeneledsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokeneledsc);
			}
			set { 
				sdt.gxTpr_Appprmtokeneledsc = value;
			}
		}

		[DataMember( Name = @"AppPrmTokenEleOrder", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokeneleorder
		{
			get { 
				// Str pads the number to width 9, and LTrim strips that padding, so 42 is sent as
				// "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appprmtokeneleorder), 9, 0));
			}
			set { 
				// The number is parsed with "." as the decimal separator, and the int cast drops
				// any fraction, so "3.7" is stored as 3.
				sdt.gxTpr_Appprmtokeneleorder = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"AppPrmTokenEleWSHost", Order = 3 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokenelewshost
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokenelewshost);
			}
			set { 
				sdt.gxTpr_Appprmtokenelewshost = value;
			}
		}

		[DataMember( Name = @"AppPrmTokenELWSName", Order = 4 )]
		[GxSeudo()]
		public  string gxTpr_Appprmtokenelwsname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmtokenelwsname);
			}
			set { 
				sdt.gxTpr_Appprmtokenelwsname = value;
			}
		}

		/// <summary>
		/// Typed view over the base class's Sdt, which is the single store all the properties above
		/// go through.
		/// </summary>
		public SdtAppPrmTokenType_Elements sdt
		{
			get { 
				return (SdtAppPrmTokenType_Elements)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#endregion
	}
}
