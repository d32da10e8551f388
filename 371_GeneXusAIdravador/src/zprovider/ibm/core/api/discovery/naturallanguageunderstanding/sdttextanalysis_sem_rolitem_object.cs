/*
 * Models the object part of an item as a single text string. SdtTextAnalysis_sem_rolItem_object
 * stores it and writes it as the only key of its JSON form.
 * SdtTextAnalysis_sem_rolItem_object_RESTInterface forwards it to and from a wrapped instance for
 * data-contract serialization. The parent item creates this record on demand and includes it only
 * when one exists.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Mime;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Services;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
   [Serializable]
	[XmlRoot(ElementName="TextAnalysis.sem_rolItem.object")]
	[XmlType(TypeName="TextAnalysis.sem_rolItem.object" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_sem_rolItem_object : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Starts text empty without assigning a context. The context constructor assigns one and
		/// calls initialize, which also empties text.
		/// </summary>
		public SdtTextAnalysis_sem_rolItem_object( )
		{
			gxTv_SdtTextAnalysis_sem_rolItem_object_Text = "";
		}

		public SdtTextAnalysis_sem_rolItem_object( IGxContext context )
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

		/// <summary>
		/// Text is written on every call, as an empty string when it was never set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);
			return;
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="text" )]
		[SoapElement(ElementName="text" )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtTextAnalysis_sem_rolItem_object_Text ;
			}
			// Marks Text dirty on every assignment, whether or not the value changed.
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_object_Text = (string)(value);
				SetDirty("Text");
			}

		}

		#endregion

		/// <summary>
		/// Always true. The parent's ShouldSerializegxTpr_Object_Json depends on this, so an
		/// existing object record is serialized even when its text is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Initialization

		public void initialize()
		{
			gxTv_SdtTextAnalysis_sem_rolItem_object_Text = "";
			return  ;
		}
		#endregion

		#region Declaration

		/// <summary>
		/// Static backing field: one type info for all object instances.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps; }
			set {
				_typeProps = value;  }
		}

		[XmlIgnore, SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps;
		protected string gxTv_SdtTextAnalysis_sem_rolItem_object_Text;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Forwards the single text member to the wrapped object; it is emitted even when empty.
	/// </summary>
	[GeneXus.Utils.GxJsonSerialization("default")]
	[DataContract(Name=@"TextAnalysis.sem_rolItem.object", Namespace="DravaDor")]
	public class SdtTextAnalysis_sem_rolItem_object_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_sem_rolItem_object> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_sem_rolItem_object_RESTInterface( ) : base()
		{	
		}

		public SdtTextAnalysis_sem_rolItem_object_RESTInterface( SdtTextAnalysis_sem_rolItem_object psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		[DataMember(Name="text", Order=0)]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;
			}

			set { 
				sdt.gxTpr_Text = value;
			}

		}
		#endregion

		public SdtTextAnalysis_sem_rolItem_object sdt
		{
			get { 
				return (SdtTextAnalysis_sem_rolItem_object)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Gives the wrapper an object to write into before data-contract deserialization sets
		/// text, since no constructor runs on that path.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_sem_rolItem_object() ;
			}
		}
	}
	#endregion
}
