/*
 * Wraps an SdtDynFormDFForm_ElementoFormulario in a DataContract so a REST serializer can read and
 * write its two members, Elemento and ElementoInhType, through the inner object held in sdt.
 * Getters read from the inner object and setters write straight into it. Before deserialization,
 * checkSdt creates an empty inner object so the setters have somewhere to store values.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Application;

 namespace GXflow.Programs {
	[DataContract(Name=@"DynFormDFForm.ElementoFormulario", Namespace="DynForm")]
	public class SdtDynFormDFForm_ElementoFormulario_RESTInterface : GxGenericCollectionItem<SdtDynFormDFForm_ElementoFormulario>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDynFormDFForm_ElementoFormulario_RESTInterface() : base()
		{	
		}

		public SdtDynFormDFForm_ElementoFormulario_RESTInterface( SdtDynFormDFForm_ElementoFormulario psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="Elemento", Order=0)]
		public SdtDynFormDFElem_RESTInterface gxTpr_Elemento
		{
			get { 
					// Builds a new SdtDynFormDFElem_RESTInterface around the inner element on
					// every read instead of caching one.
					return new SdtDynFormDFElem_RESTInterface(sdt.gxTpr_Elemento) ;
				}
			set { 
					// Stores the inner object of the incoming wrapper, so a null value throws
					// NullReferenceException.
					sdt.gxTpr_Elemento = value.sdt;
				}
		}

		[DataMemberAttribute(Name="ElementoInhType", Order=1)]
		public  String gxTpr_Elementoinhtype
		{
			get { 
					// Returned through StringUtil.RTrim, while the setter stores the value
					// unchanged.
					return StringUtil.RTrim( sdt.gxTpr_Elementoinhtype);
				}
			set { 
					sdt.gxTpr_Elementoinhtype = value;
				}
		}

		#endregion

		public SdtDynFormDFForm_ElementoFormulario sdt
		{
			get { 
				return (SdtDynFormDFForm_ElementoFormulario)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so sdt can still be null when
		/// the setters start firing.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDynFormDFForm_ElementoFormulario() ;
			}
		}
	}
}
