/*
 * Typed wrappers over the GXquery API's SDTs: each class derives from ExternalObject, maps its
 * properties one-to-one onto the wrapped SDT's gxTpr_ members, and converts between 1-based
 * GeneXus collections and List<T>. GXquery holds connection settings and opens sessions by running
 * the startsession or startsessionbytoken procedure with its flushed SDT, then turns the returned
 * error collection into GXqueryError objects. Every class serializes by running its paired
 * *_tojson procedure and deserializes by handing the JSON and its own SDT to the *_fromjson
 * procedure. Property setters do no checks, so values land in the SDT as given.
 */
namespace Jalnora.GXquery.API
{
	using System;
	using System.Collections.Generic;
	using GeneXus.Application;
	using GeneXus.Utils;
	/// <summary>
	/// GAM URLAPI gxquery External Business Component object
	/// </summary>
	public class GXquery : ExternalObject<SdtGXquerySDT>
	{
		/// <summary>
		/// The parameterless and SDT-only constructors leave Context at its default of null; every
		/// procedure this class creates is given this.Context as it stands, so the context chosen
		/// here is the one those calls run with.
		/// </summary>
		public GXquery() : base()
		{
		}
		/// <summary>
		/// Adopts the passed SDT by reference and then runs the empty CopyCollectionsFromSDT, so
		/// edits through this wrapper show up in the caller's SdtGXquerySDT.
		/// </summary>
		public GXquery(SdtGXquerySDT sdt) : base(sdt)
		{
		}
		public GXquery(IGxContext context) : base(context)
		{
		}
		public GXquery(IGxContext context, SdtGXquerySDT sdt) : base(context, sdt)
		{
		}
		/// <summary>
		/// Each get builds a new wrapper around whatever gxTpr_Connection returns, with this
		/// object's context, so two reads give two different wrapper objects even when they wrap
		/// the same SDT.
		/// </summary>
		public GXqueryConnection Connection
		{
			get
			{
				return new GXqueryConnection(Context, m_Sdt.gxTpr_Connection);
			}
			set
			{
				// Stores value.InnerSdt, which first runs the connection's CopyCollectionsToSDT; a
				// null value throws NullReferenceException here.
				m_Sdt.gxTpr_Connection = value.InnerSdt;
			}
		}
		/// <summary>
		/// GeneXus collections index from 1, so the loop runs i = 1..Count; for Count 3 it reads
		/// Item(1), Item(2), Item(3). Each item is cast to SdtGXquerySDT, which throws
		/// InvalidCastException for any other type, and is wrapped by reference with
		/// GxContext.Current as its context.
		/// </summary>
		internal static List<GXquery> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXquery> lst = new List<GXquery>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXquery(GxContext.Current, (SdtGXquerySDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		/// <summary>
		/// Same walk as the overload above, but every wrapper gets the supplied context instead of
		/// GxContext.Current.
		/// </summary>
		internal static List<GXquery> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXquery> lst = new List<GXquery>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXquery(context, (SdtGXquerySDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		/// <summary>
		/// Builds a GxObjectCollection of the wrapped SDTs, reading each through InnerSdt so
		/// wrapper state is flushed first; an empty list gives an empty collection, and a null list
		/// throws on the foreach.
		/// </summary>
		internal static IGxCollection MapListToGxCollection(List<GXquery> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXquery element in lst)
			{
				gxCollection.Add(element.InnerSdt);
			}
			return gxCollection;
		}
		/// <summary>
		/// Empty because this wrapper keeps no lists of its own, so InnerSdt returns m_Sdt
		/// untouched.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}

		/// <summary>
		/// Runs startsession with the flushed SDT and the credentials, then maps its error
		/// collection and wraps its session data. The session object is built even when Errors has
		/// entries, so callers should check Errors rather than the returned value.
		/// </summary>
		public GXquerySession StartSession(String RepositoryName, String UserName, String UserPassword, out List<GXqueryError> Errors)
		{
			GXquerySession retVal;
			IGxCollection gxobject_Errors;
			SdtSessionSDT gxobject_SessionData;
			new Jalnora.GXquery.API.startsession(this.Context).execute(this.InnerSdt,RepositoryName,UserName,UserPassword, out gxobject_Errors, out gxobject_SessionData );
			// Errors are wrapped with this.Context, not GxContext.Current, so they carry the same
			// context as this query.
			Errors = Jalnora.GXquery.API.GXqueryError.MapGxCollectionToList(this.Context, gxobject_Errors);
			retVal = new GXquerySession(this.Context, gxobject_SessionData);
			return retVal;
		}

		/// <summary>
		/// Same flow as StartSession, but the procedure receives a single GAMToken string in place
		/// of repository name, user name and password.
		/// </summary>
		public GXquerySession StartSessionByToken(String GAMToken, out List<GXqueryError> Errors)
		{
			GXquerySession retVal;
			IGxCollection gxobject_Errors;
			SdtSessionSDT gxobject_SessionData;
			new Jalnora.GXquery.API.startsessionbytoken(this.Context).execute(this.InnerSdt,GAMToken, out gxobject_Errors, out gxobject_SessionData );
			Errors = Jalnora.GXquery.API.GXqueryError.MapGxCollectionToList(this.Context, gxobject_Errors);
			retVal = new GXquerySession(this.Context, gxobject_SessionData);
			return retVal;
		}

		/// <summary>
		/// Returns whatever JSON text gxquerysdt_tojson produces for the flushed SDT; a new
		/// procedure object is created on each call.
		/// </summary>
		public string Serialize()
		{
			string retVal;
			string gxobject_Json;
			new Jalnora.GXquery.API.gxquerysdt_tojson(this.Context) .execute(this.InnerSdt, out gxobject_Json );
			retVal = gxobject_Json;
			return retVal;
		}


		/// <summary>
		/// Nothing is returned or reassigned, so parsed values can reach this object only through
		/// the InnerSdt reference handed to gxquerysdt_fromjson; CopyCollectionsFromSDT is not run
		/// again afterwards.
		/// </summary>
		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.gxquerysdt_fromjson(this.Context) .execute(Json, this.InnerSdt);
		}

	}

	/// <summary>
	/// Wraps SdtConnectionSDT; GXquery.Connection returns a fresh one of these on each read, around
	/// whatever gxTpr_Connection holds at that moment.
	/// </summary>
	public class GXqueryConnection : ExternalObject<SdtConnectionSDT>
	{
		public GXqueryConnection() : base()
		{
		}
		public GXqueryConnection(SdtConnectionSDT sdt) : base(sdt)
		{
		}
		public GXqueryConnection(IGxContext context) : base(context)
		{
		}
		public GXqueryConnection(IGxContext context, SdtConnectionSDT sdt) : base(context, sdt)
		{
		}
		public string Host
		{
			get
			{
				return m_Sdt.gxTpr_Host;
			}
			set
			{
				m_Sdt.gxTpr_Host = value;
			}
		}
		public string BaseURL
		{
			get
			{
				return m_Sdt.gxTpr_Baseurl;
			}
			set
			{
				m_Sdt.gxTpr_Baseurl = value;
			}
		}
		/// <summary>
		/// Int16 limits the port to -32768..32767: 8080 fits, while 50000 can only be assigned
		/// through an unchecked cast, which wraps it to 50000 - 65536 = -15536.
		/// </summary>
		public Int16 Port
		{
			get
			{
				return m_Sdt.gxTpr_Port;
			}
			set
			{
				m_Sdt.gxTpr_Port = value;
			}
		}
		public bool Secure
		{
			get
			{
				return m_Sdt.gxTpr_Secure;
			}
			set
			{
				m_Sdt.gxTpr_Secure = value;
			}
		}
		internal static List<GXqueryConnection> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryConnection> lst = new List<GXqueryConnection>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryConnection(GxContext.Current, (SdtConnectionSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static List<GXqueryConnection> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryConnection> lst = new List<GXqueryConnection>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryConnection(context, (SdtConnectionSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		/// <summary>
		/// Unlike the generic base helper, which fills a GxSimpleCollection with raw values, this
		/// fills a GxObjectCollection with each wrapper's SDT, in list order.
		/// </summary>
		internal static IGxCollection MapListToGxCollection(List<GXqueryConnection> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryConnection element in lst)
			{
				gxCollection.Add(element.InnerSdt);
			}
			return gxCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}

		public string Serialize()
		{
			string retVal;
			string gxobject_Json;
			new Jalnora.GXquery.API.connectionsdt_tojson(this.Context) .execute(this.InnerSdt, out gxobject_Json );
			retVal = gxobject_Json;
			return retVal;
		}


		/// <summary>
		/// The JSON text goes to connectionsdt_fromjson together with this wrapper's SDT; since
		/// Host, BaseURL, Port and Secure read m_Sdt on each access, they reflect the result
		/// without any extra copying.
		/// </summary>
		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.connectionsdt_fromjson(this.Context) .execute(Json, this.InnerSdt);
		}

	}

	/// <summary>
	/// Wraps SdtContextSDT; each of its twelve properties reads or writes one gxTpr_ member
	/// directly, with no conversion or validation between the wrapper and the SDT.
	/// </summary>
	public class GXqueryContext : ExternalObject<SdtContextSDT>
	{
		public GXqueryContext() : base()
		{
		}
		public GXqueryContext(SdtContextSDT sdt) : base(sdt)
		{
		}
		public GXqueryContext(IGxContext context) : base(context)
		{
		}
		public GXqueryContext(IGxContext context, SdtContextSDT sdt) : base(context, sdt)
		{
		}
		public string AppPath
		{
			get
			{
				return m_Sdt.gxTpr_Apppath;
			}
			set
			{
				m_Sdt.gxTpr_Apppath = value;
			}
		}
		public string CurrentKBLocation
		{
			get
			{
				return m_Sdt.gxTpr_Currentkblocation;
			}
			set
			{
				m_Sdt.gxTpr_Currentkblocation = value;
			}
		}
		/// <summary>
		/// CurrentVersionId and CurrentRepositoryId are Int16, which caps these ids at 32767; an id
		/// of 40000 has no representation in these properties.
		/// </summary>
		public Int16 CurrentVersionId
		{
			get
			{
				return m_Sdt.gxTpr_Currentversionid;
			}
			set
			{
				m_Sdt.gxTpr_Currentversionid = value;
			}
		}
		public string CurrentMetaName
		{
			get
			{
				return m_Sdt.gxTpr_Currentmetaname;
			}
			set
			{
				m_Sdt.gxTpr_Currentmetaname = value;
			}
		}
		public string CurrentMetaId
		{
			get
			{
				return m_Sdt.gxTpr_Currentmetaid;
			}
			set
			{
				m_Sdt.gxTpr_Currentmetaid = value;
			}
		}
		public Int16 CurrentRepositoryId
		{
			get
			{
				return m_Sdt.gxTpr_Currentrepositoryid;
			}
			set
			{
				m_Sdt.gxTpr_Currentrepositoryid = value;
			}
		}
		public string CurrentRepositoryName
		{
			get
			{
				return m_Sdt.gxTpr_Currentrepositoryname;
			}
			set
			{
				m_Sdt.gxTpr_Currentrepositoryname = value;
			}
		}
		public string SessionId
		{
			get
			{
				return m_Sdt.gxTpr_Sessionid;
			}
			set
			{
				m_Sdt.gxTpr_Sessionid = value;
			}
		}
		public string UserGUID
		{
			get
			{
				return m_Sdt.gxTpr_Userguid;
			}
			set
			{
				m_Sdt.gxTpr_Userguid = value;
			}
		}
		public string UserType
		{
			get
			{
				return m_Sdt.gxTpr_Usertype;
			}
			set
			{
				m_Sdt.gxTpr_Usertype = value;
			}
		}
		/// <summary>
		/// MultipleRepositories is stored on its own; nothing here keeps it consistent with
		/// CurrentRepositoryId or CurrentRepositoryName.
		/// </summary>
		public bool MultipleRepositories
		{
			get
			{
				return m_Sdt.gxTpr_Multiplerepositories;
			}
			set
			{
				m_Sdt.gxTpr_Multiplerepositories = value;
			}
		}
		public string UserName
		{
			get
			{
				return m_Sdt.gxTpr_Username;
			}
			set
			{
				m_Sdt.gxTpr_Username = value;
			}
		}
		/// <summary>
		/// Used when no context is at hand: every wrapper gets GxContext.Current as read at the
		/// time of the call.
		/// </summary>
		internal static List<GXqueryContext> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryContext> lst = new List<GXqueryContext>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryContext(GxContext.Current, (SdtContextSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static List<GXqueryContext> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryContext> lst = new List<GXqueryContext>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryContext(context, (SdtContextSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static IGxCollection MapListToGxCollection(List<GXqueryContext> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryContext element in lst)
			{
				gxCollection.Add(element.InnerSdt);
			}
			return gxCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}

		public string Serialize()
		{
			string retVal;
			string gxobject_Json;
			new Jalnora.GXquery.API.contextsdt_tojson(this.Context) .execute(this.InnerSdt, out gxobject_Json );
			retVal = gxobject_Json;
			return retVal;
		}


		/// <summary>
		/// Nothing is cached on the wrapper itself: all twelve properties read the SDT live, so
		/// whatever contextsdt_fromjson leaves in InnerSdt is what they return next.
		/// </summary>
		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.contextsdt_fromjson(this.Context) .execute(Json, this.InnerSdt);
		}

	}

	/// <summary>
	/// One error as a numeric Code and a Message; GXquery.StartSession and StartSessionByToken
	/// return lists of these built from procedure output.
	/// </summary>
	public class GXqueryError : ExternalObject<SdtErrorSDT>
	{
		public GXqueryError() : base()
		{
		}
		public GXqueryError(SdtErrorSDT sdt) : base(sdt)
		{
		}
		public GXqueryError(IGxContext context) : base(context)
		{
		}
		public GXqueryError(IGxContext context, SdtErrorSDT sdt) : base(context, sdt)
		{
		}
		/// <summary>
		/// Code is Int16, so it can hold only values from -32768 to 32767.
		/// </summary>
		public Int16 Code
		{
			get
			{
				return m_Sdt.gxTpr_Code;
			}
			set
			{
				m_Sdt.gxTpr_Code = value;
			}
		}
		public string Message
		{
			get
			{
				return m_Sdt.gxTpr_Message;
			}
			set
			{
				m_Sdt.gxTpr_Message = value;
			}
		}
		internal static List<GXqueryError> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryError> lst = new List<GXqueryError>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryError(GxContext.Current, (SdtErrorSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		/// <summary>
		/// The session methods call this overload with the query's context; for an error collection
		/// with Count 0 the loop body never runs, and Errors comes back as an empty list, not null.
		/// </summary>
		internal static List<GXqueryError> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryError> lst = new List<GXqueryError>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryError(context, (SdtErrorSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static IGxCollection MapListToGxCollection(List<GXqueryError> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryError element in lst)
			{
				gxCollection.Add(element.InnerSdt);
			}
			return gxCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}

		public string Serialize()
		{
			string retVal;
			string gxobject_Json;
			new Jalnora.GXquery.API.errorsdt_tojson(this.Context) .execute(this.InnerSdt, out gxobject_Json );
			retVal = gxobject_Json;
			return retVal;
		}


		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.errorsdt_fromjson(this.Context) .execute(Json, this.InnerSdt);
		}

	}

	/// <summary>
	/// A single Name/Value string pair; nothing here enforces unique names, so a list may carry the
	/// same Name twice and MapListToGxCollection keeps both entries in order.
	/// </summary>
	public class GXqueryExecuteQueryServiceOption : ExternalObject<SdtExecuteQueryServiceOptionSDT>
	{
		public GXqueryExecuteQueryServiceOption() : base()
		{
		}
		public GXqueryExecuteQueryServiceOption(SdtExecuteQueryServiceOptionSDT sdt) : base(sdt)
		{
		}
		public GXqueryExecuteQueryServiceOption(IGxContext context) : base(context)
		{
		}
		public GXqueryExecuteQueryServiceOption(IGxContext context, SdtExecuteQueryServiceOptionSDT sdt) : base(context, sdt)
		{
		}
		public string Name
		{
			get
			{
				return m_Sdt.gxTpr_Name;
			}
			set
			{
				m_Sdt.gxTpr_Name = value;
			}
		}
		public string Value
		{
			get
			{
				return m_Sdt.gxTpr_Value;
			}
			set
			{
				m_Sdt.gxTpr_Value = value;
			}
		}
		internal static List<GXqueryExecuteQueryServiceOption> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryExecuteQueryServiceOption> lst = new List<GXqueryExecuteQueryServiceOption>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryExecuteQueryServiceOption(GxContext.Current, (SdtExecuteQueryServiceOptionSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static List<GXqueryExecuteQueryServiceOption> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryExecuteQueryServiceOption> lst = new List<GXqueryExecuteQueryServiceOption>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryExecuteQueryServiceOption(context, (SdtExecuteQueryServiceOptionSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		/// <summary>
		/// Builds the GxObjectCollection form of an option list; an empty list yields an empty
		/// collection rather than null.
		/// </summary>
		internal static IGxCollection MapListToGxCollection(List<GXqueryExecuteQueryServiceOption> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryExecuteQueryServiceOption element in lst)
			{
				gxCollection.Add(element.InnerSdt);
			}
			return gxCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}

		public string Serialize()
		{
			string retVal;
			string gxobject_Json;
			new Jalnora.GXquery.API.executequeryserviceoptionsdt_tojson(this.Context) .execute(this.InnerSdt, out gxobject_Json );
			retVal = gxobject_Json;
			return retVal;
		}


		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.executequeryserviceoptionsdt_fromjson(this.Context) .execute(Json, this.InnerSdt);
		}

	}

	/// <summary>
	/// Wraps SdtMetadataSDT with Id, Name and Status as plain strings; Status is not checked
	/// against any set of values here.
	/// </summary>
	public class GXqueryMetadata : ExternalObject<SdtMetadataSDT>
	{
		public GXqueryMetadata() : base()
		{
		}
		public GXqueryMetadata(SdtMetadataSDT sdt) : base(sdt)
		{
		}
		public GXqueryMetadata(IGxContext context) : base(context)
		{
		}
		public GXqueryMetadata(IGxContext context, SdtMetadataSDT sdt) : base(context, sdt)
		{
		}
		public string Id
		{
			get
			{
				return m_Sdt.gxTpr_Id;
			}
			set
			{
				m_Sdt.gxTpr_Id = value;
			}
		}
		public string Name
		{
			get
			{
				return m_Sdt.gxTpr_Name;
			}
			set
			{
				m_Sdt.gxTpr_Name = value;
			}
		}
		public string Status
		{
			get
			{
				return m_Sdt.gxTpr_Status;
			}
			set
			{
				m_Sdt.gxTpr_Status = value;
			}
		}
		/// <summary>
		/// Each returned GXqueryMetadata wraps the very object that Item(i) returned, so changing
		/// Name on a list item changes that object as well.
		/// </summary>
		internal static List<GXqueryMetadata> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryMetadata> lst = new List<GXqueryMetadata>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryMetadata(GxContext.Current, (SdtMetadataSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static List<GXqueryMetadata> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryMetadata> lst = new List<GXqueryMetadata>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryMetadata(context, (SdtMetadataSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static IGxCollection MapListToGxCollection(List<GXqueryMetadata> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryMetadata element in lst)
			{
				gxCollection.Add(element.InnerSdt);
			}
			return gxCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}

		public string Serialize()
		{
			string retVal;
			string gxobject_Json;
			new Jalnora.GXquery.API.metadatasdt_tojson(this.Context) .execute(this.InnerSdt, out gxobject_Json );
			retVal = gxobject_Json;
			return retVal;
		}


		/// <summary>
		/// The JSON string is not checked here; how empty or malformed text is treated is decided
		/// inside metadatasdt_fromjson.
		/// </summary>
		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.metadatasdt_fromjson(this.Context) .execute(Json, this.InnerSdt);
		}

	}

	/// <summary>
	/// Describes one output option through the Id, Title, ChartType and OutputType strings plus an
	/// IsDefault flag, each passed straight to the SDT.
	/// </summary>
	public class GXqueryOutputFormat : ExternalObject<SdtOutputFormatSDT>
	{
		public GXqueryOutputFormat() : base()
		{
		}
		public GXqueryOutputFormat(SdtOutputFormatSDT sdt) : base(sdt)
		{
		}
		public GXqueryOutputFormat(IGxContext context) : base(context)
		{
		}
		public GXqueryOutputFormat(IGxContext context, SdtOutputFormatSDT sdt) : base(context, sdt)
		{
		}
		public string Id
		{
			get
			{
				return m_Sdt.gxTpr_Id;
			}
			set
			{
				m_Sdt.gxTpr_Id = value;
			}
		}
		public string Title
		{
			get
			{
				return m_Sdt.gxTpr_Title;
			}
			set
			{
				m_Sdt.gxTpr_Title = value;
			}
		}
		/// <summary>
		/// IsDefault is set per instance; nothing here stops several formats in one list from all
		/// being marked default, or none of them.
		/// </summary>
		public bool IsDefault
		{
			get
			{
				return m_Sdt.gxTpr_Isdefault;
			}
			set
			{
				m_Sdt.gxTpr_Isdefault = value;
			}
		}
		public string ChartType
		{
			get
			{
				return m_Sdt.gxTpr_Charttype;
			}
			set
			{
				m_Sdt.gxTpr_Charttype = value;
			}
		}
		public string OutputType
		{
			get
			{
				return m_Sdt.gxTpr_Outputtype;
			}
			set
			{
				m_Sdt.gxTpr_Outputtype = value;
			}
		}
		internal static List<GXqueryOutputFormat> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryOutputFormat> lst = new List<GXqueryOutputFormat>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryOutputFormat(GxContext.Current, (SdtOutputFormatSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static List<GXqueryOutputFormat> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryOutputFormat> lst = new List<GXqueryOutputFormat>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryOutputFormat(context, (SdtOutputFormatSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static IGxCollection MapListToGxCollection(List<GXqueryOutputFormat> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryOutputFormat element in lst)
			{
				gxCollection.Add(element.InnerSdt);
			}
			return gxCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}

		public string Serialize()
		{
			string retVal;
			string gxobject_Json;
			new Jalnora.GXquery.API.outputformatsdt_tojson(this.Context) .execute(this.InnerSdt, out gxobject_Json );
			retVal = gxobject_Json;
			return retVal;
		}


		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.outputformatsdt_fromjson(this.Context) .execute(Json, this.InnerSdt);
		}

	}

	/// <summary>
	/// Wraps SdtParameterSDT; Value is a string whatever Type says, so any conversion falls to the
	/// code that reads it.
	/// </summary>
	public class GXqueryParameter : ExternalObject<SdtParameterSDT>
	{
		public GXqueryParameter() : base()
		{
		}
		public GXqueryParameter(SdtParameterSDT sdt) : base(sdt)
		{
		}
		public GXqueryParameter(IGxContext context) : base(context)
		{
		}
		public GXqueryParameter(IGxContext context, SdtParameterSDT sdt) : base(context, sdt)
		{
		}
		public string Name
		{
			get
			{
				return m_Sdt.gxTpr_Name;
			}
			set
			{
				m_Sdt.gxTpr_Name = value;
			}
		}
		public string Description
		{
			get
			{
				return m_Sdt.gxTpr_Description;
			}
			set
			{
				m_Sdt.gxTpr_Description = value;
			}
		}
		public string Type
		{
			get
			{
				return m_Sdt.gxTpr_Type;
			}
			set
			{
				m_Sdt.gxTpr_Type = value;
			}
		}
		/// <summary>
		/// IsCollection only records a flag; Value stays a single string, so any packing of several
		/// values into it happens outside this class.
		/// </summary>
		public bool IsCollection
		{
			get
			{
				return m_Sdt.gxTpr_Iscollection;
			}
			set
			{
				m_Sdt.gxTpr_Iscollection = value;
			}
		}
		public string Value
		{
			get
			{
				return m_Sdt.gxTpr_Value;
			}
			set
			{
				m_Sdt.gxTpr_Value = value;
			}
		}
		internal static List<GXqueryParameter> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryParameter> lst = new List<GXqueryParameter>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryParameter(GxContext.Current, (SdtParameterSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static List<GXqueryParameter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryParameter> lst = new List<GXqueryParameter>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryParameter(context, (SdtParameterSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static IGxCollection MapListToGxCollection(List<GXqueryParameter> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryParameter element in lst)
			{
				gxCollection.Add(element.InnerSdt);
			}
			return gxCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}

		public string Serialize()
		{
			string retVal;
			string gxobject_Json;
			new Jalnora.GXquery.API.parametersdt_tojson(this.Context) .execute(this.InnerSdt, out gxobject_Json );
			retVal = gxobject_Json;
			return retVal;
		}


		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.parametersdt_fromjson(this.Context) .execute(Json, this.InnerSdt);
		}

	}

	/// <summary>
	/// Holds Name, Description and Type for one node; no child list is stored in this wrapper and
	/// its copy hooks are empty, so InnerSdt hands back m_Sdt as it is.
	/// </summary>
	public class GXqueryQueriesTreeNode : ExternalObject<SdtQueriesTreeNodeSDT>
	{
		public GXqueryQueriesTreeNode() : base()
		{
		}
		public GXqueryQueriesTreeNode(SdtQueriesTreeNodeSDT sdt) : base(sdt)
		{
		}
		public GXqueryQueriesTreeNode(IGxContext context) : base(context)
		{
		}
		public GXqueryQueriesTreeNode(IGxContext context, SdtQueriesTreeNodeSDT sdt) : base(context, sdt)
		{
		}
		public string Name
		{
			get
			{
				return m_Sdt.gxTpr_Name;
			}
			set
			{
				m_Sdt.gxTpr_Name = value;
			}
		}
		public string Description
		{
			get
			{
				return m_Sdt.gxTpr_Description;
			}
			set
			{
				m_Sdt.gxTpr_Description = value;
			}
		}
		public string Type
		{
			get
			{
				return m_Sdt.gxTpr_Type;
			}
			set
			{
				m_Sdt.gxTpr_Type = value;
			}
		}
		/// <summary>
		/// Converts a 1-based collection of node SDTs into wrappers in the same order, using
		/// GxContext.Current as each one's context.
		/// </summary>
		internal static List<GXqueryQueriesTreeNode> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryQueriesTreeNode> lst = new List<GXqueryQueriesTreeNode>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryQueriesTreeNode(GxContext.Current, (SdtQueriesTreeNodeSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static List<GXqueryQueriesTreeNode> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryQueriesTreeNode> lst = new List<GXqueryQueriesTreeNode>(gxCollection.Count);
			for(int i=1;i<=gxCollection.Count; i++)
			{
				lst.Add(new GXqueryQueriesTreeNode(context, (SdtQueriesTreeNodeSDT)(gxCollection.Item(i))));
			}
			return lst;
		}
		internal static IGxCollection MapListToGxCollection(List<GXqueryQueriesTreeNode> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryQueriesTreeNode element in lst)
			{
				gxCollection.Add(element.InnerSdt);
			}
			return gxCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}

		public string Serialize()
		{
			string retVal;
			string gxobject_Json;
			new Jalnora.GXquery.API.queriestreenodesdt_tojson(this.Context) .execute(this.InnerSdt, out gxobject_Json );
			retVal = gxobject_Json;
			return retVal;
		}


		/// <summary>
		/// The only link back to this node is the InnerSdt reference passed to
		/// queriestreenodesdt_fromjson, and Name, Description and Type read that SDT on their next
		/// access.
		/// </summary>
		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.queriestreenodesdt_fromjson(this.Context) .execute(Json, this.InnerSdt);
		}

	}
}
