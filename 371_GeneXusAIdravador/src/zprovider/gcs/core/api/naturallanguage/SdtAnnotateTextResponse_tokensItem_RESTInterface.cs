/*
 * Wraps a token for the REST data-contract serializer, mapping each nested child to its own
 * wrapper type and the lemma to a string. A child getter builds a fresh wrapper only when the
 * token's ShouldSerialize check passes. Otherwise it returns null, so EmitDefaultValue=false drops
 * the member. The setters unwrap an incoming wrapper back into the token.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="AnnotateTextResponse.tokensItem", Namespace="DravaDor")]
	public class SdtAnnotateTextResponse_tokensItem_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_tokensItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateTextResponse_tokensItem_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateTextResponse_tokensItem_RESTInterface( SdtAnnotateTextResponse_tokensItem psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="text", Order=0, EmitDefaultValue=false)]
		public SdtAnnotateTextResponse_tokensItem_text_RESTInterface gxTpr_Text
		{
			// A new wrapper is built around the token's child on each read. Reading sdt.gxTpr_Text
			// here creates nothing, since the check has already confirmed the child exists, but it
			// does mark the member dirty.
			get {
				if (sdt.ShouldSerializegxTpr_Text_Json())
					return new SdtAnnotateTextResponse_tokensItem_text_RESTInterface(sdt.gxTpr_Text);
				else
					return null;
			}
			set {
				// A null from the JSON goes through the token's setter, leaving the child null
				// with its _N flag false.
				if (value == null)
					sdt.gxTpr_Text = null;
				else
					sdt.gxTpr_Text = value.sdt;
			}

		}

		[DataMember(Name="partOfSpeech", Order=1, EmitDefaultValue=false)]
		public SdtAnnotateTextResponse_tokensItem_partOfSpeech_RESTInterface gxTpr_Partofspeech
		{
			get {
				if (sdt.ShouldSerializegxTpr_Partofspeech_Json())
					return new SdtAnnotateTextResponse_tokensItem_partOfSpeech_RESTInterface(sdt.gxTpr_Partofspeech);
				else
					return null;
			}
			set {
				if (value == null)
					sdt.gxTpr_Partofspeech = null;
				else
					sdt.gxTpr_Partofspeech = value.sdt;
			}

		}

		[DataMember(Name="dependencyEdge", Order=2, EmitDefaultValue=false)]
		public SdtAnnotateTextResponse_tokensItem_dependencyEdge_RESTInterface gxTpr_Dependencyedge
		{
			get {
				if (sdt.ShouldSerializegxTpr_Dependencyedge_Json())
					return new SdtAnnotateTextResponse_tokensItem_dependencyEdge_RESTInterface(sdt.gxTpr_Dependencyedge);
				else
					return null;
			}
			set {
				if (value == null)
					sdt.gxTpr_Dependencyedge = null;
				else
					sdt.gxTpr_Dependencyedge = value.sdt;
			}

		}

		/// <summary>
		/// No EmitDefaultValue setting, so the lemma member is always written, even when empty.
		/// </summary>
		[DataMember(Name="lemma", Order=3)]
		public  string gxTpr_Lemma
		{
			get { 
				return sdt.gxTpr_Lemma;

			}
			set { 
					sdt.gxTpr_Lemma = value;
			}
		}


		#endregion

		public SdtAnnotateTextResponse_tokensItem sdt
		{
			get { 
				return (SdtAnnotateTextResponse_tokensItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read from the stream. The fresh token comes from the
		/// parameterless constructor, so it has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateTextResponse_tokensItem() ;
			}
		}
	}
}
