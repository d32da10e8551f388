/*
 * Pairs a text name with a short count as one serializable record. The record can be written as
 * XML, SOAP or JSON through the base user type. A data-contract wrapper forwards both members
 * unchanged. Unlike the credentials wrapper, it does not trim the name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
namespace Jalnora.NormeTra{
		[XmlRoot(ElementName="DataAgregator")]
		[XmlType(TypeName="DataAgregator" , Namespace="Jalnora.NormeTra" )]
  [Serializable]
	[XmlSerializerFormat]
	public class SdtDataAgregator : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// Only the name needs a default. Count starts at 0 like any short field.
		/// </summary>
		public SdtDataAgregator( )
		{
			gxTv_SdtDataAgregator_Kbname = "";
			
		}

		public SdtDataAgregator(IGxContext context)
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
			return (string)mapper[value];
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Both keys are written every time, even when the name is empty and the count is 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("kbname", gxTpr_Kbname, false);

			AddObjectProperty("count", gxTpr_Count, false);
		}

		[SoapElement(ElementName="kbname")]
		[XmlElement(ElementName="kbname")]
		public string gxTpr_Kbname
		{
			get {
				return gxTv_SdtDataAgregator_Kbname; 
			}
			set {
				gxTv_SdtDataAgregator_Kbname = value;
				SetDirty("Kbname");
			}
		}



		[SoapElement(ElementName="count")]
		[XmlElement(ElementName="count")]
		public short gxTpr_Count
		{
			get {
				return gxTv_SdtDataAgregator_Count; 
			}
			set {
				gxTv_SdtDataAgregator_Count = value;
				SetDirty("Count");
			}
		}






		public override bool ShouldSerializeSdtJson()
		{
			return true;
		  }

		public void initialize()
		{
			gxTv_SdtDataAgregator_Kbname = "";
			
			
			
			
			
			return  ;
		}


		protected string gxTv_SdtDataAgregator_Kbname;
		protected short gxTv_SdtDataAgregator_Count;
	}

	 [GxUnWrappedJson()]
	[DataContract(Name=@"DataAgregator", Namespace="Jalnora.NormeTra")]
	public class SdtDataAgregator_RESTInterface : GxGenericCollectionItem<SdtDataAgregator>, System.Web.SessionState.IRequiresSessionState
	{
	    public SdtDataAgregator_RESTInterface() : base()
	    {	
	    }

	    public SdtDataAgregator_RESTInterface( SdtDataAgregator psdt ) : base(psdt)
	    {	
	    }

		#region Rest Properties
		[DataMember(Name="kbname", Order=0)]
	 
		public  string gxTpr_Kbname
		{
			get { 
				// Passed through as stored, trailing spaces included.
				return sdt.gxTpr_Kbname;

			}
			set { 
				sdt.gxTpr_Kbname = value;
			}
		
		}

		[DataMember(Name="count", Order=1)]
	 
		public  short gxTpr_Count
		{
			get { 
				return sdt.gxTpr_Count;

			}
			set { 
				sdt.gxTpr_Count = value;
			}
		
		}


		#endregion

		public SdtDataAgregator sdt
		{
			get { 
				return (SdtDataAgregator)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Makes sure the setters have an inner object, because the constructor is skipped while
		/// deserializing.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDataAgregator() ;
			}
		}
	}
}
