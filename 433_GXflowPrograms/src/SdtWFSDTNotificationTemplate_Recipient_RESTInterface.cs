/*
 * Presents one notification-template recipient as a data contract named
 * WFSDTNotificationTemplate.Recipient in the GXflow namespace. Its four string members, ordered 0
 * to 3, read and write the wrapped recipient through sdt, the typed view of the base class's Sdt.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Http;
namespace GXflow.Programs
{
	[DataContract(Name = @"WFSDTNotificationTemplate.Recipient", Namespace = "GXflow")]
	public class SdtWFSDTNotificationTemplate_Recipient_RESTInterface : GxGenericCollectionItem<SdtWFSDTNotificationTemplate_Recipient>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTNotificationTemplate_Recipient_RESTInterface() : base()
		{

		}

		public SdtWFSDTNotificationTemplate_Recipient_RESTInterface( SdtWFSDTNotificationTemplate_Recipient psdt ) : base(psdt)
		{

		}

		#region Rest Properties
		[DataMember(Name="RecipientId", Order=0)]
		public  string gxTpr_Recipientid
		{
			// Every getter right-trims the stored value, while setters store what the client sent,
			// so "A " is read back as "A".
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Recipientid);
			}
			set { 
				 sdt.gxTpr_Recipientid = value;
			}
		}

		[DataMember(Name="RecipientType", Order=1)]
		public  string gxTpr_Recipienttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Recipienttype);
			}
			set { 
				 sdt.gxTpr_Recipienttype = value;
			}
		}

		[DataMember(Name="RecipientPosition", Order=2)]
		public  string gxTpr_Recipientposition
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Recipientposition);
			}
			set { 
				 sdt.gxTpr_Recipientposition = value;
			}
		}

		[DataMember(Name="RecipientDsc", Order=3)]
		public  string gxTpr_Recipientdsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Recipientdsc);
			}
			set { 
				 sdt.gxTpr_Recipientdsc = value;
			}
		}

		#endregion

		#region Original Properties
		public SdtWFSDTNotificationTemplate_Recipient sdt
		{
			get { 
				return (SdtWFSDTNotificationTemplate_Recipient)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not call constructors, so this hook creates a blank
		/// recipient first; otherwise the setters would find sdt null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTNotificationTemplate_Recipient() ;
			}
		}
		#endregion
	}
}
