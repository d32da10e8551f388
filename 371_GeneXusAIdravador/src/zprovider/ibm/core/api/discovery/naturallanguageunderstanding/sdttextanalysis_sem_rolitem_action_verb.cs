/*
 * Models the verb of an action as two strings, text and tense, with no nested records.
 * SdtTextAnalysis_sem_rolItem_action_verb stores them, marks each one dirty when it is assigned,
 * and always writes both keys in ToJSON in the order text, tense.
 * SdtTextAnalysis_sem_rolItem_action_verb_RESTInterface forwards the same two values to and from a
 * wrapped instance for data-contract serialization.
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
	[XmlRoot(ElementName="TextAnalysis.sem_rolItem.action.verb")]
	[XmlType(TypeName="TextAnalysis.sem_rolItem.action.verb" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_sem_rolItem_action_verb : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Both constructors leave text and tense empty; only the second one also assigns the
		/// context.
		/// </summary>
		public SdtTextAnalysis_sem_rolItem_action_verb( )
		{
			gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Text = "";
			gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Tense = "";
		}

		public SdtTextAnalysis_sem_rolItem_action_verb( IGxContext context )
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
		/// Writes text and then tense on every call, including empty strings, because neither value
		/// is optional here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);
			AddObjectProperty("tense", gxTpr_Tense, false);
			return;
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="text" )]
		[SoapElement(ElementName="text" )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Text ;
			}
			// Marks Text dirty on every assignment, even when the value is unchanged; the value is
			// stored as given.
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Text = (string)(value);
				SetDirty("Text");
			}

		}

		[XmlElement(ElementName="tense" )]
		[SoapElement(ElementName="tense" )]
		public string gxTpr_Tense
		{
			get {
				return gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Tense ;
			}
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Tense = (string)(value);
				SetDirty("Tense");
			}

		}

		#endregion

		/// <summary>
		/// Returns true for any content. The action's ShouldSerializegxTpr_Verb_Json relies on
		/// this, so a verb is sent whenever one exists, even with both strings empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Initialization

		public void initialize()
		{
			gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Text = "";
			gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Tense = "";
			return  ;
		}
		#endregion

		#region Declaration

		/// <summary>
		/// Static backing field, so one type info is shared by every verb instance.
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
		protected string gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Text;
		protected string gxTv_SdtTextAnalysis_sem_rolItem_action_verb_Tense;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Plain pass-through to the wrapped verb. Text is member 0 and tense member 1, and both are
	/// emitted even when empty because EmitDefaultValue keeps its default.
	/// </summary>
	[GeneXus.Utils.GxJsonSerialization("default")]
	[DataContract(Name=@"TextAnalysis.sem_rolItem.action.verb", Namespace="DravaDor")]
	public class SdtTextAnalysis_sem_rolItem_action_verb_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_sem_rolItem_action_verb> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_sem_rolItem_action_verb_RESTInterface( ) : base()
		{	
		}

		public SdtTextAnalysis_sem_rolItem_action_verb_RESTInterface( SdtTextAnalysis_sem_rolItem_action_verb psdt ) : base(psdt)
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

		[DataMember(Name="tense", Order=1)]
		public  string gxTpr_Tense
		{
			get { 
				return sdt.gxTpr_Tense;
			}

			set { 
				sdt.gxTpr_Tense = value;
			}

		}

		#endregion

		public SdtTextAnalysis_sem_rolItem_action_verb sdt
		{
			get { 
				return (SdtTextAnalysis_sem_rolItem_action_verb)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Creates a verb with the parameterless constructor before data-contract deserialization
		/// sets members, because that serializer runs no constructor and sdt would otherwise be
		/// null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_sem_rolItem_action_verb() ;
			}
		}
	}
	#endregion
}
