/*
 * Exposes a dominant-language response to the WCF data-contract REST path by wrapping it and
 * turning its language list and its error into their own REST wrappers. Getters build fresh
 * wrappers over the live objects. Setters write back into the wrapped response, which checkSdt
 * creates before deserialization starts.
 */
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
	[DataContract(Name = @"DominantLanguageResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDominantLanguageResponse_RESTInterface : GxGenericCollectionItem<SdtDominantLanguageResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDominantLanguageResponse_RESTInterface( ) : base()
		{
		}

		public SdtDominantLanguageResponse_RESTInterface( SdtDominantLanguageResponse psdt ) : base(psdt)
		{
		}

		#region Json

		[DataMember(Name="Languages", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDominantLanguageResponse_LanguagesItem_RESTInterface> gxTpr_Languages
		{
			// Returns null when the collection reports nothing to serialize, and
			// EmitDefaultValue=false then leaves the Languages member out of the output.
			get {
				if (sdt.ShouldSerializegxTpr_Languages_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDominantLanguageResponse_LanguagesItem_RESTInterface>(sdt.gxTpr_Languages) ;
				else
					return null ;
			}

			set {
				 value.LoadCollection(sdt.gxTpr_Languages);
			}
		}

		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public SdtDominantLanguageResponse_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtDominantLanguageResponse_error_RESTInterface(sdt.gxTpr_Error) ;
				else
					return null ;
			}

			// Stores the wrapper's own error object, so the response and the wrapper share that
			// instance afterwards.
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}
		#endregion Json


		#region Properties

		public SdtDominantLanguageResponse sdt
		{
			get { 
				return (SdtDominantLanguageResponse)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a response exists before the Languages and error setters load data into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDominantLanguageResponse() ;
			}
		}
		#endregion Properties
	}
}
