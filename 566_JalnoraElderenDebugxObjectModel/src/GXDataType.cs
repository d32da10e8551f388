// Written from its callers (GXVariable, GXAttribute, GXObject and GXStructuredDataTypeItem here, 340's
// GXDebugSpecifier): no part holds it. The fact names are those GXVariable.ToFact writes, read back.
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;
namespace Jalnora.Elderen.Debugx.ObjectModel
{
	/// <summary>
	/// Holds a variable's or item's type as a GXDataTypes value, plus length, decimals and two
	/// flags. The static parse methods build one from facts, and the setters let callers change it
	/// afterwards.
	/// </summary>
	public class GXDataType
	{
		/// <summary>
		/// Maps fact type names to types. Keys use the default case-sensitive comparer, so a name
		/// must match exactly: "int" finds Numeric but "Int" does not, and "GxSilentTrnSdt" is the
		/// one key with capitals. Sdt and Unknown have no key; ParseVariableDataType reaches them
		/// only through its fallback branches.
		/// </summary>
		private static readonly Dictionary<string, GXDataTypes> m_typesByName = new Dictionary<string, GXDataTypes>
		{
			{ "bits", GXDataTypes.Bitmap },
			{ "bitstr", GXDataTypes.Blob },
			{ "binaryfile", GXDataTypes.BlobFile },
			{ "char", GXDataTypes.Character },
			{ "date", GXDataTypes.Date },
			{ "dtime", GXDataTypes.DateTime },
			{ "vchar", GXDataTypes.LongVarChar },
			{ "int", GXDataTypes.Numeric },
			{ "svchar", GXDataTypes.VarChar },
			{ "boolean", GXDataTypes.Boolean },
			{ "guid", GXDataTypes.Guid },
			{ "audio", GXDataTypes.Audio },
			{ "video", GXDataTypes.Video },
			{ "conthold", GXDataTypes.ContHold },
			{ "contentinfo", GXDataTypes.ContentInfo },
			{ "dbconnection", GXDataTypes.DBConnection },
			{ "dictionary", GXDataTypes.Dictionary },
			{ "directory", GXDataTypes.Directory },
			{ "directorycollection", GXDataTypes.DirectoryCollection },
			{ "exceldoc", GXDataTypes.ExcelDocument },
			{ "excelcells", GXDataTypes.ExcelCells },
			{ "expressionevaluator", GXDataTypes.Expression },
			{ "file", GXDataTypes.File },
			{ "filecollection", GXDataTypes.FileCollection },
			{ "gxjasonable", GXDataTypes.GxJasonable },
			{ "GxSilentTrnSdt", GXDataTypes.GxSilentTrnSdt },
			{ "httpclient", GXDataTypes.HttpClient },
			{ "httprequest", GXDataTypes.HttpRequest },
			{ "httprqst", GXDataTypes.HttpRqst },
			{ "httpresponse", GXDataTypes.HttpResponse },
			{ "ldapclient", GXDataTypes.LdapClient },
			{ "location", GXDataTypes.Location },
			{ "locationcollection", GXDataTypes.LocationCollection },
			{ "mailmessage", GXDataTypes.MailMessage },
			{ "mailrecipient", GXDataTypes.MailRecipient },
			{ "mapisession", GXDataTypes.MapiSession },
			{ "msglist", GXDataTypes.MsgList },
			{ "outlooksession", GXDataTypes.OutlookSession },
			{ "pop3session", GXDataTypes.Pop3Session },
			{ "properties", GXDataTypes.Properties },
			{ "property", GXDataTypes.Property },
			{ "queue", GXDataTypes.Queue },
			{ "queuemessage", GXDataTypes.QueueMessage },
			{ "rcpcoll", GXDataTypes.RcpColl },
			{ "regexmatch", GXDataTypes.RegExMatch },
			{ "searchresult", GXDataTypes.SearchResult },
			{ "searchresultitem", GXDataTypes.SearchResultItem },
			{ "smtpsession", GXDataTypes.SmtpSession },
			{ "strcoll", GXDataTypes.StrColl },
			{ "stringbuilder", GXDataTypes.StringBuilder },
			{ "workflowactionperformedevent", GXDataTypes.WApiActionPerformedEvent },
			{ "workflowactivity", GXDataTypes.WApiActivity },
			{ "workflowapplicationdata", GXDataTypes.WApiApplicationData },
			{ "workflowassignmentchangeevent", GXDataTypes.WApiAssignmentChangeEvent },
			{ "workflowattribute", GXDataTypes.WApiAttribute },
			{ "workflowcalendar", GXDataTypes.WApiCalendar },
			{ "workflowcollection", GXDataTypes.WApiCollection },
			{ "workflowdatachangeevent", GXDataTypes.WApiDataChangeEvent },
			{ "workflowdocumentdefinition", GXDataTypes.WApiDocumentDefinition },
			{ "workflowdocumentinstance", GXDataTypes.WApiDocumentInstance },
			{ "workflowdocumentrepository", GXDataTypes.WApiDocumentRepository },
			{ "workflowerror", GXDataTypes.WApiError },
			{ "workflowevent", GXDataTypes.WApiEvent },
			{ "workfloweventrepository", GXDataTypes.WApiEventRepository },
			{ "workflowfilter", GXDataTypes.WApiFilter },
			{ "workflowobject", GXDataTypes.WApiObject },
			{ "workfloworganizationalmodel", GXDataTypes.WApiOrganizationalModel },
			{ "workflowprioritychangeevent", GXDataTypes.WApiPriotityChangeEvent },
			{ "workflowprocessdefinition", GXDataTypes.WApiProcessDefinition },
			{ "workflowprocessinstance", GXDataTypes.WApiProcessInstance },
			{ "workflowrestriction", GXDataTypes.WApiRestriction },
			{ "workflowrestrictiondefinition", GXDataTypes.WApiRestrictionDefinition },
			{ "workflowrole", GXDataTypes.WApiRole },
			{ "workflowserver", GXDataTypes.WApiServer },
			{ "workflowstatechangeevent", GXDataTypes.WApiStateChangeEvent },
			{ "workflowuser", GXDataTypes.WApiUser },
			{ "workflowwebapplication", GXDataTypes.WApiWebApplication },
			{ "workflowworkitem", GXDataTypes.WApiWorkItem },
			{ "webobj", GXDataTypes.WebObj },
			{ "websession", GXDataTypes.WebSession },
			{ "webwrapper", GXDataTypes.WebWrapper },
			{ "webgrid", GXDataTypes.WebGrid },
			{ "webrow", GXDataTypes.WebRow },
			{ "webcolumn", GXDataTypes.WebColumn },
			{ "windowdt", GXDataTypes.Window },
			{ "worddoc", GXDataTypes.WordDocument },
			{ "xmlrdr", GXDataTypes.XmlReader },
			{ "xmlwrt", GXDataTypes.XmlWriter },
			{ "geography", GXDataTypes.Geography },
			{ "geopoint", GXDataTypes.Geopoint },
			{ "geoline", GXDataTypes.Geoline },
			{ "geopolygon", GXDataTypes.Geopolygon },
		};
		/// <summary>
		/// These are plain fields with no checks between them: nothing ties Decimals to Length or
		/// keeps either from being negative.
		/// </summary>
		private GXDataTypes m_type;
		private int m_length;
		private int m_decimals;
		/// <summary>
		/// Both flags start false and no constructor sets them; only ParseVariableDataType or the
		/// property setters change them.
		/// </summary>
		private bool m_isCollection;
		private bool m_isObject;
		/// <summary>
		/// Leaves Type at the enum's zero value and both numbers at 0; ParseVariableDataType starts
		/// from this and sets the fields it reads.
		/// </summary>
		public GXDataType()
		{
		}
		/// <summary>
		/// Gives a length of 0 and 0 decimals through the three-argument constructor.
		/// </summary>
		public GXDataType(GXDataTypes type) : this(type, 0, 0)
		{
		}
		public GXDataType(GXDataTypes type, int length) : this(type, length, 0)
		{
		}
		public GXDataType(GXDataTypes type, int length, int decimals)
		{
			m_type = type;
			m_length = length;
			m_decimals = decimals;
		}
		public GXDataTypes Type
		{
			get {return m_type;}
			set {m_type = value;}
		}
		public int Length
		{
			get {return m_length;}
			set {m_length = value;}
		}
		public int Decimals
		{
			get {return m_decimals;}
			set {m_decimals = value;}
		}
		public bool IsCollection
		{
			get {return m_isCollection;}
			set {m_isCollection = value;}
		}
		public bool IsObject
		{
			get {return m_isObject;}
			set {m_isObject = value;}
		}
		/// <summary>
		/// Reads the type as GXVariable.ToFact writes it: a name, or an "o" fact around it (an object),
		/// with one "objectcollection" level for a collection. A name that is no known type under "o"
		/// is a structured data type, whose collection levels the caller counts.
		/// </summary>
		public static GXDataType ParseVariableDataType(FactArgument datatype, FactSimpleArgument length, FactSimpleArgument decimals)
		{
			GXDataType result = new GXDataType();
			// Length and decimals are read first and do not depend on the type; a missing or
			// non-numeric value gives 0.
			result.Length = ParseNumber(length);
			result.Decimals = ParseNumber(decimals);
			FactArgument inner = datatype;
			Fact fact = inner as Fact;
			// Only a single outer "o" with at least one argument is unwrapped. An "o" fact with no
			// arguments is left as it is, and since it is not a simple name it ends as Unknown.
			if (fact != null && fact.Name == "o" && fact.Arguments.Count > 0)
			{
				result.IsObject = true;
				inner = fact.Arguments[0];
			}
			int collection = 0;
			fact = inner as Fact;
			// Peels any number of nested "objectcollection" wrappers and counts them:
			// o(objectcollection(objectcollection(x))) gives a count of 2, with x left as the
			// name.
			while (fact != null && fact.Name == "objectcollection" && fact.Arguments.Count > 0)
			{
				collection++;
				inner = fact.Arguments[0];
				fact = inner as Fact;
			}
			FactSimpleArgument name = inner as FactSimpleArgument;
			GXDataTypes type;
			// A known name wins whether or not it was under "o". The count only becomes a flag, so
			// o(objectcollection(file)) gives File with IsObject and IsCollection true, and two
			// levels look the same as one.
			if (name != null && m_typesByName.TryGetValue(name.Value, out type))
			{
				result.Type = type;
				result.IsCollection = collection > 0;
			}
			else if (result.IsObject && name != null)
			{
				// An unknown name under "o" becomes Sdt, and IsCollection stays false even when
				// levels were counted. For example, o(objectcollection(Customer)) gives Sdt with
				// IsObject true and IsCollection false.
				result.Type = GXDataTypes.Sdt;
			}
			else
			{
				// Reached for a bare unknown name, for anything that is still not a simple
				// argument after unwrapping, and for a null datatype, since null fails every "as"
				// cast.
				result.Type = GXDataTypes.Unknown;
			}
			return result;
		}
		/// <summary>
		/// Reads the "type" property of a structured data type's item: its type, length and decimals.
		/// </summary>
		public static GXDataType ParseStructuredDataType(FactListArgument typeInfo)
		{
			// Arguments are positional: type first, then length, then decimals. A missing entry,
			// or a length or decimals that is not a simple argument, becomes null, which the
			// parser reads as Unknown or 0. An empty list therefore yields Unknown with length 0
			// and 0 decimals.
			FactArgument datatype = typeInfo.Arguments.Count > 0 ? typeInfo.Arguments[0] : null;
			FactSimpleArgument length = typeInfo.Arguments.Count > 1 ? typeInfo.Arguments[1] as FactSimpleArgument : null;
			FactSimpleArgument decimals = typeInfo.Arguments.Count > 2 ? typeInfo.Arguments[2] as FactSimpleArgument : null;
			return ParseVariableDataType(datatype, length, decimals);
		}
		/// <summary>
		/// Converts through int.TryParse, so "12" gives 12 and "-3" gives -3, while null, "3.5",
		/// plain text or a number outside the int range all give 0.
		/// </summary>
		private static int ParseNumber(FactSimpleArgument number)
		{
			int value;
			if (number != null && int.TryParse(number.Value, out value))
			{
				return value;
			}
			return 0;
		}
	}
}
