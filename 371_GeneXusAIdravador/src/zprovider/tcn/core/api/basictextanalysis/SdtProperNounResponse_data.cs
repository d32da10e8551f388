/*
 * Holds the nested data part of the response: a text string and a lazily created collection of
 * ner_tokens items. The first class stores the values, marks assigned members dirty and writes its
 * own JSON; the second wraps it for DataContract JSON. The two paths treat an empty token list
 * differently: ToJSON writes ner_tokens whenever the collection object exists, even with no items,
 * while the REST wrapper omits it unless at least one item is present.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Web.Session;

namespace GeneXus.AI.dravador.zprovider.tcn.core.api.basictextanalysis
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="ProperNounResponse.data")]
	[XmlType(TypeName="ProperNounResponse.data" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtProperNounResponse_data : GxUserType
	{
		/// <summary>
		/// Only Text is set here; the context constructor also marks the token list null through
		/// initialize.
		/// </summary>
		public SdtProperNounResponse_data( )
		{
			gxTv_SdtProperNounResponse_data_Text = "";
		}

		public SdtProperNounResponse_data( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)(mapper[value]); ;
		}
		#endregion

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is ignored; text is always written, and ner_tokens is written whenever the
		/// collection object exists, including when it has zero items.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);

			if (gxTv_SdtProperNounResponse_data_Ner_tokens != null)
			{
				AddObjectProperty("ner_tokens", gxTv_SdtProperNounResponse_data_Ner_tokens, false);
			}
			return;
		}

		#region Properties

		[SoapElement(ElementName="text" )]
		[XmlElement(ElementName="text" )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtProperNounResponse_data_Text ;
			}

			set {
				gxTv_SdtProperNounResponse_data_Text = value;
				SetDirty("Text");
			}

		}

		[ SoapElement(ElementName="ner_tokens" )]
		[ XmlArray(ElementName="ner_tokens"  )]
		[ XmlArrayItemAttribute(ElementName="ner_tokensItem"  , IsNullable=false )]
		public GXBaseCollection<dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_ner_tokensItem> gxTpr_Ner_tokens
		{
			// Reading creates an empty collection bound to the current context and the item type
			// name, then marks it dirty; unlike the setter, it leaves the Ner_tokens_N flag
			// unchanged.
			get {
				if ( gxTv_SdtProperNounResponse_data_Ner_tokens == null )
				{
					gxTv_SdtProperNounResponse_data_Ner_tokens = new GXBaseCollection<dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_ner_tokensItem>( context, "ProperNounResponse.data.ner_tokensItem", "");
				}
				SetDirty("Ner_tokens");
				return gxTv_SdtProperNounResponse_data_Ner_tokens;
			}

			set {
				gxTv_SdtProperNounResponse_data_Ner_tokens_N = false;
				gxTv_SdtProperNounResponse_data_Ner_tokens = value;
				SetDirty("Ner_tokens");
			}
		}

		public void gxTv_SdtProperNounResponse_data_Ner_tokens_SetNull()
		{
			gxTv_SdtProperNounResponse_data_Ner_tokens_N = true;
			gxTv_SdtProperNounResponse_data_Ner_tokens = null;
		}

		/// <summary>
		/// Tests only the reference; the Ner_tokens_N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtProperNounResponse_data_Ner_tokens_IsNull()
		{
			if (gxTv_SdtProperNounResponse_data_Ner_tokens == null)
			{
				return true ;
			}
			return false ;
		}
		public    bool ShouldSerializegxTpr_Ner_tokens_GxSimpleCollection_Json()
		{
			// A null collection and a zero-count collection both return false, so an empty list
			// left behind by a getter read counts as absent here.
			if ( gxTv_SdtProperNounResponse_data_Ner_tokens == null || ((List<dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_ner_tokensItem>)gxTv_SdtProperNounResponse_data_Ner_tokens).Count == 0 )
			{
				return false;
			}
			return true;
		}
		#endregion

		public  override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// _typeProps is static, so type info set through one instance is shared by all instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#region Declaration
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtProperNounResponse_data_Text  ;
		protected bool gxTv_SdtProperNounResponse_data_Ner_tokens_N  ;
		protected GXBaseCollection<dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_ner_tokensItem> gxTv_SdtProperNounResponse_data_Ner_tokens=null ;
		#endregion
		public void initialize( )
		{
			gxTv_SdtProperNounResponse_data_Text = "";
			gxTv_SdtProperNounResponse_data_Ner_tokens_N = true;
			return  ;
		}
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"ProperNounResponse.data", Namespace = "DravaDor")]
	public class SdtProperNounResponse_data_RESTInterface : GxGenericCollectionItem<SdtProperNounResponse_data>, IRequiresSessionState
	{
		public SdtProperNounResponse_data_RESTInterface( ) : base()
		{	
		}

		public SdtProperNounResponse_data_RESTInterface( SdtProperNounResponse_data psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="text", Order=0)]
		public string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;

			}
			set { 
				 sdt.gxTpr_Text = value;
			}
		}

		[DataMember(Name="ner_tokens", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_ner_tokensItem_RESTInterface> gxTpr_Ner_tokens
		{
			get { 
				// Returning null for a missing or empty list, together with
				// EmitDefaultValue=false, removes the member from the output entirely.
				if (sdt.ShouldSerializegxTpr_Ner_tokens_GxSimpleCollection_Json())
					return   new GxGenericCollection<dravador.zprovider.tcn.core.api.basictextanalysis.SdtProperNounResponse_data_ner_tokensItem_RESTInterface>(sdt.gxTpr_Ner_tokens) ;
				else
					return null ;
			}
			set {
				// The SDT getter creates the target collection if needed, and that collection is
				// handed to the incoming wrapper's LoadCollection; the SDT field itself is not
				// reassigned here.
				value.LoadCollection(sdt.gxTpr_Ner_tokens);
			}
		}
		#endregion

		#region Rest Properties
		public SdtProperNounResponse_data sdt
		{
			get { 
				return (SdtProperNounResponse_data)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a contextless instance before members are assigned, because DataContract
		/// deserialization does not run constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProperNounResponse_data() ;
			}
		}
		#endregion
	}
	#endregion
}
