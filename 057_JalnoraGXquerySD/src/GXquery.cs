/*
 * Wraps objects from the Jalnora.GXquery.API namespace as GeneXus user types so generated code can
 * hold, pass and serialize them. Each wrapper keeps one reference to its API object. The first
 * member that needs that object builds a default one with the wrapper's context. Property reads
 * and writes, serialize, deserialize and tostring are then forwarded to it. ExternalInstance links
 * a wrapper to an API object that already exists. SdtGXquery relies on this to wrap the session
 * and connection objects it gets back, and to turn API error lists into a GeneXus collection whose
 * items are SdtGXqueryError wrappers.
 */
using System;

namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// Wrapper for a name/value pair, GXqueryExecuteQueryServiceOption. Both properties are strings
	/// and are passed straight to the API object, with no checking or trimming here.
	/// </summary>
	[System.Serializable]
	public class SdtGXqueryExecuteQueryServiceOption : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Shared by every instance of this class and created empty on the first JsonMap call.
		/// Nothing in this class adds entries, so it stays empty.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Holds the assembly of the method that ran the constructor, as reported by
		/// Assembly.GetCallingAssembly. Both constructors set it before initialize runs.
		/// </summary>
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Stays null until a member needs the API object, or until ExternalInstance is set. Every
		/// forwarding member checks for null first, so a wrapper is usable right after either
		/// constructor.
		/// </summary>
		protected Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption GXqueryExecuteQueryServiceOption_externalReference = null ;

		/// <summary>
		/// Does not assign context. Any API object created lazily later gets whatever context the
		/// base class holds for this instance.
		/// </summary>
		public  SdtGXqueryExecuteQueryServiceOption( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The context is stored first so that initialize and every later lazy creation pass this
		/// same context to the API constructor.
		/// </summary>
		public  SdtGXqueryExecuteQueryServiceOption( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// Looks the given key up in the static map and casts the result to string. Because the map
		/// is empty, a non-null key gives null. A null key makes Hashtable throw
		/// ArgumentNullException.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// Builds a default API object if none exists yet, so calling this on a fresh wrapper
		/// serializes the API's default state rather than failing. The empty initial value is
		/// always overwritten, so the result is exactly what the API's Serialize returns.
		/// </summary>
		public string serialize( )
		{
			if ( GXqueryExecuteQueryServiceOption_externalReference == null )
			{
				GXqueryExecuteQueryServiceOption_externalReference = new Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption(context);
			}
			string intValue;
			intValue = "";
			intValue = GXqueryExecuteQueryServiceOption_externalReference.Serialize();
			return intValue ;
		}

		/// <summary>
		/// Loads the JSON into the current API object, or into a newly built default one. The
		/// object reference itself is kept, so anything holding it through ExternalInstance sees
		/// the loaded values.
		/// </summary>
		public void deserialize(string gxTp_Json)
		{
			if ( GXqueryExecuteQueryServiceOption_externalReference == null )
			{
				GXqueryExecuteQueryServiceOption_externalReference = new Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption(context);
			}
			GXqueryExecuteQueryServiceOption_externalReference.Deserialize(gxTp_Json);
		}
		/// <summary>
		/// Returns the API object's own ToString result. The cast to the field's declared type has
		/// no effect on which ToString runs.
		/// </summary>
		public string tostring( )
		{
			if ( GXqueryExecuteQueryServiceOption_externalReference == null )
			{
				GXqueryExecuteQueryServiceOption_externalReference = new Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption(context);
			}
			string intValue;
			intValue = "";
			intValue = ((Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption)GXqueryExecuteQueryServiceOption_externalReference).ToString( );
			return intValue ;
		}
		/// <summary>
		/// Even reading this property allocates the API object on a fresh wrapper. A getter can
		/// therefore change state, and the value first read is the API's default Name.
		/// </summary>
		public string gxTpr_Name
		{
			get	{
				if ( GXqueryExecuteQueryServiceOption_externalReference == null )
				{
					GXqueryExecuteQueryServiceOption_externalReference = new Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption(context);
				}
				return GXqueryExecuteQueryServiceOption_externalReference.Name ;
			}
			set {
				if ( GXqueryExecuteQueryServiceOption_externalReference == null )
				{
					GXqueryExecuteQueryServiceOption_externalReference = new Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption(context);
				}
				GXqueryExecuteQueryServiceOption_externalReference.Name = (string)(value);
			}
		}

		/// <summary>
		/// Same lazy pattern as Name. The getter and setter both act on the one shared reference,
		/// so a Value set here is what a later serialize writes out.
		/// </summary>
		public string gxTpr_Value
		{
			get {
				if ( GXqueryExecuteQueryServiceOption_externalReference == null )
				{
					GXqueryExecuteQueryServiceOption_externalReference = new Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption(context);
				}
				return GXqueryExecuteQueryServiceOption_externalReference.Value ;
			}
			set {
				if ( GXqueryExecuteQueryServiceOption_externalReference == null )
				{
					GXqueryExecuteQueryServiceOption_externalReference = new Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption(context);
				}
				GXqueryExecuteQueryServiceOption_externalReference.Value = (string)(value);
			}
		}

		/// <summary>
		/// The getter never returns null, because it creates the object if needed. The setter
		/// stores the value without a null check, so setting null makes the next access build a
		/// fresh default object. An object of another type throws InvalidCastException at the cast.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( GXqueryExecuteQueryServiceOption_externalReference == null )
				{
					GXqueryExecuteQueryServiceOption_externalReference = new Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption(context);
				}
				return GXqueryExecuteQueryServiceOption_externalReference ;
			}

			set {
				GXqueryExecuteQueryServiceOption_externalReference = (Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption)(value);
			}

		}
		/// <summary>
		/// Runs at the end of both constructors, after context and constructorCallingAssembly are
		/// set, so any setup added here can rely on both.
		/// </summary>
		public void initialize( )
		{
		}

	}
	/// <summary>
	/// Wrapper for GXqueryQueriesTreeNode with three string members: Name, Description and Type. It
	/// has the same lazy creation and forwarding as the other wrappers, and no methods of its own.
	/// </summary>
	[System.Serializable]
	public class SdtGXqueryQueriesTreeNode : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Null until first use or until ExternalInstance assigns it. The wrapper holds no other
		/// per-instance data, so all state for serialize lives in this object.
		/// </summary>
		protected Jalnora.GXquery.API.GXqueryQueriesTreeNode GXqueryQueriesTreeNode_externalReference = null ;

		public  SdtGXqueryQueriesTreeNode( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public  SdtGXqueryQueriesTreeNode( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// Always reads from this class's own static map, which stays empty. The lookup yields null
		/// for any non-null key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// The result comes entirely from the API object. A fresh wrapper serializes a
		/// default-built node.
		/// </summary>
		public string serialize( )
		{
			if ( GXqueryQueriesTreeNode_externalReference == null )
			{
				GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
			}
			string intValue;
			intValue = "";
			intValue = GXqueryQueriesTreeNode_externalReference.Serialize();
			return intValue ;
		}

		/// <summary>
		/// The input is passed to the API's Deserialize unchanged. How malformed or empty JSON is
		/// handled depends on that method.
		/// </summary>
		public void deserialize(string gxTp_Json)
		{
			if ( GXqueryQueriesTreeNode_externalReference == null )
			{
				GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
			}
			GXqueryQueriesTreeNode_externalReference.Deserialize(gxTp_Json);
		}
		public string tostring( )
		{
			if ( GXqueryQueriesTreeNode_externalReference == null )
			{
				GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
			}
			string intValue;
			intValue = "";
			intValue = ((Jalnora.GXquery.API.GXqueryQueriesTreeNode)GXqueryQueriesTreeNode_externalReference).ToString( );
			return intValue ;
		}
		/// <summary>
		/// Lazy creation comes first in both accessors, so the first access of any member fixes
		/// which API object this wrapper uses, until ExternalInstance replaces it.
		/// </summary>
		public string gxTpr_Name
		{
			get {
				if ( GXqueryQueriesTreeNode_externalReference == null )
				{
					GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
				}
				return GXqueryQueriesTreeNode_externalReference.Name ;
			}
			set {
				if ( GXqueryQueriesTreeNode_externalReference == null )
				{
					GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
				}
				GXqueryQueriesTreeNode_externalReference.Name = (string)(value);
			}
		}

		public string gxTpr_Description
		{
			get {
				if ( GXqueryQueriesTreeNode_externalReference == null )
				{
					GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
				}
				return GXqueryQueriesTreeNode_externalReference.Description ;
			}
			set {
				if ( GXqueryQueriesTreeNode_externalReference == null )
				{
					GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
				}
				GXqueryQueriesTreeNode_externalReference.Description = (string)(value);
			}
		}

		/// <summary>
		/// Type is a plain string here. Any allowed set of values is enforced, if at all, by the
		/// API object and not by this wrapper.
		/// </summary>
		public string gxTpr_Type
		{
			get {
				if ( GXqueryQueriesTreeNode_externalReference == null )
				{
					GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
				}
				return GXqueryQueriesTreeNode_externalReference.Type ;
			}
			set {
				if ( GXqueryQueriesTreeNode_externalReference == null )
				{
					GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
				}
				GXqueryQueriesTreeNode_externalReference.Type = (string)(value);
			}
		}

		/// <summary>
		/// Collections and other wrappers reach the underlying node through this property. Setting
		/// it shares that node rather than copying its fields into this wrapper.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( GXqueryQueriesTreeNode_externalReference == null )
				{
					GXqueryQueriesTreeNode_externalReference = new Jalnora.GXquery.API.GXqueryQueriesTreeNode(context);
				}
				return GXqueryQueriesTreeNode_externalReference ;
			}

			set {
				GXqueryQueriesTreeNode_externalReference = (Jalnora.GXquery.API.GXqueryQueriesTreeNode)(value);
			}

		}
		public void initialize( )
		{
		}

	}
	/// <summary>
	/// Wrapper for GXqueryOutputFormat. It mixes string members with one bool, IsDefault.
	/// </summary>
	[System.Serializable]
	public class SdtGXqueryOutputFormat : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Null until first use. After that, every getter and setter works on this same object.
		/// </summary>
		protected Jalnora.GXquery.API.GXqueryOutputFormat GXqueryOutputFormat_externalReference = null ;

		public  SdtGXqueryOutputFormat( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public  SdtGXqueryOutputFormat( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// Returns null for any non-null key, since this static map stays empty.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		public string serialize( )
		{
			if ( GXqueryOutputFormat_externalReference == null )
			{
				GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
			}
			string intValue;
			intValue = "";
			// Returns exactly the API object's Serialize output, including the IsDefault and
			// ChartType values currently stored there.
			intValue = GXqueryOutputFormat_externalReference.Serialize();
			return intValue ;
		}

		/// <summary>
		/// After this call, the getters below return the values the API object took from the JSON.
		/// </summary>
		public void deserialize(string gxTp_Json)
		{
			if ( GXqueryOutputFormat_externalReference == null )
			{
				GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
			}
			GXqueryOutputFormat_externalReference.Deserialize(gxTp_Json);
		}
		public string tostring( )
		{
			if ( GXqueryOutputFormat_externalReference == null )
			{
				GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
			}
			string intValue;
			intValue = "";
			intValue = ((Jalnora.GXquery.API.GXqueryOutputFormat)GXqueryOutputFormat_externalReference).ToString( );
			return intValue ;
		}
		/// <summary>
		/// Id is a string that is forwarded as is. No uniqueness or format rule is applied in this
		/// wrapper.
		/// </summary>
		public string gxTpr_Id
		{
			get {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				return GXqueryOutputFormat_externalReference.Id ;
			}
			set {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				GXqueryOutputFormat_externalReference.Id = (string)(value);
			}
		}

		public string gxTpr_Title
		{
			get {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				return GXqueryOutputFormat_externalReference.Title ;
			}
			set {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				GXqueryOutputFormat_externalReference.Title = (string)(value);
			}
		}

		/// <summary>
		/// A bool property. On a fresh wrapper the getter returns whatever default the newly built
		/// API object holds.
		/// </summary>
		public bool gxTpr_Isdefault
		{
			get {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				return GXqueryOutputFormat_externalReference.IsDefault ;
			}
			set {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				GXqueryOutputFormat_externalReference.IsDefault = (bool)(value);
			}
		}

		/// <summary>
		/// ChartType and OutputType are free strings at this layer. No pairing between the two is
		/// checked here.
		/// </summary>
		public string gxTpr_Charttype
		{
			get {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				return GXqueryOutputFormat_externalReference.ChartType ;
			}
			set {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				GXqueryOutputFormat_externalReference.ChartType = (string)(value);
			}
		}

		public string gxTpr_Outputtype
		{
			get {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				return GXqueryOutputFormat_externalReference.OutputType ;
			}
			set {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				GXqueryOutputFormat_externalReference.OutputType = (string)(value);
			}
		}

		/// <summary>
		/// Lets an existing API output-format object be attached or read back. Setting null resets
		/// the wrapper to lazy creation on the next access.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( GXqueryOutputFormat_externalReference == null )
				{
					GXqueryOutputFormat_externalReference = new Jalnora.GXquery.API.GXqueryOutputFormat(context);
				}
				return GXqueryOutputFormat_externalReference ;
			}

			set {
				GXqueryOutputFormat_externalReference = (Jalnora.GXquery.API.GXqueryOutputFormat)(value);
			}

		}
		public void initialize( )
		{
		}

	}
	/// <summary>
	/// Wrapper for GXqueryParameter with string Name, Description, Type and Value, plus a bool
	/// IsCollection. All of them are forwarded to one API object.
	/// </summary>
	[System.Serializable]
	public class SdtGXqueryParameter : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Null until any member is touched or ExternalInstance is set.
		/// </summary>
		protected Jalnora.GXquery.API.GXqueryParameter GXqueryParameter_externalReference = null ;

		public  SdtGXqueryParameter( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public  SdtGXqueryParameter( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// Gives null for any non-null key, because nothing adds entries to this class's static
		/// map.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// The serialized text comes from the API object, so it covers the values set through the
		/// properties below.
		/// </summary>
		public string serialize( )
		{
			if ( GXqueryParameter_externalReference == null )
			{
				GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
			}
			string intValue;
			intValue = "";
			intValue = GXqueryParameter_externalReference.Serialize();
			return intValue ;
		}

		/// <summary>
		/// Fills the API object from JSON, creating a default one first if needed. The properties
		/// then read back what was loaded.
		/// </summary>
		public void deserialize(string gxTp_Json)
		{
			if ( GXqueryParameter_externalReference == null )
			{
				GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
			}
			GXqueryParameter_externalReference.Deserialize(gxTp_Json);
		}
		public string tostring( )
		{
			if ( GXqueryParameter_externalReference == null )
			{
				GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
			}
			string intValue;
			intValue = "";
			intValue = ((Jalnora.GXquery.API.GXqueryParameter)GXqueryParameter_externalReference).ToString( );
			return intValue ;
		}
		public string gxTpr_Name
		{
			get {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				return GXqueryParameter_externalReference.Name ;
			}
			set {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				GXqueryParameter_externalReference.Name = (string)(value);
			}
		}

		public string gxTpr_Description
		{
			get {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				return GXqueryParameter_externalReference.Description ;
			}
			set {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				GXqueryParameter_externalReference.Description = (string)(value);
			}
		}

		/// <summary>
		/// Type and Value are both plain strings. Converting Value according to Type is not done
		/// here.
		/// </summary>
		public string gxTpr_Type
		{
			get {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				return GXqueryParameter_externalReference.Type ;
			}
			set {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				GXqueryParameter_externalReference.Type = (string)(value);
			}
		}

		/// <summary>
		/// Held as a bool on the API object. This wrapper does not change how Value is stored when
		/// it is true.
		/// </summary>
		public bool gxTpr_Iscollection
		{
			get {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				return GXqueryParameter_externalReference.IsCollection ;
			}
			set {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				GXqueryParameter_externalReference.IsCollection = (bool)(value);
			}
		}

		public string gxTpr_Value
		{
			get {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				return GXqueryParameter_externalReference.Value ;
			}
			set {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				GXqueryParameter_externalReference.Value = (string)(value);
			}
		}

		/// <summary>
		/// The getter never returns null. Assigning a GXqueryParameter from elsewhere makes this
		/// wrapper read and write that object.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( GXqueryParameter_externalReference == null )
				{
					GXqueryParameter_externalReference = new Jalnora.GXquery.API.GXqueryParameter(context);
				}
				return GXqueryParameter_externalReference ;
			}

			set {
				GXqueryParameter_externalReference = (Jalnora.GXquery.API.GXqueryParameter)(value);
			}

		}
		public void initialize( )
		{
		}

	}
	/// <summary>
	/// Entry-point wrapper around the API's GXquery object. Its two session-start methods wrap the
	/// returned session in a new SdtGXquerySession and report errors through an out collection. Its
	/// Connection property also moves values across as wrappers.
	/// </summary>
	[System.Serializable]
	public class SdtGXquery : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Used by both session-start methods and by Connection. It is built lazily with this
		/// wrapper's context on the first call to any of them.
		/// </summary>
		protected Jalnora.GXquery.API.GXquery GXquery_externalReference = null ;

		public  SdtGXquery( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public  SdtGXquery( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// Returns null for any non-null key, since this class's static map is never filled.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// Needs a repository name, user name and password, which are passed to the API's
		/// StartSession without checks.
		/// </summary>
		public SdtGXquerySession startsession( string gxTp_RepositoryName ,
												string gxTp_UserName ,
												string gxTp_UserPassword ,
												out GeneXus.Utils.IGxCollection gxTp_Errors )
		{
			// The collection is typed by name ("SdtGXqueryError" in namespace
			// "Jalnora.GXquery.SD"), so renaming the error wrapper class or moving it out of this
			// namespace breaks this lookup without a compile error.
			gxTp_Errors = new GeneXus.Utils.GxExternalCollection(context, "SdtGXqueryError", "Jalnora.GXquery.SD") ;
			// Placed after the errors collection is created, so the out parameter is already
			// assigned if the API constructor throws.
			if ( GXquery_externalReference == null )
			{
				GXquery_externalReference = new Jalnora.GXquery.API.GXquery(context);
			}
			SdtGXquerySession intRetVal ;

			Jalnora.GXquery.API.GXquerySession externalParm0;
			System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParm1;
			// The API reports errors through its own out list, which is converted below rather
			// than exposed directly.
			externalParm0 = GXquery_externalReference.StartSession (gxTp_RepositoryName, gxTp_UserName,
			gxTp_UserPassword, out externalParm1);
			// A wrapper is always created and returned, even if the API reports errors, so callers
			// must inspect gxTp_Errors and not test the result for null.
			intRetVal = new SdtGXquerySession (context);
			intRetVal.ExternalInstance = externalParm0;
			// CollectionUtils.ConvertToInternal turns the API error list into the internal form
			// this collection holds. The result is cast to IList before it is assigned.
			gxTp_Errors.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParm1); ;
			return intRetVal;
		}

		/// <summary>
		/// Same flow as startsession, but the session is started from a single token string instead
		/// of repository and credentials.
		/// </summary>
		public SdtGXquerySession startsessionbytoken( string gxTp_GAMToken ,
												out GeneXus.Utils.IGxCollection gxTp_Errors )
		{
			gxTp_Errors = new GeneXus.Utils.GxExternalCollection(context, "SdtGXqueryError", "Jalnora.GXquery.SD") ;
			if ( GXquery_externalReference == null )
			{
				GXquery_externalReference = new Jalnora.GXquery.API.GXquery(context);
			}
			SdtGXquerySession intRetVal ;

			Jalnora.GXquery.API.GXquerySession externalParm2;
			System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParm3;
			// The token is forwarded unchanged. Errors come back in the second out list, which is
			// converted the same way as in startsession.
			externalParm2 = GXquery_externalReference.StartSessionByToken (gxTp_GAMToken, out externalParm3);
			intRetVal = new SdtGXquerySession (context);
			intRetVal.ExternalInstance = externalParm2;
			gxTp_Errors.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParm3); ;
			return intRetVal;
		}

		/// <summary>
		/// Serializes the API GXquery object, including whatever Connection it currently holds.
		/// </summary>
		public string serialize( )
		{
			if ( GXquery_externalReference == null )
			{
				GXquery_externalReference = new Jalnora.GXquery.API.GXquery(context);
			}
			string intValue;
			intValue = "";
			intValue = GXquery_externalReference.Serialize();
			return intValue ;
		}

		public void deserialize(string gxTp_Json)
		{
			if ( GXquery_externalReference == null )
			{
				GXquery_externalReference = new Jalnora.GXquery.API.GXquery(context);
			}
			GXquery_externalReference.Deserialize(gxTp_Json);
		}
		public string tostring( )
		{
			if ( GXquery_externalReference == null )
			{
				GXquery_externalReference = new Jalnora.GXquery.API.GXquery(context);
			}
			string intValue;
			intValue = "";
			intValue = ((Jalnora.GXquery.API.GXquery)GXquery_externalReference).ToString( );
			return intValue ;
		}
		/// <summary>
		/// Each read builds a new SdtGXqueryConnection around the API's current Connection value.
		/// Two reads return two distinct wrapper objects.
		/// </summary>
		public SdtGXqueryConnection gxTpr_Connection
		{
			get {
				if ( GXquery_externalReference == null )
				{
					GXquery_externalReference = new Jalnora.GXquery.API.GXquery(context);
				}
				SdtGXqueryConnection intRetVal ;

				Jalnora.GXquery.API.GXqueryConnection externalParm4;
				externalParm4 = GXquery_externalReference.Connection;
				intRetVal = new SdtGXqueryConnection (context);
				intRetVal.ExternalInstance = externalParm4;
				return intRetVal;
			}
			// The value must not be null, because its ExternalInstance is read. A wrapper with no
			// API object yet yields a newly built default connection.
			set {
				if ( GXquery_externalReference == null )
				{
					GXquery_externalReference = new Jalnora.GXquery.API.GXquery(context);
				}
				SdtGXqueryConnection intValue;
				intValue = value;
				Jalnora.GXquery.API.GXqueryConnection externalParm5 ;
				// The cast throws InvalidCastException if the wrapper holds anything other than a
				// GXqueryConnection, which can only happen through its ExternalInstance setter.
				externalParm5 = (Jalnora.GXquery.API.GXqueryConnection)intValue.ExternalInstance;
				GXquery_externalReference.Connection = externalParm5;

			}

		}

		/// <summary>
		/// Exposes the API GXquery object, building it first if needed. Setting it replaces the
		/// object that the session methods and Connection use afterwards.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( GXquery_externalReference == null )
				{
					GXquery_externalReference = new Jalnora.GXquery.API.GXquery(context);
				}
				return GXquery_externalReference ;
			}

			set {
				GXquery_externalReference = (Jalnora.GXquery.API.GXquery)(value);
			}

		}
		public void initialize( )
		{
		}

	}
	/// <summary>
	/// Wrapper for GXqueryConnection: Host, BaseURL, Port and Secure. SdtGXquery uses it to read
	/// and assign its connection settings.
	/// </summary>
	[System.Serializable]
	public class SdtGXqueryConnection : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Null until first use. SdtGXquery's Connection getter sets it through ExternalInstance on
		/// each wrapper it returns.
		/// </summary>
		protected Jalnora.GXquery.API.GXqueryConnection GXqueryConnection_externalReference = null ;

		public  SdtGXqueryConnection( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public  SdtGXqueryConnection( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// Returns null for any non-null key, because this static map stays empty.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		public string serialize( )
		{
			if ( GXqueryConnection_externalReference == null )
			{
				GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
			}
			string intValue;
			intValue = "";
			intValue = GXqueryConnection_externalReference.Serialize();
			return intValue ;
		}

		public void deserialize(string gxTp_Json)
		{
			if ( GXqueryConnection_externalReference == null )
			{
				GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
			}
			GXqueryConnection_externalReference.Deserialize(gxTp_Json);
		}
		public string tostring( )
		{
			if ( GXqueryConnection_externalReference == null )
			{
				GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
			}
			string intValue;
			intValue = "";
			intValue = ((Jalnora.GXquery.API.GXqueryConnection)GXqueryConnection_externalReference).ToString( );
			return intValue ;
		}
		/// <summary>
		/// Host and BaseURL are separate strings. This wrapper does not combine them or check them
		/// against each other.
		/// </summary>
		public string gxTpr_Host
		{
			get {
				if ( GXqueryConnection_externalReference == null )
				{
					GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
				}
				return GXqueryConnection_externalReference.Host ;
			}
			set {
				if ( GXqueryConnection_externalReference == null )
				{
					GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
				}
				GXqueryConnection_externalReference.Host = (string)(value);
			}
		}

		public string gxTpr_Baseurl
		{
			get {
				if ( GXqueryConnection_externalReference == null )
				{
					GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
				}
				return GXqueryConnection_externalReference.BaseURL ;
			}
			set {
				if ( GXqueryConnection_externalReference == null )
				{
					GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
				}
				GXqueryConnection_externalReference.BaseURL = (string)(value);
			}
		}

		/// <summary>
		/// Declared as short on both sides, so the value is limited to the signed 16-bit range,
		/// with 32767 the largest.
		/// </summary>
		public short gxTpr_Port
		{
			get {
				if ( GXqueryConnection_externalReference == null )
				{
					GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
				}
				return GXqueryConnection_externalReference.Port ;
			}
			set {
				if ( GXqueryConnection_externalReference == null )
				{
					GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
				}
				GXqueryConnection_externalReference.Port = (short)(value);
			}
		}

		/// <summary>
		/// Secure is a plain flag forwarded to the API object. Nothing here changes Port or BaseURL
		/// when it is toggled.
		/// </summary>
		public bool gxTpr_Secure
		{
			get {
				if ( GXqueryConnection_externalReference == null )
				{
					GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
				}
				return GXqueryConnection_externalReference.Secure ;
			}
			set {
				if ( GXqueryConnection_externalReference == null )
				{
					GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
				}
				GXqueryConnection_externalReference.Secure = (bool)(value);
			}
		}

		/// <summary>
		/// The setter allows SdtGXquery's Connection getter to attach the API connection it read,
		/// instead of a default one.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( GXqueryConnection_externalReference == null )
				{
					GXqueryConnection_externalReference = new Jalnora.GXquery.API.GXqueryConnection(context);
				}
				return GXqueryConnection_externalReference ;
			}

			set {
				GXqueryConnection_externalReference = (Jalnora.GXquery.API.GXqueryConnection)(value);
			}

		}
		public void initialize( )
		{
		}

	}
	/// <summary>
	/// Wrapper for GXqueryError, a short Code and a string Message. Both session-start methods name
	/// this class when they create their errors collection.
	/// </summary>
	[System.Serializable]
	public class SdtGXqueryError : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Null until first use, or until it is set through ExternalInstance when the collection
		/// wraps an API error.
		/// </summary>
		protected Jalnora.GXquery.API.GXqueryError GXqueryError_externalReference = null ;

		public  SdtGXqueryError( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public  SdtGXqueryError( GeneXus.Application.IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// Returns null for any non-null key, since no entries are added to this class's static
		/// map.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		public string serialize( )
		{
			if ( GXqueryError_externalReference == null )
			{
				GXqueryError_externalReference = new Jalnora.GXquery.API.GXqueryError(context);
			}
			string intValue;
			intValue = "";
			intValue = GXqueryError_externalReference.Serialize();
			return intValue ;
		}

		public void deserialize(string gxTp_Json)
		{
			if ( GXqueryError_externalReference == null )
			{
				GXqueryError_externalReference = new Jalnora.GXquery.API.GXqueryError(context);
			}
			GXqueryError_externalReference.Deserialize(gxTp_Json);
		}
		public string tostring( )
		{
			if ( GXqueryError_externalReference == null )
			{
				GXqueryError_externalReference = new Jalnora.GXquery.API.GXqueryError(context);
			}
			string intValue;
			intValue = "";
			intValue = ((Jalnora.GXquery.API.GXqueryError)GXqueryError_externalReference).ToString( );
			return intValue ;
		}
		/// <summary>
		/// A 16-bit signed code forwarded unchanged. No code values are interpreted in this
		/// wrapper.
		/// </summary>
		public short gxTpr_Code
		{
			get {
				if ( GXqueryError_externalReference == null )
				{
					GXqueryError_externalReference = new Jalnora.GXquery.API.GXqueryError(context);
				}
				return GXqueryError_externalReference.Code ;
			}
			set {
				if ( GXqueryError_externalReference == null )
				{
					GXqueryError_externalReference = new Jalnora.GXquery.API.GXqueryError(context);
				}
				GXqueryError_externalReference.Code = (short)(value);
			}
		}

		/// <summary>
		/// The message text is whatever the API object holds. On a fresh wrapper that is its
		/// default value.
		/// </summary>
		public string gxTpr_Message
		{
			get {
				if ( GXqueryError_externalReference == null )
				{
					GXqueryError_externalReference = new Jalnora.GXquery.API.GXqueryError(context);
				}
				return GXqueryError_externalReference.Message ;
			}
			set {
				if ( GXqueryError_externalReference == null )
				{
					GXqueryError_externalReference = new Jalnora.GXquery.API.GXqueryError(context);
				}
				GXqueryError_externalReference.Message = (string)(value);
			}
		}

		/// <summary>
		/// The getter always returns a GXqueryError, creating a default one if none is attached.
		/// The setter accepts only GXqueryError or null.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( GXqueryError_externalReference == null )
				{
					GXqueryError_externalReference = new Jalnora.GXquery.API.GXqueryError(context);
				}
				return GXqueryError_externalReference ;
			}

			set {
				GXqueryError_externalReference = (Jalnora.GXquery.API.GXqueryError)(value);
			}

		}
		/// <summary>
		/// Empty. Like every initialize here, it runs last in both constructors.
		/// </summary>
		public void initialize( )
		{
		}

	}
}
