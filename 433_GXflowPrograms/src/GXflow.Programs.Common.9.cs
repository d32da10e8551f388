/*
 * Holds one record keyed by a process id and a sequence number, with a text data field and state
 * fields (Mode, Initialized and _Z copies of the two keys). The context constructor loads a
 * transaction object by name, links it to this object and sets it to INS mode. Load and
 * GetMessages then work through that transaction. The record can be serialized with XmlSerializer
 * (ToXml/FromXml), with the GeneXus XML reader and writer (readxml/writexml) and to JSON; the
 * state fields are left out when includeState is false. A second class exposes the key and data
 * fields as a data contract for REST, with a cached hash.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs
{
	[Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName="TWFProcessXML")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName="TWFProcessXML", Namespace="GXflow")]
	public class SdtTWFProcessXML : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		private short gxTv_SdtTWFProcessXML_Wfprcxmlseq ;
		private short gxTv_SdtTWFProcessXML_Initialized ;
		/// <summary>
		/// The _Z fields are reset to 0 whenever either key property is set to a different value.
		/// </summary>
		private short gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z ;
		/// <summary>
		/// Per-pass flag in readxml: 1 once an element name has matched and the read result was
		/// still positive.
		/// </summary>
		private short readOk;
		/// <summary>
		/// Counts readxml loop passes so a failure can be reported as the negative pass number.
		/// </summary>
		private short nOutParmCount;
		private int gxTv_SdtTWFProcessXML_Wfprcid ;
		private int gxTv_SdtTWFProcessXML_Wfprcid_Z ;
		private string gxTv_SdtTWFProcessXML_Mode ;
		/// <summary>
		/// Name of the element readxml started on; the read loop ends when the reader comes back to
		/// a node with this name whose node type is not 1.
		/// </summary>
		private string sTagName;
		private string gxTv_SdtTWFProcessXML_Wfprcxmldata ;
		/// <summary>
		/// Set only by the context constructor and passed to ClassLoader.FindInstance in
		/// initialize.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Does not call initialize, so no transaction is attached here and there is no context or
		/// calling assembly.
		/// </summary>
		public SdtTWFProcessXML()
		{
			/* Constructor for serialization */
			gxTv_SdtTWFProcessXML_Wfprcxmldata = "";
			gxTv_SdtTWFProcessXML_Mode = "";
		}

		public SdtTWFProcessXML(IGxContext context)
		{
			// Must be assigned before initialize, which passes context into the transaction's
			// constructor.
			this.context = context;
			// Records the assembly whose code called this constructor, for use as a class-loading
			// hint in initialize.
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			// Looks the value up in the shared table; a key with no entry yields null.
			return (string)mapper[value]; ;
		}

		public void Load( int AV243WFPrcId ,
                        short AV847WFPrcXMLSeq )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // Key values go in the order that GetBCKey declares: process id first, then sequence.
         obj.LoadKey(new Object[] {(int)AV243WFPrcId,(short)AV847WFPrcXMLSeq});
         return  ;
      }

		/// <summary>
		/// Lists the key fields as name/type pairs, in the same order that Load passes them.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"WFPrcId", typeof(int)}
         , new Object[]{"WFPrcXMLSeq", typeof(short)}
         });
		}

		/// <summary>
		/// Copies the transaction's message list into a new collection of SdtMessages_Message,
		/// reading id, text and type for each index. An empty list gives an empty collection.
		/// </summary>
		public override GeneXus.Utils.IGxCollection GetMessages()
		{
			short item;
			GeneXus.Utils.IGxCollection oCollection;
			SdtMessages_Message outItem;
			IGxSilentTrn obj;
			msglist loc;
			// The transaction's message list is indexed from 1, so the loop runs from 1 to
			// ItemCount inclusive.
			item = 1;
			oCollection = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			obj = this.getTransaction();
			loc = obj.GetMessages();
			while (( item <= loc.ItemCount ))
			{
				outItem = new SdtMessages_Message(context);
				outItem.gxTpr_Id = loc.getItemValue(item);
				outItem.gxTpr_Description = loc.getItemText(item);
				outItem.gxTpr_Type = loc.getItemType(item);
				oCollection.Add(outItem, 0);
				item = (short)(item + 1);
			}
			return oCollection ;
		}

		public override GeneXus.Utils.PrireNor GetMetadata()
		{
			GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
			metadata.Set("Name", "TWFProcessXML");
			metadata.Set("BT", "WFPrcXML");
			// Primary key and foreign key lists are given as JSON text; the only foreign key is
			// the process id, with an empty field map.
			metadata.Set("PK", "[ \"WFPrcId\",\"WFPrcXMLSeq\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Serializes this object with XmlSerializer into memory and returns the text. When
		/// includeState is false, the four state properties are marked XmlIgnore, so only id,
		/// sequence and data are written.
		/// </summary>
		public override string ToXml( bool includeHeader ,
                                  bool includeState ,
                                  string name ,
                                  string sNameSpace )
      {
         string outStringValue;
         System.Xml.Serialization.XmlSerializer ser;
         System.Xml.Serialization.XmlAttributeOverrides overrides;
         System.Xml.Serialization.XmlAttributes attributes;
         if ( ! includeState )
         {
            overrides = new System.Xml.Serialization.XmlAttributeOverrides();
            attributes = new System.Xml.Serialization.XmlAttributes();
            attributes.XmlIgnore = true;
            // One XmlAttributes instance with XmlIgnore set is shared by all four overrides.
            overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
            overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfprcid_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfprcxmlseq_Z", attributes);
            ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), overrides, new System.Type[] {}, null, sNameSpace);
         }
         else
         {
            ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         }
         using (System.IO.MemoryStream mStream = new System.IO.MemoryStream())
         {
            System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
            // The XML declaration is written only when includeHeader is true.
            writerSettings.OmitXmlDeclaration=!(includeHeader);
            using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(mStream, writerSettings))
            {
               System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
               // Maps the empty prefix to sNameSpace, so elements use a default namespace instead
               // of a generated prefix.
               ns.Add( "" ,sNameSpace);
               ser.Serialize( xmlWriter , this, ns);
               // Writing leaves the stream at its end; without rewinding, ReadToEnd would return
               // an empty string.
               mStream.Seek(0, System.IO.SeekOrigin.Begin);
               using (System.IO.StreamReader asyncStream = new System.IO.StreamReader( mStream))
               {
                  outStringValue = asyncStream.ReadToEnd();
               }
            }
         }
         return outStringValue ;
      }

		/// <summary>
		/// Deserializes into a temporary instance and copies its values onto this one through the
		/// properties. Input that is empty or only whitespace returns with nothing changed.
		/// </summary>
		public override void FromXml( string s ,
                                  string name )
      {
         if (s.Trim().Length==0)
            return;
         SdtTWFProcessXML obj;
         // The namespace is fixed to GXflow whatever name is passed.
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         using (System.IO.StringReader stringReader = new System.IO.StringReader(s))
         {
            obj = (SdtTWFProcessXML)(ser.Deserialize(stringReader));
         }
         // Setting the keys first may switch Mode to INS and zero the _Z fields, but Mode and _Z
         // are copied afterwards, so their final values come from the XML.
         this.gxTpr_Wfprcid = obj.gxTpr_Wfprcid ;
         this.gxTpr_Wfprcxmlseq = obj.gxTpr_Wfprcxmlseq ;
         this.gxTpr_Wfprcxmldata = obj.gxTpr_Wfprcxmldata ;
         this.gxTpr_Mode = obj.gxTpr_Mode ;
         this.gxTpr_Initialized = obj.gxTpr_Initialized ;
         this.gxTpr_Wfprcid_Z = obj.gxTpr_Wfprcid_Z ;
         this.gxTpr_Wfprcxmlseq_Z = obj.gxTpr_Wfprcxmlseq_Z ;
         return  ;
      }

		/// <summary>
		/// Reads child elements into the fields and returns 1 on success, or minus the pass number
		/// on the first unrecognized element. For example, if the third pass hits an unknown name,
		/// the result is -3. A simple node returns 1 without reading.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                    string sName )
      {
         short ReadResult;
         ReadResult = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            ReadResult = (short)(oReader.Read());
            nOutParmCount = (short)(0);
            // Continues while the reader is off the starting tag, or on a node of type 1, and the
            // last read succeeded.
            while ( ((StringUtil.StrCmp(oReader.Name, sTagName)!=0) || ( oReader.NodeType == 1 )) && ( ReadResult > 0 ) )
            {
               readOk = (short)(0);
               // Each test sees the reader after the previous match has advanced it, so several
               // consecutive elements in this order can be consumed in one pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId") )
               {
                  // NumberUtil.Val parses with "." as the decimal separator, and the result is
                  // cast to the field's integer type.
                  gxTv_SdtTWFProcessXML_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( ReadResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadResult = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcXMLSeq") )
               {
                  gxTv_SdtTWFProcessXML_Wfprcxmlseq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ReadResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadResult = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcXMLData") )
               {
                  gxTv_SdtTWFProcessXML_Wfprcxmldata = oReader.Value;
                  if ( ReadResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadResult = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFProcessXML_Mode = oReader.Value;
                  if ( ReadResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadResult = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFProcessXML_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ReadResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadResult = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId_Z") )
               {
                  gxTv_SdtTWFProcessXML_Wfprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( ReadResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadResult = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcXMLSeq_Z") )
               {
                  gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ReadResult > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadResult = (short)(oReader.Read());
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // No element matched in this pass: the tag name and raw XML are appended to the
               // context's SOAP error text, and a negative result ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML( );
                  ReadResult = (short)(nOutParmCount*-1);
               }
            }
         }
         return ReadResult ;
      }

		/// <summary>
		/// Defaults to including the state fields.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                   string sName ,
                                   string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

		/// <summary>
		/// Writes the element by hand. An empty name or namespace falls back to TWFProcessXML and
		/// GXflow. A namespace that starts with "[*:nosend]" suppresses the root xmlns attribute
		/// and has that prefix stripped.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                   string sName ,
                                   string sNameSpace ,
                                   bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFProcessXML";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Keeps all but the first 10 characters; "[*:nosend]GXflow" becomes "GXflow", so no
            // per-child xmlns attributes follow.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str formats the id with width 6 and no decimals, and Trim drops the padding, so 42 is
         // written as "42".
         oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessXML_Wfprcid), 6, 0)));
         // An xmlns attribute of GXflow follows each child element whenever the effective
         // namespace is not GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcXMLSeq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessXML_Wfprcxmlseq), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Trailing spaces of the data are dropped on output.
         oWriter.WriteElement("WFPrcXMLData", StringUtil.RTrim( gxTv_SdtTWFProcessXML_Wfprcxmldata));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Mode, Initialized and the _Z copies are written only when state is requested.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFProcessXML_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessXML_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessXML_Wfprcid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcXMLSeq_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

		public override void ToJSON( )
		{
			ToJSON( true) ;
		}

		/// <summary>
		/// Adds the key and data properties, and adds the four state properties only when
		/// includeState is true.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("WFPrcId", gxTv_SdtTWFProcessXML_Wfprcid, false);
			AddObjectProperty("WFPrcXMLSeq", gxTv_SdtTWFProcessXML_Wfprcxmlseq, false);
			AddObjectProperty("WFPrcXMLData", gxTv_SdtTWFProcessXML_Wfprcxmldata, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFProcessXML_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFProcessXML_Initialized, false);
				AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFProcessXML_Wfprcid_Z, false);
				AddObjectProperty("WFPrcXMLSeq_Z", gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z, false);
			}
			return  ;
		}

		[SoapElement(ElementName="WFPrcId" )]
		[XmlElement(ElementName="WFPrcId"   )]
		public int gxTpr_Wfprcid
		{
			get {
				return gxTv_SdtTWFProcessXML_Wfprcid ;
			}

			// Only a real change of value marks the record as INS and zeros both _Z fields. For
			// example, with Mode "UPD" and id 5, setting 6 gives Mode "INS" with both _Z at 0,
			// while setting 5 again leaves Mode as "UPD".
			set {
				if ( gxTv_SdtTWFProcessXML_Wfprcid != value )
				{
					gxTv_SdtTWFProcessXML_Mode = "INS";
					this.gxTv_SdtTWFProcessXML_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z_SetNull( );
				}
				gxTv_SdtTWFProcessXML_Wfprcid = value;
			}
		}

		[SoapElement(ElementName="WFPrcXMLSeq" )]
		[XmlElement(ElementName="WFPrcXMLSeq"   )]
		public short gxTpr_Wfprcxmlseq
		{
			get {
				return gxTv_SdtTWFProcessXML_Wfprcxmlseq ;
			}

			// Same rule as the id setter: a changed sequence marks INS and clears both _Z copies.
			set {
				if ( gxTv_SdtTWFProcessXML_Wfprcxmlseq != value )
				{
					gxTv_SdtTWFProcessXML_Mode = "INS";
					this.gxTv_SdtTWFProcessXML_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z_SetNull( );
				}
				gxTv_SdtTWFProcessXML_Wfprcxmlseq = value;
			}
		}

		[SoapElement(ElementName="WFPrcXMLData" )]
		[XmlElement(ElementName="WFPrcXMLData"   )]
		public string gxTpr_Wfprcxmldata
		{
			get {
				return gxTv_SdtTWFProcessXML_Wfprcxmldata ;
			}

			// Changing the data does not touch Mode or the _Z fields.
			set {
				gxTv_SdtTWFProcessXML_Wfprcxmldata = value;
			}
		}

		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFProcessXML_Mode ;
			}

			set {
				gxTv_SdtTWFProcessXML_Mode = value;
			}
		}

		/// <summary>
		/// Null is represented as an empty string; the matching IsNull always returns false.
		/// </summary>
		public void gxTv_SdtTWFProcessXML_Mode_SetNull()
		{
			gxTv_SdtTWFProcessXML_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFProcessXML_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFProcessXML_Initialized ;
			}

			set {
				gxTv_SdtTWFProcessXML_Initialized = value;
			}
		}

		/// <summary>
		/// Null is represented as 0 here and in the two _Z SetNull methods below.
		/// </summary>
		public void gxTv_SdtTWFProcessXML_Initialized_SetNull()
		{
			gxTv_SdtTWFProcessXML_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFProcessXML_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFPrcId_Z" )]
		[XmlElement(ElementName="WFPrcId_Z"   )]
		public int gxTpr_Wfprcid_Z
		{
			get {
				return gxTv_SdtTWFProcessXML_Wfprcid_Z ;
			}

			set {
				gxTv_SdtTWFProcessXML_Wfprcid_Z = value;
			}
		}

		public void gxTv_SdtTWFProcessXML_Wfprcid_Z_SetNull()
		{
			gxTv_SdtTWFProcessXML_Wfprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFProcessXML_Wfprcid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFPrcXMLSeq_Z" )]
		[XmlElement(ElementName="WFPrcXMLSeq_Z"   )]
		public short gxTpr_Wfprcxmlseq_Z
		{
			get {
				return gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z ;
			}

			set {
				gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z = value;
			}
		}

		public void gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z_SetNull()
		{
			gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFProcessXML_Wfprcxmlseq_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Resets the strings, then creates the transaction object. The order is initialize, SetSDT
		/// to link this object, setTransaction to store it, and then SetMode("INS").
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFProcessXML_Wfprcxmldata = "";
			gxTv_SdtTWFProcessXML_Mode = "";
			sTagName = "";
			IGxSilentTrn obj;
			// Looks the class up by name and passes the context as the constructor argument; the
			// result is cast to IGxSilentTrn.
			obj = ((IGxSilentTrn)(GeneXus.Metadata.ClassLoader.FindInstance( "twfprocessxml", "GXflow.Programs.twfprocessxml_bc", new Object[] {context}, constructorCallingAssembly)));;
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj );
			obj.SetMode("INS");
			return  ;
		}

	}

	/// <summary>
	/// Data-contract view over an SdtTWFProcessXML; each property reads and writes through the
	/// wrapped object, so key changes still go through its mode-resetting setters.
	/// </summary>
	[DataContract(Name="TWFProcessXML", Namespace="GXflow")]
	public class SdtTWFProcessXML_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtTWFProcessXML>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFProcessXML_RESTInterface() : base()
		{
		}

		public SdtTWFProcessXML_RESTInterface( SdtTWFProcessXML psdt ) : base(psdt)
		{
		}

		[GxSeudo()]
		[DataMember( Name="WFPrcId", Order=0 )]
		public Nullable<int> gxTpr_Wfprcid
		{
			get { 
				return sdt.gxTpr_Wfprcid ;
			}

			set { 
				// A missing value becomes 0, which through the key setter can switch the wrapped
				// object to INS.
				sdt.gxTpr_Wfprcid = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[GxSeudo()]
		[DataMember( Name="WFPrcXMLSeq", Order=1 )]
		public Nullable<short> gxTpr_Wfprcxmlseq
		{
			get { 
				return sdt.gxTpr_Wfprcxmlseq ;
			}

			set { 
				sdt.gxTpr_Wfprcxmlseq = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name="WFPrcXMLData", Order=2 )]
		public string gxTpr_Wfprcxmldata
		{
			get { 
				return sdt.gxTpr_Wfprcxmldata ;
			}

			set { 
				sdt.gxTpr_Wfprcxmldata = value;
			}
		}


		#region Wrapper methods
		/// <summary>
		/// Typed access to the base class's Sdt.
		/// </summary>
		public SdtTWFProcessXML sdt
		{
			get { 
				return (SdtTWFProcessXML)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization can run without a constructor, so a parameterless instance (with no
		/// transaction) is created if none is set.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFProcessXML() ;
			}
		}
		#endregion

		#region Rest Hash
		/// <summary>
		/// Computed once by getHash when StrCmp finds md5Hash equal to null, then cached; a value
		/// set from outside takes its place.
		/// </summary>
		[DataMember( Name="gx_md5_hash", Order=7 )]
		public string Hash
		{
			get {
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = getHash();
				}
				return md5Hash;
			}

			set {
				md5Hash = value;
			}
		}

		private string md5Hash;
		#endregion
	}
}
