/*
 * Models the result of creating a tag: id, name, description, type, an image count and an optional
 * nested error. The same data is exposed three ways: gxTpr_ properties for XML/SOAP, ToJSON for
 * the framework's JSON writer, and SdtTagCreation_RESTInterface as a data contract that forwards
 * to the wrapped object. The error is held by reference alongside a null flag. Reading gxTpr_Error
 * creates an empty error on demand, which changes what later null checks and JSON output see.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Notifications;
using System.Web.Services.Protocols;
using System.Reflection;
using GeneXus.Http.Server;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlRoot(ElementName="TagCreation")]
	[XmlType(TypeName="TagCreation" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTagCreation : GxUserType
	{
		/// <summary>
		/// Tests only the reference, not the _N flag, so it becomes false once the gxTpr_Error
		/// getter has created an object.
		/// </summary>
		public bool gxTv_SdtTagCreation_Error_IsNull()
		{
			return  gxTv_SdtTagCreation_Error == null ;
		}

		/// <summary>
		/// Sets the null flag and drops the reference, so ToJSON and the REST wrapper stop emitting
		/// the error.
		/// </summary>
		public void gxTv_SdtTagCreation_Error_SetNull()
		{
			gxTv_SdtTagCreation_Error_N = true;
			gxTv_SdtTagCreation_Error = null;
		}

		public bool ShouldSerializegxTpr_Error_Json()
		{
			// The nested error's ShouldSerializeSdtJson always returns true, so this effectively
			// checks only that an error object exists.
			return gxTv_SdtTagCreation_Error != null && gxTv_SdtTagCreation_Error.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Leaves the image count at 0, the error null and the null flag false. By contrast,
		/// initialize, called by the context constructor, sets the flag to true.
		/// </summary>
		public SdtTagCreation()
		{
			/* Constructor for serialization */
			gxTv_SdtTagCreation_Id = "";
			gxTv_SdtTagCreation_Name = "";
			gxTv_SdtTagCreation_Description = "";
			gxTv_SdtTagCreation_Type = "";
		}

		public SdtTagCreation(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);


			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("description", gxTpr_Description, false);


			AddObjectProperty("type", gxTpr_Type, false);


			AddObjectProperty("imageCount", gxTpr_Imagecount, false);


			// Reads the field rather than gxTpr_Error, because the getter would create an empty
			// error and mark it dirty. A missing error is simply left out.
			if (gxTv_SdtTagCreation_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtTagCreation_Error, false);
			}
		}
		#endregion

		#region Properties
		[SoapElement(ElementName="id" )]
		[XmlElement(ElementName="id"   )]
		public  string gxTpr_Id
		{
			get { 
					return gxTv_SdtTagCreation_Id; }
			set { 
					gxTv_SdtTagCreation_Id = value;
					SetDirty("Id");
			}
		}


		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public  string gxTpr_Name
		{
			get { 
					return gxTv_SdtTagCreation_Name; }
			set { 
					gxTv_SdtTagCreation_Name = value;
					SetDirty("Name");
			}
		}


		[SoapElement(ElementName="description" )]
		[XmlElement(ElementName="description"   )]
		public  string gxTpr_Description
		{
			get { 
					return gxTv_SdtTagCreation_Description; }
			set { 
					gxTv_SdtTagCreation_Description = value;
					SetDirty("Description");
			}
		}


		[SoapElement(ElementName="type" )]
		[XmlElement(ElementName="type"   )]
		public  string gxTpr_Type
		{
			get { 
					return gxTv_SdtTagCreation_Type; }
			set { 
					gxTv_SdtTagCreation_Type = value;
					SetDirty("Type");
			}
		}

		/// <summary>
		/// XML/SOAP text form of the image count, written with invariant culture so the decimal
		/// point is a period; for example, 12.5 becomes "12.5". Its setter writes the field
		/// directly without marking it dirty.
		/// </summary>
		[SoapElement(ElementName="imageCount" )]
		[XmlElement(ElementName="imageCount"   )]
		public  string gxTpr_Imagecount_double
		{
			get { 
				return  Convert.ToString(gxTv_SdtTagCreation_Imagecount, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtTagCreation_Imagecount = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Numeric image count, hidden from XML, which uses the string twin above instead. Unlike
		/// that twin, this setter marks the field dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Imagecount
		{
			get { 
					return gxTv_SdtTagCreation_Imagecount; }
			set { 
					gxTv_SdtTagCreation_Imagecount = value;
					SetDirty("Imagecount");
			}
		}

		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"   )]
		public  SdtTagCreation_error gxTpr_Error
		{
			// Reading has side effects. A missing error is created with the current context, the
			// null flag is cleared, and the field is marked dirty. After one read, IsNull returns
			// false and the error appears in ToJSON and REST output with an empty code and
			// message. To test presence without these effects, use
			// gxTv_SdtTagCreation_Error_IsNull.
			get { 
				if ( gxTv_SdtTagCreation_Error == null )
				{
					gxTv_SdtTagCreation_Error = new SdtTagCreation_error(context);
				}
				gxTv_SdtTagCreation_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtTagCreation_Error  ; 
			}
			set { 
				gxTv_SdtTagCreation_Error_N = false;
				gxTv_SdtTagCreation_Error = value;
				SetDirty("Error");
			}
		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Declaration
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtTagCreation_Id;
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtTagCreation_Name;
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtTagCreation_Description;
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtTagCreation_Type;
		[SoapIgnore]
		[XmlIgnore]
		protected decimal gxTv_SdtTagCreation_Imagecount;
		/// <summary>
		/// Null flag: true after initialize or SetNull, false after any get or set through
		/// gxTpr_Error.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		protected bool gxTv_SdtTagCreation_Error_N;
		[SoapIgnore]
		[XmlIgnore]
		protected SdtTagCreation_error gxTv_SdtTagCreation_Error = null;

		[XmlIgnore][SoapIgnore]
		static private GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps;  }
			set { _typeProps = value; }
		}

		#endregion



		#region Initialization
		public void initialize()
		{
			gxTv_SdtTagCreation_Id = "";
			gxTv_SdtTagCreation_Name = "";
			gxTv_SdtTagCreation_Description = "";
			gxTv_SdtTagCreation_Type = "";
			gxTv_SdtTagCreation_Error_N = true;
		}
		#endregion

	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name=@"TagCreation", Namespace="DravaDor")]
	public class SdtTagCreation_RESTInterface : GxGenericCollectionItem<SdtTagCreation>, IRequiresSessionState
	{
		public SdtTagCreation_RESTInterface( ) : base()
		{	
		}

		public SdtTagCreation_RESTInterface( SdtTagCreation psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name=@"id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name=@"name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name=@"description", Order=2)]
		public  string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description;
			}
			set { 
				 sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name=@"type", Order=3)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;
			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name=@"imageCount", Order=4)]
		public  string gxTpr_Imagecount
		{
			get { 
				// The REST form uses Str (length 10, 5 decimals) with left trimming rather than
				// the invariant-culture text used for XML, so the two outputs can differ for the
				// same count.
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Imagecount, 10, 5));
			}
			set { 
				 sdt.gxTpr_Imagecount =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name=@"error", Order=5, EmitDefaultValue=false)]
		public  SdtTagCreation_error_RESTInterface gxTpr_Error
		{
			get { 
				// Yields null, and so omits the member, when no error object exists. Otherwise it
				// wraps the error anew on each read.
				return sdt.ShouldSerializegxTpr_Error_Json()? new SdtTagCreation_error_RESTInterface(sdt.gxTpr_Error): null;
			}
			set { 
				 sdt.gxTpr_Error = value.sdt;
			}
		}


		#endregion

		public SdtTagCreation sdt
		{
			get { 
				return (SdtTagCreation)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are set and creates an empty record when none is wrapped, so the
		/// forwarding setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtTagCreation() ;
			}
		}
	}
	#endregion

}
