/*
 * Defines the data records a query API exchanges: a query with a name, a description and an
 * optional nested session; a query-tree node with a name, a description and a type; and REST
 * wrappers for the tree node and for the query-list output. Each record converts to and from XML
 * in two independent ways: whole-object XmlSerializer round trips in ToXml/FromXml, and streaming
 * element-by-element reading and writing through the GeneXus reader and writer in
 * readxml/writexml. ToJSON pushes the fields into the base class's object properties. The REST
 * wrappers keep the wrapped record in the base class's Sdt property and forward every member to
 * it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Runtime;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
namespace Jalnora.GXquery.API
{
   [XmlRoot(ElementName = "QuerySDT")]
	[XmlType(TypeName="QuerySDT" , Namespace="Knowledgebase" )]
   [XmlInclude(typeof(SdtSessionSDT))]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
	public class SdtQuerySDT : GxUserType
	{
      /// <summary>
      /// Shared by all instances and created on first use; it is private and nothing in this class
      /// adds entries, so JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
		public SdtQuerySDT( )
		{
         constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtQuerySDT(IGxContext context)
		{
			this.context = context;	
         constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

      /// <summary>
      /// Looks the key up in the shared, always-empty map, so the result is null whatever is
      /// passed.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

		/// <summary>
		/// readOk and nOutParmCount are scratch state for a single readxml call and are reset
		/// inside it.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtQuerySDT_Name ;
		protected string gxTv_SdtQuerySDT_Description ;
		/// <summary>
		/// Null means no Session element is produced by writexml or ToJSON; the gxTpr_Session
		/// getter replaces null with an empty session.
		/// </summary>
		protected SdtSessionSDT gxTv_SdtQuerySDT_Session=null ;
		protected string sTagName;
      protected System.Reflection.Assembly constructorCallingAssembly;


      /// <summary>
      /// Serializes the whole object with XmlSerializer, using sNameSpace as the default
      /// (empty-prefix) namespace; the XML declaration is left out unless includeHeader is true,
      /// and name and includeState do not change the output.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);

         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream,
             new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         var ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);

         ser.Serialize(writer, this,ns);

         // Rewinds to the start of the stream, since the writer has left the position at the end
         // and ReadToEnd would otherwise return nothing.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         string result = sr.ReadToEnd();
         
         stream.Close();
         return result;
      }

      /// <summary>
      /// A blank or whitespace-only string leaves the object unchanged; s itself must not be null
      /// because Trim is called on it. Otherwise the text is deserialized into a temporary object
      /// in the "Knowledgebase" namespace and its values are copied onto this instance, so existing
      /// references to this instance see the new data.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;

         SdtQuerySDT obj;

         XmlSerializer ser = new XmlSerializer(this.GetType(), "Knowledgebase");
         StringReader rdr = new StringReader(s);

         obj = (SdtQuerySDT)ser.Deserialize(rdr);

         rdr.Close();

         SdtQuerySDT sdt = this;
         sdt.gxTpr_Name = obj.gxTpr_Name;
 		sdt.gxTpr_Description = obj.gxTpr_Description;
		// Reading obj.gxTpr_Session runs its lazy getter, so after a successful FromXml this
		// object always holds a non-null session, even if the XML had no Session element.
		sdt.gxTpr_Session = obj.gxTpr_Session;
     }

      /// <summary>
      /// Returns 1 without reading anything when the current element is simple. Otherwise it
      /// remembers the opening tag name and reads forward until it is back on a node with that
      /// name, or until a Read returns zero or less. In each pass the children are tried in the
      /// fixed order Name, Description, Session, and every match advances the reader once, so
      /// adjacent children can be consumed in a single pass.
      /// </summary>
      public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
	     Int16 GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
         GXSoapError = oReader.Read();
			nOutParmCount = 0;
         // Stops on a node named like the opening tag unless its node type is 1, and on any
         // non-positive result from the last read or from an error code.
         while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1) ) && ( GXSoapError > 0 ) )
         {
            readOk = 0;

            if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
            {
				gxTv_SdtQuerySDT_Name = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
            {
				gxTv_SdtQuerySDT_Description = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Session") )
            {

					// Creates the session on demand so its own readxml can fill it in; an existing
					// session is reused and overwritten.
					if ( gxTv_SdtQuerySDT_Session == null )
					{
						gxTv_SdtQuerySDT_Session = new SdtSessionSDT(context);
					}
					// Delegates to the nested reader only when the element has content or
					// attributes; an empty Session element still leaves an empty session object
					// behind.
					if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
					{
						GXSoapError = gxTv_SdtQuerySDT_Session.readxml(oReader, "Session");
					}
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
            }

			// Counts passes so a failure can report which one went wrong.
			nOutParmCount = (short)(nOutParmCount+1);
				// A pass that matched no child adds "Error reading <tag>" to the context's SOAP
				// error text and returns minus the pass count; for example, failing on the third
				// pass returns -3, which also ends the loop.
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg=context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine();
					GXSoapError = (short)(nOutParmCount*-1);
				}
		    }
		    }
         return GXSoapError;
      }

      /// <summary>
      /// Forwards with includeState set to true.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// An empty or blank name falls back to "QuerySDT", and an empty or blank namespace falls
      /// back to "Knowledgebase".
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sSessionNameSpace;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "QuerySDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute and is then stripped of the marker; for example "[*:nosend]Knowledgebase" has
         // length 23, so the rightmost 13 characters, "Knowledgebase", remain.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtQuerySDT_Name));
         // When the effective namespace is not "Knowledgebase", an xmlns="Knowledgebase" attribute
         // is written after each child element.
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtQuerySDT_Description));
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         // When the parent namespace is already "Knowledgebase", the marker is prepended so the
         // nested session does not repeat the declaration; otherwise the session gets the plain
         // namespace and declares it itself.
         if ( gxTv_SdtQuerySDT_Session != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sSessionNameSpace = "[*:nosend]" + "Knowledgebase";
            }
            else
            {
               sSessionNameSpace = "Knowledgebase";
            }
            gxTv_SdtQuerySDT_Session.writexml(oWriter, "Session", sSessionNameSpace);
         }
         oWriter.WriteEndElement();
      }

	  /// <summary>
	  /// Forwards with includeState set to true.
	  /// </summary>
	  public override void ToJSON()
	  {
		ToJSON(true) ;
	  }

	  /// <summary>
	  /// Name and Description are always added; Session is added only when one exists.
	  /// </summary>
	  public override void ToJSON(bool includeState)
	  {
		AddObjectProperty("Name", gxTv_SdtQuerySDT_Name, false);

		AddObjectProperty("Description", gxTv_SdtQuerySDT_Description, false);

		if (gxTv_SdtQuerySDT_Session != null)
		{
			AddObjectProperty("Session", gxTv_SdtQuerySDT_Session, false);
		}
	  }

        
		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtQuerySDT_Name ;
			}
			set {
				gxTv_SdtQuerySDT_Name = value;
			}
		}

		/// <summary>
		/// Stores an empty string rather than null, which is why the matching IsNull method always
		/// returns false.
		/// </summary>
		public void gxTv_SdtQuerySDT_Name_SetNull( )
		{
			gxTv_SdtQuerySDT_Name = "";
			return  ;
		}

		public bool gxTv_SdtQuerySDT_Name_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="Description")]
		[SoapElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtQuerySDT_Description ;
			}
			set {
				gxTv_SdtQuerySDT_Description = value;
			}
		}

		public void gxTv_SdtQuerySDT_Description_SetNull( )
		{
			gxTv_SdtQuerySDT_Description = "";
			return  ;
		}

		public bool gxTv_SdtQuerySDT_Description_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="Session")]
		[SoapElement(ElementName="Session")]
		public SdtSessionSDT gxTpr_Session
		{
			// Any read of this property creates an empty session when none exists, so after that
			// Session_IsNull returns false and the session is included in writexml and ToJSON
			// output.
			get {
				if ( gxTv_SdtQuerySDT_Session == null )
				{
					gxTv_SdtQuerySDT_Session = new SdtSessionSDT(context);
				}
				return gxTv_SdtQuerySDT_Session ;
			}
			set {
				gxTv_SdtQuerySDT_Session = value;
			}
		}

		public void gxTv_SdtQuerySDT_Session_SetNull( )
		{
			// Restoring null makes writexml and ToJSON skip the session again.
			gxTv_SdtQuerySDT_Session = null;
			return  ;
		}

		public bool gxTv_SdtQuerySDT_Session_IsNull( )
		{
			if ( gxTv_SdtQuerySDT_Session == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Strings start empty rather than null; Session is left null until it is read, assigned or
		/// parsed.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtQuerySDT_Name = "";

			gxTv_SdtQuerySDT_Description = "";

			sTagName = "";

		
		}



	}
   [XmlRoot(ElementName="QueriesTreeNodeSDT")]
	[XmlType(TypeName="QueriesTreeNodeSDT" , Namespace="Knowledgebase" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
	public class SdtQueriesTreeNodeSDT : GxUserType
	{
      /// <summary>
      /// Private, created on first use and never filled here, so JsonMap returns null for every
      /// key.
      /// </summary>
      private static Hashtable mapper;
		public SdtQueriesTreeNodeSDT( )
		{
         constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtQueriesTreeNodeSDT(IGxContext context)
		{
			this.context = context;	
         constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtQueriesTreeNodeSDT_Name ;
		protected string gxTv_SdtQueriesTreeNodeSDT_Description ;
		protected string gxTv_SdtQueriesTreeNodeSDT_Type ;
		protected string sTagName;
      protected System.Reflection.Assembly constructorCallingAssembly;


      /// <summary>
      /// Same XmlSerializer round trip as for the query record: the given namespace becomes the
      /// default namespace, and the declaration is omitted unless includeHeader is true.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);

         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream,
             new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         var ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);

         ser.Serialize(writer, this,ns);

         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         string result = sr.ReadToEnd();
         
         stream.Close();
         return result;
      }

      /// <summary>
      /// A blank string leaves the node unchanged; otherwise the three string fields are copied
      /// from a freshly deserialized temporary object.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;

         SdtQueriesTreeNodeSDT obj;

         XmlSerializer ser = new XmlSerializer(this.GetType(), "Knowledgebase");
         StringReader rdr = new StringReader(s);

         obj = (SdtQueriesTreeNodeSDT)ser.Deserialize(rdr);

         rdr.Close();

         SdtQueriesTreeNodeSDT sdt = this;
         sdt.gxTpr_Name = obj.gxTpr_Name;
 		sdt.gxTpr_Description = obj.gxTpr_Description;
		sdt.gxTpr_Type = obj.gxTpr_Type;
     }

      /// <summary>
      /// Same loop and error code as the query reader, but every child (Name, Description, Type) is
      /// a plain string value, so no nested reader is involved.
      /// </summary>
      public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
	     Int16 GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
         GXSoapError = oReader.Read();
			nOutParmCount = 0;
         while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1) ) && ( GXSoapError > 0 ) )
         {
            readOk = 0;

            if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
            {
				gxTv_SdtQueriesTreeNodeSDT_Name = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
            {
				gxTv_SdtQueriesTreeNodeSDT_Description = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
            {
				gxTv_SdtQueriesTreeNodeSDT_Type = oReader.Value;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
					GXSoapError = oReader.Read();
            }

			// On a pass that matched nothing, the negative pass count becomes the return value and
			// ends the loop.
			nOutParmCount = (short)(nOutParmCount+1);
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg=context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine();
					GXSoapError = (short)(nOutParmCount*-1);
				}
		    }
		    }
         return GXSoapError;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Unlike the query record, all three children are always written, as trimmed strings that
      /// may be empty.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "QueriesTreeNodeSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
         }
         oWriter.WriteStartElement(sName);
         // Handles the "[*:nosend]" marker the same way: no xmlns attribute is written, and the
         // marker is removed before the namespace comparisons below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtQueriesTreeNodeSDT_Name));
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtQueriesTreeNodeSDT_Description));
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtQueriesTreeNodeSDT_Type));
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         oWriter.WriteEndElement();
      }

	  public override void ToJSON()
	  {
		ToJSON(true) ;
	  }

	  /// <summary>
	  /// All three fields are always added, including empty strings.
	  /// </summary>
	  public override void ToJSON(bool includeState)
	  {
		AddObjectProperty("Name", gxTv_SdtQueriesTreeNodeSDT_Name, false);

		AddObjectProperty("Description", gxTv_SdtQueriesTreeNodeSDT_Description, false);

		AddObjectProperty("Type", gxTv_SdtQueriesTreeNodeSDT_Type, false);
	  }

        
		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtQueriesTreeNodeSDT_Name ;
			}
			set {
				gxTv_SdtQueriesTreeNodeSDT_Name = value;
			}
		}

		/// <summary>
		/// Each SetNull stores an empty string, so the IsNull methods of this class always return
		/// false.
		/// </summary>
		public void gxTv_SdtQueriesTreeNodeSDT_Name_SetNull( )
		{
			gxTv_SdtQueriesTreeNodeSDT_Name = "";
			return  ;
		}

		public bool gxTv_SdtQueriesTreeNodeSDT_Name_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="Description")]
		[SoapElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtQueriesTreeNodeSDT_Description ;
			}
			set {
				gxTv_SdtQueriesTreeNodeSDT_Description = value;
			}
		}

		public void gxTv_SdtQueriesTreeNodeSDT_Description_SetNull( )
		{
			gxTv_SdtQueriesTreeNodeSDT_Description = "";
			return  ;
		}

		public bool gxTv_SdtQueriesTreeNodeSDT_Description_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="Type")]
		[SoapElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtQueriesTreeNodeSDT_Type ;
			}
			set {
				gxTv_SdtQueriesTreeNodeSDT_Type = value;
			}
		}

		public void gxTv_SdtQueriesTreeNodeSDT_Type_SetNull( )
		{
			gxTv_SdtQueriesTreeNodeSDT_Type = "";
			return  ;
		}

		public bool gxTv_SdtQueriesTreeNodeSDT_Type_IsNull( )
		{
			return false ;
		}

		public void initialize( )
		{
			gxTv_SdtQueriesTreeNodeSDT_Name = "";

			gxTv_SdtQueriesTreeNodeSDT_Description = "";

			gxTv_SdtQueriesTreeNodeSDT_Type = "";

			sTagName = "";

		
		}



	}
	/// <summary>
	/// Data-contract view of a tree node for REST use. Getters trim trailing spaces from the
	/// wrapped values; setters store incoming text unchanged.
	/// </summary>
	[DataContract(Name = @"QueriesTreeNodeSDT", Namespace = "Knowledgebase")]
	public class SdtQueriesTreeNodeSDT_RESTInterface : GxGenericCollectionItem<SdtQueriesTreeNodeSDT>, System.Web.SessionState.IRequiresSessionState
   {
		  public SdtQueriesTreeNodeSDT_RESTInterface() : base()
		  {	
		  }

		  public SdtQueriesTreeNodeSDT_RESTInterface( SdtQueriesTreeNodeSDT psdt ) : base(psdt)
		  {	
		  }

        [DataMember(Name="Name", Order=0)]
        public  string gxTpr_Name
		  {
				get {
			  		return StringUtil.RTrim( sdt.gxTpr_Name);
				}

				set {
					 sdt.gxTpr_Name = value;
				}
		  }
        [DataMember(Name="Description", Order=1)]
        public  string gxTpr_Description
		  {
				get {
			  		return StringUtil.RTrim( sdt.gxTpr_Description);
				}

				set {
					 sdt.gxTpr_Description = value;
				}
		  }
        [DataMember(Name="Type", Order=2)]
        public  string gxTpr_Type
		  {
				get {
			  		return StringUtil.RTrim( sdt.gxTpr_Type);
				}

				set {
					 sdt.gxTpr_Type = value;
				}
		  }




		  /// <summary>
		  /// Typed access to the record held by the base class; every member of this wrapper reads
		  /// and writes through it.
		  /// </summary>
		  public  SdtQueriesTreeNodeSDT sdt
		  {
			  get { 
					return (SdtQueriesTreeNodeSDT)Sdt;
			  }

			  set { 
				  Sdt = value;
			  }
		  }

        /// <summary>
        /// DataContractSerializer creates objects without running constructors, so the wrapped node
        /// is created here before the member setters write to it during deserialization.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtQueriesTreeNodeSDT() ;
            }
        }
	}
	/// <summary>
	/// Data-contract view of the query-list output, exposing its error list and its query list as
	/// collections of REST wrappers.
	/// </summary>
	[DataContract(Name = @"GXquery_GetQueries_Output", Namespace = "Knowledgebase")]
	public class SdtGXquery_GetQueries_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetQueries_Output>, System.Web.SessionState.IRequiresSessionState
   {
		  public SdtGXquery_GetQueries_Output_RESTInterface() : base()
		  {	
		  }

		  public SdtGXquery_GetQueries_Output_RESTInterface( SdtGXquery_GetQueries_Output psdt ) : base(psdt)
		  {	
		  }

        /// <summary>
        /// Each get builds a new wrapper collection over the inner error collection; set passes the
        /// inner collection to the incoming collection's LoadCollection.
        /// </summary>
        [DataMember(Name="GXqueryErrors", Order=0)]
        public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
        {
		     get {
				  return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors);
		     }

		     set {
				  value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
		     }
        }

        /// <summary>
        /// Built the same way as the error list, from the inner query collection, with a new
        /// wrapper collection on each get.
        /// </summary>
        [DataMember(Name="Queries", Order=1)]
        public GxGenericCollection<SdtQuerySDT_RESTInterface> gxTpr_Queries
        {
		     get {
				  return new GxGenericCollection<SdtQuerySDT_RESTInterface>(sdt.gxTpr_Queries);
		     }

		     set {
				  value.LoadCollection(sdt.gxTpr_Queries);
		     }
        }




		  public  SdtGXquery_GetQueries_Output sdt
		  {
			  get { 
					return (SdtGXquery_GetQueries_Output)Sdt;
			  }

			  set { 
				  Sdt = value;
			  }
		  }

        /// <summary>
        /// Creates the wrapped output before deserialization fills the collection properties, which
        /// would otherwise read sdt while it is still null.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtGXquery_GetQueries_Output() ;
            }
        }
	}
}
