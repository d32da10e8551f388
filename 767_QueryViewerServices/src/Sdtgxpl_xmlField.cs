/*
 * Defines a record of five strings, Name, Description, Type, DefValue and Picture, plus a REST
 * wrapper around it. The record stores each value in a protected field, calls SetDirty on every
 * write and writes all five in that order in ToJSON. The wrapper holds a record through its base
 * collection-item class. It forwards writes unchanged and passes reads through StringUtil.RTrim. A
 * value written with trailing blanks therefore reads back trimmed through the wrapper but as
 * written through the record itself.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Reflection;
using System.ServiceModel;
using GeneXus.Application;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_xmlField" )]
	[XmlType(TypeName="gxpl_xmlField" , Namespace="QueryViewerServices" )]
	[XmlSerializerFormat]
	[Serializable]
	public class Sdtgxpl_xmlField : GxUserType
	{
		/// <summary>
		/// Sets all five strings to empty and leaves context unset. The context constructor reaches
		/// the same string state through initialize.
		/// </summary>
		public Sdtgxpl_xmlField( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_xmlField_Name = "";
			gxTv_Sdtgxpl_xmlField_Description = "";
			gxTv_Sdtgxpl_xmlField_Type = "";
			gxTv_Sdtgxpl_xmlField_Defvalue = "";
			gxTv_Sdtgxpl_xmlField_Picture = "";
		}

		public Sdtgxpl_xmlField(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, created on first use and never filled here, so JsonMap returns null for every
		/// name.
		/// </summary>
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

		/// <summary>
		/// includeState is not read. A field added to the class must also be listed here to appear
		/// in the JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("Description", gxTpr_Description, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("DefValue", gxTpr_Defvalue, false);
			AddObjectProperty("Picture", gxTpr_Picture, false);
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_xmlField_Name; 
			}
			set {
				gxTv_Sdtgxpl_xmlField_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Description" )]
		[XmlElement(ElementName="Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_Sdtgxpl_xmlField_Description; 
			}
			set {
				gxTv_Sdtgxpl_xmlField_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_Sdtgxpl_xmlField_Type; 
			}
			set {
				gxTv_Sdtgxpl_xmlField_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="DefValue" )]
		[XmlElement(ElementName="DefValue"   )]
		public string gxTpr_Defvalue
		{
			get {
				return gxTv_Sdtgxpl_xmlField_Defvalue; 
			}
			set {
				gxTv_Sdtgxpl_xmlField_Defvalue = value;
				SetDirty("Defvalue");
			}
		}

		[SoapElement(ElementName="Picture" )]
		[XmlElement(ElementName="Picture"   )]
		public string gxTpr_Picture
		{
			get {
				return gxTv_Sdtgxpl_xmlField_Picture; 
			}
			set {
				gxTv_Sdtgxpl_xmlField_Picture = value;
				SetDirty("Picture");
			}
		}

		#endregion

		#region Initialization

		public override bool ShouldSerializeSdtJson(){ 
            return true;
		}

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
			gxTv_Sdtgxpl_xmlField_Name = "";
			gxTv_Sdtgxpl_xmlField_Description = "";
			gxTv_Sdtgxpl_xmlField_Type = "";
			gxTv_Sdtgxpl_xmlField_Defvalue = "";
			gxTv_Sdtgxpl_xmlField_Picture = "";
            return  ;
		}

		#endregion

		#region Non-Public Attributes
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;

		protected string gxTv_Sdtgxpl_xmlField_Name;
		protected string gxTv_Sdtgxpl_xmlField_Description;
		protected string gxTv_Sdtgxpl_xmlField_Type;
		protected string gxTv_Sdtgxpl_xmlField_Defvalue;
		protected string gxTv_Sdtgxpl_xmlField_Picture;
		#endregion
	}

	/// <summary>
	/// Serialized by DataContractSerializer under the name gxpl_xmlField, with its members ordered
	/// 0 to 4 as below.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"gxpl_xmlField", Namespace = "QueryViewerServices")]
	public class Sdtgxpl_xmlField_RESTInterface : GxGenericCollectionItem<Sdtgxpl_xmlField>, IRequiresSessionState
	{
		public Sdtgxpl_xmlField_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_xmlField_RESTInterface( Sdtgxpl_xmlField psdt ) : base(psdt)
		{	
		}
		/// <summary>
		/// Reads trim trailing blanks, so a stored "Id   " comes back as "Id". The setter keeps
		/// blanks, so a write followed by a read can return a different string.
		/// </summary>
		[DataMember(Name="Name", Order=0)]
		public string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Description", Order=1)]
		public string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description);
			}

			set { 
				 sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="Type", Order=2)]
		public string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}

			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="DefValue", Order=3)]
		public string gxTpr_Defvalue
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Defvalue);
			}

			set { 
				 sdt.gxTpr_Defvalue = value;
			}
		}

		[DataMember(Name="Picture", Order=4)]
		public string gxTpr_Picture
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Picture);
			}

			set { 
				 sdt.gxTpr_Picture = value;
			}
		}

		/// <summary>
		/// Casts the base class's Sdt to the record type. The setter replaces the wrapped instance,
		/// so values written earlier stay with the old record.
		/// </summary>
		public Sdtgxpl_xmlField sdt
		{
			get { 
				return (Sdtgxpl_xmlField)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is read in, because DataContractSerializer skips constructors.
		/// Without it the property setters would dereference a null record.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_xmlField() ;
			}
		}
	}
}
