/*
 * Models a query as two optional nested objects, queryInput and queryParams, each held as a
 * reference plus an _N null flag. The property getters build a missing child on first read, clear
 * its flag and call SetDirty, so merely reading a property makes it non-null. For that reason
 * ToJSON and the ShouldSerialize checks test the fields directly. SdtDialogflowQuery_RESTInterface
 * exposes each child through that child's own REST wrapper, or as null when the child would not be
 * serialized.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogflowQuery")]
	[XmlType(TypeName="DialogflowQuery" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowQuery : GxUserType
	{
		/// <summary>
		/// Unlike the context constructor, this one does not call initialize, so both _N flags stay
		/// false and context stays null. Children built lazily later receive that null context.
		/// </summary>
		public SdtDialogflowQuery( )
		{
			/* Constructor for serialization */
		}

		public SdtDialogflowQuery(IGxContext context)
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Tests the field rather than gxTpr_Queryinput, since the getter would create an empty
			// child and add the key. A child that exists is written even if it reports nothing to
			// serialize.
			if ( (gxTv_SdtDialogflowQuery_Queryinput != null) )
			{
				AddObjectProperty("queryInput", gxTv_SdtDialogflowQuery_Queryinput, false);
			}
			if ( (gxTv_SdtDialogflowQuery_Queryparams != null) )
			{
				AddObjectProperty("queryParams", gxTv_SdtDialogflowQuery_Queryparams, false);
			}
		}
		#endregion
		#region Properties

		[SoapElement(ElementName="queryInput")]
		[XmlElement(ElementName="queryInput")]
		public SdtDialogflowQuery_queryInput gxTpr_Queryinput
		{
			// Example: on a fresh instance, reading gxTpr_Queryinput.gxTpr_Text first builds a
			// queryInput here, sets Queryinput_N to false and marks Queryinput dirty.
			get {
				if ( gxTv_SdtDialogflowQuery_Queryinput == null )
				{
					gxTv_SdtDialogflowQuery_Queryinput = new SdtDialogflowQuery_queryInput(context);
				}
				gxTv_SdtDialogflowQuery_Queryinput_N = false;
				SetDirty("Queryinput");
				return gxTv_SdtDialogflowQuery_Queryinput; 
			}

			set {
				gxTv_SdtDialogflowQuery_Queryinput_N = false;
				gxTv_SdtDialogflowQuery_Queryinput = value;
				SetDirty("Queryinput");
			}

		}
		public void gxTv_SdtDialogflowQuery_Queryinput_SetNull()
		{
			gxTv_SdtDialogflowQuery_Queryinput_N = true;
			gxTv_SdtDialogflowQuery_Queryinput = null;
		}

		/// <summary>
		/// Looks only at the reference. After the parameterless constructor the flag is false while
		/// the field is null, and this still returns true.
		/// </summary>
		public bool gxTv_SdtDialogflowQuery_Queryinput_IsNull()
		{
			if (gxTv_SdtDialogflowQuery_Queryinput == null)
			{
				return true;
			}
			return false ;
		}
		/// <summary>
		/// Needs both a child and content in it. An existing but empty child gives false here,
		/// though ToJSON would still write it.
		/// </summary>
		public bool ShouldSerializegxTpr_Queryinput_Json()
		{
			return  (gxTv_SdtDialogflowQuery_Queryinput != null) && gxTv_SdtDialogflowQuery_Queryinput.ShouldSerializeSdtJson()  ;
		}

		[SoapElement(ElementName="queryParams")]
		[XmlElement(ElementName="queryParams")]
		public SdtDialogflowQuery_queryParams gxTpr_Queryparams
		{
			get {
				if ( gxTv_SdtDialogflowQuery_Queryparams == null )
				{
					gxTv_SdtDialogflowQuery_Queryparams = new SdtDialogflowQuery_queryParams(context);
				}
				gxTv_SdtDialogflowQuery_Queryparams_N = false;
				SetDirty("Queryparams");
				return gxTv_SdtDialogflowQuery_Queryparams; 
			}

			set {
				gxTv_SdtDialogflowQuery_Queryparams_N = false;
				gxTv_SdtDialogflowQuery_Queryparams = value;
				SetDirty("Queryparams");
			}

		}
		public void gxTv_SdtDialogflowQuery_Queryparams_SetNull()
		{
			gxTv_SdtDialogflowQuery_Queryparams_N = true;
			gxTv_SdtDialogflowQuery_Queryparams = null;
		}

		public bool gxTv_SdtDialogflowQuery_Queryparams_IsNull()
		{
			if (gxTv_SdtDialogflowQuery_Queryparams == null)
			{
				return true;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Queryparams_Json()
		{
			return  (gxTv_SdtDialogflowQuery_Queryparams != null) && gxTv_SdtDialogflowQuery_Queryparams.ShouldSerializeSdtJson()  ;
		}

		#endregion

		/// <summary>
		/// Example: with queryInput holding text and queryParams untouched, the first check is true
		/// and the second is skipped. With neither child set, the result is false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Queryinput_Json() || ShouldSerializegxTpr_Queryparams_Json();
		}




		#region Initialization

		public void initialize( )
		{
			gxTv_SdtDialogflowQuery_Queryinput_N=true;
			gxTv_SdtDialogflowQuery_Queryparams_N=true;
			return  ;
		}



		#endregion

		#region Declaration

		protected bool gxTv_SdtDialogflowQuery_Queryinput_N;
		protected bool gxTv_SdtDialogflowQuery_Queryparams_N;
		protected SdtDialogflowQuery_queryInput gxTv_SdtDialogflowQuery_Queryinput = null;
		protected SdtDialogflowQuery_queryParams gxTv_SdtDialogflowQuery_Queryparams = null;



		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps = value; }
		}
		#endregion

	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"DialogflowQuery", Namespace = "Chatbot")]
	public class SdtDialogflowQuery_RESTInterface : GxGenericCollectionItem<SdtDialogflowQuery>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowQuery_RESTInterface( ) : base()
		{	
		}

		public SdtDialogflowQuery_RESTInterface( SdtDialogflowQuery psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="queryInput", Order=0, EmitDefaultValue=false)]
		public SdtDialogflowQuery_queryInput_RESTInterface gxTpr_Queryinput
		{
			get { 
				// Checked before the getter runs, so serializing the REST view does not create an
				// empty queryInput on the wrapped object. Returning null with
				// EmitDefaultValue=false leaves the member out.
				if (sdt.ShouldSerializegxTpr_Queryinput_Json())
					return new SdtDialogflowQuery_queryInput_RESTInterface(sdt.gxTpr_Queryinput) ;
				else
					return null ;
			}
			set { 
				// Reads value.sdt directly, so the incoming REST view must not be null.
				sdt.gxTpr_Queryinput = value.sdt;
			}

		}
		[DataMember(Name="queryParams", Order=1, EmitDefaultValue=false)]
		public SdtDialogflowQuery_queryParams_RESTInterface gxTpr_Queryparams
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Queryparams_Json())
					return new SdtDialogflowQuery_queryParams_RESTInterface(sdt.gxTpr_Queryparams) ;
				else
					return null ;
			}
			set { 
				sdt.gxTpr_Queryparams = value.sdt;
			}

		}

		#endregion
		public SdtDialogflowQuery sdt
		{
			get { 
				return (SdtDialogflowQuery)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this supplies the wrapped object
		/// before the member setters reach it. That object has false _N flags and no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowQuery() ;
			}
		}
	}
	#endregion
}
