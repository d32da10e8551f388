using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	/// <summary>
	/// Which of a field's values start expanded: all of them ("ExpandAllValues") or, for
	/// "ExpandSomeValues", those listed.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_Field.ExpandCollapse")]
	[XmlType(TypeName = "gxpl_Field.ExpandCollapse", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_Field_ExpandCollapse : GxUserType
	{
		public Sdtgxpl_Field_ExpandCollapse( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Field_ExpandCollapse_Type = "";
		}

		public Sdtgxpl_Field_ExpandCollapse(IGxContext context)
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
			if ( gxTv_Sdtgxpl_Field_ExpandCollapse_Values != null )
			{
				AddObjectProperty("Values", gxTv_Sdtgxpl_Field_ExpandCollapse_Values, false);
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
				return gxTv_Sdtgxpl_Field_ExpandCollapse_Type; 
			}
			set { 
				gxTv_Sdtgxpl_Field_ExpandCollapse_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="Values")]
		[XmlElement(ElementName="Values")]
		public GxSimpleCollection<string> gxTpr_Values
		{
			get { 
				if ( gxTv_Sdtgxpl_Field_ExpandCollapse_Values == null )
				{
					gxTv_Sdtgxpl_Field_ExpandCollapse_Values = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Field_ExpandCollapse_Values; 
			}
			set { 
				gxTv_Sdtgxpl_Field_ExpandCollapse_Values = value;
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
			gxTv_Sdtgxpl_Field_ExpandCollapse_Type = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_Field_ExpandCollapse_Type ;
		protected GxSimpleCollection<string> gxTv_Sdtgxpl_Field_ExpandCollapse_Values = null;
		#endregion
	}
}
