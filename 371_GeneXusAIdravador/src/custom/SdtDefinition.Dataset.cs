/*
 * Holds the REST wrapper for the Definition.Dataset type, plus the nested Option and Size data
 * types and their own REST wrappers. Each data type keeps a value field and a boolean _N flag per
 * member: setters clear the flag, initialize sets it, and the ShouldSerialize methods read it, so
 * JSON output carries only members that were assigned. Each REST wrapper stores its data object in
 * the base Sdt and forwards every property to it. Option and Size are wrapped in new wrapper
 * objects on each read, so a REST payload maps Dataset to Option to Size.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.custom
{
	/// <summary>
	/// Exposes Loader at order 0, which is emitted even when empty, and Option at order 1, which
	/// EmitDefaultValue=false drops from the output whenever the getter returns null.
	/// </summary>
	[DataContract(Name=@"Definition.Dataset", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDefinition_Dataset_RESTInterface : GxGenericCollectionItem<SdtDefinition_Dataset>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDefinition_Dataset_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps an existing data object; the base keeps it as Sdt and the sdt property below reads
		/// it back with its concrete type.
		/// </summary>
		public SdtDefinition_Dataset_RESTInterface( SdtDefinition_Dataset psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Loader", Order=0)]
		public  string gxTpr_Loader
		{
			get { 
					return sdt.gxTpr_Loader;

				}
			set { 
					sdt.gxTpr_Loader = value;
				}
		}

		[DataMember(Name="Option", Order=1, EmitDefaultValue=false)]
		public SdtDefinition_Dataset_Option_RESTInterface gxTpr_Option
		{
			get { 
					// Returns a fresh wrapper around the same Option object, so edits made through
					// it reach the data; returns null when the data object says Option should not
					// be serialized, which removes the member from JSON.
					if (sdt.ShouldSerializegxTpr_Option_Json()) return  new SdtDefinition_Dataset_Option_RESTInterface(sdt.gxTpr_Option); else return null;

				}
			set { 
					// Unwraps the incoming wrapper and stores its data object, so the Dataset then
					// shares that Option instance.
					sdt.gxTpr_Option = value.sdt;
				}
		}

		#endregion

		#region Extra
		public SdtDefinition_Dataset sdt
		{
			get { 
				return (SdtDefinition_Dataset) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so without this hook sdt would
		/// be null and the first property setter forwarding into it would throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtDefinition_Dataset() ;
			}
		}
		#endregion

	}
	/// <summary>
	/// Carries the dataset options Batch, Size and Seed; the short members use _N flags, while Size
	/// is a child object that is tracked mainly by whether it exists.
	/// </summary>
	[XmlRoot(ElementName="Definition.Dataset.Option")]
	[XmlType(TypeName="Definition.Dataset.Option" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDefinition_Dataset_Option : GxUserType
	{
		/// <summary>
		/// Used by serializers: it marks Batch and Seed as unset so neither is written until
		/// assigned, and it leaves Size null.
		/// </summary>
		public SdtDefinition_Dataset_Option( )
		{
			/* Constructor for serialization */
			gxTv_SdtDefinition_Dataset_Option_Batch_N = true;
			gxTv_SdtDefinition_Dataset_Option_Seed_N = true;
		}

		/// <summary>
		/// The context is kept because the Size getter passes it to the child it creates.
		/// </summary>
		public SdtDefinition_Dataset_Option(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Batch and Seed are added only when their flags are clear. Size is added whenever the
		/// child object exists, even if none of its own members are set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( ShouldSerializegxTpr_Batch_Json() )
			{
				AddObjectProperty("Batch", gxTpr_Batch, false);
			}
			if ( gxTv_SdtDefinition_Dataset_Option_Size != null )
			{
				AddObjectProperty("Size", gxTv_SdtDefinition_Dataset_Option_Size, false);
			}

			if ( ShouldSerializegxTpr_Seed_Json() )
			{
				AddObjectProperty("Seed", gxTpr_Seed, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Batch" )]
		[XmlElement(ElementName="Batch" )]
		public short gxTpr_Batch
		{
			get { 
					return gxTv_SdtDefinition_Dataset_Option_Batch; 
				}
			// The flag, not the value, decides output: setting Batch to 0 still makes
			// ShouldSerializegxTpr_Batch_Json true, so "Batch":0 is emitted.
			set { 
					gxTv_SdtDefinition_Dataset_Option_Batch_N = false;
					gxTv_SdtDefinition_Dataset_Option_Batch = value;
					SetDirty("Batch");
				}
		}

		public bool ShouldSerializegxTpr_Batch_Json()
		{
			return  (!gxTv_SdtDefinition_Dataset_Option_Batch_N);
		}


		[SoapElement(ElementName="Size" )]
		[XmlElement(ElementName="Size" )]
		public SdtDefinition_Dataset_Option_Size gxTpr_Size
		{
			// Reading creates the child on demand and also clears Size_N and calls SetDirty. After
			// any read the field is therefore non-null, and ToJSON will include Size from then on.
			get { 
					if ( gxTv_SdtDefinition_Dataset_Option_Size == null )
					{
						gxTv_SdtDefinition_Dataset_Option_Size = new SdtDefinition_Dataset_Option_Size(context);
					}
					gxTv_SdtDefinition_Dataset_Option_Size_N = false;
					SetDirty("Size");
					return gxTv_SdtDefinition_Dataset_Option_Size; 
				}
			set { 
					gxTv_SdtDefinition_Dataset_Option_Size_N = false;
					gxTv_SdtDefinition_Dataset_Option_Size = value;
					SetDirty("Size");
				}
		}

		/// <summary>
		/// Drops the child and sets the flag; IsNull below looks only at the reference, not at the
		/// flag.
		/// </summary>
		public void gxTv_SdtDefinition_Dataset_Option_Size_SetNull()
		{
			gxTv_SdtDefinition_Dataset_Option_Size_N = true; 
			gxTv_SdtDefinition_Dataset_Option_Size = null;
		}

		public bool gxTv_SdtDefinition_Dataset_Option_Size_IsNull()
		{
			if (gxTv_SdtDefinition_Dataset_Option_Size == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Also asks the child whether it has content. For example, a Size just created by the
		/// getter, with neither Training nor Testing set, yields false here.
		/// </summary>
		public bool ShouldSerializegxTpr_Size_Json()
		{
			return (gxTv_SdtDefinition_Dataset_Option_Size != null) && (gxTv_SdtDefinition_Dataset_Option_Size.ShouldSerializeSdtJson()) ;
		}

		[SoapElement(ElementName="Seed" )]
		[XmlElement(ElementName="Seed" )]
		public short gxTpr_Seed
		{
			get { 
					return gxTv_SdtDefinition_Dataset_Option_Seed; 
				}
			set { 
					gxTv_SdtDefinition_Dataset_Option_Seed_N = false;
					gxTv_SdtDefinition_Dataset_Option_Seed = value;
					SetDirty("Seed");
				}
		}

		public bool ShouldSerializegxTpr_Seed_Json()
		{
			return  (!gxTv_SdtDefinition_Dataset_Option_Seed_N);
		}

		/// <summary>
		/// True when at least one member would be written; a parent can use this to decide whether
		/// to emit the whole Option object.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Batch_Json() || (gxTv_SdtDefinition_Dataset_Option_Size != null && gxTv_SdtDefinition_Dataset_Option_Size.ShouldSerializeSdtJson() ) || ShouldSerializegxTpr_Seed_Json();
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Backed by a static field, so every instance of this type shares one value.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Only marks the members as unset; the stored values are left as they are.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDefinition_Dataset_Option_Batch_N = true;
			gxTv_SdtDefinition_Dataset_Option_Size_N = true;
			gxTv_SdtDefinition_Dataset_Option_Seed_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected short gxTv_SdtDefinition_Dataset_Option_Batch;

		protected bool gxTv_SdtDefinition_Dataset_Option_Batch_N;

		protected SdtDefinition_Dataset_Option_Size gxTv_SdtDefinition_Dataset_Option_Size = null;

		protected bool gxTv_SdtDefinition_Dataset_Option_Size_N;

		protected short gxTv_SdtDefinition_Dataset_Option_Seed;

		protected bool gxTv_SdtDefinition_Dataset_Option_Seed_N;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Exposes the short members as Nullable so that unset ones read as null and are left out of
	/// the REST output.
	/// </summary>
	[DataContract(Name=@"Definition.Dataset.Option", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDefinition_Dataset_Option_RESTInterface : GxGenericCollectionItem<SdtDefinition_Dataset_Option>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDefinition_Dataset_Option_RESTInterface( ) : base()
		{	
		}

		public SdtDefinition_Dataset_Option_RESTInterface( SdtDefinition_Dataset_Option psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Batch", Order=0, EmitDefaultValue=false)]
		public Nullable<short> gxTpr_Batch
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Batch_Json()) return  sdt.gxTpr_Batch; else return null;

				}
			set { 
					// A null input becomes 0 and still goes through the data setter, which clears
					// the flag. Sending "Batch":null therefore marks Batch as set with 0.
					sdt.gxTpr_Batch = (short)value.GetValueOrDefault();
				}
		}

		[DataMember(Name="Size", Order=1, EmitDefaultValue=false)]
		public SdtDefinition_Dataset_Option_Size_RESTInterface gxTpr_Size
		{
			get { 
					// The guard has already confirmed that the child exists, so the gxTpr_Size
					// read here reuses it and creates nothing new.
					if (sdt.ShouldSerializegxTpr_Size_Json()) return  new SdtDefinition_Dataset_Option_Size_RESTInterface(sdt.gxTpr_Size); else return null;

				}
			set { 
					sdt.gxTpr_Size = value.sdt;
				}
		}

		[DataMember(Name="Seed", Order=2, EmitDefaultValue=false)]
		public Nullable<short> gxTpr_Seed
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Seed_Json()) return  sdt.gxTpr_Seed; else return null;

				}
			set { 
					// As with Batch, a null input is stored as 0 with the flag cleared.
					sdt.gxTpr_Seed = (short)value.GetValueOrDefault();
				}
		}
		#endregion

		#region Extra
		public SdtDefinition_Dataset_Option sdt
		{
			get { 
				return (SdtDefinition_Dataset_Option) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtDefinition_Dataset_Option() ;
			}
		}
		#endregion

	}
	#endregion
	/// <summary>
	/// Holds the Training and Testing values as decimals, each paired with an _N flag that gates
	/// its output.
	/// </summary>
	[XmlRoot(ElementName="Definition.Dataset.Option.Size")]
	[XmlType(TypeName="Definition.Dataset.Option.Size" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDefinition_Dataset_Option_Size : GxUserType
	{
		public SdtDefinition_Dataset_Option_Size( )
		{
			/* Constructor for serialization */
			gxTv_SdtDefinition_Dataset_Option_Size_Training_N = true;
			gxTv_SdtDefinition_Dataset_Option_Size_Testing_N = true;
		}

		public SdtDefinition_Dataset_Option_Size(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			if ( ShouldSerializegxTpr_Training_Json() )
			{
				AddObjectProperty("Training", gxTpr_Training, false);
			}
			if ( ShouldSerializegxTpr_Testing_Json() )
			{
				AddObjectProperty("Testing", gxTpr_Testing, false);
			}
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// String form of Training used for XML and SOAP, since the decimal property is XmlIgnore.
		/// The getter uses the invariant culture, so 0.8 is written as "0.8" whatever the server
		/// locale; the setter parses the text with NumberUtil.Val.
		/// </summary>
		[SoapElement(ElementName="Training" )]
		[XmlElement(ElementName="Training" )]
		public string gxTpr_Training_double
		{
			get { 
					return Convert.ToString( gxTv_SdtDefinition_Dataset_Option_Size_Training, System.Globalization.CultureInfo.InvariantCulture);
				}
			set { 
					gxTv_SdtDefinition_Dataset_Option_Size_Training =  NumberUtil.Val( value);
				}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Training
		{
			get { 
					return gxTv_SdtDefinition_Dataset_Option_Size_Training; 
				}
			set { 
					// Clearing the flag here is what lets ToJSON and the REST getter include
					// Training.
					gxTv_SdtDefinition_Dataset_Option_Size_Training_N = false;
					gxTv_SdtDefinition_Dataset_Option_Size_Training = value;
					SetDirty("Training");
				}
		}

		public bool ShouldSerializegxTpr_Training_Json()
		{
			return  (!gxTv_SdtDefinition_Dataset_Option_Size_Training_N);
		}


		[SoapElement(ElementName="Testing" )]
		[XmlElement(ElementName="Testing" )]
		public string gxTpr_Testing_double
		{
			get { 
					return Convert.ToString( gxTv_SdtDefinition_Dataset_Option_Size_Testing, System.Globalization.CultureInfo.InvariantCulture);
				}
			set { 
					gxTv_SdtDefinition_Dataset_Option_Size_Testing =  NumberUtil.Val( value);
				}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Testing
		{
			get { 
					return gxTv_SdtDefinition_Dataset_Option_Size_Testing; 
				}
			set { 
					gxTv_SdtDefinition_Dataset_Option_Size_Testing_N = false;
					gxTv_SdtDefinition_Dataset_Option_Size_Testing = value;
					SetDirty("Testing");
				}
		}

		public bool ShouldSerializegxTpr_Testing_Json()
		{
			return  (!gxTv_SdtDefinition_Dataset_Option_Size_Testing_N);
		}

		/// <summary>
		/// True when Training or Testing was assigned; Option uses this answer for Size in its own
		/// serialize checks.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Training_Json() || ShouldSerializegxTpr_Testing_Json();
		}
		#endregion

		#region Initialization

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Marks both values as unset without changing the stored decimals.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDefinition_Dataset_Option_Size_Training_N = true;
			gxTv_SdtDefinition_Dataset_Option_Size_Testing_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected decimal gxTv_SdtDefinition_Dataset_Option_Size_Training;

		protected bool gxTv_SdtDefinition_Dataset_Option_Size_Training_N;

		protected decimal gxTv_SdtDefinition_Dataset_Option_Size_Testing;

		protected bool gxTv_SdtDefinition_Dataset_Option_Size_Testing_N;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Exposes Training and Testing as nullable decimals, so unassigned values read as null and are
	/// omitted.
	/// </summary>
	[DataContract(Name=@"Definition.Dataset.Option.Size", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDefinition_Dataset_Option_Size_RESTInterface : GxGenericCollectionItem<SdtDefinition_Dataset_Option_Size>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDefinition_Dataset_Option_Size_RESTInterface( ) : base()
		{	
		}

		public SdtDefinition_Dataset_Option_Size_RESTInterface( SdtDefinition_Dataset_Option_Size psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Training", Order=0, EmitDefaultValue=false)]
		public Nullable<decimal> gxTpr_Training
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Training_Json()) return  sdt.gxTpr_Training; else return null;

				}
			set { 
					// A null input is stored as 0m and, through the data setter, marks Training as
					// set.
					sdt.gxTpr_Training =  value.GetValueOrDefault();
				}
		}

		[DataMember(Name="Testing", Order=1, EmitDefaultValue=false)]
		public Nullable<decimal> gxTpr_Testing
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Testing_Json()) return  sdt.gxTpr_Testing; else return null;

				}
			set { 
					sdt.gxTpr_Testing =  value.GetValueOrDefault();
				}
		}
		#endregion

		#region Extra
		public SdtDefinition_Dataset_Option_Size sdt
		{
			get { 
				return (SdtDefinition_Dataset_Option_Size) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtDefinition_Dataset_Option_Size() ;
			}
		}
		#endregion

	}
	#endregion
}
