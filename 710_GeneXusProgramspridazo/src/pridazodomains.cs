/*
 * Wraps workflow API objects and lists a few fixed code sets for them. Each gxdomain class keeps a
 * static Hashtable from stored code to display name, filled by its static constructor. It also
 * keeps a reverse table from name to code, built on the first getValue call: getDescription goes
 * from code to name, getValues lists the codes sorted, and getValue goes from name to code. Each
 * Sdt class holds one GXflow.API object in a protected field. Every member creates that object
 * from the context if none is held yet, then reads or writes through it, and object- or
 * list-valued getters wrap the result in a new Sdt or GXExternalCollection on every read.
 */
namespace GeneXus.Programs.pridazo {
	using System;
	using System.Collections;
	using GeneXus.Utils;
	using GeneXus.Reorg;
	using GeneXus.Http;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Xml.Serialization;
	using System.Web.Services;
	using System.Web.SessionState;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	/// <summary>
	/// Gx domain WorkflowBusinessEventInstanceState. 
	/// </summary>
	public class gxdomainworkflowbusinesseventinstancestate 
    {

      /// <summary>
      /// Code-to-name table. The static constructor fills it before any static member can run, and
      /// later code only reads it, so getDescription and getValues take no lock.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      /// <summary>
      /// Name-to-code table, left null until the first getValue call builds it.
      /// </summary>
      private static Hashtable domainMap;
      static gxdomainworkflowbusinesseventinstancestate ()
      {
		 domain[(object)"open.active.ready"] = (object)"OPEN_ ACTIVE_ READY";
		 domain[(object)"open.active.in_process"] = (object)"OPEN_ ACTIVE_ INPROCESS";
		 domain[(object)"closed.completed"] = (object)"CLOSED_COMPLETED";
		 domain[(object)"closed"] = (object)"CLOSED";
		 domain[(object)"open"] = (object)"OPEN";
		 domain[(object)"open.active"] = (object)"OPEN_ACTIVE";
		 domain[(object)"open.abnormal"] = (object)"OPEN_ ABNORMAL";
		 domain[(object)"open.abnormal.aborted"] = (object)"OPEN_ABNORMAL_ABORTED";
		 domain[(object)"open.abnormal.terminated"] = (object)"OPEN_ ABNORMAL_ TERMINATED";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes the empty string, which is not a stored code, because a Hashtable
         // lookup with a null key throws. So null, empty and unknown codes all end with the empty
         // description instead of an exception.
         string source = key==null ? "" : StringUtil.Trim( key) ;
         string value = (string) ( domain[(object)source]==null ?  ""
                                 : domain[(object)source]) ;
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>( );
         // The keys are copied into an ArrayList because Hashtable enumeration order is not
         // defined. Sorting with the default comparer puts "closed" before "closed.completed", and
         // both before "open".
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach ( string val in keys)
         {
            // Each call builds a new collection, so callers can change it without touching the
            // static table.
            value.Add(val);
         }
         return value;
      }

