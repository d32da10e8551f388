/*
 * Exposes a classifier deletion result to DataContract JSON by forwarding each member to the
 * SdtClassifierDeletion held in the GxGenericCollectionItem base. The success flag is always
 * written, while the error object is written only when the wrapped object says it should be. A
 * deserializing hook makes sure a wrapped object exists before incoming values are written to it.
 */
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using System.Net.Security;
using System.Web.SessionState;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom
{
	[DataContract(Name="ClassifierDeletion", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtClassifierDeletion_RESTInterface : GxGenericCollectionItem<SdtClassifierDeletion>, IRequiresSessionState
	{
		public SdtClassifierDeletion_RESTInterface( ) : base()
		{	
		}

		public SdtClassifierDeletion_RESTInterface( SdtClassifierDeletion psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="success", Order=0)]
		public bool gxTpr_Success
		{
			get { 
				return sdt.gxTpr_Success;

			}
			set { 
				sdt.gxTpr_Success = value;
			}
		}

		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.SdtClassifierDeletion_error_RESTInterface gxTpr_Error
		{
			get { 
				// Returning null here, together with EmitDefaultValue=false, drops the error key
				// from the JSON entirely.
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom.SdtClassifierDeletion_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;

			}
			set {
				 // Stores the inner object taken out of the incoming wrapper, not the wrapper
				 // itself.
				 sdt.gxTpr_Error = value.sdt;
			}
		}


		#endregion

		public SdtClassifierDeletion sdt
		{
			get { 
				return (SdtClassifierDeletion)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The data contract serializer does not run constructors, so without this the setters
			// above would write through a null sdt.
			if (sdt == null)
			{
				sdt = new SdtClassifierDeletion() ;
			}
		}
	}
}
