/*
 * Exposes a mail recipient to REST serialization by wrapping an SdtWFSDTMailRecipient and
 * forwarding Name and Address to it. Both values are right-trimmed on read and stored unchanged on
 * write.
 */
using System.Web;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace GXflow.Programs {
	[DataContract(Name=@"WFSDTMailRecipient", Namespace="GXflow")]
	public class SdtWFSDTMailRecipient_RESTInterface : GxGenericCollectionItem<SdtWFSDTMailRecipient>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTMailRecipient_RESTInterface() : base()
		{	
		}

		public SdtWFSDTMailRecipient_RESTInterface( SdtWFSDTMailRecipient psdt ) : base(psdt)
		{	
		}

		#region Rest Interface
		[DataMember(Name=@"Name", Order=0)]
		public  string gxTpr_Name
		{ 
			get { 
				// "Ann  " is returned as "Ann".
				return StringUtil.RTrim( sdt.gxTpr_Name);
			} 
			set {  
				sdt.gxTpr_Name = value;
			} 
		}
	
		[DataMember(Name=@"Address", Order=1)]
		public  string gxTpr_Address
		{ 
			get { 
				// Trailing blanks are dropped from the address on read only.
				return StringUtil.RTrim( sdt.gxTpr_Address);
			} 
			set {  
				sdt.gxTpr_Address = value;
			} 
		}
	
		#endregion

		public SdtWFSDTMailRecipient sdt
		{
			get { 
				return (SdtWFSDTMailRecipient)Sdt;
			} 
			set { 
				Sdt = value;
			}  
		}

		/// <summary>
		/// Ensures an inner recipient exists before the serializer assigns members, since no
		/// constructor runs during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTMailRecipient() ;
			} 
		} 		
	}
}