      /// <summary>
      /// Synchronized locks for the whole static call, so two first callers cannot both build
      /// domainMap at the same time, and the table is filled once before anyone reads it.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      static public string getValue( string key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
			 domainMap["OPEN_ACTIVE_READY"] = "open.active.ready";
			 domainMap["OPEN_ACTIVE_INPROCESS"] = "open.active.in_process";
			 domainMap["CLOSED_COMPLETED"] = "closed.completed";
			 domainMap["CLOSED"] = "closed";
			 domainMap["OPEN"] = "open";
			 domainMap["OPEN_ACTIVE"] = "open.active";
			 domainMap["OPEN_ABNORMAL"] = "open.abnormal";
			 domainMap["OPEN_ABNORMAL_ABORTED"] = "open.abnormal.aborted";
			 domainMap["OPEN_ABNORMAL_TERMINATED"] = "open.abnormal.terminated";
         }
         // A name that is not in the table gives null, and a null name makes the Hashtable indexer
         // throw ArgumentNullException. Matching uses the default comparer and is case-sensitive.
         return (string) domainMap[key];
      }
    }

	/// <summary>
	/// Gx domain WorkflowAccessLevel. 
	/// </summary>
	public class gxdomainworkflowaccesslevel 
    {

      /// <summary>
      /// Keys are boxed short values. A boxed int with the same number does not equal them, which
      /// is why every literal is cast to short and getDescription takes a short.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainworkflowaccesslevel ()
      {
		 domain[(object)((short)(1))] = (object)"LOW";
		 domain[(object)((short)(2))] = (object)"MEDIUM";
		 domain[(object)((short)(3))] = (object)"HIGH";
		 // 0 is a real entry, so key 0 gives "NULL", while an unlisted number gives the empty
		 // string.
		 domain[(object)((short)(0))] = (object)"NULL";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // Any number outside 0 to 3, for example 4, gives "" instead of throwing.
         string value = (string) ( domain[(object)key]==null ?  ""
                                 : domain[(object)key]) ;
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>( );
         ArrayList keys = new ArrayList(domain.Keys);
         // All keys are boxed shorts, so the default comparer sorts them by number and returns 0,
         // 1, 2, 3.
         keys.Sort();
         foreach ( short val in keys)
         {
            value.Add(val);
         }
         return value;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      static public short getValue( string key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
			 domainMap["LOW"] = (short)(1);
			 domainMap["MEDIUM"] = (short)(2);
			 domainMap["HIGH"] = (short)(3);
			 domainMap["NULL"] = (short)(0);
         }
         // An unknown name makes the indexer return null, and unboxing null to short throws
         // NullReferenceException. Callers must pass one of the four names exactly, case included.
         return (short) domainMap[key];
      }
    }

	/// <summary>
	/// SdtWorkflowActivityApplication
	/// </summary>
	[Serializable]
	public class SdtWorkflowActivityApplication : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// This constructor does not set context. Any member read before ExternalInstance is set
		/// passes that unset context to the ActivityApplication constructor.
		/// </summary>
		public  SdtWorkflowActivityApplication( )
		{
		}

		/// <summary>
		/// Stores the context that every lazily created API object gets.
		/// </summary>
		public  SdtWorkflowActivityApplication( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Static and shared by all instances. Nothing in this class adds entries, so JsonMap
		/// returns null for every name.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Each read builds a new SdtWorkflowApplication around whatever the API object's
		/// Application returns at that moment. Two reads therefore give two distinct wrappers.
		/// </summary>
		public SdtWorkflowApplication gxTpr_Application
		{
			get {
				// Every member repeats this null check, so whichever member is used first creates
				// the API object. Setting ExternalInstance before any read makes all members work
				// on that object instead.
				if ( PridaZo_WorkflowActivityApplication_externalReference == null )
				{
					PridaZo_WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				SdtWorkflowApplication intValue = new SdtWorkflowApplication(context);
				GXflow.API.Application externalParm0 = PridaZo_WorkflowActivityApplication_externalReference.Application;
intValue.ExternalInstance = externalParm0;
				return intValue ;
			}

		}

		/// <summary>
		/// Version, Platform and Action are passed straight through from the held API object and
		/// have no setters here.
		/// </summary>
		public int gxTpr_Version
		{
			get {
				if ( PridaZo_WorkflowActivityApplication_externalReference == null )
				{
					PridaZo_WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				return PridaZo_WorkflowActivityApplication_externalReference.Version;
			}

		}

		public string gxTpr_Platform
		{
			get {
				if ( PridaZo_WorkflowActivityApplication_externalReference == null )
				{
					PridaZo_WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				return PridaZo_WorkflowActivityApplication_externalReference.Platform;
			}

		}

		public string gxTpr_Action
		{
			get {
				if ( PridaZo_WorkflowActivityApplication_externalReference == null )
				{
					PridaZo_WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				return PridaZo_WorkflowActivityApplication_externalReference.Action;
			}

		}

		public GXExternalCollection<SdtWorkflowApplicationParameterMapping> gxTpr_Parametermappings
		{
			get {
				if ( PridaZo_WorkflowActivityApplication_externalReference == null )
				{
					PridaZo_WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				// Each read gives a new collection. Its external instance is the list that
				// CollectionUtils.ConvertToInternal returns for the API object's
				// ParameterMappings, cast to IList.
				GXExternalCollection<SdtWorkflowApplicationParameterMapping> intValue = new GXExternalCollection<SdtWorkflowApplicationParameterMapping>(context, "GeneXus.Programs.pridazo.SdtWorkflowApplicationParameterMapping", "GeneXus.Programs");
				System.Collections.Generic.List<GXflow.API.ApplicationParameterMapping> externalParm1 = PridaZo_WorkflowActivityApplication_externalReference.ParameterMappings;
intValue.ExternalInstance = (IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.ApplicationParameterMapping>), externalParm1);
				return intValue ;
			}

		}

		public GXExternalCollection<SdtWorkflowDynamicFormFieldMapping> gxTpr_Dynamicfieldmappings
		{
			get {
				if ( PridaZo_WorkflowActivityApplication_externalReference == null )
				{
					PridaZo_WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				// Same pattern as Parametermappings, applied to the DynamicFieldMappings list and
				// its own wrapper type name.
				GXExternalCollection<SdtWorkflowDynamicFormFieldMapping> intValue = new GXExternalCollection<SdtWorkflowDynamicFormFieldMapping>(context, "GeneXus.Programs.pridazo.SdtWorkflowDynamicFormFieldMapping", "GeneXus.Programs");
				System.Collections.Generic.List<GXflow.API.DynamicFormFieldMapping> externalParm2 = PridaZo_WorkflowActivityApplication_externalReference.DynamicFieldMappings;
intValue.ExternalInstance = (IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.DynamicFormFieldMapping>), externalParm2);
				return intValue ;
			}

		}

		/// <summary>
		/// The getter creates an API object if none is held, so it never returns null. The setter's
		/// cast throws InvalidCastException for any other type. Setting null makes the next read
		/// create a new object.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( PridaZo_WorkflowActivityApplication_externalReference == null )
				{
					PridaZo_WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				return PridaZo_WorkflowActivityApplication_externalReference ;
			}

			set {
				PridaZo_WorkflowActivityApplication_externalReference = (GXflow.API.ActivityApplication)(value);
			}

		}

		/// <summary>
		/// _typeProps is static, so setting it through any instance changes it for every instance
		/// of this class.
		/// </summary>
		override protected GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value;
			}

		}

		/// <summary>
		/// Has no body. The context constructor still calls it.
		/// </summary>
		public void initialize( )
		{
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// The single wrapped API object that all members read through. It stays null until a
		/// member or the ExternalInstance setter assigns it.
		/// </summary>
		protected GXflow.API.ActivityApplication PridaZo_WorkflowActivityApplication_externalReference=null;
	}

	/// <summary>
	/// Gx domain WorkflowApplicationDataType. 
	/// </summary>
	public class gxdomainworkflowapplicationdatatype 
    {

      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainworkflowapplicationdatatype ()
      {
		 domain[(object)"numeric"] = (object)"NUMERIC";
		 domain[(object)"character"] = (object)"CHARACTER";
		 domain[(object)"date"] = (object)"DATE";
		 domain[(object)"datetime"] = (object)"DATETIME";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string source = key==null ? "" : StringUtil.Trim( key) ;
         string value = (string) ( domain[(object)source]==null ?  ""
                                 : domain[(object)source]) ;
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>( );
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach ( string val in keys)
         {
            value.Add(val);
         }
         return value;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      static public string getValue( string key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
			 domainMap["NUMERIC"] = "numeric";
			 domainMap["CHARACTER"] = "character";
			 domainMap["DATE"] = "date";
			 domainMap["DATETIME"] = "datetime";
         }
         return (string) domainMap[key];
      }
    }

	/// <summary>
	/// SdtWorkflowNode
	/// </summary>
	[Serializable]
	public class SdtWorkflowNode : GxUserType, IGxExternalObject
	{
		public  SdtWorkflowNode( )
		{
		}

		/// <summary>
		/// Keeps the context for the Node created lazily on first use.
		/// </summary>
		public  SdtWorkflowNode( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			// Created empty and never filled in this class, so every JsonMap lookup returns null.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Creates the node if needed, then has it load itself by process definition id and node
		/// id. Getters read this same object, so values read afterwards come from what Load filled
		/// in.
		/// </summary>
		public void load( int gxTp_processDefinitionId ,
						  short gxTp_id )
		{
			if ( PridaZo_WorkflowNode_externalReference == null )
			{
				PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
			}
			PridaZo_WorkflowNode_externalReference.Load(gxTp_processDefinitionId, gxTp_id);
			return  ;
		}

		/// <summary>
		/// Loads the held node by name instead of by ids. As with load, the getters then reflect
		/// the loaded node.
		/// </summary>
		public void loadbyname( string gxTp_name )
		{
			if ( PridaZo_WorkflowNode_externalReference == null )
			{
				PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
			}
			PridaZo_WorkflowNode_externalReference.LoadByName(gxTp_name);
			return  ;
		}

		/// <summary>
		/// Id, Name, Processdefinitionid, Guid and Type are read straight from the held node and
		/// are read-only here.
		/// </summary>
		public short gxTpr_Id
		{
			get {
				if ( PridaZo_WorkflowNode_externalReference == null )
				{
					PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return PridaZo_WorkflowNode_externalReference.Id;
			}

		}

		public string gxTpr_Name
		{
			get {
				if ( PridaZo_WorkflowNode_externalReference == null )
				{
					PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return PridaZo_WorkflowNode_externalReference.Name;
			}

		}

		public int gxTpr_Processdefinitionid
		{
			get {
				if ( PridaZo_WorkflowNode_externalReference == null )
				{
					PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return PridaZo_WorkflowNode_externalReference.ProcessDefinitionId;
			}

		}

		/// <summary>
		/// Each read wraps the node's current ProcessDefinition in a new
		/// SdtWorkflowProcessDefinition that shares this wrapper's context.
		/// </summary>
		public SdtWorkflowProcessDefinition gxTpr_Processdefinition
		{
			get {
				if ( PridaZo_WorkflowNode_externalReference == null )
				{
					PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				SdtWorkflowProcessDefinition intValue = new SdtWorkflowProcessDefinition(context);
				GXflow.API.ProcessDefinition externalParm3 = PridaZo_WorkflowNode_externalReference.ProcessDefinition;
intValue.ExternalInstance = externalParm3;
				return intValue ;
			}

		}

		public string gxTpr_Guid
		{
			get {
				if ( PridaZo_WorkflowNode_externalReference == null )
				{
					PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return PridaZo_WorkflowNode_externalReference.GUID;
			}

		}

		public string gxTpr_Type
		{
			get {
				if ( PridaZo_WorkflowNode_externalReference == null )
				{
					PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return PridaZo_WorkflowNode_externalReference.Type;
			}

		}

		/// <summary>
		/// Predecessors come back as a collection of this same wrapper type, so a caller can walk
		/// the node graph backwards one step at a time. Each read builds a new collection.
		/// </summary>
		public GXExternalCollection<SdtWorkflowNode> gxTpr_Predecessors
		{
			get {
				if ( PridaZo_WorkflowNode_externalReference == null )
				{
					PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				GXExternalCollection<SdtWorkflowNode> intValue = new GXExternalCollection<SdtWorkflowNode>(context, "GeneXus.Programs.pridazo.SdtWorkflowNode", "GeneXus.Programs");
				System.Collections.Generic.List<GXflow.API.Node> externalParm4 = PridaZo_WorkflowNode_externalReference.Predecessors;
intValue.ExternalInstance = (IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Node>), externalParm4);
				return intValue ;
			}

		}

		/// <summary>
		/// Mirrors Predecessors for the Successors list, giving forward steps through the graph.
		/// </summary>
		public GXExternalCollection<SdtWorkflowNode> gxTpr_Successors
		{
			get {
				if ( PridaZo_WorkflowNode_externalReference == null )
				{
					PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				GXExternalCollection<SdtWorkflowNode> intValue = new GXExternalCollection<SdtWorkflowNode>(context, "GeneXus.Programs.pridazo.SdtWorkflowNode", "GeneXus.Programs");
				System.Collections.Generic.List<GXflow.API.Node> externalParm5 = PridaZo_WorkflowNode_externalReference.Successors;
intValue.ExternalInstance = (IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Node>), externalParm5);
				return intValue ;
			}

		}

		/// <summary>
		/// Getting never returns null because a node is created on demand. Setting replaces the
		/// held node, and a wrong type throws InvalidCastException.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( PridaZo_WorkflowNode_externalReference == null )
				{
					PridaZo_WorkflowNode_externalReference = new GXflow.API.Node(context);
				}
				return PridaZo_WorkflowNode_externalReference ;
			}

			set {
				PridaZo_WorkflowNode_externalReference = (GXflow.API.Node)(value);
			}

		}

		/// <summary>
		/// Backed by a static field, so a value set through one node wrapper is seen by all of
		/// them.
		/// </summary>
		override protected GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value;
			}

		}

		public void initialize( )
		{
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Shared by load, loadbyname and every getter, so they all act on one node until
		/// ExternalInstance replaces it.
		/// </summary>
		protected GXflow.API.Node PridaZo_WorkflowNode_externalReference=null;
	}

	/// <summary>
	/// SdtWorkflowSetting
	/// </summary>
	[Serializable]
	public class SdtWorkflowSetting : GxUserType, IGxExternalObject
	{
		public  SdtWorkflowSetting( )
		{
		}

		/// <summary>
		/// Keeps the context used to create the Setting when a member first needs it.
		/// </summary>
		public  SdtWorkflowSetting( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			// Built lazily and left empty, so JsonMap gives null for every name.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Id, Visible, Description, Dependency, Dependencyvalue, Defaultvalue, Isdefault,
		/// Ispassword and Controltype are read-only pass-throughs to the held Setting.
		/// </summary>
		public short gxTpr_Id
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.Id;
			}

		}

		public string gxTpr_Value
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.Value;
			}

			// Value is the only writable property of this class. The new value goes to the API
			// object first, then SetDirty records "Value" as changed with the GxUserType base.
			set {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				PridaZo_WorkflowSetting_externalReference.Value = value;
				SetDirty("Value");
			}

		}

		public bool gxTpr_Visible
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.Visible;
			}

		}

		public string gxTpr_Description
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.Description;
			}

		}

		public short gxTpr_Dependency
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.Dependency;
			}

		}

		public string gxTpr_Dependencyvalue
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.DependencyValue;
			}

		}

		public string gxTpr_Defaultvalue
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.DefaultValue;
			}

		}

		public bool gxTpr_Isdefault
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.IsDefault;
			}

		}

		public bool gxTpr_Ispassword
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.IsPassword;
			}

		}

		public string gxTpr_Controltype
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference.ControlType;
			}

		}

		/// <summary>
		/// Wraps the Setting's SettingValues list in a new collection of SdtWorkflowSettingValue on
		/// each read, converted through CollectionUtils.ConvertToInternal.
		/// </summary>
		public GXExternalCollection<SdtWorkflowSettingValue> gxTpr_Enumvalues
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				GXExternalCollection<SdtWorkflowSettingValue> intValue = new GXExternalCollection<SdtWorkflowSettingValue>(context, "GeneXus.Programs.pridazo.SdtWorkflowSettingValue", "GeneXus.Programs");
				System.Collections.Generic.List<GXflow.API.SettingValue> externalParm6 = PridaZo_WorkflowSetting_externalReference.SettingValues;
intValue.ExternalInstance = (IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.SettingValue>), externalParm6);
				return intValue ;
			}

		}

		/// <summary>
		/// Lets callers attach a Setting they already hold, so reads and the Value setter act on
		/// it. Otherwise a fresh Setting is created on first access.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( PridaZo_WorkflowSetting_externalReference == null )
				{
					PridaZo_WorkflowSetting_externalReference = new GXflow.API.Setting(context);
				}
				return PridaZo_WorkflowSetting_externalReference ;
			}

			set {
				PridaZo_WorkflowSetting_externalReference = (GXflow.API.Setting)(value);
			}

		}

		/// <summary>
		/// Static backing field, shared by every SdtWorkflowSetting instance.
		/// </summary>
		override protected GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value;
			}

		}

		public void initialize( )
		{
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// The one Setting object behind every member. It is null until the first member access or
		/// an ExternalInstance assignment.
		/// </summary>
		protected GXflow.API.Setting PridaZo_WorkflowSetting_externalReference=null;
	}

}
