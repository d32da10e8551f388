/*
 * Holds the result of an unpublish request: a success flag and an optional nested
 * SdtUnpublishedIteration_error. The error's absence is tracked in two ways, by a null reference
 * and by an _N flag. ToJSON and the REST wrapper both decide on the reference and emit "error"
 * only when one exists. Reading gxTpr_Error creates an empty error object on demand, so a plain
 * read makes "error" appear in later output. The REST wrapper exposes the nested object through
 * its own wrapper type and omits the member when there is nothing to send.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlRoot(ElementName = "UnpublishedIteration")]
	[XmlType(TypeName = "UnpublishedIteration", Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUnpublishedIteration : GxUserType
	{
		/// <summary>
		/// This constructor leaves the _N flag at its default of false. Only the context
		/// constructor, through initialize, marks the error as null.
		/// </summary>
		public SdtUnpublishedIteration( )
		{
			/* Constructor for serialization */
		}

		public SdtUnpublishedIteration(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;
		/// <summary>
		/// The static table is never filled, so every lookup returns null.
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
		/// success is always written. error is written only when the reference is set, whatever the
		/// _N flag says.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("success", gxTpr_Success, false);
			if (gxTv_SdtUnpublishedIteration_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtUnpublishedIteration_Error, false);
			}
		}


		#region Properties

		[XmlElement(ElementName = "success")]
		[SoapElement(ElementName = "success")]
		public bool gxTpr_Success
		{
			get {
				return gxTv_SdtUnpublishedIteration_Success; 
			}
			set { 
				gxTv_SdtUnpublishedIteration_Success = value;
				SetDirty("Success");
			}
		}

		/// <summary>
		/// The getter is lazy. When no error exists, it builds one with the current context, clears
		/// the null flag and marks Error dirty, so even a read changes state and later
		/// serialization.
		/// </summary>
		[SoapElement(ElementName = "error")]
		[XmlElement(ElementName = "error" )]
		public SdtUnpublishedIteration_error gxTpr_Error
		{
			get { 
				if ( gxTv_SdtUnpublishedIteration_Error == null )
				{
					gxTv_SdtUnpublishedIteration_Error = new SdtUnpublishedIteration_error(context);
				}
				gxTv_SdtUnpublishedIteration_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtUnpublishedIteration_Error; 
			}
			set { 
				gxTv_SdtUnpublishedIteration_Error_N = false;
				gxTv_SdtUnpublishedIteration_Error = value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// This clears the reference and raises the flag; apart from initialize, it is the only
		/// place that sets _N to true.
		/// </summary>
		public void gxTv_SdtUnpublishedIteration_Error_SetNull()
		{
			gxTv_SdtUnpublishedIteration_Error_N = true;
			gxTv_SdtUnpublishedIteration_Error = null;
		}

		/// <summary>
		/// This checks only the reference, not the _N flag, so the two can disagree after the
		/// parameterless constructor.
		/// </summary>
		public bool gxTv_SdtUnpublishedIteration_Error_IsNull()
		{
			return gxTv_SdtUnpublishedIteration_Error == null;
		}
		/// <summary>
		/// The nested type's ShouldSerializeSdtJson always returns true, so this comes down to
		/// whether an error reference exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtUnpublishedIteration_Error != null && gxTv_SdtUnpublishedIteration_Error.ShouldSerializeSdtJson();
		}
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;;
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtUnpublishedIteration_Error_N=true;
			return  ;
		}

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

		#endregion

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;



		protected bool gxTv_SdtUnpublishedIteration_Success;
		protected bool gxTv_SdtUnpublishedIteration_Error_N;
		protected SdtUnpublishedIteration_error gxTv_SdtUnpublishedIteration_Error = null;




		#endregion
	}
	#region Rest interface

	[DataContract(Name = @"UnpublishedIteration", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtUnpublishedIteration_RESTInterface : GxGenericCollectionItem<SdtUnpublishedIteration>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUnpublishedIteration_RESTInterface() : base()
		{	
		}

		public SdtUnpublishedIteration_RESTInterface(SdtUnpublishedIteration psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "success", Order = 0)]

		public  bool gxTpr_Success
		{
			get { 
				return sdt.gxTpr_Success;

			}
			set { 
				sdt.gxTpr_Success = value;
			}
		}

		/// <summary>
		/// The getter tests ShouldSerialize before touching sdt.gxTpr_Error, so it never triggers
		/// the lazy creation. A null result with EmitDefaultValue false leaves "error" out of the
		/// payload.
		/// </summary>
		[DataMember(Name = "error", Order = 1, EmitDefaultValue = false)]

		public SdtUnpublishedIteration_error_RESTInterface gxTpr_Error
		{ 
			get { 
				if(sdt.ShouldSerializegxTpr_Error_Json()) return new SdtUnpublishedIteration_error_RESTInterface(sdt.gxTpr_Error); else return null; 
			}
			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#endregion

		public SdtUnpublishedIteration sdt
		{
			get { 
				return (SdtUnpublishedIteration)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// If no instance is wrapped yet, this makes one before members are read in, so the success
		/// and error setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUnpublishedIteration() ;
			}
		}
	}
	#endregion
}
