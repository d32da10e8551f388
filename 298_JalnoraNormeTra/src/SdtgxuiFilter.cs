/*
 * Carries one filter condition as four strings (field, value, type and comparison) and serializes
 * it for XML/SOAP, GeneXus JSON and DataContract REST. SdtgxuiFilter stores the strings and marks
 * each change with SetDirty. SdtgxuiFilter_RESTInterface forwards every member to the wrapped
 * instance in sdt and trims trailing blanks on read. The JSON, XML and REST names are all
 * lower-case and match each other, while the names passed to SetDirty are capitalized.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra
{
	 [XmlRoot(ElementName="gxuiFilter")]
	 [XmlType(TypeName="gxuiFilter", Namespace="Jalnora.NormeTra" )]
	 [XmlSerializerFormat]
	 [Serializable]
	 public class SdtgxuiFilter : GxUserType
	 {
		 /// <summary>
		 /// Private and only ever set to an empty table, so JsonMap never maps a name.
		 /// </summary>
		 private static  Hashtable mapper;
		 protected String gxTv_SdtgxuiFilter_Field ;
		 protected String gxTv_SdtgxuiFilter_Value ;
		 protected String gxTv_SdtgxuiFilter_Type ;
		 protected String gxTv_SdtgxuiFilter_Comparison ;
		
		 public SdtgxuiFilter( )
		 {
			 gxTv_SdtgxuiFilter_Field = "";
			 gxTv_SdtgxuiFilter_Value = "";
			 gxTv_SdtgxuiFilter_Type = "";
			 gxTv_SdtgxuiFilter_Comparison = "";
		}
		/// <summary>
		/// Keeps the given context, then calls initialize, which empties the same four strings that
		/// the parameterless constructor empties.
		/// </summary>
		public SdtgxuiFilter( IGxContext context )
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
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes all four properties in this order for either includeState value, and calls
		/// AddObjectProperty even when a string is empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("field", gxTpr_Field, false);
			AddObjectProperty("value", gxTpr_Value, false);
			AddObjectProperty("type", gxTpr_Type, false);
			AddObjectProperty("comparison", gxTpr_Comparison, false);
		}
		[XmlElement(ElementName="field"   )]
		[SoapElement(ElementName="field" )]
		public  String gxTpr_Field
		{
			get { 
				return gxTv_SdtgxuiFilter_Field ;
			}
			set { 
				gxTv_SdtgxuiFilter_Field = (String)(value);
				SetDirty("Field");
			}
		}

		[XmlElement(ElementName="value"   )]
		[SoapElement(ElementName="value" )]
		public  String gxTpr_Value
		{
			get { 
				return gxTv_SdtgxuiFilter_Value ;
			}
			set { 
				gxTv_SdtgxuiFilter_Value = (String)(value);
				SetDirty("Value");
			}
		}

		[XmlElement(ElementName="type"   )]
		[SoapElement(ElementName="type" )]
		public  String gxTpr_Type
		{
			get { 
				return gxTv_SdtgxuiFilter_Type ;
			}
			set { 
				gxTv_SdtgxuiFilter_Type = (String)(value);
				SetDirty("Type");
			}
		}

		[XmlElement(ElementName="comparison"   )]
		[SoapElement(ElementName="comparison" )]
		public  String gxTpr_Comparison
		{
			get { 
				return gxTv_SdtgxuiFilter_Comparison ;
			}
			set { 
				gxTv_SdtgxuiFilter_Comparison = (String)(value);
				SetDirty("Comparison");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_SdtgxuiFilter_Field = "";
			gxTv_SdtgxuiFilter_Value = "";
			gxTv_SdtgxuiFilter_Type = "";
			gxTv_SdtgxuiFilter_Comparison = "";

			return  ;
		}

	}
	[DataContract(Name="gxuiFilter", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtgxuiFilter_RESTInterface : GxGenericCollectionItem<SdtgxuiFilter> ,  IRequiresSessionState {
		public SdtgxuiFilter_RESTInterface( ) : base()
		{
		}

		public SdtgxuiFilter_RESTInterface( SdtgxuiFilter psdt ) : base(psdt)
		{
		}

		 /// <summary>
		 /// The Name and Order values here define the REST wire format; for example, an SDT whose
		 /// Field is "code  " is sent as {"field":"code", ...}.
		 /// </summary>
		 [DataMember(Name="field", Order=0)]
		 public  string gxTpr_Field
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Field);
			  }

			  set { 
					sdt.gxTpr_Field = value;
			  }

		 }

		 [DataMember(Name="value", Order=1)]
		 public  string gxTpr_Value
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Value);
			  }

			  set { 
					sdt.gxTpr_Value = value;
			  }

		 }

		 [DataMember(Name="type", Order=2)]
		 public  string gxTpr_Type
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Type);
			  }

			  set { 
					sdt.gxTpr_Type = value;
			  }

		 }

		 [DataMember(Name="comparison", Order=3)]
		 public  string gxTpr_Comparison
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Comparison);
			  }

			  set { 
					sdt.gxTpr_Comparison = value;
			  }

		 }


		public SdtgxuiFilter sdt
		{
			get { 
				return (SdtgxuiFilter)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this creates an empty SdtgxuiFilter
		/// first to give the forwarding setters a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiFilter() ;
			}
		}
	}
}
