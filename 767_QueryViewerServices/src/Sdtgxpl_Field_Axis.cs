using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	/// <summary>
	/// The axis a field is shown on (Rows, Columns, Pages, Hidden or Data) and its place
	/// among the fields of that axis.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_Field.Axis")]
	[XmlType(TypeName = "gxpl_Field.Axis", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_Field_Axis : GxUserType
	{
		public Sdtgxpl_Field_Axis( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Field_Axis_Type = "";
		}

		public Sdtgxpl_Field_Axis(IGxContext context)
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
			AddObjectProperty("Position", gxTpr_Position, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_Sdtgxpl_Field_Axis_Type; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Axis_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="Position")]
		[XmlElement(ElementName="Position")]
		public int gxTpr_Position
		{
			get { 
				return gxTv_Sdtgxpl_Field_Axis_Position; 
			}
			set { 
				gxTv_Sdtgxpl_Field_Axis_Position = value;
				SetDirty("Position");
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
			gxTv_Sdtgxpl_Field_Axis_Type = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_Field_Axis_Type ;
		protected int gxTv_Sdtgxpl_Field_Axis_Position ;
		#endregion
	}
}
