/*
 * Holds an error payload made of one nested error object and maps it to XML, SOAP and JSON. The
 * nested object is created lazily by the gxTpr_Error getter. Merely reading that getter therefore
 * makes the child non-null, so it appears in the next ToJSON output and in the REST view.
 * SdtFacebookError_RESTInterface wraps an instance for DataContract serialization. It exposes the
 * child through the child's own REST wrapper, or null when ShouldSerializegxTpr_Error_Json says to
 * skip it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
	[XmlRoot(ElementName="FacebookError")]
	[XmlType(TypeName="FacebookError" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFacebookError : GxUserType
	{
		/// <summary>
		/// Static and shared by all instances, and nothing in this class adds entries, so JsonMap
		/// returns null for every key; a null key makes Hashtable throw.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Unlike the context constructor, this one leaves context unset and skips initialize, so
		/// the null flag keeps its default of false.
		/// </summary>
		public SdtFacebookError( )
		{
		}

		public SdtFacebookError( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error" )]
		public GeneXus.Programs.zalvovex.facebook.SdtFacebookError_error gxTpr_Error
		{
			get { 
				// A read also clears the null flag and calls SetDirty, so calling the getter on an
				// empty object makes the child count as set.
				if (gxTv_SdtFacebookError_Error == null)
				{
					gxTv_SdtFacebookError_Error = new GeneXus.Programs.zalvovex.facebook.SdtFacebookError_error(context);
				}
				gxTv_SdtFacebookError_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtFacebookError_Error; 
			}
			set {
				gxTv_SdtFacebookError_Error_N = false;
				gxTv_SdtFacebookError_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtFacebookError_Error_SetNull()
		{
			gxTv_SdtFacebookError_Error_N = true;
			gxTv_SdtFacebookError_Error = null;
		}

		/// <summary>
		/// Looks only at the reference, not at the _N flag, which can differ after construction
		/// without initialize.
		/// </summary>
		public bool gxTv_SdtFacebookError_Error_IsNull()
		{
			if (gxTv_SdtFacebookError_Error == null)
			{
				return true;
			}
			return false;
		}
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return ((this.gxTv_SdtFacebookError_Error != null) && (this.gxTv_SdtFacebookError_Error.ShouldSerializeSdtJson())) ;
		}




		public override void ToJSON()
		{
			ToJSON( true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Reads the field rather than the property, so a child that was never touched is left
			// out instead of being created empty; includeState is not used.
			if (gxTv_SdtFacebookError_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtFacebookError_Error, false);
			}
			return;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Error_Json();
		}

		#region Private variables
		protected GeneXus.Programs.zalvovex.facebook.SdtFacebookError_error gxTv_SdtFacebookError_Error = null;
		#endregion

		[SoapIgnore]
		[XmlIgnore]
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

		public void initialize( )
		{
			gxTv_SdtFacebookError_Error_N = true;
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		#region GxUnknownProperties implementation


		#endregion GxUnknownProperties implementation

		#region GxSilentList
		protected bool gxTv_SdtFacebookError_Error_N;
		#endregion GxSilentList

		#region Declaration Declaration
		#endregion Declaration Declaration

	}
	#region REST Interface

	[DataContract(Name = @"FacebookError", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookError_RESTInterface : GxGenericCollectionItem<SdtFacebookError>, IRequiresSessionState
	{
		public SdtFacebookError_RESTInterface() : base()
		{	
		}

		public SdtFacebookError_RESTInterface( SdtFacebookError psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		[DataMember(Name="error", Order=0, EmitDefaultValue = false)]
		public  GeneXus.Programs.zalvovex.facebook.SdtFacebookError_error_RESTInterface gxTpr_Error
		{
			get { 
				// A wrapper is built only when the child exists and reports it should be
				// serialized; otherwise null is returned, and EmitDefaultValue=false leaves the
				// member out.
				if (sdt.ShouldSerializegxTpr_Error_Json()) return new GeneXus.Programs.zalvovex.facebook.SdtFacebookError_error_RESTInterface(sdt.gxTpr_Error) ;
				else return null;
			}
			set { 
				// Stores the wrapped child by reference, so the REST wrapper and this object share
				// one instance; value must be non-null.
				sdt.gxTpr_Error = value.sdt;
			}
		}



		#endregion

		public SdtFacebookError sdt
		{
			get { 
				return (SdtFacebookError)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// object before any member setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookError() ;
			}
		}
	}
	#endregion
}
