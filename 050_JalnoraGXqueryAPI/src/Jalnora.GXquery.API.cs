/*
 * Wraps GeneXus structured data types (SDTs) for queries, query information, runtime parameters
 * and sessions in ExternalObject classes with typed properties and operation methods. Each wrapper
 * holds an inner SDT (m_Sdt, exposed as InnerSdt) and a context. Scalar properties read and write
 * that SDT directly. Object-valued properties build a new wrapper around the nested SDT on every
 * read. Operations pass InnerSdt to a procedure object built with the wrapper's Context, then turn
 * the GeneXus collections it returns (errors and results) into List<T> through static helpers that
 * walk 1-based collection indexes.
 */
using System;
using System.Collections.Generic;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;

namespace Jalnora.GXquery.API {
	/// <summary>
	/// Wraps a query SDT. Execution, description and JSON conversion all go through procedures that
	/// receive this object's InnerSdt.
	/// </summary>
	public class GXqueryQuery : ExternalObject<SdtQuerySDT>
	{
		public GXqueryQuery(): base()
		{
		}
		public GXqueryQuery(SdtQuerySDT sdt): base(sdt)
		{
		}
		public GXqueryQuery(IGxContext context): base(context)
		{
		}
		public GXqueryQuery(IGxContext context, SdtQuerySDT sdt): base(context, sdt)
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
		/// <summary>
		/// Each read returns a new GXquerySession over gxTpr_Session, so two reads give two
		/// distinct wrapper objects. The setter dereferences value.InnerSdt, so assigning null
		/// throws NullReferenceException.
		/// </summary>
		public GXquerySession Session
		{
			get
			{
				return new GXquerySession(Context, m_Sdt.gxTpr_Session);
			}
			set
			{
				m_Sdt.gxTpr_Session = value.InnerSdt;
			}
		}
		/// <summary>
		/// Uses GxContext.Current for every wrapper, where the overload below takes an explicit
		/// context. GeneXus collections are 1-based, so the loop runs from 1 to Count. For example,
		/// a Count of 3 reads items 1, 2 and 3 into list slots 0, 1 and 2. An item that is not an
		/// SdtQuerySDT throws InvalidCastException.
		/// </summary>
		internal static List<GXqueryQuery> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryQuery> lst = new List<GXqueryQuery>(gxCollection.Count);
			for(int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GXqueryQuery(GxContext.Current, (SdtQuerySDT)gxCollection.Item(i)));
			}
			return lst;
		}
		internal static List<GXqueryQuery> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryQuery> lst = new List<GXqueryQuery>(gxCollection.Count);
			for(int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GXqueryQuery(context, (SdtQuerySDT)gxCollection.Item(i)));
			}
			return lst;
		}
		/// <summary>
		/// Adds each wrapper's InnerSdt in list order. An empty list yields an empty collection,
		/// and a null list throws at the foreach.
		/// </summary>
		internal static IGxCollection MapListToGxCollection(List<GXqueryQuery> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryQuery so in lst)
			{
				gxCollection.Add(so.InnerSdt);
			}
			return gxCollection;
		}
		/// <summary>
		/// Both overrides are empty because this type keeps no list-valued properties of its own
		/// that need mirroring into the SDT.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}
		/// <summary>
		/// A new GXqueryQueryInfo wrapper is built from the procedure's output whether or not
		/// errors were reported, so callers must inspect Errors rather than rely on the return
		/// value alone.
		/// </summary>
		public GXqueryQueryInfo GetInformation(out List<GXqueryError> Errors)
		{
			GXqueryQueryInfo ReturnValue;
			IGxCollection GXt_objcol_SdtError1;
			SdtQueryInfoSDT GXt_SdtQueryInfoSDT2;
			new Jalnora.GXquery.API.getqueryinfo(Context).execute(  InnerSdt,out  GXt_objcol_SdtError1,out  GXt_SdtQueryInfoSDT2 );
			Errors = GXqueryError.MapGxCollectionToList(Context, GXt_objcol_SdtError1);
			ReturnValue = new GXqueryQueryInfo(Context, GXt_SdtQueryInfoSDT2);
			return ReturnValue ;
		}
		/// <summary>
		/// Parameters and ServiceOptions are converted to GeneXus collections before the procedure
		/// runs, so a null list throws before any execution. OutputFormatId is passed through
		/// unchanged, and the procedure's string output is returned as is.
		/// </summary>
		public string Execute(List<GXqueryRuntimeParameter> Parameters,string OutputFormatId,List<GXqueryExecuteQueryServiceOption> ServiceOptions,out List<GXqueryError> Errors)
		{
			string ReturnValue;
			IGxCollection GXt_objcol_SdtRuntimeParameter3;
			GXt_objcol_SdtRuntimeParameter3 = GXqueryRuntimeParameter.MapListToGxCollection(Parameters);
			IGxCollection GXt_objcol_GXquerySrvOption4;
			GXt_objcol_GXquerySrvOption4 = GXqueryExecuteQueryServiceOption.MapListToGxCollection(ServiceOptions);
			IGxCollection GXt_objcol_SdtError5;
			string GXt_char6;
			new Jalnora.GXquery.API.executequery(Context).execute(  InnerSdt, GXt_objcol_SdtRuntimeParameter3,  OutputFormatId, GXt_objcol_GXquerySrvOption4,out  GXt_objcol_SdtError5,out  GXt_char6);
			Errors = GXqueryError.MapGxCollectionToList(Context, GXt_objcol_SdtError5);
			ReturnValue = GXt_char6;
			return ReturnValue ;
		}
		public string Serialize()
		{
			string ReturnValue;
			string GXt_char7;
			new Jalnora.GXquery.API.querysdt_tojson(Context).execute(  InnerSdt, out GXt_char7) ;
			ReturnValue = GXt_char7;
			return ReturnValue ;
		}
		/// <summary>
		/// Passes the existing InnerSdt to the procedure along with the JSON and returns nothing,
		/// so any result can reach callers only through that same SDT object.
		/// </summary>
		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.querysdt_fromjson(Context).execute(  Json,  InnerSdt ) ;
		}
	}

	/// <summary>
	/// Wraps a query-information SDT. Unlike the other wrappers here, it mirrors two collections,
	/// Parameters and OutputFormats, into separate .NET lists that must be synced with the SDT.
	/// </summary>
	public class GXqueryQueryInfo : ExternalObject<SdtQueryInfoSDT>
	{
		public GXqueryQueryInfo(): base()
		{
		}
		public GXqueryQueryInfo(SdtQueryInfoSDT sdt): base(sdt)
		{
		}
		public GXqueryQueryInfo(IGxContext context): base(context)
		{
		}
		public GXqueryQueryInfo(IGxContext context, SdtQueryInfoSDT sdt): base(context, sdt)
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
		/// <summary>
		/// This list instance is never replaced, so a reference taken from the getter stays tied to
		/// this object.
		/// </summary>
		List<GXqueryParameter> m_Parameters = new List<GXqueryParameter>();

		public List<GXqueryParameter> Parameters
		{
			get
			{
				return m_Parameters;
			}
			// Clears first and then copies elements, so null leaves the list empty. Assigning the
			// property its own list also empties it: value is m_Parameters, Clear removes
			// everything, and the loop then adds nothing.
			set
			{
				m_Parameters.Clear();
				if (value == null)
					return;
				foreach (GXqueryParameter item in value)
				{
					m_Parameters.Add(item);
				}
			}
		}
		/// <summary>
		/// Rebuilds the SDT collection from scratch, so after the call it holds exactly the
		/// wrappers' inner SDTs in list order.
		/// </summary>
		private void CopyParametersToSdt()
		{
			m_Sdt.gxTpr_Parameters.Clear();
			foreach (GXqueryParameter item in m_Parameters)
			{
				m_Sdt.gxTpr_Parameters.Add(item.InnerSdt);
			}
		}
		/// <summary>
		/// Replaces all existing wrappers with new ones built over the SDT items read at 1-based
		/// indexes. Wrapper references held from before the call no longer belong to the list.
		/// </summary>
		private void CopyParametersFromSdt()
		{
			m_Parameters.Clear();
			for(int i = 1; i <= m_Sdt.gxTpr_Parameters.Count; i++)
			{
				SdtParameterSDT sdtItem = (SdtParameterSDT)m_Sdt.gxTpr_Parameters.Item(i);
				m_Parameters.Add(new GXqueryParameter(Context, sdtItem));
			}
		}
		List<GXqueryOutputFormat> m_OutputFormats = new List<GXqueryOutputFormat>();

		public List<GXqueryOutputFormat> OutputFormats
		{
			get
			{
				return m_OutputFormats;
			}
			// Same rules as the Parameters setter: it clears first, null leaves the list empty,
			// and self-assignment empties it.
			set
			{
				m_OutputFormats.Clear();
				if (value == null)
					return;
				foreach (GXqueryOutputFormat item in value)
				{
					m_OutputFormats.Add(item);
				}
			}
		}
		/// <summary>
		/// Clears the SDT collection before re-adding, so no stale output formats remain.
		/// </summary>
		private void CopyOutputFormatsToSdt()
		{
			m_Sdt.gxTpr_Outputformats.Clear();
			foreach (GXqueryOutputFormat item in m_OutputFormats)
			{
				m_Sdt.gxTpr_Outputformats.Add(item.InnerSdt);
			}
		}
		/// <summary>
		/// Rebuilds the wrapper list from the SDT at 1-based indexes and drops earlier wrappers.
		/// </summary>
		private void CopyOutputFormatsFromSdt()
		{
			m_OutputFormats.Clear();
			for(int i = 1; i <= m_Sdt.gxTpr_Outputformats.Count; i++)
			{
				SdtOutputFormatSDT sdtItem = (SdtOutputFormatSDT)m_Sdt.gxTpr_Outputformats.Item(i);
				m_OutputFormats.Add(new GXqueryOutputFormat(Context, sdtItem));
			}
		}
		/// <summary>
		/// Same 1-based walk as the other mappers. It uses GxContext.Current for each wrapper
		/// instead of a passed-in context.
		/// </summary>
		internal static List<GXqueryQueryInfo> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryQueryInfo> lst = new List<GXqueryQueryInfo>(gxCollection.Count);
			for(int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GXqueryQueryInfo(GxContext.Current, (SdtQueryInfoSDT)gxCollection.Item(i)));
			}
			return lst;
		}
		internal static List<GXqueryQueryInfo> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryQueryInfo> lst = new List<GXqueryQueryInfo>(gxCollection.Count);
			for(int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GXqueryQueryInfo(context, (SdtQueryInfoSDT)gxCollection.Item(i)));
			}
			return lst;
		}
		internal static IGxCollection MapListToGxCollection(List<GXqueryQueryInfo> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryQueryInfo so in lst)
			{
				gxCollection.Add(so.InnerSdt);
			}
			return gxCollection;
		}
		/// <summary>
		/// Parameters and output formats are copied independently, so their order here does not
		/// affect the result.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			CopyParametersFromSdt();
			CopyOutputFormatsFromSdt();
		}
		protected override void CopyCollectionsToSDT()
		{
			CopyParametersToSdt();
			CopyOutputFormatsToSdt();
		}
		public void AddParameter(GXqueryParameter item)
		{
			m_Parameters.Add( item);
		}
		/// <summary>
		/// Takes a 1-based index: i = 1 returns m_Parameters[0]. An i of 0, or an i larger than the
		/// count, throws ArgumentOutOfRangeException.
		/// </summary>
		public GXqueryParameter GetParameter(int i)
		{
			return m_Parameters[i - 1];
		}
		/// <summary>
		/// Also 1-based. Removing item 2 of 3 shifts the former item 3 into position 2.
		/// </summary>
		public void RemoveParameter(int i)
		{
			m_Parameters.RemoveAt(i - 1);
		}
		public void AddOutputFormat(GXqueryOutputFormat item)
		{
			m_OutputFormats.Add( item);
		}
		/// <summary>
		/// 1-based like GetParameter: i = 1 maps to m_OutputFormats[0].
		/// </summary>
		public GXqueryOutputFormat GetOutputFormat(int i)
		{
			return m_OutputFormats[i - 1];
		}
		/// <summary>
		/// 1-based. Later output formats shift down by one after a removal.
		/// </summary>
		public void RemoveOutputFormat(int i)
		{
			m_OutputFormats.RemoveAt(i - 1);
		}
		public string Serialize()
		{
			string ReturnValue;
			string GXt_char8;
			new Jalnora.GXquery.API.queryinfosdt_tojson(Context).execute(  InnerSdt, out GXt_char8) ;
			ReturnValue = GXt_char8;
			return ReturnValue ;
		}
		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.queryinfosdt_fromjson(Context).execute(  Json,  InnerSdt ) ;
		}
	}

	/// <summary>
	/// Holds a name and a string value. Execute converts a list of these into a GeneXus collection
	/// of their inner SDTs.
	/// </summary>
	public class GXqueryRuntimeParameter : ExternalObject<SdtRuntimeParameterSDT>
	{
		public GXqueryRuntimeParameter(): base()
		{
		}
		public GXqueryRuntimeParameter(SdtRuntimeParameterSDT sdt): base(sdt)
		{
		}
		public GXqueryRuntimeParameter(IGxContext context): base(context)
		{
		}
		public GXqueryRuntimeParameter(IGxContext context, SdtRuntimeParameterSDT sdt): base(context, sdt)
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
		/// <summary>
		/// Walks the collection from index 1 to Count. It throws InvalidCastException on any item
		/// that is not an SdtRuntimeParameterSDT.
		/// </summary>
		internal static List<GXqueryRuntimeParameter> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXqueryRuntimeParameter> lst = new List<GXqueryRuntimeParameter>(gxCollection.Count);
			for(int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GXqueryRuntimeParameter(GxContext.Current, (SdtRuntimeParameterSDT)gxCollection.Item(i)));
			}
			return lst;
		}
		internal static List<GXqueryRuntimeParameter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXqueryRuntimeParameter> lst = new List<GXqueryRuntimeParameter>(gxCollection.Count);
			for(int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GXqueryRuntimeParameter(context, (SdtRuntimeParameterSDT)gxCollection.Item(i)));
			}
			return lst;
		}
		internal static IGxCollection MapListToGxCollection(List<GXqueryRuntimeParameter> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXqueryRuntimeParameter so in lst)
			{
				gxCollection.Add(so.InnerSdt);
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
			string ReturnValue;
			string GXt_char9;
			new Jalnora.GXquery.API.runtimeparametersdt_tojson(Context).execute(  InnerSdt, out GXt_char9) ;
			ReturnValue = GXt_char9;
			return ReturnValue ;
		}
		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.runtimeparametersdt_fromjson(Context).execute(  Json,  InnerSdt ) ;
		}
	}

	/// <summary>
	/// Wraps a session SDT holding a token, a context and a connection. Each operation hands
	/// InnerSdt to its procedure and maps the returned error collection into a list using this
	/// wrapper's Context.
	/// </summary>
	public class GXquerySession : ExternalObject<SdtSessionSDT>
	{
		public GXquerySession(): base()
		{
		}
		public GXquerySession(SdtSessionSDT sdt): base(sdt)
		{
		}
		public GXquerySession(IGxContext context): base(context)
		{
		}
		public GXquerySession(IGxContext context, SdtSessionSDT sdt): base(context, sdt)
		{
		}
		public string SessionToken
		{
			get
			{
				return m_Sdt.gxTpr_Sessiontoken;
			}
			set
			{
				m_Sdt.gxTpr_Sessiontoken = value;
			}
		}
		/// <summary>
		/// The getter wraps gxTpr_Sessioncontext anew on each read. The setter stores
		/// value.InnerSdt, so null throws NullReferenceException.
		/// </summary>
		public GXqueryContext SessionContext
		{
			get
			{
				return new GXqueryContext(Context, m_Sdt.gxTpr_Sessioncontext);
			}
			set
			{
				m_Sdt.gxTpr_Sessioncontext = value.InnerSdt;
			}
		}
		/// <summary>
		/// Same behavior as SessionContext: a fresh GXqueryConnection on every read, and null is
		/// not accepted by the setter.
		/// </summary>
		public GXqueryConnection Connection
		{
			get
			{
				return new GXqueryConnection(Context, m_Sdt.gxTpr_Connection);
			}
			set
			{
				m_Sdt.gxTpr_Connection = value.InnerSdt;
			}
		}
		internal static List<GXquerySession> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GXquerySession> lst = new List<GXquerySession>(gxCollection.Count);
			for(int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GXquerySession(GxContext.Current, (SdtSessionSDT)gxCollection.Item(i)));
			}
			return lst;
		}
		internal static List<GXquerySession> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GXquerySession> lst = new List<GXquerySession>(gxCollection.Count);
			for(int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GXquerySession(context, (SdtSessionSDT)gxCollection.Item(i)));
			}
			return lst;
		}
		internal static IGxCollection MapListToGxCollection(List<GXquerySession> lst)
		{
			IGxCollection gxCollection = new GxObjectCollection();
			foreach (GXquerySession so in lst)
			{
				gxCollection.Add(so.InnerSdt);
			}
			return gxCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}
		protected override void CopyCollectionsToSDT()
		{
		}
		/// <summary>
		/// Returns the procedure's boolean output directly. Errors is filled from the procedure's
		/// error collection regardless of the result.
		/// </summary>
		public bool IsValid(out List<GXqueryError> Errors)
		{
			bool ReturnValue;
			IGxCollection GXt_objcol_SdtError10;
			bool GXt_boolean11;
			new Jalnora.GXquery.API.isvalidsession(Context).execute(  InnerSdt,out  GXt_objcol_SdtError10,out  GXt_boolean11);
			Errors = GXqueryError.MapGxCollectionToList(Context, GXt_objcol_SdtError10);
			ReturnValue = GXt_boolean11;
			return ReturnValue ;
		}
		/// <summary>
		/// Both output collections are mapped with this session's Context, so the returned metadata
		/// wrappers share it.
		/// </summary>
		public List<GXqueryMetadata> GetMetadatas(out List<GXqueryError> Errors)
		{
			List<GXqueryMetadata> ReturnValue;
			IGxCollection GXt_objcol_SdtError12;
			IGxCollection GXt_objcol_SdtMetadataInfo13;
			new Jalnora.GXquery.API.getmetadatas(Context).execute(  InnerSdt,out  GXt_objcol_SdtError12,out  GXt_objcol_SdtMetadataInfo13);
			Errors = GXqueryError.MapGxCollectionToList(Context, GXt_objcol_SdtError12);
			ReturnValue = GXqueryMetadata.MapGxCollectionToList(Context, GXt_objcol_SdtMetadataInfo13);
			return ReturnValue ;
		}
		/// <summary>
		/// Reports only through Errors. An empty Errors list is the sole signal that the call
		/// produced no errors.
		/// </summary>
		public void SetMetadata(string MetadataName,out List<GXqueryError> Errors)
		{
			IGxCollection GXt_objcol_SdtError14;
			new Jalnora.GXquery.API.setmetadata(Context).execute(  InnerSdt, MetadataName,out  GXt_objcol_SdtError14);
			Errors = GXqueryError.MapGxCollectionToList(Context, GXt_objcol_SdtError14);
		}
		/// <summary>
		/// Always constructs a GXqueryQuery from the procedure's output, even when Errors is
		/// non-empty.
		/// </summary>
		public GXqueryQuery GetQueryByName(string QueryName,out List<GXqueryError> Errors)
		{
			GXqueryQuery ReturnValue;
			IGxCollection GXt_objcol_SdtError15;
			SdtQuerySDT GXt_SdtQuerySDT16;
			new Jalnora.GXquery.API.getquerybyname(Context).execute(  InnerSdt, QueryName,out  GXt_objcol_SdtError15,out  GXt_SdtQuerySDT16 );
			Errors = GXqueryError.MapGxCollectionToList(Context, GXt_objcol_SdtError15);
			ReturnValue = new GXqueryQuery(Context, GXt_SdtQuerySDT16);
			return ReturnValue ;
		}
		/// <summary>
		/// Option is passed through unchanged. Each returned query wrapper shares this session's
		/// Context.
		/// </summary>
		public List<GXqueryQuery> GetQueries(string Option,out List<GXqueryError> Errors)
		{
			List<GXqueryQuery> ReturnValue;
			IGxCollection GXt_objcol_SdtError17;
			IGxCollection GXt_objcol_SdtQuerySDT18;
			new Jalnora.GXquery.API.getqueries(Context).execute(  InnerSdt, Option,out  GXt_objcol_SdtError17,out  GXt_objcol_SdtQuerySDT18);
			Errors = GXqueryError.MapGxCollectionToList(Context, GXt_objcol_SdtError17);
			ReturnValue = GXqueryQuery.MapGxCollectionToList(Context, GXt_objcol_SdtQuerySDT18);
			return ReturnValue ;
		}
		/// <summary>
		/// The parent node type and name are forwarded as given. The result is the list of tree
		/// nodes the procedure returns.
		/// </summary>
		public List<GXqueryQueriesTreeNode> GetQueriesTree(string ParentNodeType,string ParentNodeName,out List<GXqueryError> Errors)
		{
			List<GXqueryQueriesTreeNode> ReturnValue;
			IGxCollection GXt_objcol_SdtError19;
			IGxCollection GXt_objcol_SdtQueriesTreeNode20;
			new Jalnora.GXquery.API.getqueriestree(Context).execute(  InnerSdt, ParentNodeType, ParentNodeName,out  GXt_objcol_SdtError19,out  GXt_objcol_SdtQueriesTreeNode20);
			Errors = GXqueryError.MapGxCollectionToList(Context, GXt_objcol_SdtError19);
			ReturnValue = GXqueryQueriesTreeNode.MapGxCollectionToList(Context, GXt_objcol_SdtQueriesTreeNode20);
			return ReturnValue ;
		}
		public string Serialize()
		{
			string ReturnValue;
			string GXt_char21;
			new Jalnora.GXquery.API.sessionsdt_tojson(Context).execute(  InnerSdt, out GXt_char21) ;
			ReturnValue = GXt_char21;
			return ReturnValue ;
		}
		public void Deserialize(string Json)
		{
			new Jalnora.GXquery.API.sessionsdt_fromjson(Context).execute(  Json,  InnerSdt ) ;
		}
		/// <summary>
		/// Returns no value. The procedure's outcome is visible only through Errors.
		/// </summary>
		public void End(out List<GXqueryError> Errors)
		{
			IGxCollection GXt_objcol_SdtError22;
			new Jalnora.GXquery.API.endsession(Context).execute(  InnerSdt,out  GXt_objcol_SdtError22);
			Errors = GXqueryError.MapGxCollectionToList(Context, GXt_objcol_SdtError22);
		}
	}

}
