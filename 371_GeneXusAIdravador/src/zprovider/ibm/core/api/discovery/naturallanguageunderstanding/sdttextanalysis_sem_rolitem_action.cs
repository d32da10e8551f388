/*
 * Models the action part of an item: a nested verb record plus text and normalized strings.
 * SdtTextAnalysis_sem_rolItem_action holds the values and creates the verb record the first time
 * gxTpr_Verb is read. Its ToJSON writes verb only when that record exists, but always writes text
 * and normalized. SdtTextAnalysis_sem_rolItem_action_RESTInterface exposes the same three values
 * as a data contract by forwarding to the wrapped action, and returns null for an absent verb so
 * it is omitted.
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
	[XmlRoot(ElementName="TextAnalysis.sem_rolItem.action")]
	[XmlType(TypeName="TextAnalysis.sem_rolItem.action" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_sem_rolItem_action : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Sets both strings to empty but assigns no context and leaves the verb _N flag false. The
		/// context constructor runs initialize instead, which sets that flag to true.
		/// </summary>
		public SdtTextAnalysis_sem_rolItem_action( )
		{
			gxTv_SdtTextAnalysis_sem_rolItem_action_Text = "";
			gxTv_SdtTextAnalysis_sem_rolItem_action_Normalized = "";
		}

		public SdtTextAnalysis_sem_rolItem_action( IGxContext context )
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
		/// Output order is verb, text, normalized. Verb is read from its field, so serialization
		/// never creates one, and an action whose verb was never read or assigned has no verb key.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtTextAnalysis_sem_rolItem_action_Verb != null )
			{
				AddObjectProperty("verb", gxTv_SdtTextAnalysis_sem_rolItem_action_Verb, false);
			}
			AddObjectProperty("text", gxTpr_Text, false);
			AddObjectProperty("normalized", gxTpr_Normalized, false);
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Each read creates a verb record with this action's context if none exists, clears the
		/// null flag and marks Verb dirty. Merely reading it therefore makes verb appear in later
		/// JSON and REST output.
		/// </summary>
		[XmlElement(ElementName="verb" )]
		[SoapElement(ElementName="verb" )]
		public SdtTextAnalysis_sem_rolItem_action_verb gxTpr_Verb
		{
			get {
				if ( gxTv_SdtTextAnalysis_sem_rolItem_action_Verb == null )
				{
					gxTv_SdtTextAnalysis_sem_rolItem_action_Verb = new SdtTextAnalysis_sem_rolItem_action_verb(context);
				}
				gxTv_SdtTextAnalysis_sem_rolItem_action_Verb_N = false;
				SetDirty("Verb");
				return gxTv_SdtTextAnalysis_sem_rolItem_action_Verb ;
			}
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_action_Verb_N = false;
				gxTv_SdtTextAnalysis_sem_rolItem_action_Verb = (SdtTextAnalysis_sem_rolItem_action_verb)value;
				SetDirty("Verb");
			}

		}

		/// <summary>
		/// Removes the verb and sets the null flag, so ToJSON and the REST getter skip verb.
		/// </summary>
		public void gxTv_SdtTextAnalysis_sem_rolItem_action_Verb_SetNull()
		{
			gxTv_SdtTextAnalysis_sem_rolItem_action_Verb_N = true;
			gxTv_SdtTextAnalysis_sem_rolItem_action_Verb = null;
		}

		/// <summary>
		/// Checks the reference only, without the getter's creation and dirty marking.
		/// </summary>
		public bool gxTv_SdtTextAnalysis_sem_rolItem_action_Verb_IsNull()
		{
			return (gxTv_SdtTextAnalysis_sem_rolItem_action_Verb==null) ;
		}
		[XmlElement(ElementName="text" )]
		[SoapElement(ElementName="text" )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtTextAnalysis_sem_rolItem_action_Text ;
			}
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_action_Text = (string)(value);
				SetDirty("Text");
			}

		}

		[XmlElement(ElementName="normalized" )]
		[SoapElement(ElementName="normalized" )]
		public string gxTpr_Normalized
		{
			get {
				return gxTv_SdtTextAnalysis_sem_rolItem_action_Normalized ;
			}
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_action_Normalized = (string)(value);
				SetDirty("Normalized");
			}

		}

		/// <summary>
		/// The verb class's ShouldSerializeSdtJson always returns true, so this is true exactly
		/// when a verb record exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Verb_Json()
		{
			return gxTv_SdtTextAnalysis_sem_rolItem_action_Verb != null && gxTv_SdtTextAnalysis_sem_rolItem_action_Verb.ShouldSerializeSdtJson();
		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Initialization

		/// <summary>
		/// Sets the flag to true and both strings to empty; an existing verb record is kept.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtTextAnalysis_sem_rolItem_action_Verb_N = true;
			gxTv_SdtTextAnalysis_sem_rolItem_action_Text = "";
			gxTv_SdtTextAnalysis_sem_rolItem_action_Normalized = "";
			return  ;
		}
		#endregion

		#region Declaration

		/// <summary>
		/// Static backing field: one type info is shared by all action instances.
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
		protected bool gxTv_SdtTextAnalysis_sem_rolItem_action_Verb_N;

		protected SdtTextAnalysis_sem_rolItem_action_verb gxTv_SdtTextAnalysis_sem_rolItem_action_Verb = null;
		protected string gxTv_SdtTextAnalysis_sem_rolItem_action_Text;
		protected string gxTv_SdtTextAnalysis_sem_rolItem_action_Normalized;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Forwards each data member to the wrapped action. The Order values number them verb 0, text 1
	/// and normalized 2 in the output.
	/// </summary>
	[GeneXus.Utils.GxJsonSerialization("default")]
	[DataContract(Name=@"TextAnalysis.sem_rolItem.action", Namespace="DravaDor")]
	public class SdtTextAnalysis_sem_rolItem_action_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_sem_rolItem_action> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_sem_rolItem_action_RESTInterface( ) : base()
		{	
		}

		public SdtTextAnalysis_sem_rolItem_action_RESTInterface( SdtTextAnalysis_sem_rolItem_action psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		/// <summary>
		/// Null when no verb record exists, and EmitDefaultValue=false then drops the member.
		/// Otherwise each read returns a new wrapper around the existing record.
		/// </summary>
		[DataMember(Name="verb", Order=0, EmitDefaultValue=false)]
		public SdtTextAnalysis_sem_rolItem_action_verb_RESTInterface gxTpr_Verb
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Verb_Json())
					return new SdtTextAnalysis_sem_rolItem_action_verb_RESTInterface(sdt.gxTpr_Verb);
				else
					return null;
			}

			set { 
				sdt.gxTpr_Verb = value.sdt;
			}

		}

		/// <summary>
		/// Text and normalized leave EmitDefaultValue at its default, so they are emitted even when
		/// empty.
		/// </summary>
		[DataMember(Name="text", Order=1)]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;
			}

			set { 
				sdt.gxTpr_Text = value;
			}

		}

		[DataMember(Name="normalized", Order=2)]
		public  string gxTpr_Normalized
		{
			get { 
				return sdt.gxTpr_Normalized;
			}

			set { 
				sdt.gxTpr_Normalized = value;
			}

		}

		#endregion

		public SdtTextAnalysis_sem_rolItem_action sdt
		{
			get { 
				return (SdtTextAnalysis_sem_rolItem_action)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// The data-contract serializer skips constructors, so this supplies an action built with
		/// the parameterless constructor before members are set through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_sem_rolItem_action() ;
			}
		}
	}
	#endregion
}
