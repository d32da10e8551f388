/*
 * Holds one record keyed by WFAppUID (a URL, full name, file name, project name, two short flags,
 * a type, and a child collection of WFAppParm rows) and moves it between XML, JSON and a
 * business-component object. The context constructor locates twfapp_bc through ClassLoader, binds
 * this object to it with SetSDT and puts it in insert mode. Load, GetMessages and the key and
 * metadata overrides then work through that bound object. Every scalar field has a _Z companion;
 * these, plus Mode and Initialized, are written to XML and JSON only when state is requested.
 * Changing WFAppUID to a different value switches the record and its child rows back to insert
 * mode.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="TWFApp")]
	[XmlType(TypeName="TWFApp" , Namespace="GXflow" )]
   [Serializable]
	[XmlInclude(typeof(SdtTWFApp_WFAppParm))]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtTWFApp : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Static, so one table is shared by every instance; it is created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
		/// <summary>
		/// This constructor only fills the string fields with empty strings and never calls
		/// initialize. No business-component object is attached, and the flags, Initialized and the
		/// child collection keep their defaults of 0 and null.
		/// </summary>
		public SdtTWFApp( )
		{
			/* Constructor for serialization */
			gxTv_SdtTWFApp_Wfappuid = "";

			gxTv_SdtTWFApp_Wfappurl = "";

			gxTv_SdtTWFApp_Wfappfullname = "";

			gxTv_SdtTWFApp_Wfappfilename = "";

			gxTv_SdtTWFApp_Wfappprojname = "";

			gxTv_SdtTWFApp_Wfapptype = "";
			gxTv_SdtTWFApp_Mode = "";
			gxTv_SdtTWFApp_Wfappuid_Z = "";

			gxTv_SdtTWFApp_Wfappurl_Z = "";

			gxTv_SdtTWFApp_Wfappfullname_Z = "";

			gxTv_SdtTWFApp_Wfappfilename_Z = "";

			gxTv_SdtTWFApp_Wfappprojname_Z = "";

			gxTv_SdtTWFApp_Wfapptype_Z = "";




		}

      public SdtTWFApp( IGxContext context )
      {
         // The calling assembly is captured before initialize runs, because initialize passes it
         // to ClassLoader.FindInstance to locate twfapp_bc. GetCallingAssembly here yields the
         // assembly whose code invoked this constructor.
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

       public override String JsonMap( String value )
		{
			// The table is created lazily. A key that is not present makes the Hashtable indexer
			// return null, and the cast passes that null through to the caller.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}
      public  void Load( string AV317WFAppUID )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key travels as a one-element array whose single string matches the one key column
         // declared by GetBCKey.
         obj.LoadKey(new Object[] {(string)AV317WFAppUID});
         return  ;
      }

      public override Object[][] GetBCKey( )
      {
         // Returns one entry per key column, each holding a column name and its CLR type; this
         // record has only WFAppUID, typed as string.
         return (Object[][])(new Object[][] {(new Object [] {"WFAppUID", typeof(string)} )}) ;
      }

		public override IGxCollection GetMessages( )
		{
         short f ;
         // Each message becomes an SdtMessages_Message in this collection; if the transaction
         // holds no messages, the collection comes back empty.
         IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message m1 ;
         IGxSilentTrn obj;
         obj = getTransaction();
         msglist msgList= obj.GetMessages();
         // msglist is indexed from 1 to ItemCount inclusive. Its id, text and type are read by the
         // same index f for each message.
         for (f=1;f<=msgList.ItemCount ;f++ )
         {
            m1 = new SdtMessages_Message(context);
            m1.gxTpr_Id = msgList.getItemValue(f);
            m1.gxTpr_Description = msgList.getItemText(f);
            m1.gxTpr_Type = msgList.getItemType(f);
            msgs.Add(m1, 0);
         }
         return msgs ;
		}

		public override PrireNor GetMetadata( )
		{
			// PK and Levels are JSON array strings held as text. Levels names the WFAppParm child
			// level that gxTpr_Wfappparm holds.
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFApp");
			metadata.Set("BT", "WFApp");
			metadata.Set("PK", "[ \"WFAppUID\" ]");
			metadata.Set("Levels", "[ \"WFAppParm\" ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
		{
			string sXml;
			XmlSerializer sSerializer;
			// Without state, these overrides mark the child collection, Mode, Initialized and
			// every _Z property as XmlIgnore. Only the eight data fields from WFAppUID to
			// WFAppType are then written.
			if ( ! includeState)
			{
				XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
				XmlAttributes attr = new XmlAttributes();
				attr.XmlIgnore = true;
				attrOverrides.Add(GetType(), "gxTpr_Wfappparm_GxSilentTrnGridCollection", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Mode", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Initialized", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfappuid_Z", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfappurl_Z", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfappfullname_Z", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfappfilename_Z", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfappprojname_Z", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfappisrule_Z", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfappencparms_Z", attr);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfapptype_Z", attr);
				// The empty Type array adds no extra known types. Passing null for the root keeps
				// the XmlRoot declared on the class.
				sSerializer = new XmlSerializer(GetType(), attrOverrides, new Type[0], null, sNameSpace);
			}
			else
			{
				sSerializer = new XmlSerializer(GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();

			XmlWriterSettings settings = new XmlWriterSettings();
			// When includeHeader is false, the <?xml ...?> declaration is left out of the output.
			settings.OmitXmlDeclaration = ! includeHeader;
			XmlWriter writer;
			writer = XmlWriter.Create(stream, settings);
			try
			{
				XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
				// Mapping the empty prefix to sNameSpace makes it the default namespace, so
				// elements carry no generated prefix.
				ns.Add(String.Empty, sNameSpace);
				sSerializer.Serialize(writer, this, ns);
			}
			finally
			{
				// The stream is rewound so ReadToEnd starts at the first serialized byte rather
				// than at the write position.
				stream.Seek(0, System.IO.SeekOrigin.Begin);
			}
			StreamReader sreader = new StreamReader(stream);
			sXml = sreader.ReadToEnd();
			stream.Close();
			return sXml;
		}

		public override void FromXml(string s ,
                                   string name )
		{
			// A null s throws at Trim. Empty or whitespace-only input returns early and leaves
			// every field unchanged.
			if (s.Trim().Length == 0)
				return ;
			SdtTWFApp sValue;
			XmlSerializer sSerializer;
			// Deserialization always uses the GXflow namespace, whatever namespace ToXml was given
			// when the text was produced.
			sSerializer = new XmlSerializer(GetType(), "GXflow");
			StringReader sReader = new StringReader(s);
			sValue = (SdtTWFApp) sSerializer.Deserialize(sReader);
			sReader.Close();
			// The UID is copied first, through its setter. If it differs, the setter sets Mode to
			// INS and blanks the _Z fields, but the later lines overwrite Mode, Initialized and
			// all _Z values with the deserialized ones. Moving this line after them would lose
			// those copied values.
			this.gxTpr_Wfappuid = sValue.gxTpr_Wfappuid;
			this.gxTpr_Wfappurl = sValue.gxTpr_Wfappurl;
			this.gxTpr_Wfappfullname = sValue.gxTpr_Wfappfullname;
			this.gxTpr_Wfappfilename = sValue.gxTpr_Wfappfilename;
			this.gxTpr_Wfappprojname = sValue.gxTpr_Wfappprojname;
			this.gxTpr_Wfappisrule = sValue.gxTpr_Wfappisrule;
			this.gxTpr_Wfappencparms = sValue.gxTpr_Wfappencparms;
			this.gxTpr_Wfapptype = sValue.gxTpr_Wfapptype;
			// This copies the deserialized collection reference itself, replacing the current
			// collection rather than merging rows into it.
			this.gxTpr_Wfappparm = sValue.gxTpr_Wfappparm;
			this.gxTpr_Mode = sValue.gxTpr_Mode;
			this.gxTpr_Initialized = sValue.gxTpr_Initialized;
			this.gxTpr_Wfappuid_Z = sValue.gxTpr_Wfappuid_Z;
			this.gxTpr_Wfappurl_Z = sValue.gxTpr_Wfappurl_Z;
			this.gxTpr_Wfappfullname_Z = sValue.gxTpr_Wfappfullname_Z;
			this.gxTpr_Wfappfilename_Z = sValue.gxTpr_Wfappfilename_Z;
			this.gxTpr_Wfappprojname_Z = sValue.gxTpr_Wfappprojname_Z;
			this.gxTpr_Wfappisrule_Z = sValue.gxTpr_Wfappisrule_Z;
			this.gxTpr_Wfappencparms_Z = sValue.gxTpr_Wfappencparms_Z;
			this.gxTpr_Wfapptype_Z = sValue.gxTpr_Wfapptype_Z;
		}

		public override Int16 readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
		{
			// gxTags holds the result of the reader's last Read. The loop continues only while it
			// is positive, and its final value is what the method returns.
			Int16 gxTags = 1;
			sTagName = oReader.Name;
			// IsSimple 0 means the element has content to walk. Otherwise nothing is read and 1 is
			// returned.
			if ( oReader.IsSimple == 0 )
			{
				gxTags = (short)(oReader.Read());
				nOutParmCount = 0;
				// The loop runs until the reader stands on a node named like the start tag whose
				// node type is not 1, which is the closing tag, or until a Read returns 0 or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == ((Int16)(1)) ) ) && ( gxTags > 0 ) )
				{
					readOk = 0;
					// The checks are separate ifs rather than else-ifs. Each match advances the
					// reader, so if the element after WFAppUID is WFAppUrl, both are consumed in
					// the same pass.
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppUID") == 0 )
					{
						gxTv_SdtTWFApp_Wfappuid = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppUrl") == 0 )
					{
						gxTv_SdtTWFApp_Wfappurl = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppFullName") == 0 )
					{
						gxTv_SdtTWFApp_Wfappfullname = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppFileName") == 0 )
					{
						gxTv_SdtTWFApp_Wfappfilename = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppProjName") == 0 )
					{
						gxTv_SdtTWFApp_Wfappprojname = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppIsRule") == 0 )
					{
						gxTv_SdtTWFApp_Wfappisrule = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppEncParms") == 0 )
					{
						gxTv_SdtTWFApp_Wfappencparms = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppType") == 0 )
					{
						gxTv_SdtTWFApp_Wfapptype = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppParm") == 0 )
					{
						// The collection is created on demand and then parses its own rows. A
						// simple element with no attributes adds no rows but still counts as read
						// while gxTags is positive.
						if ( gxTv_SdtTWFApp_Wfappparm == null )
						{
							gxTv_SdtTWFApp_Wfappparm = new GxSilentTrnGridCollection( context, "TWFApp.WFAppParm", "GXflow", "SdtTWFApp_WFAppParm", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 || (oReader.AttributeCount>0) )
						{
							gxTags = ((GxSilentTrnGridCollection)gxTv_SdtTWFApp_Wfappparm).readxml(oReader, "WFAppParm");
						}
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
					{
						gxTv_SdtTWFApp_Mode = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
					{
						gxTv_SdtTWFApp_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppUID_Z") == 0 )
					{
						gxTv_SdtTWFApp_Wfappuid_Z = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppUrl_Z") == 0 )
					{
						gxTv_SdtTWFApp_Wfappurl_Z = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppFullName_Z") == 0 )
					{
						gxTv_SdtTWFApp_Wfappfullname_Z = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppFileName_Z") == 0 )
					{
						gxTv_SdtTWFApp_Wfappfilename_Z = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppProjName_Z") == 0 )
					{
						gxTv_SdtTWFApp_Wfappprojname_Z = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppIsRule_Z") == 0 )
					{
						gxTv_SdtTWFApp_Wfappisrule_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppEncParms_Z") == 0 )
					{
						gxTv_SdtTWFApp_Wfappencparms_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFAppType_Z") == 0 )
					{
						gxTv_SdtTWFApp_Wfapptype_Z = oReader.Value;
						if ( gxTags > 0 )
						{
							readOk = 1;
						}
						gxTags = (short)(oReader.Read());
					}
					// nOutParmCount counts loop passes. A pass that set readOk to nothing appends
					// the start tag name and the raw XML to context.sSOAPErrMsg, then returns
					// minus the pass number, which also ends the loop. For example, an unknown
					// element met on the third pass yields -3.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine()+"Message: "+oReader.ReadRawXML();
						gxTags = (short)(nOutParmCount*-1);
					}
				}
			}
			return gxTags ;
		}

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
			// The three-argument form always includes state, so the child rows, Mode, Initialized
			// and _Z values are written.
			writexml(oWriter, sName, sNameSpace, true);
      }
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
		{
         // A blank or all-space name falls back to TWFApp, and a blank namespace falls back to
         // GXflow.
         if ( StringUtil.IsEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFApp";
         }
         if ( StringUtil.IsEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the 10-character marker [*:nosend] suppresses the xmlns
         // attribute on this element and is stripped for the checks below. For example,
         // [*:nosend]GXflow has length 16, so Right keeps 6 characters and leaves GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
			oWriter.WriteElement("WFAppUID", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappuid));
         // An xmlns attribute naming GXflow is added after each child element only when the
         // effective namespace is something else. With the default GXflow, no such attributes are
         // written.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
			oWriter.WriteElement("WFAppUrl", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappurl));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
			oWriter.WriteElement("WFAppFullName", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappfullname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
			oWriter.WriteElement("WFAppFileName", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappfilename));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
			oWriter.WriteElement("WFAppProjName", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappprojname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
			// The flags are formatted by StringUtil.Str with length 1 and no decimals, then
			// trimmed. Initialized below uses length 4.
			oWriter.WriteElement("WFAppIsRule", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFApp_Wfappisrule), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
			oWriter.WriteElement("WFAppEncParms", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFApp_Wfappencparms), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
			oWriter.WriteElement("WFAppType", StringUtil.RTrim( gxTv_SdtTWFApp_Wfapptype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Child rows, Mode, Initialized and the _Z fields are written only with sIncludeState. A
         // null collection is skipped rather than created, so no WFAppParm element appears.
         if (sIncludeState)
         {
			if (gxTv_SdtTWFApp_Wfappparm != null)
			{
				String sNameSpace1;
				// When this element already declared GXflow, the marker stops the collection from
				// declaring it again. Otherwise the collection declares GXflow on its own element.
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				((GxSilentTrnGridCollection)gxTv_SdtTWFApp_Wfappparm).writexml(oWriter, "WFAppParm", sNameSpace1);
			}
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFApp_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
				// Initialized is written with length 4, unlike the one-digit flags.
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFApp_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
				oWriter.WriteElement("WFAppUID_Z", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappuid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
				oWriter.WriteElement("WFAppUrl_Z", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappurl_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
				oWriter.WriteElement("WFAppFullName_Z", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappfullname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
				oWriter.WriteElement("WFAppFileName_Z", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappfilename_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
				oWriter.WriteElement("WFAppProjName_Z", StringUtil.RTrim( gxTv_SdtTWFApp_Wfappprojname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
				oWriter.WriteElement("WFAppIsRule_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFApp_Wfappisrule_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
				oWriter.WriteElement("WFAppEncParms_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFApp_Wfappencparms_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
				oWriter.WriteElement("WFAppType_Z", StringUtil.RTrim( gxTv_SdtTWFApp_Wfapptype_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
         return  ;
      }

		public override void ToJSON( )
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Unlike writexml, ToJSON adds WFAppParm whenever the collection exists, whatever
		/// includeState is, and passes includeState on to the rows. Only Mode, Initialized and the
		/// _Z values depend on includeState here.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("WFAppUID", gxTv_SdtTWFApp_Wfappuid, false);


			AddObjectProperty("WFAppUrl", gxTv_SdtTWFApp_Wfappurl, false);


			AddObjectProperty("WFAppFullName", gxTv_SdtTWFApp_Wfappfullname, false);


			AddObjectProperty("WFAppFileName", gxTv_SdtTWFApp_Wfappfilename, false);


			AddObjectProperty("WFAppProjName", gxTv_SdtTWFApp_Wfappprojname, false);


			AddObjectProperty("WFAppIsRule", gxTv_SdtTWFApp_Wfappisrule, false);


			AddObjectProperty("WFAppEncParms", gxTv_SdtTWFApp_Wfappencparms, false);


			AddObjectProperty("WFAppType", gxTv_SdtTWFApp_Wfapptype, false);


			if (gxTv_SdtTWFApp_Wfappparm != null)
			{
				AddObjectProperty("WFAppParm", gxTv_SdtTWFApp_Wfappparm, includeState);
			}
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFApp_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFApp_Initialized, false);
				AddObjectProperty("WFAppUID_Z", gxTv_SdtTWFApp_Wfappuid_Z, false);
				AddObjectProperty("WFAppUrl_Z", gxTv_SdtTWFApp_Wfappurl_Z, false);
				AddObjectProperty("WFAppFullName_Z", gxTv_SdtTWFApp_Wfappfullname_Z, false);
				AddObjectProperty("WFAppFileName_Z", gxTv_SdtTWFApp_Wfappfilename_Z, false);
				AddObjectProperty("WFAppProjName_Z", gxTv_SdtTWFApp_Wfappprojname_Z, false);
				AddObjectProperty("WFAppIsRule_Z", gxTv_SdtTWFApp_Wfappisrule_Z, false);
				AddObjectProperty("WFAppEncParms_Z", gxTv_SdtTWFApp_Wfappencparms_Z, false);
				AddObjectProperty("WFAppType_Z", gxTv_SdtTWFApp_Wfapptype_Z, false);
			}
			return  ;
		}




		[SoapElement(ElementName="WFAppUID" )]
		[XmlElement(ElementName="WFAppUID"   )]
		public string gxTpr_Wfappuid
		{
			get {
				return gxTv_SdtTWFApp_Wfappuid ;
			}

			set {
				// A different key turns the record into a new insert. Mode becomes INS, every _Z
				// string is set to empty and every _Z short to 0, and each child row is set to INS
				// with Modified 1. Assigning the same value changes only the field. For example, a
				// record loaded with key A and then given key B ends with Mode INS.
				if ( StringUtil.StrCmp(gxTv_SdtTWFApp_Wfappuid, value) != 0 )
				{
					gxTv_SdtTWFApp_Mode = "INS";
					this.gxTv_SdtTWFApp_Wfappuid_Z_SetNull( );
					this.gxTv_SdtTWFApp_Wfappurl_Z_SetNull( );
					this.gxTv_SdtTWFApp_Wfappfullname_Z_SetNull( );
					this.gxTv_SdtTWFApp_Wfappfilename_Z_SetNull( );
					this.gxTv_SdtTWFApp_Wfappprojname_Z_SetNull( );
					this.gxTv_SdtTWFApp_Wfappisrule_Z_SetNull( );
					this.gxTv_SdtTWFApp_Wfappencparms_Z_SetNull( );
					this.gxTv_SdtTWFApp_Wfapptype_Z_SetNull( );
					if (gxTv_SdtTWFApp_Wfappparm != null)
					{
               GxSilentTrnGridCollection collectionWfappparm = gxTv_SdtTWFApp_Wfappparm;
               // Collection items are indexed from 1 to Count inclusive; idx is a short, like the
               // collection index used elsewhere.
               short idx = 1;
               while ( idx <= collectionWfappparm.Count )
               {
							SdtTWFApp_WFAppParm currItemWfappparm = ((SdtTWFApp_WFAppParm)collectionWfappparm.Item(idx));
							currItemWfappparm.gxTpr_Mode = "INS";
							currItemWfappparm.gxTpr_Modified = 1;
							idx = (short)(idx + 1);
						}
					}
				}
				gxTv_SdtTWFApp_Wfappuid = value;
			}

		}

		[SoapElement(ElementName="WFAppUrl" )]
		[XmlElement(ElementName="WFAppUrl"   )]
		public string gxTpr_Wfappurl
		{
			get {
				return gxTv_SdtTWFApp_Wfappurl ;
			}

			set {
				gxTv_SdtTWFApp_Wfappurl = value;
			}

		}

		[SoapElement(ElementName="WFAppFullName" )]
		[XmlElement(ElementName="WFAppFullName"   )]
		public string gxTpr_Wfappfullname
		{
			get {
				return gxTv_SdtTWFApp_Wfappfullname ;
			}

			set {
				gxTv_SdtTWFApp_Wfappfullname = value;
			}

		}

		[SoapElement(ElementName="WFAppFileName" )]
		[XmlElement(ElementName="WFAppFileName"   )]
		public string gxTpr_Wfappfilename
		{
			get {
				return gxTv_SdtTWFApp_Wfappfilename ;
			}

			set {
				gxTv_SdtTWFApp_Wfappfilename = value;
			}

		}

		[SoapElement(ElementName="WFAppProjName" )]
		[XmlElement(ElementName="WFAppProjName"   )]
		public string gxTpr_Wfappprojname
		{
			get {
				return gxTv_SdtTWFApp_Wfappprojname ;
			}

			set {
				gxTv_SdtTWFApp_Wfappprojname = value;
			}

		}

		[SoapElement(ElementName="WFAppIsRule" )]
		[XmlElement(ElementName="WFAppIsRule"   )]
		public short gxTpr_Wfappisrule
		{
			get {
				return gxTv_SdtTWFApp_Wfappisrule ;
			}

			set {
				gxTv_SdtTWFApp_Wfappisrule = value;
			}

		}

		[SoapElement(ElementName="WFAppEncParms" )]
		[XmlElement(ElementName="WFAppEncParms"   )]
		public short gxTpr_Wfappencparms
		{
			get {
				return gxTv_SdtTWFApp_Wfappencparms ;
			}

			set {
				gxTv_SdtTWFApp_Wfappencparms = value;
			}

		}

		[SoapElement(ElementName="WFAppType" )]
		[XmlElement(ElementName="WFAppType"   )]
		public string gxTpr_Wfapptype
		{
			get {
				return gxTv_SdtTWFApp_Wfapptype ;
			}

			set {
				gxTv_SdtTWFApp_Wfapptype = value;
			}

		}

		/// <summary>
		/// XmlSerializer reads and writes the child rows through this property, as an array of
		/// TWFApp.WFAppParm items. Its getter creates an empty collection when none exists, so
		/// serializing this object leaves the field non-null afterwards.
		/// </summary>
		[SoapElement(ElementName="WFAppParm" )]
		[XmlArray(ElementName="WFAppParm"  )]
		[XmlArrayItemAttribute(Type= typeof( SdtTWFApp_WFAppParm ), ElementName="TWFApp.WFAppParm"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Wfappparm_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtTWFApp_Wfappparm == null )
				{
					gxTv_SdtTWFApp_Wfappparm = new GxSilentTrnGridCollection( context, "TWFApp.WFAppParm", "GXflow", "SdtTWFApp_WFAppParm", "GXflow.Programs");
				}
				return gxTv_SdtTWFApp_Wfappparm ;
			}
			set {
				if ( gxTv_SdtTWFApp_Wfappparm == null )
				{
					gxTv_SdtTWFApp_Wfappparm = new GxSilentTrnGridCollection( context, "TWFApp.WFAppParm", "GXflow", "SdtTWFApp_WFAppParm", "GXflow.Programs");
				}
				gxTv_SdtTWFApp_Wfappparm=value;
			}

		}

		/// <summary>
		/// This accessor reaches the same field as the serializer-facing property but is hidden
		/// from XML and SOAP. Reading it also creates an empty collection, after which
		/// gxTv_SdtTWFApp_Wfappparm_IsNull returns false.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GxSilentTrnGridCollection gxTpr_Wfappparm
		{
			get {
				if ( gxTv_SdtTWFApp_Wfappparm == null )
				{
					gxTv_SdtTWFApp_Wfappparm = new GxSilentTrnGridCollection( context, "TWFApp.WFAppParm", "GXflow", "SdtTWFApp_WFAppParm", "GXflow.Programs");
				}
				return gxTv_SdtTWFApp_Wfappparm ;
			}

			set {
				gxTv_SdtTWFApp_Wfappparm = value;
			}

		}

		/// <summary>
		/// Once the collection is set to null, writexml skips WFAppParm and ToJSON omits it until a
		/// getter or readxml creates a new collection.
		/// </summary>
		public void gxTv_SdtTWFApp_Wfappparm_SetNull()
		{
			gxTv_SdtTWFApp_Wfappparm = null;
			return  ;
		}

		public bool gxTv_SdtTWFApp_Wfappparm_IsNull()
		{
			if (gxTv_SdtTWFApp_Wfappparm == null)
			{
				return true ;
			}
			return false ;
		}





		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFApp_Mode ;
			}

			set {
				gxTv_SdtTWFApp_Mode = value;
			}

		}

		/// <summary>
		/// The scalar fields have no separate null state. Their _SetNull only resets the value to
		/// empty or 0, and their _IsNull always returns false.
		/// </summary>
		public void gxTv_SdtTWFApp_Mode_SetNull()
		{
			gxTv_SdtTWFApp_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFApp_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFApp_Initialized ;
			}

			set {
				gxTv_SdtTWFApp_Initialized = value;
			}

		}

		public void gxTv_SdtTWFApp_Initialized_SetNull()
		{
			gxTv_SdtTWFApp_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFApp_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFAppUID_Z" )]
		[XmlElement(ElementName="WFAppUID_Z"   )]
		public string gxTpr_Wfappuid_Z
		{
			get {
				return gxTv_SdtTWFApp_Wfappuid_Z ;
			}

			set {
				gxTv_SdtTWFApp_Wfappuid_Z = value;
			}

		}

		public void gxTv_SdtTWFApp_Wfappuid_Z_SetNull()
		{
			gxTv_SdtTWFApp_Wfappuid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFApp_Wfappuid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFAppUrl_Z" )]
		[XmlElement(ElementName="WFAppUrl_Z"   )]
		public string gxTpr_Wfappurl_Z
		{
			get {
				return gxTv_SdtTWFApp_Wfappurl_Z ;
			}

			set {
				gxTv_SdtTWFApp_Wfappurl_Z = value;
			}

		}

		public void gxTv_SdtTWFApp_Wfappurl_Z_SetNull()
		{
			gxTv_SdtTWFApp_Wfappurl_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFApp_Wfappurl_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFAppFullName_Z" )]
		[XmlElement(ElementName="WFAppFullName_Z"   )]
		public string gxTpr_Wfappfullname_Z
		{
			get {
				return gxTv_SdtTWFApp_Wfappfullname_Z ;
			}

			set {
				gxTv_SdtTWFApp_Wfappfullname_Z = value;
			}

		}

		public void gxTv_SdtTWFApp_Wfappfullname_Z_SetNull()
		{
			gxTv_SdtTWFApp_Wfappfullname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFApp_Wfappfullname_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFAppFileName_Z" )]
		[XmlElement(ElementName="WFAppFileName_Z"   )]
		public string gxTpr_Wfappfilename_Z
		{
			get {
				return gxTv_SdtTWFApp_Wfappfilename_Z ;
			}

			set {
				gxTv_SdtTWFApp_Wfappfilename_Z = value;
			}

		}

		public void gxTv_SdtTWFApp_Wfappfilename_Z_SetNull()
		{
			gxTv_SdtTWFApp_Wfappfilename_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFApp_Wfappfilename_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFAppProjName_Z" )]
		[XmlElement(ElementName="WFAppProjName_Z"   )]
		public string gxTpr_Wfappprojname_Z
		{
			get {
				return gxTv_SdtTWFApp_Wfappprojname_Z ;
			}

			set {
				gxTv_SdtTWFApp_Wfappprojname_Z = value;
			}

		}

		public void gxTv_SdtTWFApp_Wfappprojname_Z_SetNull()
		{
			gxTv_SdtTWFApp_Wfappprojname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFApp_Wfappprojname_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFAppIsRule_Z" )]
		[XmlElement(ElementName="WFAppIsRule_Z"   )]
		public short gxTpr_Wfappisrule_Z
		{
			get {
				return gxTv_SdtTWFApp_Wfappisrule_Z ;
			}

			set {
				gxTv_SdtTWFApp_Wfappisrule_Z = value;
			}

		}

		public void gxTv_SdtTWFApp_Wfappisrule_Z_SetNull()
		{
			gxTv_SdtTWFApp_Wfappisrule_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFApp_Wfappisrule_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFAppEncParms_Z" )]
		[XmlElement(ElementName="WFAppEncParms_Z"   )]
		public short gxTpr_Wfappencparms_Z
		{
			get {
				return gxTv_SdtTWFApp_Wfappencparms_Z ;
			}

			set {
				gxTv_SdtTWFApp_Wfappencparms_Z = value;
			}

		}

		public void gxTv_SdtTWFApp_Wfappencparms_Z_SetNull()
		{
			gxTv_SdtTWFApp_Wfappencparms_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFApp_Wfappencparms_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFAppType_Z" )]
		[XmlElement(ElementName="WFAppType_Z"   )]
		public string gxTpr_Wfapptype_Z
		{
			get {
				return gxTv_SdtTWFApp_Wfapptype_Z ;
			}

			set {
				gxTv_SdtTWFApp_Wfapptype_Z = value;
			}

		}

		public void gxTv_SdtTWFApp_Wfapptype_Z_SetNull()
		{
			gxTv_SdtTWFApp_Wfapptype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFApp_Wfapptype_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Strings are reset to empty first. Then the method obtains twfapp_bc by name through
		/// ClassLoader, using the assembly captured by the context constructor, initializes it and
		/// binds this object to it with SetSDT. setTransaction stores that object, and Load and
		/// GetMessages fetch it through getTransaction.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFApp_Wfappuid = "";
			gxTv_SdtTWFApp_Wfappurl = "";
			gxTv_SdtTWFApp_Wfappfullname = "";
			gxTv_SdtTWFApp_Wfappfilename = "";
			gxTv_SdtTWFApp_Wfappprojname = "";
			gxTv_SdtTWFApp_Wfapptype = "";
			gxTv_SdtTWFApp_Mode = "";
			gxTv_SdtTWFApp_Wfappuid_Z = "";
			gxTv_SdtTWFApp_Wfappurl_Z = "";
			gxTv_SdtTWFApp_Wfappfullname_Z = "";
			gxTv_SdtTWFApp_Wfappfilename_Z = "";
			gxTv_SdtTWFApp_Wfappprojname_Z = "";
			gxTv_SdtTWFApp_Wfapptype_Z = "";
			sTagName = "";
			IGxSilentTrn obj;
			// The cast requires that the instance ClassLoader returns implements IGxSilentTrn;
			// otherwise an InvalidCastException is thrown here.
			obj = (IGxSilentTrn)(ClassLoader.FindInstance("twfapp", "GXflow.Programs.twfapp_bc", new Object[] {context}, constructorCallingAssembly));
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			// Ending in INS mode leaves a freshly initialized instance ready to be inserted,
			// matching the Mode the UID setter assigns for a new key.
			obj.SetMode("INS");
		}




		#pragma warning disable 219
      /// <summary>
      /// These scratch values belong to readxml and are kept as fields rather than locals. readOk
      /// is reset on every pass, and nOutParmCount at the start of each non-simple read.
      /// </summary>
      short readOk;
      short nOutParmCount;
      private string gxTv_SdtTWFApp_Wfappuid ;
      private string gxTv_SdtTWFApp_Wfappfullname ;
      private string gxTv_SdtTWFApp_Wfappfilename ;
      private string gxTv_SdtTWFApp_Wfappprojname ;
      private string gxTv_SdtTWFApp_Wfapptype ;
      private short gxTv_SdtTWFApp_Wfappisrule ;
      private short gxTv_SdtTWFApp_Wfappencparms ;
		private string gxTv_SdtTWFApp_Mode ;
      private short gxTv_SdtTWFApp_Initialized ;
      private string gxTv_SdtTWFApp_Wfappuid_Z ;
      private string gxTv_SdtTWFApp_Wfappfullname_Z ;
      private string gxTv_SdtTWFApp_Wfappfilename_Z ;
      private string gxTv_SdtTWFApp_Wfappprojname_Z ;
      private short gxTv_SdtTWFApp_Wfappisrule_Z ;
      private short gxTv_SdtTWFApp_Wfappencparms_Z ;
      private string gxTv_SdtTWFApp_Wfapptype_Z ;
      /// <summary>
      /// sTagName is the name of the element readxml started on. It is used to recognize the
      /// closing tag and is reported in error messages.
      /// </summary>
      private string sTagName ;
		/// <summary>
		/// The collection stays null until a getter, readxml or FromXml supplies one. writexml and
		/// ToJSON test for null here instead of creating it.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtTWFApp_WFAppParm ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFApp_Wfappparm=null ;
		private string gxTv_SdtTWFApp_Wfappurl;
		private string gxTv_SdtTWFApp_Wfappurl_Z;
		private System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// This nested class adds no members; it only exposes SdtTWFApp_WFAppParm under this nested
		/// type name.
		/// </summary>
		public class gxTv_SdtTWFApp_Wfappparm_SdtTWFApp_WFAppParm_80compatibility : SdtTWFApp_WFAppParm
		{
		}
		#pragma warning restore 219
	}
}
