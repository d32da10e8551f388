/*
 * Holds the calculations-info data: a running-axis name, an element count, a list of data field
 * names and a list of Sdtgxpl_CalculationsInfo_FieldInfo entries. Each property stores into a
 * protected field and calls SetDirty with its member name. The two list properties create their
 * list on first read, and the _N flags mark lists as null. ToJSON writes the two scalars every
 * time and each list only when it exists. The REST wrapper reads and writes through these
 * properties and consults the ShouldSerialize methods to leave out empty lists.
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
	[XmlRoot(ElementName = "gxpl_CalculationsInfo")]
	[XmlType(TypeName =  "gxpl_CalculationsInfo" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_CalculationsInfo : GxUserType
	{
		 /// <summary>
		 /// Serialization constructor: sets RunningAxis to empty and leaves the _N flags false; the
		 /// context constructor sets those flags through initialize.
		 /// </summary>
		 public Sdtgxpl_CalculationsInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_CalculationsInfo_Runningaxis = "";
		}

		public Sdtgxpl_CalculationsInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared across instances and created empty on the first call; nothing here adds entries,
		/// so JsonMap yields null for any key.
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
		/// An existing but empty list is still written here; only the REST wrapper drops empty
		/// lists.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RunningAxis", gxTpr_Runningaxis, false);


			// Written as a number here, while the REST wrapper sends it as text.
			AddObjectProperty("TotElementsInAxis", gxTpr_Totelementsinaxis, false);

			if ( gxTv_Sdtgxpl_CalculationsInfo_Datafields != null)
			{
				AddObjectProperty("DataFields", gxTv_Sdtgxpl_CalculationsInfo_Datafields, false);
			}

			if ( gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo != null)
			{
				AddObjectProperty("FieldsInfo", gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo, false);
			}
		return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "RunningAxis" )]
		[XmlElement(ElementName = "RunningAxis"   )]
		public string gxTpr_Runningaxis
		{
			get { 
				return gxTv_Sdtgxpl_CalculationsInfo_Runningaxis; 
			}
			set { 
				gxTv_Sdtgxpl_CalculationsInfo_Runningaxis = value;
				SetDirty("Runningaxis");
			}
		}




		[SoapElement(ElementName = "TotElementsInAxis" )]
		[XmlElement(ElementName = "TotElementsInAxis"   )]
		public long gxTpr_Totelementsinaxis
		{
			get { 
				return gxTv_Sdtgxpl_CalculationsInfo_Totelementsinaxis; 
			}
			set { 
				gxTv_Sdtgxpl_CalculationsInfo_Totelementsinaxis = value;
				SetDirty("Totelementsinaxis");
			}
		}

		[SoapElement(ElementName = "DataFields" )]
		[XmlArray(ElementName = "DataFields"  )]
		[XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Datafields_GxSimpleCollection
		{
			// XML and SOAP property: creates the list on demand without touching the null flag or
			// dirty state.
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_Datafields == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_Datafields = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_CalculationsInfo_Datafields; 
			}
			set {
				gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_Datafields = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Datafields 
		{
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_Datafields == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_Datafields = new GxSimpleCollection<string>();
				}
				// Every read clears the null flag and marks DataFields dirty, since the caller
				// receives the stored list itself and can change it.
				gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = false;
				SetDirty("Datafields");
				return gxTv_Sdtgxpl_CalculationsInfo_Datafields; 
			}
			set { 
				gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_Datafields = value;
				SetDirty("Datafields");
			}



		}

		public void gxTv_Sdtgxpl_CalculationsInfo_Datafields_SetNull()
		{
			gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_Datafields = null;
		}

		public bool gxTv_Sdtgxpl_CalculationsInfo_Datafields_IsNull()
		{
			return gxTv_Sdtgxpl_CalculationsInfo_Datafields == null;
		}
		/// <summary>
		/// Requires at least one item, so null and empty lists alike return false.
		/// </summary>
		public bool ShouldSerializegxTpr_Datafields_GxSimpleCollection_Json()
		{
			return gxTv_Sdtgxpl_CalculationsInfo_Datafields != null && gxTv_Sdtgxpl_CalculationsInfo_Datafields.Count > 0;
		}



		[SoapElement(ElementName = "FieldsInfo" )]
		[XmlArray(ElementName = "FieldsInfo"  )]
		[XmlArrayItem(ElementName="FieldInfo", IsNullable=false )]
		public  GXBaseCollection<Sdtgxpl_CalculationsInfo_FieldInfo>  gxTpr_Fieldsinfo
		{
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo == null )
				{
					// Created with the context and the item type name
					// gxpl_CalculationsInfo.FieldInfo, which matches the XmlType name of the
					// FieldInfo class.
					gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo = new GXBaseCollection<Sdtgxpl_CalculationsInfo_FieldInfo>( context, "gxpl_CalculationsInfo.FieldInfo", "");
				}
				// Marks FieldsInfo dirty on every read but, unlike DataFields, leaves its null
				// flag as it is.
				SetDirty("Fieldsinfo");
				return gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo; 
			}
			set {
				gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo = value;
				SetDirty("Fieldsinfo");
			}
		}
		/// <summary>
		/// Sets the flag and drops the list; the next read of gxTpr_Fieldsinfo creates an empty
		/// one.
		/// </summary>
		public void gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_SetNull()
		{
			gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo = null;
		}
		public bool gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_IsNull()
		{
			return gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo == null;
		}
		public bool ShouldSerializegxTpr_Fieldsinfo_GxSimpleCollection_Json()
		{
			return gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo != null && gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo.Count > 0;
		}
		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
			}
		#region Declaration

		protected string gxTv_Sdtgxpl_CalculationsInfo_Runningaxis;
		protected long gxTv_Sdtgxpl_CalculationsInfo_Totelementsinaxis;
		protected GxSimpleCollection<string> gxTv_Sdtgxpl_CalculationsInfo_Datafields = null;
		protected bool gxTv_Sdtgxpl_CalculationsInfo_Datafields_N;
		protected GXBaseCollection<Sdtgxpl_CalculationsInfo_FieldInfo> gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo = null;
		protected bool gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_N;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so all instances share one type description.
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


		/// <summary>
		/// Resets RunningAxis and flags both lists as null; TotElementsInAxis stays 0.
		/// </summary>
		public void initialize( )
		{

			gxTv_Sdtgxpl_CalculationsInfo_Runningaxis = "";

			gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = true;

			gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_N = true;


		}
		#endregion
	}
}
