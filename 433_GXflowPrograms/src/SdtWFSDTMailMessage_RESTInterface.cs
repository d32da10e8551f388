/*
 * Exposes a workflow mail message to REST serialization by wrapping an SdtWFSDTMailMessage and
 * forwarding each data member to it. Reads go through the wrapped object held by the base class,
 * and writes go into it. Recipient lists are exposed as collections of recipient wrappers built
 * over the message's own lists. A hook run before deserialization creates the inner message,
 * because the serializer fills members without running a constructor.
 */
using System.Web;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace GXflow.Programs {
	[DataContract(Name=@"WFSDTMailMessage", Namespace="GXflow")]
	public class SdtWFSDTMailMessage_RESTInterface : GxGenericCollectionItem<SdtWFSDTMailMessage>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTMailMessage_RESTInterface() : base()
		{	
		}

		public SdtWFSDTMailMessage_RESTInterface( SdtWFSDTMailMessage psdt ) : base(psdt)
		{	
		}

		#region Rest Interface
		[DataMember(Name=@"Subject", Order=0)]
		public  string gxTpr_Subject
		{ 
			get { 
				// Trailing blanks are stripped on read, so a padded subject "Hi   " is emitted as
				// "Hi"; the stored value is unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Subject);
			} 
			set {  
				sdt.gxTpr_Subject = value;
			} 
		}
	
		[DataMember(Name=@"HTMLText", Order=1)]
		public  string gxTpr_Htmltext
		{ 
			get { 
				// The HTML body is returned as stored, with no trimming.
				return sdt.gxTpr_Htmltext;
			} 
			set {  
				sdt.gxTpr_Htmltext = value;
			} 
		}

		[DataMember(Name=@"To", Order=2)]
		public  GxGenericCollection<SdtWFSDTMailRecipient_RESTInterface> gxTpr_To
		{
			get {
				// Each read builds a new wrapper collection over the message's own To list.
				return (new GxGenericCollection<SdtWFSDTMailRecipient_RESTInterface>(sdt.gxTpr_To));
			}
			// Incoming recipients are handed to LoadCollection along with the message's own To
			// list, rather than replacing that list.
			set { value.LoadCollection(sdt.gxTpr_To); }
		}
	
		[DataMember(Name=@"Cc", Order=3)]
		public  GxGenericCollection<SdtWFSDTMailRecipient_RESTInterface> gxTpr_Cc
		{
			get {
				return (new GxGenericCollection<SdtWFSDTMailRecipient_RESTInterface>(sdt.gxTpr_Cc));
			}
			set { value.LoadCollection(sdt.gxTpr_Cc); }
		}
	
		[DataMember(Name=@"Bcc", Order=4)]
		public  GxGenericCollection<SdtWFSDTMailRecipient_RESTInterface> gxTpr_Bcc
		{
			get {
				return (new GxGenericCollection<SdtWFSDTMailRecipient_RESTInterface>(sdt.gxTpr_Bcc));
			}
			set { value.LoadCollection(sdt.gxTpr_Bcc); }
		}
	
		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt, cast to the message type.
		/// </summary>
		public SdtWFSDTMailMessage sdt
		{
			get { 
				return (SdtWFSDTMailMessage)Sdt;
			} 
			set { 
				Sdt = value;
			}  
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this the setters would
		/// dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTMailMessage() ;
			} 
		} 		
	}
}
