/*
 * Carries a text output and a result object for a single run, and exposes them to XML, SOAP, JSON
 * and a data-contract REST wrapper. Either constructor starts the text as an empty string, and the
 * text is written in every output. The result is created on first read and is written only when
 * present. ShouldSerializeSdtJson always returns true, so an instance still counts as worth
 * serializing when both members are empty.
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
	[XmlRoot(ElementName="ContinuousIntegrationPipelineRunOutput")]
	[XmlType(TypeName="ContinuousIntegrationPipelineRunOutput" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtContinuousIntegrationPipelineRunOutput : GxUserType
	{
		/// <summary>
		/// Private and never filled here, so JsonMap yields null for every key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Sets only Output; context stays unset and the result flag keeps its default of false.
		/// </summary>
		public SdtContinuousIntegrationPipelineRunOutput( )
		{
			gxTv_SdtContinuousIntegrationPipelineRunOutput_Output = "";
		}

		public SdtContinuousIntegrationPipelineRunOutput(IGxContext context)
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
			// Written unconditionally, so an empty string still produces an Output key.
			AddObjectProperty("Output", gxTpr_Output, false);


			if ( gxTv_SdtContinuousIntegrationPipelineRunOutput_Result != null )
			{
				AddObjectProperty("result", gxTv_SdtContinuousIntegrationPipelineRunOutput_Result, false);
			}
			return  ;
		}



		[  SoapElement( ElementName = "Output" )]
		[  XmlElement( ElementName = "Output"   )]
		public string gxTpr_Output
		{
			get {
				return gxTv_SdtContinuousIntegrationPipelineRunOutput_Output ;
			}
			set {
				gxTv_SdtContinuousIntegrationPipelineRunOutput_Output = value;
				SetDirty("Output");
			}
		}



		[  SoapElement( ElementName = "result" )]
		[  XmlElement( ElementName = "result"   )]
		public SdtResultSDT gxTpr_Result
		{
			get {
				if ( gxTv_SdtContinuousIntegrationPipelineRunOutput_Result == null )
				{
					// Created on first read; after that, ToJSON writes result and the REST wrapper
					// includes it.
					gxTv_SdtContinuousIntegrationPipelineRunOutput_Result = new SdtResultSDT(context);
				}
				return gxTv_SdtContinuousIntegrationPipelineRunOutput_Result ;
			}
			set {
				gxTv_SdtContinuousIntegrationPipelineRunOutput_Result = value;
				SetDirty("Result");
			}
		}

		public void gxTv_SdtContinuousIntegrationPipelineRunOutput_Result_SetNull()
		{
			gxTv_SdtContinuousIntegrationPipelineRunOutput_Result_N = true;
			gxTv_SdtContinuousIntegrationPipelineRunOutput_Result = null;
		}

		public bool gxTv_SdtContinuousIntegrationPipelineRunOutput_Result_IsNull()
		{
			return (gxTv_SdtContinuousIntegrationPipelineRunOutput_Result==null) ;
		}
		public bool ShouldSerializegxTpr_Result_Json()
		{
			return (gxTv_SdtContinuousIntegrationPipelineRunOutput_Result!=null) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			// Always true, in line with ToJSON writing Output in every case.
			return true ;
		}


		public void initialize()
		{
			gxTv_SdtContinuousIntegrationPipelineRunOutput_Output = "";
			gxTv_SdtContinuousIntegrationPipelineRunOutput_Result_N = true;
			return  ;
		}


		protected string gxTv_SdtContinuousIntegrationPipelineRunOutput_Output ;
		protected bool gxTv_SdtContinuousIntegrationPipelineRunOutput_Result_N ;

		protected SdtResultSDT gxTv_SdtContinuousIntegrationPipelineRunOutput_Result=null ;
	}

	[DataContract(Name = @"ContinuousIntegrationPipelineRunOutput", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtContinuousIntegrationPipelineRunOutput_RESTInterface : GxGenericCollectionItem<SdtContinuousIntegrationPipelineRunOutput>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtContinuousIntegrationPipelineRunOutput_RESTInterface(): base()
		{	
		}

		public SdtContinuousIntegrationPipelineRunOutput_RESTInterface( SdtContinuousIntegrationPipelineRunOutput psdt ): base(psdt)
		{	
		}
  
		/// <summary>
		/// EmitDefaultValue is not turned off, so Output is present in every REST payload.
		/// </summary>
		[DataMember(Name="Output", Order=0)]
		public string gxTpr_Output
		{
			get { 
				// Trailing spaces are cut only on the way out: "done  " is sent as "done", while
				// the setter stores incoming text unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Output);
			} 
			set { 
				 sdt.gxTpr_Output = value;
			}
		}
  
		[DataMember(Name="result", Order=1, EmitDefaultValue=false)]
		public SdtResultSDT_RESTInterface gxTpr_Result
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Result_Json())
					return new SdtResultSDT_RESTInterface(sdt.gxTpr_Result); 
				else
					return null; 
			}
			set { 
				 // Dereferences value, so the incoming result wrapper must be non-null.
				 sdt.gxTpr_Result = value.sdt;
			}
		}
		public SdtContinuousIntegrationPipelineRunOutput sdt
		{
    		get { 
    			return (SdtContinuousIntegrationPipelineRunOutput)Sdt;
			}
    		set { 
    			Sdt = value;
			}
		}
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
    		// Deserialization runs no constructor, so the wrapped object is created here before
    		// the Output and result setters use it.
    		if ( sdt == null )
    		{
       			sdt = new SdtContinuousIntegrationPipelineRunOutput() ;
    		}	
		}
	}
}
