/*
 * Models one detected face, with an age, a gender text and an optional face rectangle, plus a REST
 * wrapper for data-contract serialization. The rectangle is tracked both by reference and by a
 * separate null flag. The property getter creates it on demand and clears the flag, while SetNull
 * sets the flag and drops the reference. ToJSON and the wrapper test the field itself rather than
 * the property, so serializing a face with no rectangle does not create an empty one. Age is a
 * decimal internally and text in XML and REST.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[XmlRoot(ElementName="Analysis.facItem")]
	[XmlType(TypeName="Analysis.facItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalysis_facItem : GxUserType
	{
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps = null;
		public SdtAnalysis_facItem( )
		{
			gxTv_SdtAnalysis_facItem_Gender = "";


		}

		public SdtAnalysis_facItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("age", gxTpr_Age, false);


			AddObjectProperty("gender", gxTpr_Gender, false);


			// Reads the field rather than gxTpr_Facerectangle, because the getter would create an
			// empty rectangle and mark it dirty; a face without one simply has no faceRectangle
			// key.
			if (gxTv_SdtAnalysis_facItem_Facerectangle != null)
			{
				AddObjectProperty("faceRectangle", gxTv_SdtAnalysis_facItem_Facerectangle, false);
			}
		}

		[XmlElement(ElementName="age")]
		[SoapElement(ElementName="age")]
		public  string gxTpr_Age_double {
			get {
				return  Convert.ToString((decimal)(gxTv_SdtAnalysis_facItem_Age), CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_facItem_Age =  NumberUtil.Val( value);
			}
		}
		[XmlIgnore][SoapIgnore]
		public  decimal gxTpr_Age
		{
			get{
				return gxTv_SdtAnalysis_facItem_Age;
			}
			set{
				gxTv_SdtAnalysis_facItem_Age = value;
				SetDirty("Age");
			}
		}

		[XmlElement(ElementName="gender")]
		[SoapElement(ElementName="gender")]
		public  string gxTpr_Gender
		{
			get{
				return gxTv_SdtAnalysis_facItem_Gender;
			}
			set{
				gxTv_SdtAnalysis_facItem_Gender = value;
				SetDirty("Gender");
			}
		}

		[XmlElement(ElementName="faceRectangle")]
		[SoapElement(ElementName="faceRectangle")]
		public  SdtAnalysis_facItem_faceRectangle gxTpr_Facerectangle
		{
			get{
				// Any read, even one that only inspects the value, creates the rectangle with this
				// object's context if it is absent, clears the null flag and marks Facerectangle
				// dirty.
				if ( gxTv_SdtAnalysis_facItem_Facerectangle == null )
				{
					gxTv_SdtAnalysis_facItem_Facerectangle = new SdtAnalysis_facItem_faceRectangle(context);
				}
				gxTv_SdtAnalysis_facItem_Facerectangle_N = false;
				SetDirty("Facerectangle");
				return gxTv_SdtAnalysis_facItem_Facerectangle;
			}
			set{
				gxTv_SdtAnalysis_facItem_Facerectangle_N = false;
				gxTv_SdtAnalysis_facItem_Facerectangle = value;
				SetDirty("Facerectangle");
			}
		}

		/// <summary>
		/// Resets both the flag and the reference. Afterwards IsNull is true and the next property
		/// read creates a fresh rectangle.
		/// </summary>
		public void gxTv_SdtAnalysis_facItem_Facerectangle_SetNull()
		{
			gxTv_SdtAnalysis_facItem_Facerectangle_N = true;
			gxTv_SdtAnalysis_facItem_Facerectangle = null;
		}

		/// <summary>
		/// Answers from the reference alone; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtAnalysis_facItem_Facerectangle_IsNull()
		{

			return ( gxTv_SdtAnalysis_facItem_Facerectangle == null ) ;
		}
		/// <summary>
		/// True only when a rectangle exists and that rectangle agrees to be serialized; it never
		/// triggers lazy creation.
		/// </summary>
		public bool ShouldSerializegxTpr_Facerectangle_Json()
		{
			return ( gxTv_SdtAnalysis_facItem_Facerectangle != null) && gxTv_SdtAnalysis_facItem_Facerectangle.ShouldSerializeSdtJson();
		}

		#endregion
		#region Constructor

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value;}
		}

		/// <summary>
		/// Only this path, reached through the context constructor, sets the rectangle null flag to
		/// true; the parameterless constructor sets just the gender.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnalysis_facItem_Gender = "";
			gxTv_SdtAnalysis_facItem_Facerectangle_N = true;
			return  ;
		}
		#endregion Constructor

		#region Declaration
		protected decimal gxTv_SdtAnalysis_facItem_Age;
		protected string gxTv_SdtAnalysis_facItem_Gender;
		protected SdtAnalysis_facItem_faceRectangle gxTv_SdtAnalysis_facItem_Facerectangle = null;
		protected bool gxTv_SdtAnalysis_facItem_Facerectangle_N;


		#endregion Declaration

	}
	[DataContract(Name = @"Analysis.facItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtAnalysis_facItem_RESTInterface : GxGenericCollectionItem<SdtAnalysis_facItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_facItem_RESTInterface( ) : base()
		{
		}

		public SdtAnalysis_facItem_RESTInterface( SdtAnalysis_facItem psdt ) : base(psdt)
		{
		}

		[DataMember(Name = @"age", Order = 0)]
		public  string gxTpr_Age
		{
			get { 
				// Uses the same five-decimal formatting as the other wrappers, so an age of 32 is
				// sent as "32.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Age, 10, 5));
			}
			set { 
				 sdt.gxTpr_Age = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"gender", Order = 1)]
		public  string gxTpr_Gender
		{
			get { 
				return sdt.gxTpr_Gender;
			}
			set { 
				 sdt.gxTpr_Gender = value;
			}
		}

		[DataMember(Name = @"faceRectangle", Order = 2, EmitDefaultValue=false)]
		public  SdtAnalysis_facItem_faceRectangle_RESTInterface gxTpr_Facerectangle
		{
			get { 
				// Testing first keeps a REST read from creating a rectangle. When one exists, the
				// sdt getter still marks it dirty and a new wrapper is built on each read. A null
				// here is dropped from output by EmitDefaultValue=false.
				if (sdt.ShouldSerializegxTpr_Facerectangle_Json())
					return new SdtAnalysis_facItem_faceRectangle_RESTInterface(sdt.gxTpr_Facerectangle);
				else
					return null;
			}
			set { 
				// Stores the wrapped rectangle object itself, so it is shared with the incoming
				// wrapper; value must not be null, since value.sdt is read directly.
				sdt.gxTpr_Facerectangle = value.sdt;
			}
		}


		#region Original code
		public SdtAnalysis_facItem sdt
		{
			get { 
				return (SdtAnalysis_facItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Creates an empty face before member setters run, because data-contract deserialization
		/// does not call the constructor and sdt would otherwise be null.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnalysis_facItem() ;
			}
		}
		#endregion
	}
}
