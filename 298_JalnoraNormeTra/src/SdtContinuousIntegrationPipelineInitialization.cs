/*
 * Pairs an initialization-pipeline object with a result object and exposes both to XML, SOAP, JSON
 * and a data-contract REST wrapper. Each field starts null and is created with the current context
 * on the first read of its getter. From then on that member counts as present. ToJSON and the
 * ShouldSerialize methods both treat a member as present exactly when its field is non-null, so
 * the JSON output and the REST output carry the same members. The wrapper class maps its two data
 * members onto the wrapped instance's properties.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="ContinuousIntegrationPipelineInitialization")]
	[XmlType(TypeName="ContinuousIntegrationPipelineInitialization" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtContinuousIntegrationPipelineInitialization : GxUserType
	{
		/// <summary>
		/// Private to this class and never filled, so JsonMap returns null for any key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Skips initialize and leaves context unset; members the getters create later receive that
		/// unset context.
		/// </summary>
		public SdtContinuousIntegrationPipelineInitialization( )
		{
		}

		public SdtContinuousIntegrationPipelineInitialization(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			// Tests the fields directly, so producing JSON never creates a member; one that was
			// only read through its getter is still written, empty.
			if ( gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt != null )
			{
				AddObjectProperty("InitializationPipelineSDT", gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt, false);
			}
			if ( gxTv_SdtContinuousIntegrationPipelineInitialization_Result != null )
			{
				// The key here is Result with a capital R, matching the REST data member below.
				AddObjectProperty("Result", gxTv_SdtContinuousIntegrationPipelineInitialization_Result, false);
			}
			return  ;
		}



		[XmlElement(ElementName="InitializationPipelineSDT")]
		[  SoapElement( ElementName = "InitializationPipelineSDT" )]
		public SdtInitializationPipelineSDT gxTpr_Initializationpipelinesdt
		{
			get {
				if ( gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt == null )
				{
					gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt = new SdtInitializationPipelineSDT(context);
				}
				return gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt ;
			}
			set {
				gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt = value;
				// Records the change under the name Initializationpipelinesdt; the null flag is
				// left as it was.
				SetDirty("Initializationpipelinesdt");
			}
		}

		public void gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt_SetNull()
		{
			gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt_N = true;
			gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt = null;
		}

		public bool gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt_IsNull()
		{
			// Reports only whether the field is null; the _N flag is not read.
			return (gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt==null) ;
		}
		public bool ShouldSerializegxTpr_Initializationpipelinesdt_Json()
		{
			return (gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt!=null) ;
		}



		[  SoapElement( ElementName = "Result" )]
		[  XmlElement( ElementName = "Result"   )]
		public SdtResultSDT gxTpr_Result
		{
			get {
				if ( gxTv_SdtContinuousIntegrationPipelineInitialization_Result == null )
				{
					gxTv_SdtContinuousIntegrationPipelineInitialization_Result = new SdtResultSDT(context);
				}
				return gxTv_SdtContinuousIntegrationPipelineInitialization_Result ;
			}
			set {
				gxTv_SdtContinuousIntegrationPipelineInitialization_Result = value;
				SetDirty("Result");
			}
		}

		public void gxTv_SdtContinuousIntegrationPipelineInitialization_Result_SetNull()
		{
			gxTv_SdtContinuousIntegrationPipelineInitialization_Result_N = true;
			gxTv_SdtContinuousIntegrationPipelineInitialization_Result = null;
		}

		public bool gxTv_SdtContinuousIntegrationPipelineInitialization_Result_IsNull()
		{
			return (gxTv_SdtContinuousIntegrationPipelineInitialization_Result==null) ;
		}
		public bool ShouldSerializegxTpr_Result_Json()
		{
			return (gxTv_SdtContinuousIntegrationPipelineInitialization_Result!=null) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			// False on a fresh instance; becomes true once either getter has been read or either
			// setter has stored a non-null value.
			return ShouldSerializegxTpr_Initializationpipelinesdt_Json() || ShouldSerializegxTpr_Result_Json() ;
		}


		public void initialize()
		{
			// Marks both members as unset while their fields stay null until first read.
			gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt_N = true;
			gxTv_SdtContinuousIntegrationPipelineInitialization_Result_N = true;
			return  ;
		}

		protected bool gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt_N ;

		protected bool gxTv_SdtContinuousIntegrationPipelineInitialization_Result_N ;

		protected SdtInitializationPipelineSDT gxTv_SdtContinuousIntegrationPipelineInitialization_Initializationpipelinesdt=null ;
		protected SdtResultSDT gxTv_SdtContinuousIntegrationPipelineInitialization_Result=null ;
	}

	/// <summary>
	/// REST wrapper: each data member is either a new wrapper over the current member or null, and
	/// null members are left out because EmitDefaultValue is false.
	/// </summary>
	[DataContract(Name = @"ContinuousIntegrationPipelineInitialization", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtContinuousIntegrationPipelineInitialization_RESTInterface : GxGenericCollectionItem<SdtContinuousIntegrationPipelineInitialization>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtContinuousIntegrationPipelineInitialization_RESTInterface(): base()
		{	
		}

		public SdtContinuousIntegrationPipelineInitialization_RESTInterface( SdtContinuousIntegrationPipelineInitialization psdt ): base(psdt)
		{	
		}
  
		[DataMember(Name="InitializationPipelineSDT", Order=0, EmitDefaultValue=false)]
		public SdtInitializationPipelineSDT_RESTInterface gxTpr_Initializationpipelinesdt
		{
			get { 
				// Null when the field is null, which removes the InitializationPipelineSDT key
				// from the payload.
				if (sdt.ShouldSerializegxTpr_Initializationpipelinesdt_Json())
					return new SdtInitializationPipelineSDT_RESTInterface(sdt.gxTpr_Initializationpipelinesdt); 
				else
					return null; 
			}
			set { 
				 // Stores value.sdt, so a null value cannot be accepted here.
				 sdt.gxTpr_Initializationpipelinesdt = value.sdt;
			}
		}
  
		[DataMember(Name="Result", Order=1, EmitDefaultValue=false)]
		public SdtResultSDT_RESTInterface gxTpr_Result
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Result_Json())
					return new SdtResultSDT_RESTInterface(sdt.gxTpr_Result); 
				else
					return null; 
			}
			set { 
				 sdt.gxTpr_Result = value.sdt;
			}
		}
		public SdtContinuousIntegrationPipelineInitialization sdt
		{
    		get { 
    			return (SdtContinuousIntegrationPipelineInitialization)Sdt;
			}
    		set { 
    			Sdt = value;
			}
		}
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
    		// Creates a target before any member is set, because data-contract deserialization
    		// bypasses constructors; context stays unset.
    		if ( sdt == null )
    		{
       			sdt = new SdtContinuousIntegrationPipelineInitialization() ;
    		}	
		}
	}
}
