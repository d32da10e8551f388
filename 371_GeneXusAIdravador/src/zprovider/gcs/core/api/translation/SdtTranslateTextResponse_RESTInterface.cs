/*
 * Wraps a SdtTranslateTextResponse for DataContract-based REST serialization, exposing its data
 * and error parts as wrapper objects and writing incoming values back into the wrapped instance.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.translation
{
	[DataContract(Name = @"TranslateTextResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTranslateTextResponse_RESTInterface : GxGenericCollectionItem<SdtTranslateTextResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslateTextResponse_RESTInterface( ) : base()
		{
		}

		public SdtTranslateTextResponse_RESTInterface( SdtTranslateTextResponse psdt ) : base(psdt)
		{
		}

		[DataMember(Name = "data", Order = 0, EmitDefaultValue = false)]
		public SdtTranslateTextResponse_data_RESTInterface gxTpr_Data
		{
			get {
				// With EmitDefaultValue false, returning null here drops "data" from the output
				// whenever the wrapped part is absent or has nothing to serialize.
				if ( sdt.ShouldSerializegxTpr_Data_Json() )
					return new SdtTranslateTextResponse_data_RESTInterface(sdt.gxTpr_Data);
				else
					return null ;
			}

			set {
				// Stores the wrapped object of the incoming value, so the underlying reply holds
				// that object rather than the wrapper.
				sdt.gxTpr_Data = value.sdt;
			}
		}

		[DataMember(Name = "error", Order = 1, EmitDefaultValue = false)]
		public SdtTranslateTextResponse_error_RESTInterface gxTpr_Error
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Error_Json() )
					return new SdtTranslateTextResponse_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null ;
			}

			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}

		public SdtTranslateTextResponse sdt
		{
			get {
				return (SdtTranslateTextResponse)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The property setters write through sdt, so a wrapped instance must exist before
			// deserialization assigns members; this one is made without a context.
			if ( sdt == null )
			{
				sdt = new SdtTranslateTextResponse() ;
			}
		}
	}
}
