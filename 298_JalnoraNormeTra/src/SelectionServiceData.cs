/*
 * Carries four strings describing a selection (type, data, inner data and key) as an XML/SOAP type
 * with JSON output. Each setter reports its own property name to SetDirty. The REST wrapper
 * exposes the four in the same order, 0 to 3, trimming trailing blanks on read and passing values
 * straight through on write. Both constructors leave every string empty rather than null, and the
 * wrapper creates a record before DataContract deserialization.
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
	/// SelectionServiceData
	/// </summary>
	[XmlRoot(ElementName="SelectionServiceData")]
	[XmlType(TypeName="SelectionServiceData" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSelectionServiceData : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSelectionServiceData_Selectiontype ;
		protected string gxTv_SdtSelectionServiceData_Selectiondata ;
		protected string gxTv_SdtSelectionServiceData_Selectioninnerdata ;
		protected string gxTv_SdtSelectionServiceData_Selectionkey ;

		public SdtSelectionServiceData( )
		{
			/* Constructor for serialization */
			gxTv_SdtSelectionServiceData_Selectiontype = "";
			gxTv_SdtSelectionServiceData_Selectiondata = "";
			gxTv_SdtSelectionServiceData_Selectioninnerdata = "";
			gxTv_SdtSelectionServiceData_Selectionkey = "";
		}

		public SdtSelectionServiceData( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The shared table starts empty and nothing here fills it, so each lookup returns null.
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
		/// Always writes all four members in this fixed order, including empty ones; includeState
		/// is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("SelectionType", gxTpr_Selectiontype, false);


			AddObjectProperty("SelectionData", gxTpr_Selectiondata, false);


			AddObjectProperty("SelectionInnerData", gxTpr_Selectioninnerdata, false);


			AddObjectProperty("SelectionKey", gxTpr_Selectionkey, false);
			return;
		}
		#endregion
		#region Properties


		[XmlElement(ElementName="SelectionType")]
		[SoapElement(ElementName="SelectionType")]
		public string gxTpr_Selectiontype
		{
			get { 
				return gxTv_SdtSelectionServiceData_Selectiontype ;
			}
			set { 
				gxTv_SdtSelectionServiceData_Selectiontype = value;
				// SetDirty gets the C# spelling "Selectiontype", not the serialized
				// "SelectionType"; the other three setters follow the same pattern.
				SetDirty("Selectiontype");
			}
		}

		[XmlElement(ElementName="SelectionData")]
		[SoapElement(ElementName="SelectionData")]
		public string gxTpr_Selectiondata
		{
			get { 
				return gxTv_SdtSelectionServiceData_Selectiondata ;
			}
			set { 
				gxTv_SdtSelectionServiceData_Selectiondata = value;
				SetDirty("Selectiondata");
			}
		}

		[XmlElement(ElementName="SelectionInnerData")]
		[SoapElement(ElementName="SelectionInnerData")]
		public string gxTpr_Selectioninnerdata
		{
			get { 
				return gxTv_SdtSelectionServiceData_Selectioninnerdata ;
			}
			set { 
				gxTv_SdtSelectionServiceData_Selectioninnerdata = value;
				SetDirty("Selectioninnerdata");
			}
		}

		[XmlElement(ElementName="SelectionKey")]
		[SoapElement(ElementName="SelectionKey")]
		public string gxTpr_Selectionkey
		{
			get { 
				return gxTv_SdtSelectionServiceData_Selectionkey ;
			}
			set { 
				gxTv_SdtSelectionServiceData_Selectionkey = value;
				SetDirty("Selectionkey");
			}
		}


		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Resets all four strings to empty, matching the parameterless constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSelectionServiceData_Selectiontype = "";
			gxTv_SdtSelectionServiceData_Selectiondata = "";
			gxTv_SdtSelectionServiceData_Selectioninnerdata = "";
			gxTv_SdtSelectionServiceData_Selectionkey = "";
			return  ;
		}



	}
	#region Rest interface
	/// <summary>
	/// The IRequiresSessionState marker interface gives ASP.NET requests handled with this type
	/// access to session state.
	/// </summary>
	[DataContract(Name = @"SelectionServiceData", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtSelectionServiceData_RESTInterface : GxGenericCollectionItem<SdtSelectionServiceData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSelectionServiceData_RESTInterface() : base()
		{	
		}

		public SdtSelectionServiceData_RESTInterface( SdtSelectionServiceData psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "SelectionType", Order = 0 )]
		public string gxTpr_Selectiontype
		{
			get { 

				// RTrim turns "list  " into "list" and keeps leading blanks; the other three
				// getters behave the same way.
				return StringUtil.RTrim( sdt.gxTpr_Selectiontype);
			}

			set { 
				sdt.gxTpr_Selectiontype = value;
			}
		
		}
	
		[DataMember( Name = "SelectionData", Order = 1 )]
		public string gxTpr_Selectiondata
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Selectiondata);
			}

			set { 
				sdt.gxTpr_Selectiondata = value;
			}
		
		}
	
		[DataMember( Name = "SelectionInnerData", Order = 2 )]
		public string gxTpr_Selectioninnerdata
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Selectioninnerdata);
			}

			set { 
				sdt.gxTpr_Selectioninnerdata = value;
			}
		
		}
	
		[DataMember( Name = "SelectionKey", Order = 3 )]
		public string gxTpr_Selectionkey
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Selectionkey);
			}

			set { 
				sdt.gxTpr_Selectionkey = value;
			}
		
		}
	

		public SdtSelectionServiceData sdt
		{
			get { 
				return (SdtSelectionServiceData)Sdt;
			}

			set { 
				Sdt = value;
			}
		
		}

		/// <summary>
		/// Needed because DataContract deserialization skips constructors; without it the setters
		/// would dereference a null record.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSelectionServiceData() ;
			}
		}
		#endregion
	}
	#endregion
}
