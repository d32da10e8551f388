/*
 * Models the detected-break part of a symbol's properties as a single type string, with a JSON
 * writer and a data-contract REST wrapper around it. Both constructors start the string as empty,
 * so it is null only if null is assigned explicitly. The class always reports itself as worth
 * serializing, which makes any non-null break on the parent property object appear in the output.
 */
using System;
using System.Collections;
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
	[XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property.detBreak")]
	[XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property.detBreak" , Namespace="DravaDor" )]
	[GxJsonName("detectedBreak")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak : GxUserType
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak( )
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_Type = "";
		}

		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// No keys are ever added, so every lookup returns null.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }

		/// <summary>
		/// Writes "type" unconditionally, including the empty string of a fresh object.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);
		}

		[SoapElement(ElementName="type" )]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_Type; 
			}
			// Stores the value as given, null included, and marks the member dirty.
			set {
				gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_Type = value;
				SetDirty("Type");
			}
		}

		/// <summary>
		/// Always true, whether or not type is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ((bool)(true));
		}

		#region Static type properties
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		#endregion

		/// <summary>
		/// Sets the same empty default as the parameterless constructor, so both construction paths
		/// agree.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_Type = "";
			return  ;
		}



		#pragma warning disable 169
		#pragma warning restore 169

		protected string gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_Type ;
	
	}
	[GxJsonName("detectedBreak")]
	[DataContractAttribute(Name="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem.property.detBreak", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_RESTInterface() : base()
		{

		}
		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak_RESTInterface(SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak psdt) : base(psdt)
		{

		}

        /// <summary>
        /// Without EmitDefaultValue=false, this key is written on every serialization, even when
        /// its value is empty or null.
        /// </summary>
        [DataMember(Name="type", Order=0)]
        public string gxTpr_Type
        {
            get {
                return sdt.gxTpr_Type;
            }

            set {
                sdt.gxTpr_Type = value;
            }
        }

		public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak sdt
		{
			get { 
				return (SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Creates the inner object ahead of deserialization so the type setter has somewhere to
		/// write; the new object starts with an empty type.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property_detBreak() ;
			}
		}
	}
}
