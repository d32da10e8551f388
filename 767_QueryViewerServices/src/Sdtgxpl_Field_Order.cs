using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	/// <summary>
	/// How a field's values are sorted ("None", ascending, descending, custom) and, for a
	/// custom order, the values in their order.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_Field.Order")]
	[XmlType(TypeName = "gxpl_Field.Order", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_Field_Order : GxUserType
	{
		public Sdtgxpl_Field_Order( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Field_Order_Type = "";
		}

		public Sdtgxpl_Field_Order(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTpr_Type, false);
			if ( gxTv_Sdtgxpl_Field_Order_Values != null )
			{
				AddObjectProperty("Values", gxTv_Sdtgxpl_Field_Order_Values, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_Sdtgxpl_Field_Order_Type; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Order_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="Values")]
		[XmlElement(ElementName="Values")]
		public GxSimpleCollection<string> gxTpr_Values
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_Order_Values == null )
				{
					gxTv_Sdtgxpl_Field_Order_Values = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Field_Order_Values; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Order_Values = value;
				SetDirty("Values");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Static type properties
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		override protected GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		#endregion

		#region Initialization
		public void initialize()
		{
			gxTv_Sdtgxpl_Field_Order_Type = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_Field_Order_Type ;
		protected GxSimpleCollection<string> gxTv_Sdtgxpl_Field_Order_Values = null;
		#endregion
	}
}
