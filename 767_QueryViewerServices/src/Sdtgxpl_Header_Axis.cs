using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	/// <summary>
	/// One axis entry of a line header: the index of an axis field's name and the value that
	/// field holds on this header. A null value is left out of JSON.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_Header.Axis")]
	[XmlType(TypeName = "gxpl_Header.Axis", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[XmlSerializerFormat]
	public class Sdtgxpl_Header_Axis : GxUserType
	{
		public Sdtgxpl_Header_Axis( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Header_Axis_Value = null;
			gxTv_Sdtgxpl_Header_Axis_Value_N = true;
		}

		public Sdtgxpl_Header_Axis(IGxContext context)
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
			AddObjectProperty("FieldNameIndex", gxTpr_Fieldnameindex, false);
			if ( gxTv_Sdtgxpl_Header_Axis_Value != null )
			{
				AddObjectProperty("Value", gxTv_Sdtgxpl_Header_Axis_Value, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="FieldNameIndex")]
		[XmlElement(ElementName="FieldNameIndex")]
		public long gxTpr_Fieldnameindex
		{
			get { 
				return gxTv_Sdtgxpl_Header_Axis_Fieldnameindex; 
			}
			set { 
				gxTv_Sdtgxpl_Header_Axis_Fieldnameindex = value;
				SetDirty("Fieldnameindex");
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public Sdtgxpl_Value gxTpr_Value
		{
			get { 
				if ( gxTv_Sdtgxpl_Header_Axis_Value == null )
				{
					gxTv_Sdtgxpl_Header_Axis_Value = new Sdtgxpl_Value(context);
				}
				gxTv_Sdtgxpl_Header_Axis_Value_N = false;
				return gxTv_Sdtgxpl_Header_Axis_Value; 
			}
			set { 
				gxTv_Sdtgxpl_Header_Axis_Value_N = false;
				gxTv_Sdtgxpl_Header_Axis_Value = value;
				SetDirty("Value");
			}
		}

		public void gxTv_Sdtgxpl_Header_Axis_Value_SetNull()
		{
			gxTv_Sdtgxpl_Header_Axis_Value_N = true;
			gxTv_Sdtgxpl_Header_Axis_Value = null;
		}

		public bool gxTv_Sdtgxpl_Header_Axis_Value_IsNull()
		{
			return gxTv_Sdtgxpl_Header_Axis_Value == null;
		}

		public bool ShouldSerializegxTpr_Value_Json()
		{
			return gxTv_Sdtgxpl_Header_Axis_Value != null;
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
			gxTv_Sdtgxpl_Header_Axis_Value_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected long gxTv_Sdtgxpl_Header_Axis_Fieldnameindex ;
		protected bool gxTv_Sdtgxpl_Header_Axis_Value_N ;
		protected Sdtgxpl_Value gxTv_Sdtgxpl_Header_Axis_Value = null;
		#endregion
	}
}
