/*
 * Models one token of a text analysis result: three nested objects (text, part of speech and
 * dependency edge) plus a lemma string, serializable as JSON, XML or SOAP. Each nested object sits
 * in a nullable field paired with an _N flag. Its property creates the object on first read,
 * clears the flag and calls SetDirty, while the matching _SetNull sets the flag and nulls the
 * field. The ShouldSerialize..._Json methods let the REST wrapper skip absent children. ToJSON
 * reads the fields directly, so writing JSON never creates a child.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName="AnnotateTextResponse.tokensItem")]
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	[XmlType(TypeName="AnnotateTextResponse.tokensItem", Namespace="DravaDor" )]
	public class SdtAnnotateTextResponse_tokensItem : GxUserType
	{
		/// <summary>
		/// Leaves context unset and the three _N flags at their default of false; only the context
		/// constructor sets them to true, through initialize.
		/// </summary>
		public SdtAnnotateTextResponse_tokensItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateTextResponse_tokensItem_Lemma = "";
		}

		public SdtAnnotateTextResponse_tokensItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Shared static map, created empty on the first call, so the lookup returns null for every
		/// name.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// includeState is ignored. Children are tested through their fields rather than their
		/// properties, because reading a property would create an empty child and add it. A token
		/// with only a lemma therefore yields just "lemma".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnnotateTextResponse_tokensItem_Text != null)
			{
				AddObjectProperty("text", gxTv_SdtAnnotateTextResponse_tokensItem_Text, false);
			}
			if (gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech != null)
			{
				AddObjectProperty("partOfSpeech", gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech, false);
			}
			if (gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge != null)
			{
				AddObjectProperty("dependencyEdge", gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge, false);
			}

			AddObjectProperty("lemma", gxTpr_Lemma, false);
		}

		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public SdtAnnotateTextResponse_tokensItem_text gxTpr_Text
		{
			// Reading has side effects: a missing child is created with this object's context, the
			// flag is cleared and the member is marked dirty. After one read,
			// ShouldSerializegxTpr_Text_Json returns true, since the text child always agrees to
			// be serialized.
			get {
				if (gxTv_SdtAnnotateTextResponse_tokensItem_Text == null)
				{
					gxTv_SdtAnnotateTextResponse_tokensItem_Text = new SdtAnnotateTextResponse_tokensItem_text(context);
				}
				gxTv_SdtAnnotateTextResponse_tokensItem_Text_N = false;
				SetDirty("Text");
				return gxTv_SdtAnnotateTextResponse_tokensItem_Text; 
			}
			set {
				// Assigning null here still clears the flag, leaving the field null with _N false,
				// unlike _SetNull.
				gxTv_SdtAnnotateTextResponse_tokensItem_Text_N = false;
				gxTv_SdtAnnotateTextResponse_tokensItem_Text = value;
				SetDirty("Text");
			}
		}

		/// <summary>
		/// Marks the child as null without calling SetDirty.
		/// </summary>
		public void gxTv_SdtAnnotateTextResponse_tokensItem_Text_SetNull()
		{
			gxTv_SdtAnnotateTextResponse_tokensItem_Text_N = true;
			gxTv_SdtAnnotateTextResponse_tokensItem_Text = null;
		}

		/// <summary>
		/// Checks only the field, not the _N flag, so a null assigned through the setter also
		/// counts as null.
		/// </summary>
		public bool gxTv_SdtAnnotateTextResponse_tokensItem_Text_IsNull()
		{
			if (gxTv_SdtAnnotateTextResponse_tokensItem_Text == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// True only when the child exists and agrees to be serialized; the REST wrapper uses this
		/// to decide whether to emit the member.
		/// </summary>
		public bool ShouldSerializegxTpr_Text_Json()
		{
			return gxTv_SdtAnnotateTextResponse_tokensItem_Text != null && gxTv_SdtAnnotateTextResponse_tokensItem_Text.ShouldSerializeSdtJson();
		}



		[SoapElement(ElementName="partOfSpeech")]
		[XmlElement(ElementName="partOfSpeech")]
		public SdtAnnotateTextResponse_tokensItem_partOfSpeech gxTpr_Partofspeech
		{
			// Same lazy creation as gxTpr_Text: a single read leaves the part of speech non-null,
			// its flag cleared and the member dirty.
			get {
				if (gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech == null)
				{
					gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech = new SdtAnnotateTextResponse_tokensItem_partOfSpeech(context);
				}
				gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech_N = false;
				SetDirty("Partofspeech");
				return gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech; 
			}
			set {
				gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech_N = false;
				gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech = value;
				SetDirty("Partofspeech");
			}
		}

		public void gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech_SetNull()
		{
			gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech_N = true;
			gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech = null;
		}

		public bool gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech_IsNull()
		{
			if (gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech == null)
			{
				return true;
			}
			return false;
		}
		public bool ShouldSerializegxTpr_Partofspeech_Json()
		{
			return gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech != null && gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech.ShouldSerializeSdtJson();
		}



		[SoapElement(ElementName="dependencyEdge")]
		[XmlElement(ElementName="dependencyEdge")]
		public SdtAnnotateTextResponse_tokensItem_dependencyEdge gxTpr_Dependencyedge
		{
			// Same lazy creation as gxTpr_Text: a single read leaves the dependency edge non-null,
			// its flag cleared and the member dirty.
			get {
				if (gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge == null)
				{
					gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge = new SdtAnnotateTextResponse_tokensItem_dependencyEdge(context);
				}
				gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge_N = false;
				SetDirty("Dependencyedge");
				return gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge; 
			}
			set {
				gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge_N = false;
				gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge = value;
				SetDirty("Dependencyedge");
			}
		}

		public void gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge_SetNull()
		{
			gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge_N = true;
			gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge = null;
		}

		public bool gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge_IsNull()
		{
			if (gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// A null child gives false without calling into the child.
		/// </summary>
		public bool ShouldSerializegxTpr_Dependencyedge_Json()
		{
			return gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge != null && gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge.ShouldSerializeSdtJson();
		}



		[SoapElement(ElementName="lemma")]
		[XmlElement(ElementName="lemma")]
		public string gxTpr_Lemma
		{
			// Both constructors start the lemma as an empty string, so it is null only if a caller
			// assigns null.
			get {
				return gxTv_SdtAnnotateTextResponse_tokensItem_Lemma; 
			}
			set { 
				gxTv_SdtAnnotateTextResponse_tokensItem_Lemma = value;
				SetDirty("Lemma");
			}
		}

		#endregion
		public override Boolean ShouldSerializeSdtJson(){
			return true;
		}


		#region Declaration

		/// <summary>
		/// Each _N flag records whether the paired child is meant to be null. It is not consulted
		/// by the IsNull methods or by ToJSON in this class.
		/// </summary>
		protected bool gxTv_SdtAnnotateTextResponse_tokensItem_Text_N;
		protected SdtAnnotateTextResponse_tokensItem_text gxTv_SdtAnnotateTextResponse_tokensItem_Text = null;
		protected bool gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech_N;
		protected SdtAnnotateTextResponse_tokensItem_partOfSpeech gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech = null;
		protected bool gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge_N;
		protected SdtAnnotateTextResponse_tokensItem_dependencyEdge gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge = null;
		protected string gxTv_SdtAnnotateTextResponse_tokensItem_Lemma ;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value  ;}
		} 
		#endregion
		/// <summary>
		/// Sets all three flags to true, so a context-built token starts with every child marked
		/// null, and empties the lemma.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateTextResponse_tokensItem_Text_N = true;
			gxTv_SdtAnnotateTextResponse_tokensItem_Partofspeech_N = true;
			gxTv_SdtAnnotateTextResponse_tokensItem_Dependencyedge_N = true;
			gxTv_SdtAnnotateTextResponse_tokensItem_Lemma = "";
			return  ;
		}

	}

}
