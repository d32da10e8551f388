/*
 * Groups four settings sections (general, connection-file generation, export and import) into one
 * object serialized under root element GamDeployTool with an empty namespace. Each section lives
 * in a backing field that starts null. The field is created on the first read of its property,
 * using this object's context, so reading a property never yields null. The SetNull and IsNull
 * pairs clear and test a field without creating it. The REST wrapper builds a new section wrapper
 * on each read, and because it goes through the getter, that read creates any missing section.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="GamDeployTool")]
	[XmlType(TypeName="GamDeployTool" , Namespace="" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDP_Parms : GxUserType
	{
		public SdtDP_Parms( )
		{
		}

		public SdtDP_Parms(IGxContext context)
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
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Passes the backing fields, not the properties, so serializing does not create
			// sections that were never read.
			AddObjectProperty("GeneralSettings", gxTv_SdtDP_Parms_Generalsettings, false);


			AddObjectProperty("GenerateConnectionFile", gxTv_SdtDP_Parms_Generateconnectionfile, false);


			AddObjectProperty("ExportSettings", gxTv_SdtDP_Parms_Exportsettings, false);


			AddObjectProperty("ImportSettings", gxTv_SdtDP_Parms_Importsettings, false);
		}

		[SoapElement(ElementName="GeneralSettings" )]
		[XmlElement(ElementName="GeneralSettings"  )]
		public SdtDP_Parms_GeneralSettings gxTpr_Generalsettings
		{
			// Lazy creation passes this object's context, which stays unset when the parameterless
			// constructor built the object. Creating a section this way does not call SetDirty;
			// only assignment through the setter does.
			get {
				if ( gxTv_SdtDP_Parms_Generalsettings == null )
				{
					gxTv_SdtDP_Parms_Generalsettings = new SdtDP_Parms_GeneralSettings(context);
				}
				return gxTv_SdtDP_Parms_Generalsettings; 
			}
			set {
				gxTv_SdtDP_Parms_Generalsettings = value;
				SetDirty("Generalsettings");
			}
		}

		/// <summary>
		/// Clears the section without calling SetDirty. A later read of gxTpr_Generalsettings
		/// builds a new empty section, so IsNull is the only way to observe the cleared state.
		/// </summary>
		public void gxTv_SdtDP_Parms_Generalsettings_SetNull()
		{
			gxTv_SdtDP_Parms_Generalsettings = null;
			return  ;
		}

		public bool gxTv_SdtDP_Parms_Generalsettings_IsNull()
		{
			if ( gxTv_SdtDP_Parms_Generalsettings == null )
			{
				return true ;
			}
			return false ;
		}
		[SoapElement(ElementName="GenerateConnectionFile" )]
		[XmlElement(ElementName="GenerateConnectionFile"  )]
		public SdtDP_Parms_GenerateConnectionFile gxTpr_Generateconnectionfile
		{
			get {
				if ( gxTv_SdtDP_Parms_Generateconnectionfile == null )
				{
					gxTv_SdtDP_Parms_Generateconnectionfile = new SdtDP_Parms_GenerateConnectionFile(context);
				}
				return gxTv_SdtDP_Parms_Generateconnectionfile; 
			}
			set {
				gxTv_SdtDP_Parms_Generateconnectionfile = value;
				SetDirty("Generateconnectionfile");
			}
		}

		/// <summary>
		/// Same clear-and-test pattern as the GeneralSettings pair; the export and import pairs
		/// below follow it too.
		/// </summary>
		public void gxTv_SdtDP_Parms_Generateconnectionfile_SetNull()
		{
			gxTv_SdtDP_Parms_Generateconnectionfile = null;
			return  ;
		}

		public bool gxTv_SdtDP_Parms_Generateconnectionfile_IsNull()
		{
			if ( gxTv_SdtDP_Parms_Generateconnectionfile == null )
			{
				return true ;
			}
			return false ;
		}
		[SoapElement(ElementName="ExportSettings" )]
		[XmlElement(ElementName="ExportSettings"  )]
		public SdtDP_Parms_ExportSettings gxTpr_Exportsettings
		{
			get {
				if ( gxTv_SdtDP_Parms_Exportsettings == null )
				{
					gxTv_SdtDP_Parms_Exportsettings = new SdtDP_Parms_ExportSettings(context);
				}
				return gxTv_SdtDP_Parms_Exportsettings; 
			}
			set {
				gxTv_SdtDP_Parms_Exportsettings = value;
				SetDirty("Exportsettings");
			}
		}

		public void gxTv_SdtDP_Parms_Exportsettings_SetNull()
		{
			gxTv_SdtDP_Parms_Exportsettings = null;
			return  ;
		}

		public bool gxTv_SdtDP_Parms_Exportsettings_IsNull()
		{
			if ( gxTv_SdtDP_Parms_Exportsettings == null )
			{
				return true ;
			}
			return false ;
		}
		[SoapElement(ElementName="ImportSettings" )]
		[XmlElement(ElementName="ImportSettings"  )]
		public SdtDP_Parms_ImportSettings gxTpr_Importsettings
		{
			get {
				if ( gxTv_SdtDP_Parms_Importsettings == null )
				{
					gxTv_SdtDP_Parms_Importsettings = new SdtDP_Parms_ImportSettings(context);
				}
				return gxTv_SdtDP_Parms_Importsettings; 
			}
			set {
				gxTv_SdtDP_Parms_Importsettings = value;
				SetDirty("Importsettings");
			}
		}

		public void gxTv_SdtDP_Parms_Importsettings_SetNull()
		{
			gxTv_SdtDP_Parms_Importsettings = null;
			return  ;
		}

		public bool gxTv_SdtDP_Parms_Importsettings_IsNull()
		{
			if ( gxTv_SdtDP_Parms_Importsettings == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Nothing to set up, since all four sections are created on demand.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		#region Declaration
		protected SdtDP_Parms_GeneralSettings gxTv_SdtDP_Parms_Generalsettings = null;
		protected SdtDP_Parms_GenerateConnectionFile gxTv_SdtDP_Parms_Generateconnectionfile = null;
		protected SdtDP_Parms_ExportSettings gxTv_SdtDP_Parms_Exportsettings = null;
		protected SdtDP_Parms_ImportSettings gxTv_SdtDP_Parms_Importsettings = null;
		#endregion

	}
	#region Rest interface
	[DataContract(Name=@"GamDeployTool", Namespace="")]
	public class SdtDP_Parms_RESTInterface : GxGenericCollectionItem<SdtDP_Parms>, IRequiresSessionState
	{
		public SdtDP_Parms_RESTInterface() : base()
		{
		}
		public SdtDP_Parms_RESTInterface(SdtDP_Parms psdt) : base(psdt)
		{
		}
		#region Non-Collection Properties


		/// <summary>
		/// Each read goes through sdt.gxTpr_Generalsettings, so reading via REST creates the
		/// section if it was null, and IsNull then returns false. The setter stores the incoming
		/// wrapper's section object itself, so both references share later changes. The other three
		/// members work the same way.
		/// </summary>
		[DataMember(Name="GeneralSettings", Order=0)]
		public SdtDP_Parms_GeneralSettings_RESTInterface gxTpr_Generalsettings
		{
			get { 
				return new SdtDP_Parms_GeneralSettings_RESTInterface(sdt.gxTpr_Generalsettings);
			}
			set { 
				sdt.gxTpr_Generalsettings = value.sdt;
			}
		}

		[DataMember(Name="GenerateConnectionFile", Order=1)]
		public SdtDP_Parms_GenerateConnectionFile_RESTInterface gxTpr_Generateconnectionfile
		{
			get { 
				return new SdtDP_Parms_GenerateConnectionFile_RESTInterface(sdt.gxTpr_Generateconnectionfile);
			}
			set { 
				sdt.gxTpr_Generateconnectionfile = value.sdt;
			}
		}

		[DataMember(Name="ExportSettings", Order=2)]
		public SdtDP_Parms_ExportSettings_RESTInterface gxTpr_Exportsettings
		{
			get { 
				return new SdtDP_Parms_ExportSettings_RESTInterface(sdt.gxTpr_Exportsettings);
			}
			set { 
				sdt.gxTpr_Exportsettings = value.sdt;
			}
		}

		[DataMember(Name="ImportSettings", Order=3)]
		public SdtDP_Parms_ImportSettings_RESTInterface gxTpr_Importsettings
		{
			get { 
				return new SdtDP_Parms_ImportSettings_RESTInterface(sdt.gxTpr_Importsettings);
			}
			set { 
				sdt.gxTpr_Importsettings = value.sdt;
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base item's Sdt; the cast expects an SdtDP_Parms to be wrapped.
		/// </summary>
		public SdtDP_Parms sdt
		{
			get { 
				return (SdtDP_Parms)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Creates the wrapped object before member setters run, since data contract
		/// deserialization bypasses the constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_Parms() ;
			}
		}

	}
	#endregion
}
