/*
 * Wraps an SdtAnalyzeResponse so it can be serialized as a JSON data contract, giving each field a
 * fixed JSON name and order. Getters read from the wrapped object. They return null for Context
 * and the collections when the wrapped object says these should not be serialized, so
 * EmitDefaultValue=false leaves them out. Setters write back into the same wrapped object, which
 * checkSdt creates before deserialization if it is missing.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Programs.chatbot.message
{
	[GxJsonSerialization("default")]
	[DataContract(Name="AnalyzeResponse" , Namespace="Chatbot" )]
	public class SdtAnalyzeResponse_RESTInterface : GxGenericCollectionItem<SdtAnalyzeResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalyzeResponse_RESTInterface( ) : base()
		{
		}

		public SdtAnalyzeResponse_RESTInterface( SdtAnalyzeResponse psdt ) : base(psdt)
		{
		}

		[DataMember(Name="Context", Order=0, EmitDefaultValue=false)]
		public SdtAnalyzeResponse_Context_RESTInterface gxTpr_Context
		{
			get { 
				// A new interface wrapper is built on every read, so changes to the returned
				// wrapper's own state are not cached here.
				return (sdt.ShouldSerializegxTpr_Context_Json()? new SdtAnalyzeResponse_Context_RESTInterface(sdt.gxTpr_Context): null);
			}
			set { 
				// Stores the inner response object carried by value, not the wrapper itself.
				sdt.gxTpr_Context = value.sdt;
			}

		}

		[DataMember(Name="CustomContext", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnalyzeResponse_CustomContextItem_RESTInterface> gxTpr_Customcontext
		{
			get {
				return (sdt.ShouldSerializegxTpr_Customcontext_GxSimpleCollection_Json()? new GxGenericCollection<SdtAnalyzeResponse_CustomContextItem_RESTInterface>(sdt.gxTpr_Customcontext): null);
			}
			set {
				// The wrapped response keeps its existing collection object, which is handed to
				// value.LoadCollection instead of being replaced.
				value.LoadCollection(sdt.gxTpr_Customcontext);
			}
		}

		/// <summary>
		/// Without EmitDefaultValue=false, GXOutput is always written, even when empty or null.
		/// </summary>
		[DataMember(Name="GXOutput", Order=2)]
		public String gxTpr_Gxoutput
		{
			get { 
				return sdt.gxTpr_Gxoutput;
			}
			set { 
				sdt.gxTpr_Gxoutput = value;
			}
		}

		[DataMember(Name="Intents", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnalyzeResponse_IntentsItem_RESTInterface> gxTpr_Intents
		{
			get {
				return (sdt.ShouldSerializegxTpr_Intents_GxSimpleCollection_Json()? new GxGenericCollection<SdtAnalyzeResponse_IntentsItem_RESTInterface>(sdt.gxTpr_Intents): null);
			}
			set {
				value.LoadCollection(sdt.gxTpr_Intents);
			}
		}

		[DataMember(Name="GXResponse", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnalyzeResponse_GXResponseItem_RESTInterface> gxTpr_Gxresponse
		{
			get {
				return (sdt.ShouldSerializegxTpr_Gxresponse_GxSimpleCollection_Json()? new GxGenericCollection<SdtAnalyzeResponse_GXResponseItem_RESTInterface>(sdt.gxTpr_Gxresponse): null);
			}
			set {
				value.LoadCollection(sdt.gxTpr_Gxresponse);
			}
		}

		public SdtAnalyzeResponse sdt
		{
			get { 
				// Sdt is the item held by the base class; this cast expects it to be an
				// SdtAnalyzeResponse.
				return (SdtAnalyzeResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member setter during deserialization, so the setters have a wrapped
		/// object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnalyzeResponse() ;
			}
		}
	}
}
