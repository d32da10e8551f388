/*
 * Carries a single query string for XML/SOAP and JSON output. A REST wrapper right-trims the query
 * on output and stores incoming text unchanged. Setting the query reports "Query" to SetDirty, and
 * both constructors leave it as an empty string rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// SearchServiceData
	/// </summary>
	[XmlRoot(ElementName="SearchServiceData")]
	[XmlType(TypeName="SearchServiceData" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSearchServiceData : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSearchServiceData_Query ;

		public SdtSearchServiceData( )
		{
			/* Constructor for serialization */
			gxTv_SdtSearchServiceData_Query = "";
		}

		/// <summary>
		/// initialize sets Query to empty, the same state the parameterless constructor produces,
		/// but here the context is kept as well.
		/// </summary>
		public SdtSearchServiceData( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The shared table starts empty and nothing here adds to it, so every lookup returns null.
		/// </summary>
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
		}
		/// <summary>
		/// Always writes Query, even when it is empty; includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Query", gxTpr_Query, false);
			return;
		}
		#endregion
		#region Properties


		[XmlElement(ElementName="Query")]
		[SoapElement(ElementName="Query")]
		public string gxTpr_Query
		{
			get { 
				return gxTv_SdtSearchServiceData_Query ;
			}
			set { 
				gxTv_SdtSearchServiceData_Query = value;
				SetDirty("Query");
			}
		}


		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_SdtSearchServiceData_Query = "";
			return  ;
		}



	}
	#region Rest interface
	[DataContract(Name = @"SearchServiceData", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtSearchServiceData_RESTInterface : GxGenericCollectionItem<SdtSearchServiceData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSearchServiceData_RESTInterface() : base()
		{	
		}

		public SdtSearchServiceData_RESTInterface( SdtSearchServiceData psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "Query", Order = 0 )]
		public string gxTpr_Query
		{
			get { 

				// For example, "abc  " is returned as "abc"; leading blanks are kept.
				return StringUtil.RTrim( sdt.gxTpr_Query);
			}

			set { 
				sdt.gxTpr_Query = value;
			}
		
		}
	

		public SdtSearchServiceData sdt
		{
			get { 
				return (SdtSearchServiceData)Sdt;
			}

			set { 
				Sdt = value;
			}
		
		}

		/// <summary>
		/// DataContract deserialization runs no constructor, so this creates a context-less record
		/// before the Query setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSearchServiceData() ;
			}
		}
		#endregion
	}
	#endregion
}
