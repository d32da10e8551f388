/*
 * Wraps objects from the Jalnora.GXquery.API library so that generated GeneXus code can use them
 * as structured data types. Each wrapper holds one external object, builds it with the wrapper's
 * context on first use, and passes property reads, property writes and method calls straight to
 * it. Collections crossing the boundary are converted both ways with CollectionUtils, and returned
 * API objects are handed back inside new wrappers through their ExternalInstance property. The
 * client-information wrapper differs: its properties read static members of GX.ClientInformation
 * rather than the instance it holds.
 */
using GeneXus.Utils;
using System;
using System.Collections;
using System.Reflection;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.Metadata;
using System.Web.Services.Protocols;
using Jalnora.GXquery.API;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// Exposes client details (id, OS name and version, network id, language) as read-only string
	/// properties.
	/// </summary>
	[Serializable]
	public class SdtClientInformation : GxUserType, IGxExternalObject
	{
		public SdtClientInformation( )
		{
			// Records the assembly of the method that called this constructor; the context-taking
			// constructor does the same.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			/*Constructor for a Generic Business Component - Collection, or SDT Type*/
			initialize();
		}
		public SdtClientInformation(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The map is static, so one table is shared by every instance of this class. Nothing in
		/// this class adds entries, so the lookup returns null for any name.
		/// </summary>
		public override String JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		/// <summary>
		/// Reads a static member of GX.ClientInformation directly, so the value does not depend on
		/// the instance held in ClientInformation_externalReference.
		/// </summary>
		public String gxTpr_Id
		{
			get {
				return GX.ClientInformation.Id;

			}
		}

		public String gxTpr_Osname
		{
			get {
				return GX.ClientInformation.OSName;

			}
		}

		public String gxTpr_Osversion
		{
			get {
				return GX.ClientInformation.OSVersion;

			}
		}

		public String gxTpr_Networkid
		{
			get {
				return GX.ClientInformation.NetworkID;

			}
		}

		public String gxTpr_Language
		{
			get {
				return GX.ClientInformation.Language;

			}
		}

		#region ExternalInstance
		/// <summary>
		/// Creates a GX.ClientInformation on first read. The setter's cast throws
		/// InvalidCastException for any other type, and setting null makes the next read create a
		/// new instance.
		/// </summary>
		public Object ExternalInstance
		{
			get{
				if (ClientInformation_externalReference == null )
				{
					ClientInformation_externalReference = new GX.ClientInformation();
				}
				return ClientInformation_externalReference;
			}

			set{
				ClientInformation_externalReference = (GX.ClientInformation)(value);
			}

		}
		#endregion

		public void initialize( )
		{
		}
		private static Hashtable mapper;
		protected GX.ClientInformation ClientInformation_externalReference=null ;
		protected Assembly constructorCallingAssembly;
	}
	/// <summary>
	/// Wraps a GXqueryQuery. Every member, including the property getters, first creates the query
	/// with this wrapper's context if none is held yet, so the state kept by Name, Description and
	/// Session lives on the external object.
	/// </summary>
	[Serializable]
	public class SdtGXqueryQuery : GxUserType, IGxExternalObject
	{
		public SdtGXqueryQuery( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			/*Constructor for a Generic Business Component - Collection, or SDT Type*/
			initialize();
		}
		public SdtGXqueryQuery(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public override String JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		/// <summary>
		/// Returns the query's information wrapped in a new SdtGXqueryQueryInfo, and reports API
		/// errors through the out collection rather than by throwing.
		/// </summary>
		public SdtGXqueryQueryInfo getinformation( out IGxCollection gxTp_Errors )
		{
			// The out collection is created before the API call, so it is already assigned when
			// the call runs.
			gxTp_Errors = new GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
			if ( GXqueryQuery_externalReference == null )
			{
				GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
			}
			SdtGXqueryQueryInfo returnGetinformation = new SdtGXqueryQueryInfo(context);
			Jalnora.GXquery.API.GXqueryQueryInfo externalParmReturnGetinformation;
			System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParmErrors;
			// The returned GXqueryQueryInfo becomes the ExternalInstance of the wrapper created
			// above, so that wrapper reads from the API object.
			externalParmReturnGetinformation = GXqueryQuery_externalReference.GetInformation( out externalParmErrors );
			returnGetinformation.ExternalInstance = externalParmReturnGetinformation;
			// Converts the API's List of GXqueryError into the internal form and attaches it as
			// the contents of the out collection.
			gxTp_Errors.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParmErrors);
			return returnGetinformation ;
		}

		/// <summary>
		/// Runs the query with the given runtime parameters, output format id and service options,
		/// and returns the API's string result. Both collection arguments must be non-null, because
		/// ExternalInstance is read from each.
		/// </summary>
		public string execute( IGxCollection gxTp_Parameters ,
							   string gxTp_OutputFormatId ,
							   IGxCollection gxTp_ServiceOptions ,
							   out IGxCollection gxTp_Errors )
		{
			gxTp_Errors = new GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
			if ( GXqueryQuery_externalReference == null )
			{
				GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
			}
			string returnexecute = "";
			System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryRuntimeParameter> gxTp_ParametersExternalItem;
			// Converts the wrapped parameter collection into the List of GXqueryRuntimeParameter
			// that Execute expects; the service options go through the same conversion next.
			gxTp_ParametersExternalItem = (System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryRuntimeParameter>)CollectionUtils.ConvertToExternal(typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryRuntimeParameter>), gxTp_Parameters.ExternalInstance);
			System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption> gxTp_ServiceOptionsExternalItem;
			gxTp_ServiceOptionsExternalItem = (System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption>)CollectionUtils.ConvertToExternal(typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryExecuteQueryServiceOption>), gxTp_ServiceOptions.ExternalInstance);
			System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParmErrors;
			// The result string comes straight from Execute, and the errors it reports are copied
			// into gxTp_Errors on the next line.
			returnexecute = GXqueryQuery_externalReference.Execute(gxTp_ParametersExternalItem, gxTp_OutputFormatId, gxTp_ServiceOptionsExternalItem, out externalParmErrors );
			gxTp_Errors.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParmErrors);
			return returnexecute ;
		}

		/// <summary>
		/// Serialize, Deserialize and ToString go straight to the held query, so deserialize
		/// overwrites whatever state Name, Description or Session set before.
		/// </summary>
		public string serialize( )
		{
			if ( GXqueryQuery_externalReference == null )
			{
				GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
			}
			string returnserialize = "";
			returnserialize = GXqueryQuery_externalReference.Serialize();
			return returnserialize ;
		}

		public void deserialize( string gxTp_Json )
		{
			if ( GXqueryQuery_externalReference == null )
			{
				GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
			}
			GXqueryQuery_externalReference.Deserialize(gxTp_Json);
			return  ;
		}

		public string tostring( )
		{
			if ( GXqueryQuery_externalReference == null )
			{
				GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
			}
			string returntostring = "";
			returntostring = GXqueryQuery_externalReference.ToString();
			return returntostring ;
		}

		public String gxTpr_Name
		{
			get {
				if ( GXqueryQuery_externalReference == null )
				{
					GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
				}
				return GXqueryQuery_externalReference.Name;
			}

			set {
				if ( GXqueryQuery_externalReference == null )
				{
					GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
				}
				GXqueryQuery_externalReference.Name = value;
			}

		}

		public String gxTpr_Description
		{
			get {
				if ( GXqueryQuery_externalReference == null )
				{
					GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
				}
				return GXqueryQuery_externalReference.Description;
			}

			set {
				if ( GXqueryQuery_externalReference == null )
				{
					GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
				}
				GXqueryQuery_externalReference.Description = value;
			}

		}

		/// <summary>
		/// Each read builds a fresh SdtGXquerySession around the value the query's Session returns,
		/// so two reads give two different wrapper objects.
		/// </summary>
		public SdtGXquerySession gxTpr_Session
		{
			get {
				if ( GXqueryQuery_externalReference == null )
				{
					GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
				}
				SdtGXquerySession oTestSessionInstance=new SdtGXquerySession(context);
				Jalnora.GXquery.API.GXquerySession externalSession=GXqueryQuery_externalReference.Session;
				oTestSessionInstance.ExternalInstance=externalSession;
				return oTestSessionInstance;
			}

			set {
				if ( GXqueryQuery_externalReference == null )
				{
					GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
				}
				// The assigned value must be non-null, because its ExternalInstance is read, and
				// that instance must be a GXquerySession or the cast throws.
				SdtGXquerySession oTestSessionInstance = value;
				Jalnora.GXquery.API.GXquerySession externalSession = (Jalnora.GXquery.API.GXquerySession)(oTestSessionInstance.ExternalInstance);
				GXqueryQuery_externalReference.Session = externalSession;
			}

		}

		#region ExternalInstance
		/// <summary>
		/// Gives the raw GXqueryQuery, creating it on first read. Assigning null here discards the
		/// held query, and the next access builds a new empty one with this wrapper's context.
		/// </summary>
		public Object ExternalInstance
		{
			get{
				if (GXqueryQuery_externalReference == null )
				{
					GXqueryQuery_externalReference = new Jalnora.GXquery.API.GXqueryQuery(context);
				}
				return GXqueryQuery_externalReference;
			}

			set{
				GXqueryQuery_externalReference = (Jalnora.GXquery.API.GXqueryQuery)(value);
			}

		}
		#endregion

		public void initialize( )
		{
		}
		private static Hashtable mapper;
		/// <summary>
		/// Starts as null; the first member that needs it creates it.
		/// </summary>
		protected Jalnora.GXquery.API.GXqueryQuery GXqueryQuery_externalReference=null ;
		protected Assembly constructorCallingAssembly;
	}
	/// <summary>
	/// Wraps a GXqueryRuntimeParameter, a name and value pair. execute passes a collection of these
	/// to the query after converting it to the API's list type.
	/// </summary>
	[Serializable]
	public class SdtGXqueryRuntimeParameter : GxUserType, IGxExternalObject
	{
		public SdtGXqueryRuntimeParameter( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			/*Constructor for a Generic Business Component - Collection, or SDT Type*/
			initialize();
		}
		public SdtGXqueryRuntimeParameter(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public override String JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		/// <summary>
		/// Each member creates the parameter with this wrapper's context on first use, as the query
		/// wrapper does.
		/// </summary>
		public string serialize( )
		{
			if ( GXqueryRuntimeParameter_externalReference == null )
			{
				GXqueryRuntimeParameter_externalReference = new Jalnora.GXquery.API.GXqueryRuntimeParameter(context);
			}
			string returnserialize = "";
			returnserialize = GXqueryRuntimeParameter_externalReference.Serialize();
			return returnserialize ;
		}

		public void deserialize( string gxTp_Json )
		{
			if ( GXqueryRuntimeParameter_externalReference == null )
			{
				GXqueryRuntimeParameter_externalReference = new Jalnora.GXquery.API.GXqueryRuntimeParameter(context);
			}
			GXqueryRuntimeParameter_externalReference.Deserialize(gxTp_Json);
			return  ;
		}

		public string tostring( )
		{
			if ( GXqueryRuntimeParameter_externalReference == null )
			{
				GXqueryRuntimeParameter_externalReference = new Jalnora.GXquery.API.GXqueryRuntimeParameter(context);
			}
			string returntostring = "";
			returntostring = GXqueryRuntimeParameter_externalReference.ToString();
			return returntostring ;
		}

		public String gxTpr_Name
		{
			get {
				if ( GXqueryRuntimeParameter_externalReference == null )
				{
					GXqueryRuntimeParameter_externalReference = new Jalnora.GXquery.API.GXqueryRuntimeParameter(context);
				}
				return GXqueryRuntimeParameter_externalReference.Name;
			}

			set {
				if ( GXqueryRuntimeParameter_externalReference == null )
				{
					GXqueryRuntimeParameter_externalReference = new Jalnora.GXquery.API.GXqueryRuntimeParameter(context);
				}
				GXqueryRuntimeParameter_externalReference.Name = value;
			}

		}

		/// <summary>
		/// The value is kept as a string on the API object; no conversion happens here.
		/// </summary>
		public String gxTpr_Value
		{
			get {
				if ( GXqueryRuntimeParameter_externalReference == null )
				{
					GXqueryRuntimeParameter_externalReference = new Jalnora.GXquery.API.GXqueryRuntimeParameter(context);
				}
				return GXqueryRuntimeParameter_externalReference.Value;
			}

			set {
				if ( GXqueryRuntimeParameter_externalReference == null )
				{
					GXqueryRuntimeParameter_externalReference = new Jalnora.GXquery.API.GXqueryRuntimeParameter(context);
				}
				GXqueryRuntimeParameter_externalReference.Value = value;
			}

		}

		#region ExternalInstance
		/// <summary>
		/// The setter's cast throws InvalidCastException for an object that is not a
		/// GXqueryRuntimeParameter, and setting null makes the next access create a new empty
		/// parameter.
		/// </summary>
		public Object ExternalInstance
		{
			get{
				if (GXqueryRuntimeParameter_externalReference == null )
				{
					GXqueryRuntimeParameter_externalReference = new Jalnora.GXquery.API.GXqueryRuntimeParameter(context);
				}
				return GXqueryRuntimeParameter_externalReference;
			}

			set{
				GXqueryRuntimeParameter_externalReference = (Jalnora.GXquery.API.GXqueryRuntimeParameter)(value);
			}

		}
		#endregion

		public void initialize( )
		{
		}
		private static Hashtable mapper;
		protected Jalnora.GXquery.API.GXqueryRuntimeParameter GXqueryRuntimeParameter_externalReference=null ;
		protected Assembly constructorCallingAssembly;
	}
}
