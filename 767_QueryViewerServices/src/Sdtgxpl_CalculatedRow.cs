/*
 * Holds one row of decimal column values in a lazily created collection. A _N flag tracks whether
 * the collection has been explicitly nulled. XML and SOAP use gxTpr_Columns_GxSimpleCollection.
 * Code and JSON use gxTpr_Columns, which also marks the field dirty. ToJSON emits Columns whenever
 * the collection exists, but ShouldSerializeSdtJson reports the row as worth serializing only when
 * it has at least one value.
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
	[XmlRoot(ElementName = "gxpl_CalculatedRow")]
	[XmlType(TypeName = "gxpl_CalculatedRow" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]	public class Sdtgxpl_CalculatedRow : GxUserType
	{
		public Sdtgxpl_CalculatedRow( )
		{
			/* Constructor for serialization */
		}

		public Sdtgxpl_CalculatedRow(IGxContext context)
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
			// This checks only for null. After any read of gxTpr_Columns has created an empty
			// collection, "Columns" is still emitted, while ShouldSerializeSdtJson returns false
			// for that same row.
			if (gxTv_Sdtgxpl_CalculatedRow_Columns != null)
			{
				AddObjectProperty("Columns", gxTv_Sdtgxpl_CalculatedRow_Columns, false);
			}
			return;
		}

		/// <summary>
		/// Used by XML and SOAP serialization. Its getter creates the collection if needed but
		/// neither clears _N nor calls SetDirty.
		/// </summary>
		[SoapElement(ElementName="Columns" )]
		[XmlArray(ElementName="Columns"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<decimal> gxTpr_Columns_GxSimpleCollection
		{
		 get {
		 	if (gxTv_Sdtgxpl_CalculatedRow_Columns == null)
		 	{
		 		gxTv_Sdtgxpl_CalculatedRow_Columns = new GxSimpleCollection<decimal>();
		 	}
		 	return gxTv_Sdtgxpl_CalculatedRow_Columns;
		 }
		 set {
		 	gxTv_Sdtgxpl_CalculatedRow_Columns_N = false;
		 	gxTv_Sdtgxpl_CalculatedRow_Columns = value;
		 }
		}
		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<decimal> gxTpr_Columns
		{
		 // Even a plain read creates the collection, clears _N and marks "Columns" dirty. Callers
		 // that only inspect the row should use the IsNull or ShouldSerialize checks instead.
		 get {
		 	if (gxTv_Sdtgxpl_CalculatedRow_Columns == null)
		 	{
		 		gxTv_Sdtgxpl_CalculatedRow_Columns = new GxSimpleCollection<decimal>();
		 	}
		 	gxTv_Sdtgxpl_CalculatedRow_Columns_N = false;
		 	SetDirty("Columns");
		 	return gxTv_Sdtgxpl_CalculatedRow_Columns;
		 }
		 set {
		 	gxTv_Sdtgxpl_CalculatedRow_Columns_N = false;
		 	gxTv_Sdtgxpl_CalculatedRow_Columns = value;
		 	SetDirty("Columns");
		 }
		}

		/// <summary>
		/// Sets the flag and drops the collection. The next read of either Columns property creates
		/// a new, empty one.
		/// </summary>
		public void gxTv_Sdtgxpl_CalculatedRow_Columns_SetNull()
		{
		 	gxTv_Sdtgxpl_CalculatedRow_Columns_N = true;
			gxTv_Sdtgxpl_CalculatedRow_Columns = null;
		}

		public bool gxTv_Sdtgxpl_CalculatedRow_Columns_IsNull()
		{
			// Looks only at the reference, not at the _N flag, so the two can disagree. With the
			// parameterless constructor, for example, _N is false while the collection is still
			// null.
			return gxTv_Sdtgxpl_CalculatedRow_Columns==null;
		}
		public bool ShouldSerializegxTpr_Columns_GxSimpleCollection_Json()
		{
			// Requires both a collection and at least one value. Null gives false, and an empty
			// collection gives false.
			return (gxTv_Sdtgxpl_CalculatedRow_Columns!= null && gxTv_Sdtgxpl_CalculatedRow_Columns.Count>0);
		}



		public override Boolean ShouldSerializeSdtJson()
		{
			return (
			          ShouldSerializegxTpr_Columns_GxSimpleCollection_Json()  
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
			// Only the context constructor runs this, so _N starts true there and false (its
			// default) with the parameterless constructor.
			gxTv_Sdtgxpl_CalculatedRow_Columns_N = true;
			return  ;
		}

		protected GxSimpleCollection<decimal> gxTv_Sdtgxpl_CalculatedRow_Columns = null;
		protected bool gxTv_Sdtgxpl_CalculatedRow_Columns_N;

		#endregion
	}
}
