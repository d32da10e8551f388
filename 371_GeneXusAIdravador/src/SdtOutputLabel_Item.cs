/*
 * Defines one text property/value pair, the element type of SdtOutputLabel's Info list. It offers
 * GeneXus JSON output through ToJSON, XML and SOAP element names on its two gxTpr_ properties, and
 * a REST DataContract wrapper, SdtOutputLabel_Item_RESTInterface, that forwards both members to
 * the wrapped item. Both strings start empty, and each setter marks its field dirty.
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
    [XmlRoot(ElementName="OutputLabel.Item")]
	[XmlType(TypeName="OutputLabel.Item" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtOutputLabel_Item : GxUserType
	{
		public SdtOutputLabel_Item( )
		{
			gxTv_SdtOutputLabel_Item_Property = "";
			gxTv_SdtOutputLabel_Item_Value = "";
		}

		/// <summary>
		/// Stores the context and runs initialize. The parameterless constructor sets the same
		/// empty strings directly, so both construction paths start with "" rather than null.
		/// </summary>
		public SdtOutputLabel_Item( IGxContext context )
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
		/// Always adds both fields, property first and then value, even when they are still empty
		/// strings.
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
				return gxTv_SdtOutputLabel_Item_Property; 
			}
			set {
				gxTv_SdtOutputLabel_Item_Property = (string)(value);
				SetDirty("Property");
			}
		}

		[SoapElement(ElementName="value")]
		[XmlElement(ElementName="value")]
		public  string gxTpr_Value
		{
			get {
				return gxTv_SdtOutputLabel_Item_Value; 
			}
			set {
				gxTv_SdtOutputLabel_Item_Value = (string)(value);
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
			gxTv_SdtOutputLabel_Item_Property = "";
			gxTv_SdtOutputLabel_Item_Value = "";

			return  ;
		}
		#endregion

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		protected string gxTv_SdtOutputLabel_Item_Property;
		protected string gxTv_SdtOutputLabel_Item_Value;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// The REST contract name OutputLabel.Item matches the item type name that SdtOutputLabel
	/// passes when it creates its Info collection.
	/// </summary>
	[DataContract(Name=@"OutputLabel.Item", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtOutputLabel_Item_RESTInterface : GxGenericCollectionItem<SdtOutputLabel_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOutputLabel_Item_RESTInterface() : base()
		{	
		}

		public SdtOutputLabel_Item_RESTInterface( SdtOutputLabel_Item psdt ) : base(psdt)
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
		public SdtOutputLabel_Item sdt
		{
			get { 
					return (SdtOutputLabel_Item)Sdt;
				} 
			set { 
					Sdt = value;
				}
		}
		#endregion

		#region Old Nested Sdt Support
		/// <summary>
		/// Data contract deserialization skips constructors. Without this hook the wrapped item
		/// would be null when the property and value setters forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.SdtOutputLabel_Item() ;
			}
		}
		#endregion
	}
	#endregion
}
