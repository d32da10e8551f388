/*
 * Holds one field violation, a field name and its description as strings. It is exposed as JSON
 * through ToJSON, as XML or SOAP through the element attributes, and as REST data through the
 * wrapper class, which forwards both properties to the wrapped instance. Each setter calls
 * SetDirty with the property name. The context constructor calls initialize, while the
 * parameterless constructor serves serializers and sets the same empty strings itself.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml;
using System.Runtime.Serialization;
using System.Reflection;
using System.Collections;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
	[XmlRoot(ElementName="PredictResponse.error.detailsItem.fieldViolationsItem" )]
	[XmlType(TypeName="PredictResponse.error.detailsItem.fieldViolationsItem" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtPredictResponse_error_detailsItem_fieldViolationsItem : GxUserType
	{
		public SdtPredictResponse_error_detailsItem_fieldViolationsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Field = "";

			gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Description = "";

		}

		public SdtPredictResponse_error_detailsItem_fieldViolationsItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}		

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static mapper is never filled, so JsonMap returns null for every key, including
		/// "field".
		/// </summary>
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Both members are always written, even when empty.
			AddObjectProperty("field", gxTpr_Field, false);

			AddObjectProperty("description", gxTpr_Description, false);
			return;
		}

		#endregion

		#region Properties
		[SoapElement(ElementName="field" )]
		[XmlElement(ElementName="field")]
		public string gxTpr_Field
		{ 
			get { 
				return gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Field; 
			}
			set { 
				gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Field = value;
				SetDirty("Field");
			}
		}



		[SoapElement(ElementName="description" )]
		[XmlElement(ElementName="description")]
		public string gxTpr_Description
		{ 
			get { 
				return gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Description; 
			}
			set { 
				gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Description = value;
				SetDirty("Description");
			}
		}



		/// <summary>
		/// Always true, so a parent that checks it never filters this item out.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Declaration
		/// <summary>
		/// Static backing field, shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		public void initialize( )
		{
			gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Field = "";
			gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Description = "";
			return  ;
		}




		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Field;
		protected string gxTv_SdtPredictResponse_error_detailsItem_fieldViolationsItem_Description;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Uses "wrapped" JSON serialization with field at order 0 and description at order 1. Neither
	/// member sets EmitDefaultValue, so both are emitted even when null.
	/// </summary>
	[DataContract(Name="PredictResponse.error.detailsItem.fieldViolationsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped") ]
	public class SdtPredictResponse_error_detailsItem_fieldViolationsItem_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_error_detailsItem_fieldViolationsItem> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_error_detailsItem_fieldViolationsItem_RESTInterface( ): base()
		{	
		}

		public SdtPredictResponse_error_detailsItem_fieldViolationsItem_RESTInterface( SdtPredictResponse_error_detailsItem_fieldViolationsItem psdt ): base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "field", Order = 0 )]
		public  string gxTpr_Field
		{
			get { 
				return sdt.gxTpr_Field;

			}
			set { 
				sdt.gxTpr_Field = value;
			}
		}

		[DataMember( Name = "description", Order = 1 )]
		public  string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description;

			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		#endregion
		/// <summary>
		/// Typed view over the base class's Sdt, cast on each access.
		/// </summary>
		public SdtPredictResponse_error_detailsItem_fieldViolationsItem sdt
		{
			get { 
				return (SdtPredictResponse_error_detailsItem_fieldViolationsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer sets the members, so the two setters write into
		/// a new instance, which has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_error_detailsItem_fieldViolationsItem() ;
			}
		}
	}
	#endregion
}
