/*
 * Holds five on/off switches that choose which analyses a natural-language request asks for, and
 * moves them between object form, JSON, XML/SOAP and a REST data contract. Each public property
 * reads and writes a protected field. Every setter also calls SetDirty with the property's name,
 * so the base type can tell which values were assigned. ToJSON writes the five values under the
 * same camelCase names the XML and SOAP attributes use. The REST wrapper class forwards every
 * property to the instance it holds, so reads and writes through either class change the same
 * fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
	[XmlRoot(ElementName="DocumentFeatures")]
	[XmlType(TypeName="DocumentFeatures" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDocumentFeatures : GxUserType
	{
		/// <summary>
		/// Leaves every flag at the bool default of false and sets no context.
		/// </summary>
		public SdtDocumentFeatures( )
		{
		}

		/// <summary>
		/// Keeps the caller's context; initialize assigns nothing here, so all flags still start
		/// false.
		/// </summary>
		public SdtDocumentFeatures(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table is shared by every instance; it is created on the first JsonMap
		/// call and starts empty.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks the name up in the shared table; for a name not in it, the Hashtable indexer gives
		/// null.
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
			return;
		}

		/// <summary>
		/// Adds the five flags in a fixed order, each with false as the third argument; the output
		/// is the same whichever value includeState has, so ToJSON() passing true changes nothing.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("extractSyntax", gxTpr_Extractsyntax, false);

			AddObjectProperty("extractEntities", gxTpr_Extractentities, false);

			AddObjectProperty("extractDocumentSentiment", gxTpr_Extractdocumentsentiment, false);

			AddObjectProperty("extractEntitySentiment", gxTpr_Extractentitysentiment, false);

			AddObjectProperty("classifyText", gxTpr_Classifytext, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="extractSyntax" )]
		[XmlElement(ElementName="extractSyntax" )]
		public bool gxTpr_Extractsyntax
		{
			get {
				return gxTv_SdtDocumentFeatures_Extractsyntax ;
			}

			set {
				gxTv_SdtDocumentFeatures_Extractsyntax = value;
				// The name passed to SetDirty is the capitalised property suffix, not the JSON
				// name; the other four setters follow the same pattern.
				SetDirty("Extractsyntax");
			}

		}

		[SoapElement(ElementName="extractEntities" )]
		[XmlElement(ElementName="extractEntities" )]
		public bool gxTpr_Extractentities
		{
			get {
				return gxTv_SdtDocumentFeatures_Extractentities ;
			}

			set {
				gxTv_SdtDocumentFeatures_Extractentities = value;
				SetDirty("Extractentities");
			}

		}

		[SoapElement(ElementName="extractDocumentSentiment" )]
		[XmlElement(ElementName="extractDocumentSentiment" )]
		public bool gxTpr_Extractdocumentsentiment
		{
			get {
				return gxTv_SdtDocumentFeatures_Extractdocumentsentiment ;
			}

			set {
				gxTv_SdtDocumentFeatures_Extractdocumentsentiment = value;
				SetDirty("Extractdocumentsentiment");
			}

		}

		[SoapElement(ElementName="extractEntitySentiment" )]
		[XmlElement(ElementName="extractEntitySentiment" )]
		public bool gxTpr_Extractentitysentiment
		{
			get {
				return gxTv_SdtDocumentFeatures_Extractentitysentiment ;
			}

			set {
				gxTv_SdtDocumentFeatures_Extractentitysentiment = value;
				SetDirty("Extractentitysentiment");
			}

		}

		[SoapElement(ElementName="classifyText" )]
		[XmlElement(ElementName="classifyText" )]
		public bool gxTpr_Classifytext
		{
			get {
				return gxTv_SdtDocumentFeatures_Classifytext ;
			}

			set {
				gxTv_SdtDocumentFeatures_Classifytext = value;
				SetDirty("Classifytext");
			}

		}

		#endregion

		/// <summary>
		/// Returns true for every instance, so the JSON form is always offered to serialization.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Declaration

		protected bool gxTv_SdtDocumentFeatures_Extractsyntax;

		protected bool gxTv_SdtDocumentFeatures_Extractentities;

		protected bool gxTv_SdtDocumentFeatures_Extractdocumentsentiment;

		protected bool gxTv_SdtDocumentFeatures_Extractentitysentiment;

		protected bool gxTv_SdtDocumentFeatures_Classifytext;

		#endregion

		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all of them.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		override protected GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value;
			}

		}

		public void initialize( )
		{
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}
	#region Rest interface
	/// <summary>
	/// Exposes the flags as a data contract in the same namespace; Order 0 to 4 makes the member
	/// order match ToJSON.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContractAttribute(Name="DocumentFeatures" , Namespace="DravaDor")]
	public class SdtDocumentFeatures_RESTInterface : GxGenericCollectionItem<SdtDocumentFeatures>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDocumentFeatures_RESTInterface( ) : base()
		{	
		}

		public SdtDocumentFeatures_RESTInterface( SdtDocumentFeatures psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="extractSyntax", Order=0)]
		public bool gxTpr_Extractsyntax
		{
			get { 
				return sdt.gxTpr_Extractsyntax;

			}
			set { 
				sdt.gxTpr_Extractsyntax = value;
			}
		}

		[DataMemberAttribute(Name="extractEntities", Order=1)]
		public bool gxTpr_Extractentities
		{
			get { 
				return sdt.gxTpr_Extractentities;

			}
			set { 
				sdt.gxTpr_Extractentities = value;
			}
		}

		[DataMemberAttribute(Name="extractDocumentSentiment", Order=2)]
		public bool gxTpr_Extractdocumentsentiment
		{
			get { 
				return sdt.gxTpr_Extractdocumentsentiment;

			}
			set { 
				sdt.gxTpr_Extractdocumentsentiment = value;
			}
		}

		[DataMemberAttribute(Name="extractEntitySentiment", Order=3)]
		public bool gxTpr_Extractentitysentiment
		{
			get { 
				return sdt.gxTpr_Extractentitysentiment;

			}
			set { 
				sdt.gxTpr_Extractentitysentiment = value;
			}
		}

		[DataMemberAttribute(Name="classifyText", Order=4)]
		public bool gxTpr_Classifytext
		{
			get { 
				return sdt.gxTpr_Classifytext;

			}
			set { 
				sdt.gxTpr_Classifytext = value;
			}
		}

		#endregion

		/// <summary>
		/// Casts the base item's Sdt; the setter stores into the same base slot, so the forwarding
		/// properties act on what this returns.
		/// </summary>
		public SdtDocumentFeatures sdt
		{
			get { 
				return (SdtDocumentFeatures)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is read from the stream; data contract deserialization skips
		/// constructors, so without this the forwarding setters would write through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDocumentFeatures() ;
			}
		}
	}
	#endregion
}
