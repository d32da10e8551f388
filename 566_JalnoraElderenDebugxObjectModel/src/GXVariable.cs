/*
 * Converts a variable between its parsed "attri_i" fact and an object form. FromFact reads a
 * positional list: real name, type, length, decimals, picture, system flag and description. For
 * structured types it resolves the type through the GXStructuredDataType registry and splits the
 * collection depth between DataType.IsCollection and SDTExtraCollection. ToFact rebuilds the same
 * layout, quoting strings, mapping each data type to a keyword, and re-wrapping "objectcollection"
 * and "o" levels. GXVariableDimensions holds a dimension kind with row and column counts and
 * compares by value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{

	public sealed class GXVariable
	{
		private GXObject m_owner;
		private string m_name;
		private string m_description;
		private GXDataType m_datatype;
		private string m_realName;
		private string m_picture;
		private GXVariableDimensions m_dimensions;
		private GXStructuredDataType m_structuredDataType;
        /// <summary>
        /// Collection levels left over after one level is stored in DataType.IsCollection and one
        /// is absorbed by the structured type's own Collection flag. ToFact emits this many extra
        /// "objectcollection" wrappers.
        /// </summary>
        private int m_SDTExtraCollection;
		private bool m_systemVariable;
		private bool m_isOriginal;
		/// <summary>
		/// The fact last read by FromFact. ToFact returns it unchanged when the structured type
		/// could not be resolved.
		/// </summary>
		private Fact m_attri_i;
		/// <summary>
		/// True when the description was read from inside a fact rather than as a plain value.
		/// ToFact then writes it back inside a fact named "l".
		/// </summary>
		private bool m_LanguageTransation;

		public GXVariable(GXObject owner)
		{
			m_owner = owner;
			// New variables start as Scalar with zero rows and columns.
			m_dimensions = new GXVariableDimensions(GXVariableDimensions.VariableDimensions.Scalar);
		}
		public GXObject Owner
		{
			get { return m_owner; }
		}
		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}
		public string Description
		{
			get { return m_description; }
			set { m_description = value; }
		}
		public GXDataType DataType
		{
			get {return m_datatype;}
			set {m_datatype = value;}
		}
		public string RealName
		{
			get {return m_realName;}
			set{m_realName = value;}
		}
		public string Picture
		{
			get {return m_picture;}
			set {m_picture = value;}
		}
		public GXVariableDimensions  Dimensions
		{
			get {return m_dimensions;}
			set {m_dimensions = value;}
		}
		public GXStructuredDataType StructuredDataType
		{
			get {return m_structuredDataType;}
			// Assigning even null forces the data type to Sdt and IsObject to true. DataType must
			// already be set, or this throws NullReferenceException.
			set {
				m_structuredDataType=value;
				m_datatype.Type= GXDataTypes.Sdt;
				m_datatype.IsObject=true;
			}
		}

        public int SDTExtraCollection
        {
            get { return m_SDTExtraCollection; }
            set { m_SDTExtraCollection = value; }
        }

		public bool SystemVariable
		{
			get {return m_systemVariable;}
			set{m_systemVariable=value;}
		}
		public bool  IsOriginal
		{
			get {return m_isOriginal;}
			set {m_isOriginal=value;}
		}
		public bool LanguageTransation
		{
			get { return m_LanguageTransation; }
		}
		/// <summary>
		/// Decided by the counts, not by the dimension kind. Rows 5 with Columns 0 is a vector;
		/// Rows 0 is never a vector or a matrix.
		/// </summary>
		public bool isVector()
		{
			if (m_dimensions.Rows>0 && m_dimensions.Columns==0)
			{
				return true;
			}
			return false;
		}
		public bool isMatrix()
		{
			if (m_dimensions.Rows>0 && m_dimensions.Columns>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Refills this instance from the fact and keeps its current owner.
		/// </summary>
		public void FromFact(Fact attri_i)
		{
			FromFactInternal(this, attri_i);
		}
		public static GXVariable FromFact(Fact attri_i, GXObject owner)
		{
			GXVariable variable = new GXVariable(owner);
			FromFactInternal(variable, attri_i);
			return variable;
		}
		/// <summary>
		/// Expects Arguments[0] to be a simple name and Arguments[1] to be a list with at least
		/// seven entries. The casts throw InvalidCastException, and the indexers throw if entries
		/// are missing. List positions are 0 real name, 1 type, 2 length, 3 decimals, 4 picture, 5
		/// system flag and 6 description.
		/// </summary>
		private static void FromFactInternal(GXVariable variable, Fact attri_i)
		{
			variable.m_attri_i = attri_i;
			string name = ((FactSimpleArgument)(attri_i.Arguments[0])).Value;
			FactArgument datatype_f = ((FactListArgument)(attri_i.Arguments[1])).Arguments[1];
			FactSimpleArgument length = (FactSimpleArgument)(((FactListArgument)(attri_i.Arguments[1])).Arguments[2]);
			FactSimpleArgument decimals = (FactSimpleArgument)(((FactListArgument)(attri_i.Arguments[1])).Arguments[3]);
			string description;
			if (((FactListArgument)(attri_i.Arguments[1])).Arguments[6]is FactSimpleArgument)
			{
				description = ((FactSimpleArgument)(((FactListArgument)(attri_i.Arguments[1])).Arguments[6])).Value;
				variable.m_LanguageTransation=false;
			}
			else
			{
				// A wrapped description takes the first argument of the wrapping fact, whatever
				// that fact is named.
				description = ((FactSimpleArgument)(((Fact)(((FactListArgument)(attri_i.Arguments[1])).Arguments[6])).Arguments[0])).Value;
				variable.m_LanguageTransation=true;
			}
			string picture = ((FactSimpleArgument)(((FactListArgument)(attri_i.Arguments[1])).Arguments[4])).Value;

			variable.Name = name;
			variable.RealName = ((FactSimpleArgument)(((FactListArgument)(attri_i.Arguments[1])).Arguments[0])).Value;
			variable.Description = description;
			// Sets DataType first, because the StructuredDataType setter writes into it.
			variable.DataType = GXDataType.ParseVariableDataType(datatype_f, length, decimals);
			if (variable.DataType.Type == GXDataTypes.Sdt)
			{
                int coll;
				// Example: o(objectcollection(objectcollection(objectcollection(T)))) with T a
				// collection type returns coll 2. IsCollection then becomes true and
				// SDTExtraCollection becomes 1. If T is unresolved, StructuredDataType is null and
				// coll is 0.
				variable.StructuredDataType = GXStructuredDataType.ParseVariableStructuredDatatType(datatype_f, out coll);
                if (coll > 0) 
                {
                    variable.DataType.IsCollection = true;
                    coll--;
                }
                variable.SDTExtraCollection = coll;
			}

			variable.Picture = picture;
			// A variable is a system variable when its real name starts with 'GX, quote included
			// and any case, or when the flag at position 5 is "1" and the type is not Numeric. A
			// Numeric variable with flag "1" counts only through its name.
			variable.SystemVariable = ((variable.RealName.StartsWith("'GX", StringComparison.InvariantCultureIgnoreCase)) || 
				(((FactSimpleArgument)(((FactListArgument)(attri_i.Arguments[1])).Arguments[5])).Value=="1" 
				 && !(variable.DataType.Type== GXDataTypes.Numeric)) );
		}
		/// <summary>
		/// Unresolved structured types are returned as originally read, because their type cannot
		/// be rebuilt. Otherwise name, real name, picture and description must be non-null, since
		/// StartsWith is called on each.
		/// </summary>
		public Fact ToFact()
		{
			if (DataType.Type == GXDataTypes.Sdt && StructuredDataType == null)
			{
				return m_attri_i;
			}
			Fact fact = new Fact();
			fact.Name = "attri_i";
			
			string cname = m_name;
			// Adds a quote only where one is missing, so "abc" and "'abc" both become "'abc'".
			if (!cname.StartsWith("'")) cname = "'" + cname;
			if (!cname.EndsWith("'")) cname+="'";   
			FactSimpleArgument fs_cname = new FactSimpleArgument(cname);
			fact.Arguments.Add(fs_cname);

			// Entries are added in the order FromFact reads them. Positions 7 and 8 are written
			// but not read back by FromFact.
			FactListArgument fl_type = new FactListArgument();
			fact.Arguments.Add(fl_type);

			string cRealName = m_realName;
			if (!cRealName.StartsWith("'")) cRealName = "'" + cRealName;
			if (!cRealName.EndsWith("'")) cRealName+="'";   
			FactSimpleArgument fs_crealname = new FactSimpleArgument(cRealName);
			fl_type.Arguments.Add(fs_crealname);

			FactArgument datatype = null;
			// Types with no case fall to default and leave datatype null. It is still wrapped
			// below and added to the list.
			switch (m_datatype.Type)
			{
				case GXDataTypes.Bitmap:
					datatype = new FactSimpleArgument("bits");
					break;
				case GXDataTypes.Blob:
					datatype = new FactSimpleArgument("bitstr");
					break;
				case GXDataTypes.BlobFile:
					datatype = new FactSimpleArgument("binaryfile");
					break;
				case GXDataTypes.Character:
					datatype = new FactSimpleArgument("char");
					break;
				case GXDataTypes.Date:
					datatype = new FactSimpleArgument("date");
					break;
				case GXDataTypes.DateTime:
					datatype = new FactSimpleArgument("dtime");
					break;
				case GXDataTypes.LongVarChar:
					datatype = new FactSimpleArgument("vchar");
					break;
				case GXDataTypes.Numeric:
					datatype = new FactSimpleArgument("int");
					break;
				case GXDataTypes.VarChar:
					datatype = new FactSimpleArgument("svchar");
					break;
				case GXDataTypes.Boolean:
					datatype = new FactSimpleArgument("boolean");
					break;
				case GXDataTypes.Guid:
					datatype = new FactSimpleArgument("guid");
					break;
				case GXDataTypes.Audio:
					datatype = new FactSimpleArgument("audio");;
					break;
				case GXDataTypes.Video:
					datatype = new FactSimpleArgument("video");
					break;
				case GXDataTypes.ContHold:
					datatype = new FactSimpleArgument("conthold");
					break;
				case GXDataTypes.ContentInfo:
					datatype = new FactSimpleArgument("contentinfo");
					break;
				case GXDataTypes.DBConnection:
					datatype = new FactSimpleArgument("dbconnection");
					break;
				case GXDataTypes.Dictionary:
					datatype = new FactSimpleArgument("dictionary");
					break;
				case GXDataTypes.Directory:
					datatype = new FactSimpleArgument("directory");
					break;
				case GXDataTypes.DirectoryCollection:
					datatype = new FactSimpleArgument("directorycollection");
					break;
				case GXDataTypes.ExcelDocument:
					datatype = new FactSimpleArgument("exceldoc");
					break;
				case GXDataTypes.ExcelCells:
					datatype = new FactSimpleArgument("excelcells");
					break;
				case GXDataTypes.Expression:
					datatype = new FactSimpleArgument("expressionevaluator");
					break;
				case GXDataTypes.File:
					datatype = new FactSimpleArgument("file");
					break;
				case GXDataTypes.FileCollection:
					datatype = new FactSimpleArgument("filecollection");
					break;
				case GXDataTypes.GxJasonable:
					datatype = new FactSimpleArgument("gxjasonable");
					break;
				case GXDataTypes.GxSilentTrnSdt:
					datatype = new FactSimpleArgument("GxSilentTrnSdt");
					break;
				case GXDataTypes.HttpClient:
					datatype = new FactSimpleArgument("httpclient");
					break;
				case GXDataTypes.HttpRequest:
					datatype = new FactSimpleArgument("httprequest");
					break;
				case GXDataTypes.HttpRqst:
					datatype = new FactSimpleArgument("httprqst");
					break;
				case GXDataTypes.HttpResponse:
					datatype = new FactSimpleArgument("httpresponse");
					break;
				case GXDataTypes.LdapClient:
					datatype = new FactSimpleArgument("ldapclient");
					break;
				case GXDataTypes.Location:
					datatype = new FactSimpleArgument("location");
					break;
				case GXDataTypes.LocationCollection:
					datatype = new FactSimpleArgument("locationcollection");
					break;
				case GXDataTypes.MailMessage:
					datatype = new FactSimpleArgument("mailmessage");
					break;
				case GXDataTypes.MailRecipient:
					datatype = new FactSimpleArgument("mailrecipient");
					break;
				case GXDataTypes.MapiSession:
					datatype = new FactSimpleArgument("mapisession");
					break;
				case GXDataTypes.MsgList:
					datatype = new FactSimpleArgument("msglist");
					break;
				case GXDataTypes.OutlookSession:
					datatype = new FactSimpleArgument("outlooksession");
					break;
				case GXDataTypes.Pop3Session:
					datatype = new FactSimpleArgument("pop3session");
					break;
				case GXDataTypes.Properties:
					datatype = new FactSimpleArgument("properties");
					break;
				case GXDataTypes.Property:
					datatype = new FactSimpleArgument("property");
					break;
				case GXDataTypes.Queue:
					datatype = new FactSimpleArgument("queue");
					break;
				case GXDataTypes.QueueMessage:
					datatype = new FactSimpleArgument("queuemessage");
					break;
				case GXDataTypes.RcpColl:
					datatype = new FactSimpleArgument("rcpcoll");
					break;
				case GXDataTypes.RegExMatch:
					datatype = new FactSimpleArgument("regexmatch");
					break;
				case GXDataTypes.SearchResult:
					datatype = new FactSimpleArgument("searchresult");
					break;
				case GXDataTypes.SearchResultItem:
					datatype = new FactSimpleArgument("searchresultitem");
					break;
				case GXDataTypes.SmtpSession:
					datatype = new FactSimpleArgument("smtpsession");
					break;
				case GXDataTypes.StrColl:
					datatype = new FactSimpleArgument("strcoll");
					break;
				case GXDataTypes.StringBuilder:
					datatype = new FactSimpleArgument("stringbuilder");
					break;
				case GXDataTypes.WApiActionPerformedEvent:
					datatype = new FactSimpleArgument("workflowactionperformedevent");
					break;
				case GXDataTypes.WApiActivity:
					datatype = new FactSimpleArgument("workflowactivity");
					break;
				case GXDataTypes.WApiApplicationData:
					datatype = new FactSimpleArgument("workflowapplicationdata");
					break;
				case GXDataTypes.WApiAssignmentChangeEvent:
					datatype = new FactSimpleArgument("workflowassignmentchangeevent");
					break;
				case GXDataTypes.WApiAttribute:
					datatype = new FactSimpleArgument("workflowattribute");
					break;
				case GXDataTypes.WApiCalendar:
					datatype = new FactSimpleArgument("workflowcalendar");
					break;
				case GXDataTypes.WApiCollection:
					datatype = new FactSimpleArgument("workflowcollection");
					break;
				case GXDataTypes.WApiDataChangeEvent:
					datatype = new FactSimpleArgument("workflowdatachangeevent");
					break;
				case GXDataTypes.WApiDocumentDefinition:
					datatype = new FactSimpleArgument("workflowdocumentdefinition");
					break;
				case GXDataTypes.WApiDocumentInstance:
					datatype = new FactSimpleArgument("workflowdocumentinstance");
					break;
				case GXDataTypes.WApiDocumentRepository:
					datatype = new FactSimpleArgument("workflowdocumentrepository");
					break;
				case GXDataTypes.WApiError:
					datatype = new FactSimpleArgument("workflowerror");
					break;
				case GXDataTypes.WApiEvent:
					datatype = new FactSimpleArgument("workflowevent");
					break;
				case GXDataTypes.WApiEventRepository:
					datatype = new FactSimpleArgument("workfloweventrepository");
					break;
				case GXDataTypes.WApiFilter:
					datatype = new FactSimpleArgument("workflowfilter");
					break;
				case GXDataTypes.WApiObject:
					datatype = new FactSimpleArgument("workflowobject");
					break;
				case GXDataTypes.WApiOrganizationalModel:
					datatype = new FactSimpleArgument("workfloworganizationalmodel");
					break;
				case GXDataTypes.WApiPriotityChangeEvent:
					datatype = new FactSimpleArgument("workflowprioritychangeevent");
					break;
				case GXDataTypes.WApiProcessDefinition:
					datatype = new FactSimpleArgument("workflowprocessdefinition");
					break;
				case GXDataTypes.WApiProcessInstance:
					datatype = new FactSimpleArgument("workflowprocessinstance");
					break;
				case GXDataTypes.WApiRestriction:
					datatype = new FactSimpleArgument("workflowrestriction");
					break;
				case GXDataTypes.WApiRestrictionDefinition:
					datatype = new FactSimpleArgument("workflowrestrictiondefinition");
					break;
				case GXDataTypes.WApiRole:
					datatype = new FactSimpleArgument("workflowrole");
					break;
				case GXDataTypes.WApiServer:
					datatype = new FactSimpleArgument("workflowserver");
					break;
				case GXDataTypes.WApiStateChangeEvent:
					datatype = new FactSimpleArgument("workflowstatechangeevent");
					break;
				case GXDataTypes.WApiUser:
					datatype = new FactSimpleArgument("workflowuser");
					break;
				case GXDataTypes.WApiWebApplication:
					datatype = new FactSimpleArgument("workflowwebapplication");
					break;
				case GXDataTypes.WApiWorkItem:
					datatype = new FactSimpleArgument("workflowworkitem");
					break;
				case GXDataTypes.WebObj:
					datatype = new FactSimpleArgument("webobj");
					break;
				case GXDataTypes.WebSession:
					datatype = new FactSimpleArgument("websession");
					break;
				case GXDataTypes.WebWrapper:
					datatype = new FactSimpleArgument("webwrapper");
					break;
				case GXDataTypes.WebGrid:
					datatype = new FactSimpleArgument("webgrid");
					break;
				case GXDataTypes.WebRow:
					datatype = new FactSimpleArgument("webrow");
					break;
				case GXDataTypes.WebColumn:
					datatype = new FactSimpleArgument("webcolumn");
					break;
				case GXDataTypes.Window:
					datatype = new FactSimpleArgument("windowdt");
					break;
				case GXDataTypes.WordDocument:
					datatype = new FactSimpleArgument("worddoc");
					break;
				case GXDataTypes.XmlReader:
					datatype = new FactSimpleArgument("xmlrdr");
					break;
				case GXDataTypes.XmlWriter:
					datatype = new FactSimpleArgument("xmlwrt");
					break;
				case GXDataTypes.Geography:
					datatype = new FactSimpleArgument("geography");
					break;
				case GXDataTypes.Geopoint:
					datatype = new FactSimpleArgument("geopoint");
					break;
				case GXDataTypes.Geoline:
					datatype = new FactSimpleArgument("geoline");
					break;
				case GXDataTypes.Geopolygon:
					datatype = new FactSimpleArgument("geopolygon");
					break;
				case GXDataTypes.Sdt:
					if (m_structuredDataType != null)
					{
						datatype = new FactSimpleArgument(m_structuredDataType.FullName);
                        // Rebuilds the depth split by FromFact. Continuing the example, Collection
                        // true with extra 1 gives two wrappers here, and IsCollection adds a third
                        // below, matching the three read in.
                        for (int i = m_structuredDataType.Collection ? m_SDTExtraCollection+1 : m_SDTExtraCollection; i > 0; i--) 
                        {
                            datatype = new Fact { Name = "objectcollection", Arguments = { datatype } };
                        }
					}
					break;
				default:
					break;
			}
            // Collection wrapping goes inside "o", mirroring the order
            // ParseVariableStructuredDatatType unwraps: "o" outermost, then the collection levels.
            if (m_datatype.IsCollection) 
            {
                datatype = new Fact { Name = "objectcollection", Arguments = { datatype } };
            }
			if (m_datatype.IsObject)
			{
				datatype = new Fact { Name = "o", Arguments = { datatype } };
			}
			fl_type.Arguments.Add(datatype);

			FactSimpleArgument length = new FactSimpleArgument( m_datatype.Length.ToString() );
			fl_type.Arguments.Add(length);
			
			FactSimpleArgument decimals = new FactSimpleArgument( m_datatype.Decimals.ToString() );
			fl_type.Arguments.Add(decimals);

			string cPicture = m_picture;
			if (!cPicture.StartsWith("'")) cPicture = "'" + cPicture;
			if (!cPicture.EndsWith("'")) cPicture+="'";   
			FactSimpleArgument fs_cpicture = new FactSimpleArgument(cPicture);
			fl_type.Arguments.Add(fs_cpicture);
		
			// Writes the current flag as "1" or "0". A variable marked as a system variable only
			// because of its 'GX name is therefore written back with "1".
			FactSimpleArgument sys = new FactSimpleArgument();
			if (m_systemVariable)
			{
				sys.Value = "1";
			}
			else
			{
				sys.Value = "0";
			}
			fl_type.Arguments.Add(sys);


			string cDescription = m_description;
			if (!cDescription.StartsWith("'")) cDescription = "'" + cDescription;
			if (!cDescription.EndsWith("'")) cDescription += "'";   
			FactSimpleArgument fs_cDescription = new FactSimpleArgument(cDescription);
			// Restores the wrapping reported by m_LanguageTransation so the description position
			// keeps its original shape.
			if (m_LanguageTransation)
			{
				fl_type.Arguments.Add(new Fact("l", new FactArgument[] { fs_cDescription }));
			}
			else
			{
				fl_type.Arguments.Add(fs_cDescription);
			}

			// Two trailing entries complete the list: a quoted empty string and an empty simple
			// argument.
			fl_type.Arguments.Add(new FactSimpleArgument("''"));

			FactSimpleArgument some_f = new FactSimpleArgument();
			fl_type.Arguments.Add(some_f);

			return fact;
		}
	}

	/// <summary>
	/// The constructor is internal, so new instances are created only within this assembly, as
	/// GXVariable does.
	/// </summary>
	public sealed class GXVariableDimensions
	{
		internal GXVariableDimensions(VariableDimensions variableDimensions)
		{
			m_variableDimensions = variableDimensions;
		}
		#region -- Types --

		internal enum VariableDimensions
		{
            Scalar = 0,
            Matrix = 1,
            Vector = 2
		}

		#endregion

		#region -- Members --

		private VariableDimensions m_variableDimensions;
		private int m_rows;
		private int m_columns;

		#endregion

		public string Name
		{
			// Gives the kind's enum name, such as "Scalar". Changing Rows or Columns does not
			// change it.
			get { return m_variableDimensions.ToString(); }
		}
		public int Rows
		{
			get{return m_rows;}
			set{m_rows = value;}
		}
		public int Columns
		{
			get{return m_columns;}
			set{m_columns = value;}
		}

		#region -- [override] System.Object --

		/// <summary>
		/// Requires the exact same runtime type and equal kind, rows and columns.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return (obj != null && obj.GetType() == this.GetType() &&
					((GXVariableDimensions)obj).m_variableDimensions == this.m_variableDimensions &&
					((GXVariableDimensions)obj).Rows == this.Rows &&
					((GXVariableDimensions)obj).Columns == this.Columns);
		}

		public override int GetHashCode()
		{
			// Built from the same fields Equals compares, so equal objects hash alike. For
			// example, a Vector (2) with 3 rows and 0 columns gives 20000 + 3000 = 23000.
			return ((int)m_variableDimensions * 10000 + m_rows * 1000 + m_columns*100);
		}

		#endregion

		#region -- Operators --

		/// <summary>
		/// Two nulls are equal. A null left side against a non-null right is unequal. Otherwise
		/// Equals decides, and it returns false for a null right side.
		/// </summary>
		public static bool operator ==(GXVariableDimensions obj1, GXVariableDimensions obj2)
		{
			if (ReferenceEquals(obj1, null)) return ReferenceEquals(obj2, null);
			return obj1.Equals(obj2);
		}

		public static bool operator !=(GXVariableDimensions obj1, GXVariableDimensions obj2)
		{
			return !(obj1 == obj2);
		}

		#endregion
	}
}
