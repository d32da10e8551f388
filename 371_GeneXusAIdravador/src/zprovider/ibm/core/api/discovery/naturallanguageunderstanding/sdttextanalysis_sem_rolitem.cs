/*
 * Models one item of a text analysis result: a sentence string and three optional nested records
 * (subject, object, action), each defined in its own class. SdtTextAnalysis_sem_rolItem holds the
 * values and creates a nested record the first time its property is read. When ToJSON builds the
 * GeneXus JSON form, it writes only the nested records that already exist.
 * SdtTextAnalysis_sem_rolItem_RESTInterface wraps an instance as a data contract: its getters ask
 * the ShouldSerialize…_Json methods, so absent records come back as null and are left out, and its
 * setters write straight through to the wrapped item. Reading a nested property has side effects
 * (creation, null flag cleared, dirty mark), so code that only needs to test for presence should
 * call the _IsNull methods.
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
	[XmlRoot(ElementName="TextAnalysis.sem_rolItem")]
	[XmlType(TypeName="TextAnalysis.sem_rolItem" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_sem_rolItem : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor. This one sets only Sentence: it
		/// assigns no context and leaves the three _N flags at their default false, unlike the
		/// context constructor.
		/// </summary>
		public SdtTextAnalysis_sem_rolItem( )
		{
			gxTv_SdtTextAnalysis_sem_rolItem_Sentence = "";
		}

		/// <summary>
		/// Stores the context that the lazy getters pass on to the nested records they create. It
		/// then runs initialize, so the three _N flags start true and Sentence starts empty.
		/// </summary>
		public SdtTextAnalysis_sem_rolItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Looks up value in the static mapper, creating the table on the first call; Hashtable's
		/// indexer gives null for a key it does not hold.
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
			return;
		}

		/// <summary>
		/// Adds properties in the order subject, sentence, object, action. Nested records are read
		/// from their fields, not their properties, so serializing never creates an empty record.
		/// Sentence is always written, even when it is empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtTextAnalysis_sem_rolItem_Subject != null )
			{
				AddObjectProperty("subject", gxTv_SdtTextAnalysis_sem_rolItem_Subject, false);
			}
			AddObjectProperty("sentence", gxTpr_Sentence, false);
			if ( gxTv_SdtTextAnalysis_sem_rolItem_Object != null )
			{
				AddObjectProperty("object", gxTv_SdtTextAnalysis_sem_rolItem_Object, false);
			}
			if ( gxTv_SdtTextAnalysis_sem_rolItem_Action != null )
			{
				AddObjectProperty("action", gxTv_SdtTextAnalysis_sem_rolItem_Action, false);
			}
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Every read, not just the first, creates the subject record with this item's context if
		/// none exists, clears the null flag and marks Subject dirty. After any read, ToJSON and
		/// the REST getter therefore treat subject as present.
		/// </summary>
		[SoapElement(ElementName="subject" )]
		[XmlElement(ElementName="subject" )]
		public SdtTextAnalysis_sem_rolItem_subject gxTpr_Subject
		{
			get {
				if ( gxTv_SdtTextAnalysis_sem_rolItem_Subject == null )
				{
					gxTv_SdtTextAnalysis_sem_rolItem_Subject = new SdtTextAnalysis_sem_rolItem_subject(context);
				}
				gxTv_SdtTextAnalysis_sem_rolItem_Subject_N = false;
				SetDirty("Subject");
				return gxTv_SdtTextAnalysis_sem_rolItem_Subject ;
			}
			// Assigning null stores null but still clears the _N flag. Presence checks in this
			// class look at the field, not the flag.
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_Subject_N = false;
				gxTv_SdtTextAnalysis_sem_rolItem_Subject = (SdtTextAnalysis_sem_rolItem_subject)value;
				SetDirty("Subject");
			}

		}

		/// <summary>
		/// Drops the record and sets the null flag, so ToJSON and the REST getter leave subject out
		/// until it is read or assigned again.
		/// </summary>
		public void gxTv_SdtTextAnalysis_sem_rolItem_Subject_SetNull()
		{
			gxTv_SdtTextAnalysis_sem_rolItem_Subject_N = true;
			gxTv_SdtTextAnalysis_sem_rolItem_Subject = null;
		}

		/// <summary>
		/// Tests the field directly, so unlike reading gxTpr_Subject it creates nothing and marks
		/// nothing dirty.
		/// </summary>
		public bool gxTv_SdtTextAnalysis_sem_rolItem_Subject_IsNull()
		{
			return (gxTv_SdtTextAnalysis_sem_rolItem_Subject==null) ;
		}
		/// <summary>
		/// Plain string with no lazy creation. ToJSON and the REST interface write it whether or
		/// not it is empty.
		/// </summary>
		[XmlElement(ElementName="sentence" )]
		[SoapElement(ElementName="sentence" )]
		public string gxTpr_Sentence
		{
			get {
				return gxTv_SdtTextAnalysis_sem_rolItem_Sentence ;
			}
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_Sentence = (string)(value);
				SetDirty("Sentence");
			}

		}

		[SoapElement(ElementName="object" )]
		[XmlElement(ElementName="object" )]
		public SdtTextAnalysis_sem_rolItem_object gxTpr_Object
		{
			get {
				if ( gxTv_SdtTextAnalysis_sem_rolItem_Object == null )
				{
					gxTv_SdtTextAnalysis_sem_rolItem_Object = new SdtTextAnalysis_sem_rolItem_object(context);
				}
				gxTv_SdtTextAnalysis_sem_rolItem_Object_N = false;
				SetDirty("Object");
				return gxTv_SdtTextAnalysis_sem_rolItem_Object ;
			}
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_Object_N = false;
				gxTv_SdtTextAnalysis_sem_rolItem_Object = (SdtTextAnalysis_sem_rolItem_object)value;
				SetDirty("Object");
			}

		}

		public void gxTv_SdtTextAnalysis_sem_rolItem_Object_SetNull()
		{
			gxTv_SdtTextAnalysis_sem_rolItem_Object_N = true;
			gxTv_SdtTextAnalysis_sem_rolItem_Object = null;
		}

		public bool gxTv_SdtTextAnalysis_sem_rolItem_Object_IsNull()
		{
			return (gxTv_SdtTextAnalysis_sem_rolItem_Object==null) ;
		}
		[SoapElement(ElementName="action" )]
		[XmlElement(ElementName="action" )]
		public SdtTextAnalysis_sem_rolItem_action gxTpr_Action
		{
			get {
				if ( gxTv_SdtTextAnalysis_sem_rolItem_Action == null )
				{
					gxTv_SdtTextAnalysis_sem_rolItem_Action = new SdtTextAnalysis_sem_rolItem_action(context);
				}
				gxTv_SdtTextAnalysis_sem_rolItem_Action_N = false;
				SetDirty("Action");
				return gxTv_SdtTextAnalysis_sem_rolItem_Action ;
			}
			set {
				gxTv_SdtTextAnalysis_sem_rolItem_Action_N = false;
				gxTv_SdtTextAnalysis_sem_rolItem_Action = (SdtTextAnalysis_sem_rolItem_action)value;
				SetDirty("Action");
			}

		}

		public void gxTv_SdtTextAnalysis_sem_rolItem_Action_SetNull()
		{
			gxTv_SdtTextAnalysis_sem_rolItem_Action_N = true;
			gxTv_SdtTextAnalysis_sem_rolItem_Action = null;
		}

		public bool gxTv_SdtTextAnalysis_sem_rolItem_Action_IsNull()
		{
			return (gxTv_SdtTextAnalysis_sem_rolItem_Action==null) ;
		}
		/// <summary>
		/// Decides REST output for subject without going through the lazy getter. Every nested
		/// class's ShouldSerializeSdtJson returns true, so this is in effect a null check: an item
		/// whose subject was never read or assigned gives false, and subject is omitted.
		/// </summary>
		public bool ShouldSerializegxTpr_Subject_Json()
		{
			return gxTv_SdtTextAnalysis_sem_rolItem_Subject != null && gxTv_SdtTextAnalysis_sem_rolItem_Subject.ShouldSerializeSdtJson();
		}
		public bool ShouldSerializegxTpr_Object_Json()
		{
			return gxTv_SdtTextAnalysis_sem_rolItem_Object != null && gxTv_SdtTextAnalysis_sem_rolItem_Object.ShouldSerializeSdtJson();
		}
		public bool ShouldSerializegxTpr_Action_Json()
		{
			return gxTv_SdtTextAnalysis_sem_rolItem_Action != null && gxTv_SdtTextAnalysis_sem_rolItem_Action.ShouldSerializeSdtJson();
		}

		#endregion

		/// <summary>
		/// Returns true regardless of content, so an item with an empty sentence and no nested
		/// records still counts as serializable.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Initialization

		/// <summary>
		/// Sets the three _N flags to true and Sentence to empty. The nested fields are left alone,
		/// so calling this again does not drop existing records.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtTextAnalysis_sem_rolItem_Subject_N = true;
			gxTv_SdtTextAnalysis_sem_rolItem_Sentence = "";
			gxTv_SdtTextAnalysis_sem_rolItem_Object_N = true;
			gxTv_SdtTextAnalysis_sem_rolItem_Action_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		/// <summary>
		/// Backed by a static field, so all instances share one type info; setting it through one
		/// instance changes it for every instance.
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
		/// <summary>
		/// The _N flags record whether a nested record is marked null. Getters and setters clear
		/// them, and initialize and the SetNull methods set them, while IsNull and serialization
		/// look at the reference fields instead.
		/// </summary>
		protected bool gxTv_SdtTextAnalysis_sem_rolItem_Subject_N;

		protected SdtTextAnalysis_sem_rolItem_subject gxTv_SdtTextAnalysis_sem_rolItem_Subject = null;
		protected string gxTv_SdtTextAnalysis_sem_rolItem_Sentence;
		protected bool gxTv_SdtTextAnalysis_sem_rolItem_Object_N;

		protected SdtTextAnalysis_sem_rolItem_object gxTv_SdtTextAnalysis_sem_rolItem_Object = null;
		protected bool gxTv_SdtTextAnalysis_sem_rolItem_Action_N;

		protected SdtTextAnalysis_sem_rolItem_action gxTv_SdtTextAnalysis_sem_rolItem_Action = null;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract wrapper around SdtTextAnalysis_sem_rolItem. Each property reads from or writes
	/// to the wrapped sdt, so this class keeps no values of its own.
	/// </summary>
	[GeneXus.Utils.GxJsonSerialization("wrapped")]
	[DataContract(Name=@"TextAnalysis.sem_rolItem", Namespace="DravaDor")]
	public class SdtTextAnalysis_sem_rolItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_sem_rolItem> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_sem_rolItem_RESTInterface( ) : base()
		{	
		}

		public SdtTextAnalysis_sem_rolItem_RESTInterface( SdtTextAnalysis_sem_rolItem psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		/// <summary>
		/// EmitDefaultValue=false, together with the null returned below, leaves subject out when
		/// the item has no subject record. When a record exists, each read wraps it in a new
		/// interface object.
		/// </summary>
		[DataMember(Name="subject", Order=0, EmitDefaultValue=false)]
		public SdtTextAnalysis_sem_rolItem_subject_RESTInterface gxTpr_Subject
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Subject_Json())
					return new SdtTextAnalysis_sem_rolItem_subject_RESTInterface(sdt.gxTpr_Subject);
				else
					return null;
			}

			// Stores the record held by the incoming interface object into the item, which also
			// clears its null flag and marks it dirty.
			set { 
				sdt.gxTpr_Subject = value.sdt;
			}

		}

		/// <summary>
		/// EmitDefaultValue keeps its default here, so sentence is emitted even when empty.
		/// </summary>
		[DataMember(Name="sentence", Order=1)]
		public  string gxTpr_Sentence
		{
			get { 
				return sdt.gxTpr_Sentence;
			}

			set { 
				sdt.gxTpr_Sentence = value;
			}

		}
		[DataMember(Name="object", Order=2, EmitDefaultValue=false)]
		public SdtTextAnalysis_sem_rolItem_object_RESTInterface gxTpr_Object
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Object_Json())
					return new SdtTextAnalysis_sem_rolItem_object_RESTInterface(sdt.gxTpr_Object);
				else
					return null;
			}

			set { 
				sdt.gxTpr_Object = value.sdt;
			}

		}
		[DataMember(Name="action", Order=3, EmitDefaultValue=false)]
		public SdtTextAnalysis_sem_rolItem_action_RESTInterface gxTpr_Action
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Action_Json())
					return new SdtTextAnalysis_sem_rolItem_action_RESTInterface(sdt.gxTpr_Action);
				else
					return null;
			}

			set { 
				sdt.gxTpr_Action = value.sdt;
			}

		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt; the cast expects the base to hold a
		/// SdtTextAnalysis_sem_rolItem.
		/// </summary>
		public SdtTextAnalysis_sem_rolItem sdt
		{
			get { 
				return (SdtTextAnalysis_sem_rolItem)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this creates an item with the
		/// parameterless constructor before any member is set; otherwise the property setters would
		/// dereference a null sdt. The item built here has no context assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_sem_rolItem() ;
			}
		}
	}
	#endregion
}
