/*
 * Carries the user text for one assistant request. The single text field is serialized to XML by
 * attribute, to JSON by ToJSON, and through the REST wrapper's data contract, which reads and
 * writes the wrapped instance.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Security;
using System.ServiceModel;
using GeneXus.Services;
namespace GeneXus.Programs.chatbot.watson {
	[XmlRoot(ElementName="WatsonInput")]
	[XmlType(TypeName="WatsonInput" , Namespace="Chatbot" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWatsonInput : GxUserType
	{
		public SdtWatsonInput( )
		{
			/* Constructor for serialization */
			gxTv_SdtWatsonInput_Text = "";
		}

		/// <summary>
		/// The context form runs initialize, which empties the text just as the parameterless
		/// serializer constructor does.
		/// </summary>
		public SdtWatsonInput(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// The shared table is created on the first call and is filled nowhere in this class,
			// so any key maps to null.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);
			return  ;
		}



		[SoapElement(ElementName="text" )]
		[XmlElement(ElementName="text"   )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtWatsonInput_Text ;
			}
			set {
				gxTv_SdtWatsonInput_Text = value;
				// Records the change so that dirty-field tracking in the base type knows Text was
				// set, even when it is set to the same value.
				SetDirty("Text");
			}
		}





		override public bool ShouldSerializeSdtJson()
		{
			return (true);
		}

		#region Class TypeInfo
		override protected GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		#endregion

		public void initialize( )
		{


			gxTv_SdtWatsonInput_Text = "";
		}


		protected string gxTv_SdtWatsonInput_Text;
	}
	[DataContract(Name=@"WatsonInput", Namespace="Chatbot")]
	[GxJsonSerialization("default")]
	public class SdtWatsonInput_RESTInterface : GxGenericCollectionItem<SdtWatsonInput>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonInput_RESTInterface( ) : base()
		{
		}

		public SdtWatsonInput_RESTInterface( SdtWatsonInput psdt ) : base(psdt)
		{
		}


		[DataMember(Name="text", Order=0)]
		public string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;

			}
			set { 
				sdt.gxTpr_Text = value;
			}
		}


		#region Wrapper methods

		public SdtWatsonInput sdt
		{
			get { 
				return (SdtWatsonInput)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data contract deserialization skips constructors, so the wrapped object is created
			// here before the text setter writes to it.
			if ( sdt == null )
			{
				sdt = new SdtWatsonInput() ;
			}
		}
		#endregion
	}
}
