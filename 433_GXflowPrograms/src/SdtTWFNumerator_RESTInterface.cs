/*
 * Exposes a TWFNumerator record as a REST data contract by wrapping an SdtTWFNumerator kept in the
 * base collection item. Each property reads from and writes to that wrapped object, converting
 * between nullable and text forms. Deserialization first ensures a wrapped object exists, and the
 * hash is computed lazily.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Properties;
using GeneXus.Http.Client;
using GeneXus.Http;
using System.Web.SessionState;
namespace GXflow.Programs
{
	[DataContractAttribute(Name="TWFNumerator", Namespace="GXflow")]
	public  class SdtTWFNumerator_RESTInterface : GxGenericCollectionItem<SdtTWFNumerator>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFNumerator_RESTInterface( ) : base()
		{	
		}

		public SdtTWFNumerator_RESTInterface( SdtTWFNumerator psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="WFNumCod", Order=0)]
		[GxSeudo()]
		public  String gxTpr_Wfnumcod
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfnumcod); 
			}
			set { 
				sdt.gxTpr_Wfnumcod = (String)(value);
			}
		}

		[DataMember(Name="WFNum4LastAssig", Order=1)]
		[GxSeudo()]
		public  Nullable<short> gxTpr_Wfnum4lastassig
		{
			get { 
				return sdt.gxTpr_Wfnum4lastassig;
			}
			set { 
				// A null incoming value is stored as 0, since the wrapped field is a plain short.
				sdt.gxTpr_Wfnum4lastassig = (short)(value.HasValue ? (int)value : 0);
			}
		}

		[DataMember(Name="WFNum10LastAssig", Order=2)]
		[GxSeudo()]
		public  string gxTpr_Wfnum10lastassig
		{
			get { 
				// Sent as text: the number is formatted to width 10 with no decimals, then
				// stripped of leading padding, so 42 becomes "42".
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Wfnum10lastassig), 10, 0));
			}
			set { 
				// Parsed with '.' as the decimal separator, and the cast to long drops any
				// fraction.
				sdt.gxTpr_Wfnum10lastassig = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="WFNumRoleLastAssig", Order=3)]
		[GxSeudo()]
		public  Nullable<int> gxTpr_Wfnumrolelastassig
		{
			get { 
				return sdt.gxTpr_Wfnumrolelastassig;
			}
			set { 
				sdt.gxTpr_Wfnumrolelastassig = (int)(value.HasValue ? value.Value : 0);
			}
		}
		#endregion
	
		#region Wrapper Methods
		public SdtTWFNumerator sdt
		{
			get { 
				return (SdtTWFNumerator)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Runs before members are set, so the property setters have an object to write into.
			if ( sdt == null )
			{
				sdt = new SdtTWFNumerator() ;
			}
		}
		#endregion

		[DataMember(Name="gx_md5_hash", Order=12)]
		public string Hash
		{
			get {
				// Computed only while no hash is stored, so a value set from the payload is
				// returned unchanged.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 ) 
				{
					md5Hash = (string)getHash();
				}
				return md5Hash ;
			}

			set { md5Hash = value;  }
		}
		private string md5Hash ;
	}

}
