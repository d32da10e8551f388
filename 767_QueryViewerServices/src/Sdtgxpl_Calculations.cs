/*
 * Holds a list of Sdtgxpl_CalculatedRow rows in a lazily created collection, with a _N flag
 * tracking an explicit null. gxTpr_Rows_GXBaseCollection serves XML and SOAP. gxTpr_Rows serves
 * code and JSON and marks the field dirty on every access. The object counts as worth serializing
 * only when it has at least one row.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Security;
using System.Reflection;

namespace QueryViewer.Services
{
	[XmlRoot(ElementName = "gxpl_Calculations")]
	[XmlType(TypeName = "gxpl_Calculations" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]	public class Sdtgxpl_Calculations : GxUserType
	{
		public Sdtgxpl_Calculations( )
		{
			/* Constructor for serialization */
		}

		public Sdtgxpl_Calculations(IGxContext context)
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
			// Any existing collection is emitted, even an empty one created by an earlier read, so
			// this can disagree with ShouldSerializeSdtJson.
			if (gxTv_Sdtgxpl_Calculations_Rows != null)
			{
				AddObjectProperty("Rows", gxTv_Sdtgxpl_Calculations_Rows, false);
			}
			return;
		}

		[SoapElement(ElementName="Rows" )]
		[XmlArray(ElementName="Rows"  )]
		[XmlArrayItemAttribute(ElementName="Row" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_CalculatedRow> gxTpr_Rows_GXBaseCollection
		{
		 get {
		 	if (gxTv_Sdtgxpl_Calculations_Rows == null)
		 	{
		 		// The collection is created with the object's context and the item type name
		 		// "gxpl_CalculatedRow".
		 		gxTv_Sdtgxpl_Calculations_Rows = new GXBaseCollection<Sdtgxpl_CalculatedRow>( context, "gxpl_CalculatedRow", "");
		 	}
		 	return gxTv_Sdtgxpl_Calculations_Rows;
		 }
		 set {
		 	gxTv_Sdtgxpl_Calculations_Rows_N = false;
		 	gxTv_Sdtgxpl_Calculations_Rows = value;
		 }
		}
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_CalculatedRow> gxTpr_Rows
		{
		 // A read here creates the collection if needed, clears _N and marks "Rows" dirty, so
		 // merely inspecting Rows counts as a change.
		 get {
		 	if (gxTv_Sdtgxpl_Calculations_Rows == null)
		 	{
		 		gxTv_Sdtgxpl_Calculations_Rows = new GXBaseCollection<Sdtgxpl_CalculatedRow>( context, "gxpl_CalculatedRow", "");
		 	}
		 	gxTv_Sdtgxpl_Calculations_Rows_N = false;
		 	SetDirty("Rows");
		 	return gxTv_Sdtgxpl_Calculations_Rows;
		 }
		 set {
		 	gxTv_Sdtgxpl_Calculations_Rows_N = false;
		 	gxTv_Sdtgxpl_Calculations_Rows = value;
		 	SetDirty("Rows");
		 }
		}

		public void gxTv_Sdtgxpl_Calculations_Rows_SetNull()
		{
		 	// The next read of either Rows property replaces the null with a new, empty
		 	// collection.
		 	gxTv_Sdtgxpl_Calculations_Rows_N = true;
			gxTv_Sdtgxpl_Calculations_Rows = null;
		}

		public bool gxTv_Sdtgxpl_Calculations_Rows_IsNull()
		{
			return gxTv_Sdtgxpl_Calculations_Rows==null;
		}
		public bool ShouldSerializegxTpr_Rows_GXBaseCollection_Json()
		{
			// False for a null collection and for an empty one; true only when Count is greater
			// than 0.
			return (gxTv_Sdtgxpl_Calculations_Rows != null && gxTv_Sdtgxpl_Calculations_Rows.Count>0);
		}



		public override Boolean ShouldSerializeSdtJson()
		{
			return (
			          ShouldSerializegxTpr_Rows_GXBaseCollection_Json()  
			       );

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

		public void initialize()
		{
			// Runs only from the context constructor. With the parameterless constructor _N stays
			// false even though Rows is null.
			gxTv_Sdtgxpl_Calculations_Rows_N = true;
			return  ;
		}

		protected GXBaseCollection<Sdtgxpl_CalculatedRow> gxTv_Sdtgxpl_Calculations_Rows = null;
		protected bool gxTv_Sdtgxpl_Calculations_Rows_N;

		#endregion
	}
}
