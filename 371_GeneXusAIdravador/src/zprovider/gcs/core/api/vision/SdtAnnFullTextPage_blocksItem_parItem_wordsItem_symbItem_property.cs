/*
 * Models the per-symbol properties of the annotation tree: a lazily created collection of
 * detected-language items and an optional detected-break object. The first class writes its own
 * JSON under the keys detectedLanguages and detectedBreak, choosing each one by whether its
 * backing field is non-null, and reports whether it has anything worth serializing. The second
 * class wraps an instance for data-contract REST output and asks the inner object's
 * ShouldSerialize methods before exposing each member. Each member keeps a null flag beside its
 * field: setters clear it, SetNull sets it, and initialize starts both flags as null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property")]
	[XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property" , Namespace="DravaDor" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property : GxUserType
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property( )
		{
		}

		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// A lazily built lookup, shared by all instances, from external JSON keys to internal
		/// member names; any other key returns null.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["detectedLanguages"] = "Detlang" ;
				mapper["detectedBreak"] = "Detbreak" ;

			}
			return (string)mapper[value];
		}

		

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }

		/// <summary>
		/// Each member is written only when its field is non-null. An empty language collection
		/// still produces its key, and a single getter read is enough to make either field
		/// non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang != null)
			{
				AddObjectProperty("detectedLanguages", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang, false);
			}
			if (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak != null)
			{
				AddObjectProperty("detectedBreak", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak, false);
			}
		}

		[SoapElement(ElementName="detLang" )]
		[XmlArray(ElementName="detLang"  )]
		[XmlArrayItemAttribute(ElementName="detLangItem" , IsNullable=false )]
		public GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem> gxTpr_Detlang
		{
			// The first read creates an empty collection bound to this object's context. Every
			// read marks the member dirty but, unlike gxTpr_Detbreak, leaves the null flag
			// unchanged.
			get {
				if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang == null )
				{
					gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem>( context, "AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property.detLangItem", "");
				}
				 
				SetDirty("Detlang");
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang ;
			}
			set {
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang_N = false;
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang = value;
				SetDirty("Detlang");
			}
		}

		public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang_SetNull()
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang = null;
		}

		/// <summary>
		/// Checks only the field, not the null flag, so a value assigned as null still reports null
		/// here.
		/// </summary>
		public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang_IsNull()
		{
			return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang==null) ;
		}
		/// <summary>
		/// Null and empty both count as nothing to serialize; at least one language item is
		/// required.
		/// </summary>
		public bool ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json()
		{
			return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang != null && ((List<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem>)gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang).Count > 0;
		}

		[SoapElement(ElementName="detBreak" )]
		[XmlElement(ElementName="detBreak"  )]
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak gxTpr_Detbreak
		{
			// A read creates a break object with this context if none exists and always clears the
			// null flag, so reading alone turns the break into a present value.
			get {
				if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak == null )
				{
					gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak(context);
				}
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak_N = false;
				SetDirty("Detbreak");
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak ;
			}
			set {
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak_N = false;
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak = value;
				SetDirty("Detbreak");
			}
		}

		public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak_SetNull()
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak = null;
		}

		public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak_IsNull()
		{
			return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak==null) ;
		}
		/// <summary>
		/// The break class's ShouldSerializeSdtJson always returns true, so in practice this is a
		/// null check on the field.
		/// </summary>
		public bool ShouldSerializegxTpr_Detbreak_Json()
		{
			return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak != null  && gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// True when at least one member has something to write. One language item and no break
		/// gives true by the first test. An empty collection plus a break object read once through
		/// gxTpr_Detbreak gives true by the second test. An empty collection and a null break give
		/// false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ((bool)(false || ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json() ||ShouldSerializegxTpr_Detbreak_Json()));
		}

		#region Static type properties
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		#endregion

		/// <summary>
		/// Only the context constructor calls this; objects made with the parameterless constructor
		/// start with both null flags false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang_N = true;
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak_N = true;
			return  ;
		}



		#pragma warning disable 169
		#pragma warning restore 169

		protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang_N ;
		protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak_N ;
		protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem>	gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detlang = null ;
		protected SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak	gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_Detbreak = null ;
	
	}

	#region Rest interface
    [DataContractAttribute(Name="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property", Namespace="DravaDor")]
    [GxJsonSerialization("default")]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_RESTInterface() : base()
		{

		}
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_RESTInterface(SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property psdt) : base(psdt)
		{

		}

        /// <summary>
        /// Null, and so omitted, unless the inner collection has at least one item.
        /// </summary>
        [DataMember(Name="detectedLanguages", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_RESTInterface> gxTpr_Detlang
		{
			get{
				if ( sdt.ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json())
				{
					return new GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detLangItem_RESTInterface>(sdt.gxTpr_Detlang) ;
				}
				else
				{
					return null ;
				}
			}
			// Loads the incoming items into the inner collection; the gxTpr_Detlang getter creates
			// that collection first if it is missing.
			set{
				value.LoadCollection(sdt.gxTpr_Detlang);
			}
		}

        [DataMember(Name="detectedBreak", Order=1, EmitDefaultValue=false)]
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_RESTInterface gxTpr_Detbreak
		{
			// Omitted when the inner break is null; otherwise each read builds a new wrapper
			// around sdt.gxTpr_Detbreak.
			get{
				if ( sdt.ShouldSerializegxTpr_Detbreak_Json())
				{
					return new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_RESTInterface(sdt.gxTpr_Detbreak) ;
				}
				else
				{
					return null ;
				}
			}
			// Stores the incoming wrapper's inner object, which clears the inner null flag and
			// marks the member dirty.
			set{
				sdt.gxTpr_Detbreak = value.sdt;
			}
		}


		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property sdt
		{
			get { 
				return (SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Makes sure an inner object exists before data-contract setters forward into it, since
		/// deserialization skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property() ;
			}
		}
	}
	#endregion
}
