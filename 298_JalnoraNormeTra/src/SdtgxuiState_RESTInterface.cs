/*
 * Wraps a SdtgxuiState for JSON data-contract serialization, forwarding name and value to the
 * wrapped object and trimming trailing spaces on read only.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[GxUnWrappedJson()]
	[DataContract(Name=@"gxuiState", Namespace="Jalnora.NormeTra")]
	public class SdtgxuiState_RESTInterface : GxGenericCollectionItem<SdtgxuiState>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiState_RESTInterface( ) : base()	
		{
		}
		public SdtgxuiState_RESTInterface( SdtgxuiState psdt ) : base(psdt)	
		{
		}

        #region Json

		[DataMember(Name=@"name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name=@"value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);
			}
			set { 
				 sdt.gxTpr_Value = value;
			}
		}

        #endregion



		public SdtgxuiState sdt
		{
			get { 
				return (SdtgxuiState)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled in because deserialization skips constructors; it
		/// supplies an empty SdtgxuiState so the name and value setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiState() ;
			}
		}
	}
}
