/*
 * Wraps a FacebookGrid message for DataContract JSON. Its only REST member is the attachment,
 * which it reads from and writes to the message held by the base class.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Schema;
using System.Web.SessionState;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Runtime.Serialization.Json;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.zalvovex.facebook
{
	[GxJsonSerialization("default")]
	[DataContract(Name = @"FacebookGrid.message", Namespace = "ZalvoVex")]
	 	public class SdtFacebookGrid_message_RESTInterface : GxGenericCollectionItem<SdtFacebookGrid_message>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFacebookGrid_message_RESTInterface( ) : base()
		{	
		}

		public SdtFacebookGrid_message_RESTInterface( SdtFacebookGrid_message psdt ) : base(psdt)
		{	
		}

        #region Json

		[DataMember(Name="attachment", Order=0 , EmitDefaultValue=false)]
		public  SdtFacebookGrid_message_attachment_RESTInterface gxTpr_Attachment
		{
			get { 
                // The check runs before the message's getter is touched, so no attachment is built
                // just for output. A null result is then left out entirely because
                // EmitDefaultValue is false.
                if ( sdt.ShouldSerializegxTpr_Attachment_Json())
					return new SdtFacebookGrid_message_attachment_RESTInterface(sdt.gxTpr_Attachment) ;
				else
					return null;
			}
			set { 
				// The incoming value must be non-null, since its wrapped object is read directly.
				sdt.gxTpr_Attachment = value.sdt;
			}
		}


		#endregion

		public SdtFacebookGrid_message sdt
		{
			get { 
				return (SdtFacebookGrid_message)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this hook supplies an empty message
		/// before any member is assigned.
		/// </summary>
		[OnDeserializing]
        private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookGrid_message();
			}
		}
	
		#region Extensions
		#endregion
	
	}
}
