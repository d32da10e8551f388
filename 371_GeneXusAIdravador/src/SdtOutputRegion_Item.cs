/*
 * Defines one text property/value pair, the element type of SdtOutputRegion's Info list. It offers
 * GeneXus JSON output in ToJSON, XML and SOAP element names on its two properties, and a REST
 * DataContract wrapper, SdtOutputRegion_Item_RESTInterface, that forwards both members to the
 * wrapped item. Both strings start empty, and each setter records the change with SetDirty.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;

using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Resources;

namespace GeneXus.AI.dravador
{
    [XmlRoot(ElementName="OutputRegion.Item")]
	[XmlType(TypeName="OutputRegion.Item" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtOutputRegion_Item : GxUserType
	{
		public SdtOutputRegion_Item( )
		{
			gxTv_SdtOutputRegion_Item_Property = "";
			gxTv_SdtOutputRegion_Item_Value = "";
		}

		/// <summary>
		/// Stores the context and runs initialize. The parameterless constructor assigns the same
		/// empty strings itself, so neither path leaves a field null.
		/// </summary>
		public SdtOutputRegion_Item( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Shared static table that nothing in this class fills, so every lookup returns null.
		/// </summary>
		public override string JsonMap( string value )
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
		/// Always adds property and then value, even when both are still empty strings.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("property", gxTpr_Property, false);


			AddObjectProperty("value", gxTpr_Value, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="property")]
		[XmlElement(ElementName="property")]
		public  string gxTpr_Property
		{
			get {
				return gxTv_SdtOutputRegion_Item_Property; 
			}
			set {
				gxTv_SdtOutputRegion_Item_Property = (string)(value);
				SetDirty("Property");
			}
		}

		[SoapElement(ElementName="value")]
		[XmlElement(ElementName="value")]
		public  string gxTpr_Value
		{
			get {
				return gxTv_SdtOutputRegion_Item_Value; 
			}
			set {
				gxTv_SdtOutputRegion_Item_Value = (string)(value);
				SetDirty("Value");
			}
		}



		override public bool ShouldSerializeSdtJson()
		{

			return true;
		}
		#endregion

		#region Attributes

		#endregion

		#region Initialization

		override protected GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
           	}
			set
			{
				_typeProps = value;
           	}
		}

		
		public  void initialize( )
		{
			gxTv_SdtOutputRegion_Item_Property = "";
			gxTv_SdtOutputRegion_Item_Value = "";

			return  ;
		}
		#endregion

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		protected string gxTv_SdtOutputRegion_Item_Property;
		protected string gxTv_SdtOutputRegion_Item_Value;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// The REST contract name OutputRegion.Item matches the item type name that SdtOutputRegion
	/// passes when it creates its Info collection.
	/// </summary>
	[DataContract(Name=@"OutputRegion.Item", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtOutputRegion_Item_RESTInterface : GxGenericCollectionItem<SdtOutputRegion_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOutputRegion_Item_RESTInterface() : base()
		{	
		}

		public SdtOutputRegion_Item_RESTInterface( SdtOutputRegion_Item psdt ) : base(psdt)
		{	
		}


		[DataMember(Name=@"property", Order=0)]
		public  string gxTpr_Property
		{
			get { 
					return sdt.gxTpr_Property;
				}
			set { 
					sdt.gxTpr_Property = (string)(value);
				}
		}
		[DataMember(Name=@"value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
					return sdt.gxTpr_Value;
				}
			set { 
					sdt.gxTpr_Value = (string)(value);
				}
		}


		#region Nested Sdt
		public SdtOutputRegion_Item sdt
		{
			get { 
					return (SdtOutputRegion_Item)Sdt;
				} 
			set { 
					Sdt = value;
				}
		}
		#endregion

		#region Old Nested Sdt Support
		/// <summary>
		/// Constructors are skipped during data contract deserialization. This hook gives the
		/// wrapper an empty item so the property and value setters have an object to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.SdtOutputRegion_Item() ;
			}
		}
		#endregion
	}
	#endregion
}
