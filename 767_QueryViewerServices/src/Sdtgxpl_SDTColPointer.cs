using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace QueryViewer.Services
{
	/// <summary>
	/// Cursor over one collection level while a nested SDT is flattened: the current item index and the item count.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_SDTColPointer")]
	[XmlType(TypeName = "gxpl_SDTColPointer" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]	public class Sdtgxpl_SDTColPointer : GxUserType
	{
		public Sdtgxpl_SDTColPointer( )
		{
			/* Constructor for serialization */

		}

		public Sdtgxpl_SDTColPointer(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		static Hashtable mapper;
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
			AddObjectProperty("Index", gxTpr_Index, false);
			AddObjectProperty("Max", gxTpr_Max, false);
			return;
		}

		[SoapElement(ElementName="Index" )]
		[XmlElement(ElementName="Index"   )]
		public int gxTpr_Index
		{
			get {
				return gxTv_Sdtgxpl_SDTColPointer_Index; 
			}
			set {
				gxTv_Sdtgxpl_SDTColPointer_Index = value;
				SetDirty("Index");
			}
		}

		[SoapElement(ElementName="Max" )]
		[XmlElement(ElementName="Max"   )]
		public int gxTpr_Max
		{
			get {
				return gxTv_Sdtgxpl_SDTColPointer_Max; 
			}
			set {
				gxTv_Sdtgxpl_SDTColPointer_Max = value;
				SetDirty("Max");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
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

		public void initialize( )
		{
			gxTv_Sdtgxpl_SDTColPointer_Index = 0;
			gxTv_Sdtgxpl_SDTColPointer_Max = 0;
			return  ;
		}

		protected int gxTv_Sdtgxpl_SDTColPointer_Index;
		 
		protected int gxTv_Sdtgxpl_SDTColPointer_Max;
		 
		#endregion
	}
}
