/*
 * Wraps a single optional text object as the queryInput part of a query, held as a reference plus
 * an _N null flag. Reading gxTpr_Text creates the child when missing, clears the flag and calls
 * SetDirty, so ToJSON tests the field instead to avoid adding a key just by reading. The object
 * counts as worth serializing only when its text child exists and reports content.
 * SdtDialogflowQuery_queryInput_RESTInterface exposes that child through its REST wrapper, or as
 * null.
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
	[XmlRoot(ElementName="DialogflowQuery.queryInput")]
	[XmlType(TypeName="DialogflowQuery.queryInput" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowQuery_queryInput : GxUserType
	{
		public SdtDialogflowQuery_queryInput( )
		{
			/* Constructor for serialization */
		}

		public SdtDialogflowQuery_queryInput(IGxContext context)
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
			// Writes "text" whenever the child object exists, whether or not the child would be
			// serialized on its own.
			if ( (gxTv_SdtDialogflowQuery_queryInput_Text != null) )
			{
				AddObjectProperty("text", gxTv_SdtDialogflowQuery_queryInput_Text, false);
			}
		}
		#endregion
		#region Properties

		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public SdtDialogflowQuery_queryInput_text gxTpr_Text
		{
			// Hands this object's context to the new child. After the parameterless constructor,
			// that context is null.
			get {
				if ( gxTv_SdtDialogflowQuery_queryInput_Text == null )
				{
					gxTv_SdtDialogflowQuery_queryInput_Text = new SdtDialogflowQuery_queryInput_text(context);
				}
				gxTv_SdtDialogflowQuery_queryInput_Text_N = false;
				SetDirty("Text");
				return gxTv_SdtDialogflowQuery_queryInput_Text; 
			}

			set {
				gxTv_SdtDialogflowQuery_queryInput_Text_N = false;
				gxTv_SdtDialogflowQuery_queryInput_Text = value;
				SetDirty("Text");
			}

		}
		public void gxTv_SdtDialogflowQuery_queryInput_Text_SetNull()
		{
			gxTv_SdtDialogflowQuery_queryInput_Text_N = true;
			gxTv_SdtDialogflowQuery_queryInput_Text = null;
		}

		/// <summary>
		/// Tests the reference only; the _N flag does not affect the result.
		/// </summary>
		public bool gxTv_SdtDialogflowQuery_queryInput_Text_IsNull()
		{
			if (gxTv_SdtDialogflowQuery_queryInput_Text == null)
			{
				return true;
			}
			return false ;
		}
		/// <summary>
		/// Leaves the content decision to the text type. A fresh instance with no text returns
		/// false, and one whose text was only read returns whatever that text object reports.
		/// </summary>
		public bool ShouldSerializegxTpr_Text_Json()
		{
			return  (gxTv_SdtDialogflowQuery_queryInput_Text != null) && gxTv_SdtDialogflowQuery_queryInput_Text.ShouldSerializeSdtJson()  ;
		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Text_Json() ;
		}




		#region Initialization

		/// <summary>
		/// Sets the null flag only on the context path. The parameterless constructor leaves it
		/// false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDialogflowQuery_queryInput_Text_N=true;
			return  ;
		}



		#endregion

		#region Declaration

		protected bool gxTv_SdtDialogflowQuery_queryInput_Text_N;
		protected SdtDialogflowQuery_queryInput_text gxTv_SdtDialogflowQuery_queryInput_Text = null;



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
	[DataContract(Name = @"DialogflowQuery.queryInput", Namespace = "Chatbot")]
	public class SdtDialogflowQuery_queryInput_RESTInterface : GxGenericCollectionItem<SdtDialogflowQuery_queryInput>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowQuery_queryInput_RESTInterface( ) : base()
		{	
		}

		public SdtDialogflowQuery_queryInput_RESTInterface( SdtDialogflowQuery_queryInput psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="text", Order=0, EmitDefaultValue=false)]
		public SdtDialogflowQuery_queryInput_text_RESTInterface gxTpr_Text
		{
			// Guards the getter so that building the REST view never creates an empty text on the
			// wrapped object. Returning null with EmitDefaultValue=false omits "text".
			get { 
				if (sdt.ShouldSerializegxTpr_Text_Json())
					return new SdtDialogflowQuery_queryInput_text_RESTInterface(sdt.gxTpr_Text) ;
				else
					return null ;
			}
			set { 
				// value must be non-null, since its sdt is read directly.
				sdt.gxTpr_Text = value.sdt;
			}

		}

		#endregion
		public SdtDialogflowQuery_queryInput sdt
		{
			get { 
				return (SdtDialogflowQuery_queryInput)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this supplies the wrapped instance
		/// before the text setter forwards to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowQuery_queryInput() ;
			}
		}
	}
	#endregion
}
