/*
 * Holds one conditional style rule as four strings: an operator, two operand values and a style.
 * Both constructors start every string as empty, so none is null unless a caller assigns null.
 * Each setter records the change through SetDirty with the member name. ToJSON writes all four
 * properties every time, and the REST wrapper trims trailing blanks from them on output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName = "gxpl_ConditionalStyle")]
	[XmlType(TypeName =  "gxpl_ConditionalStyle" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_ConditionalStyle : GxUserType
	{
		 public Sdtgxpl_ConditionalStyle( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_ConditionalStyle_Operator = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value1 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value2 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Style = "";
		}

		/// <summary>
		/// Keeps the context and calls initialize, which sets the same empty defaults as the
		/// serialization constructor.
		/// </summary>
		public Sdtgxpl_ConditionalStyle(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and created empty on first use; nothing here adds entries, so JsonMap returns
		/// null for every key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[(object)value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// No member is skipped, so empty strings are written as empty values rather than left out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Operator", gxTpr_Operator, false);


			AddObjectProperty("Value1", gxTpr_Value1, false);


			AddObjectProperty("Value2", gxTpr_Value2, false);


			AddObjectProperty("Style", gxTpr_Style, false);
		return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "Operator" )]
		[XmlElement(ElementName = "Operator"   )]
		public string gxTpr_Operator
		{
			get { 
				return gxTv_Sdtgxpl_ConditionalStyle_Operator; 
			}
			set { 
				// Stores the value as given; trimming happens only in the REST wrapper.
				gxTv_Sdtgxpl_ConditionalStyle_Operator = value;
				SetDirty("Operator");
			}
		}


		[SoapElement(ElementName = "Value1" )]
		[XmlElement(ElementName = "Value1"   )]
		public string gxTpr_Value1
		{
			get { 
				return gxTv_Sdtgxpl_ConditionalStyle_Value1; 
			}
			set { 
				gxTv_Sdtgxpl_ConditionalStyle_Value1 = value;
				SetDirty("Value1");
			}
		}



		[SoapElement(ElementName = "Value2" )]
		[XmlElement(ElementName = "Value2"   )]
		public string gxTpr_Value2
		{
			get { 
				return gxTv_Sdtgxpl_ConditionalStyle_Value2; 
			}
			set { 
				gxTv_Sdtgxpl_ConditionalStyle_Value2 = value;
				SetDirty("Value2");
			}
		}



		[SoapElement(ElementName = "Style" )]
		[XmlElement(ElementName = "Style"   )]
		public string gxTpr_Style
		{
			get { 
				return gxTv_Sdtgxpl_ConditionalStyle_Style; 
			}
			set { 
				gxTv_Sdtgxpl_ConditionalStyle_Style = value;
				SetDirty("Style");
			}
		}

		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
			}
		#region Declaration

		protected string gxTv_Sdtgxpl_ConditionalStyle_Operator;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Value1;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Value2;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Style;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Shared by all instances through the static _typeProps.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}


		public void initialize( )
		{
			gxTv_Sdtgxpl_ConditionalStyle_Operator = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value1 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value2 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Style = "";
		}
		#endregion
	}
}
