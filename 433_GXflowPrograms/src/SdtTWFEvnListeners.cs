/*
 * Holds one TWFEvnListeners record as a serializable object: four key values (two shorts, two
 * strings), a Parameters row collection, a Mode string, an Initialized flag and a set of _Z
 * fields. The constructor that takes a context loads the twfevnlisteners_bc transaction by name
 * and binds it to this object, and Load and GetMessages delegate to it. The record is written and
 * read as XML through XmlSerializer (ToXml/FromXml) or through the GeneXus reader and writer
 * (readxml/writexml), and as JSON through AddObjectProperty. An includeState flag decides whether
 * Mode, Initialized, the _Z fields and, for XML, Parameters are emitted. Changing any of the four
 * key properties to a different value puts the record and every parameter row into "INS" mode and
 * clears the _Z fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Reflection;

namespace GXflow.Programs
{
   [XmlRoot(ElementName="TWFEvnListeners")]
   [XmlType(TypeName="TWFEvnListeners" , Namespace="GXflow" )]
   [XmlInclude(typeof(SdtTWFEvnListeners_Parameters))]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTWFEvnListeners : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Parameterless constructor used by XmlSerializer, which needs one, including in FromXml. It
      /// only gives the string fields empty values. It does not call initialize, so no transaction
      /// is bound by this path.
      /// </summary>
      public SdtTWFEvnListeners( )
      {
         gxTv_SdtTWFEvnListeners_Wfevnlisarg = "";
         gxTv_SdtTWFEvnListeners_Wfevnlisapp = "";
         gxTv_SdtTWFEvnListeners_Mode = "";
         gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z = "";
         gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z = "";
      }

      /// <summary>
      /// Constructor for normal use: it stores the context and then binds a transaction through
      /// initialize.
      /// </summary>
      public SdtTWFEvnListeners( IGxContext context )
      {
         this.context = context;
         // Captured before initialize runs, because initialize passes this assembly to
         // ClassLoader.FindInstance to locate the transaction class.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Static lookup table shared by every instance. It is created lazily on the first JsonMap
      /// call, and nothing in this class adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Returns the table's entry for the given name. A Hashtable indexer yields null for a key it
      /// does not hold.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Loads a stored record into the bound transaction by its four key values. The values are
      /// passed in the same order that GetBCKey and the PK metadata list them.
      /// </summary>
      public void Load( short AV315WFEvnType ,
                        short AV312WFEvnLisScope ,
                        String AV313WFEvnLisArg ,
                        String AV314WFEvnLisApp )
      {
         IGxSilentTrn obj ;
         obj = getTransaction();
         // Each value is cast so the boxed array holds exactly short, short, String, String,
         // matching the types GetBCKey declares.
         obj.LoadKey(new Object[] {(short)AV315WFEvnType, (short)AV312WFEvnLisScope, (String)AV313WFEvnLisArg,(String)AV314WFEvnLisApp});
         return  ;
      }

      /// <summary>
      /// Name and CLR type of each key part, in key order: WFEvnType, WFEvnLisScope, WFEvnLisArg,
      /// WFEvnLisApp. This must stay in step with Load and the PK entry in GetMetadata.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return new Object[][]{new Object[]{"WFEvnType", typeof(short)}, new Object[]{"WFEvnLisScope", typeof(short)}, new Object[]{"WFEvnLisArg", typeof(String)}, new Object[]{"WFEvnLisApp", typeof(String)}} ;
      }

      /// <summary>
      /// Copies the bound transaction's message list into a new collection of SdtMessages_Message
      /// objects, one per message, keeping id, text and type.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item = 1;
         IGxCollection oColl = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message objMessages_Message;
         IGxSilentTrn obj;
         obj = getTransaction();
         msglist msgList = obj.GetMessages();
         // The message list is indexed from 1, so the loop runs from item 1 through ItemCount
         // inclusive. An empty list yields an empty collection.
         while ( item <= msgList.ItemCount )
         {
            objMessages_Message = new SdtMessages_Message(context);
            objMessages_Message.gxTpr_Id = msgList.getItemValue(item);
            objMessages_Message.gxTpr_Description = msgList.getItemText(item);
            objMessages_Message.gxTpr_Type = msgList.getItemType(item);
            oColl.Add(objMessages_Message, 0);
            item = (short)(item + 1);
         }
         return oColl ;
      }

      /// <summary>
      /// Describes the record as name/value pairs. PK, Levels and FKList are JSON-style strings,
      /// and PK repeats the key order used by GetBCKey and Load.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFEvnListeners");
         metadata.Set("BT", "WFEvnListeners");
         metadata.Set("PK", "[ \"WFEvnType\",\"WFEvnLisScope\",\"WFEvnLisArg\",\"WFEvnLisApp\" ]");
         metadata.Set("Levels", "[ \"Parameters\" ]");
         // WFEvnType is listed as the only foreign key, with an empty FKMap.
         metadata.Set("FKList", "[ { \"FK\":[ \"WFEvnType\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this object with XmlSerializer into a string. The name argument is not read,
      /// and sNameSpace becomes both the serializer's default namespace and the unprefixed
      /// namespace.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXMLStringResult;
         XmlSerializer serializer;
         // Without state, the serializer is given overrides that mark the collection and every
         // state property as XmlIgnore. As a result, only the four key elements are written. For
         // example, ToXml(false, false, x, "GXflow") produces just WFEvnType, WFEvnLisScope,
         // WFEvnLisArg and WFEvnLisApp, without an XML declaration.
         if ( ! includeState)
         {
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            XmlAttributes attributes = new XmlAttributes();
            attributes.XmlIgnore = true;
            // The override targets the serializer-visible collection property. gxTpr_Parameters
            // already carries XmlIgnore, so only this property would otherwise reach the output.
            overrides.Add(this.GetType(), "gxTpr_Parameters_GxSilentTrnGridCollection", attributes);
            overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
            overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfevntype_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfevnlisscope_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfevnlisarg_Z", attributes);
            overrides.Add(this.GetType(), "gxTpr_Wfevnlisapp_Z", attributes);
            // The overrides and the namespace go into a serializer built for this call. The
            // with-state branch below uses the plain constructor.
            serializer = new XmlSerializer(this.GetType(), overrides, new Type[]{}, null, sNameSpace);
         }
         else
         {
            serializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         // includeHeader only switches the XML declaration on or off.
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer =  System.Xml.XmlWriter.Create(stream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(String.Empty,sNameSpace);
         serializer.Serialize( writer, this, ns);
         // The stream is rewound before it is read, because writing leaves its position at the
         // end.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXMLStringResult = sr.ReadToEnd();
         stream.Close();
         return sXMLStringResult;
      }

      /// <summary>
      /// Replaces this object's values with those parsed from an XML string. The serializer always
      /// uses the "GXflow" namespace here, whatever namespace ToXml was given.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         // Input that is empty or only whitespace returns early and leaves the object unchanged.
         if ( s.Trim().Length == 0)
            return  ;
         SdtTWFEvnListeners sDt;
         // Deserialization builds a separate instance through the parameterless constructor. Its
         // values are then copied onto this instance property by property, so this object's own
         // transaction binding is kept.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         sDt = (SdtTWFEvnListeners)(serializer.Deserialize(sr));
         sr.Close();
         // The order matters. The key setters may switch Mode to "INS" and clear the _Z fields,
         // and they mark rows of the current collection, before Parameters is replaced. Mode and
         // the _Z values are assigned afterwards, so the deserialized values win over anything the
         // setters reset.
         this.gxTpr_Wfevntype = sDt.gxTpr_Wfevntype;
         this.gxTpr_Wfevnlisscope = sDt.gxTpr_Wfevnlisscope;
         this.gxTpr_Wfevnlisarg = sDt.gxTpr_Wfevnlisarg;
         this.gxTpr_Wfevnlisapp = sDt.gxTpr_Wfevnlisapp;
         this.gxTpr_Parameters = sDt.gxTpr_Parameters;
         this.gxTpr_Mode = sDt.gxTpr_Mode;
         this.gxTpr_Initialized = sDt.gxTpr_Initialized;
         this.gxTpr_Wfevntype_Z = sDt.gxTpr_Wfevntype_Z;
         this.gxTpr_Wfevnlisscope_Z = sDt.gxTpr_Wfevnlisscope_Z;
         this.gxTpr_Wfevnlisarg_Z = sDt.gxTpr_Wfevnlisarg_Z;
         this.gxTpr_Wfevnlisapp_Z = sDt.gxTpr_Wfevnlisapp_Z;
      }

      /// <summary>
      /// Reads this record from a GeneXus XML reader positioned on its start element. It returns a
      /// positive code on success, or a negative one after an unknown element or a failed read.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // A simple (empty) element is not descended into, and the method returns 1 with every
         // field unchanged.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop continues while the current name differs from the starting tag or the node
            // type is 1, and stops as soon as a read returns a value of 0 or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Each pass tests every known element name in turn. Each matching branch advances
               // the reader, so one pass can consume several consecutive elements.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFEvnType") )
               {
                  // Numbers are parsed with "." as the decimal separator and then narrowed to
                  // short.
                  gxTv_SdtTWFEvnListeners_Wfevntype = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFEvnLisScope") )
               {
                  gxTv_SdtTWFEvnListeners_Wfevnlisscope = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFEvnLisArg") )
               {
                  gxTv_SdtTWFEvnListeners_Wfevnlisarg = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFEvnLisApp") )
               {
                  gxTv_SdtTWFEvnListeners_Wfevnlisapp = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The collection is created on demand so the nested read always has a target.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Parameters") )
               {
                  if ( gxTv_SdtTWFEvnListeners_Parameters == null )
                  {
                     gxTv_SdtTWFEvnListeners_Parameters = new GxSilentTrnGridCollection( context, "TWFEvnListeners.Parameters", "GXflow", "SdtTWFEvnListeners_Parameters", "GXflow.Programs");
                  }
                  // The collection reads its own children only when the element has content or
                  // attributes. An empty, attribute-less Parameters element leaves the collection
                  // as it is.
                  if ( oReader.IsSimple == 0  || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = ((GeneXus.Utils.GxSimpleCollection)(gxTv_SdtTWFEvnListeners_Parameters)).readxml(oReader, "Parameters");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFEvnListeners_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFEvnListeners_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFEvnType_Z") )
               {
                  gxTv_SdtTWFEvnListeners_Wfevntype_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFEvnLisScope_Z") )
               {
                  gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFEvnLisArg_Z") )
               {
                  gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFEvnLisApp_Z") )
               {
                  gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes, so an error code can report which pass failed.
               nOutParmCount = (short)(nOutParmCount + 1);
               // A pass in which no branch matched appends the tag name and the raw XML to the
               // context's SOAP error text. It also makes the code negative, which ends the loop.
               // For example, an unknown element met on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with state included by forwarding to the four-argument overload.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this record through a GeneXus XML writer. A blank name becomes "TWFEvnListeners"
      /// and a blank namespace becomes "GXflow".
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFEvnListeners";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character marker "[*:nosend]" suppresses the xmlns
         // attribute, and the marker is then stripped. For example, "[*:nosend]GXflow" writes no
         // xmlns and continues with "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Shorts are formatted with StringUtil.Str at length 2 and no decimals, then trimmed.
         // Strings below are right-trimmed, so trailing spaces are not written.
         oWriter.WriteElement("WFEvnType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnListeners_Wfevntype), 2, 0)));
         // After each child element, an xmlns attribute of "GXflow" is written whenever the
         // enclosing namespace is not "GXflow".
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFEvnLisScope", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnListeners_Wfevnlisscope), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFEvnLisArg", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Wfevnlisarg));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFEvnLisApp", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Wfevnlisapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Without state, only the four key elements are written. Parameters, Mode, Initialized
         // and the _Z fields are written only with state.
         if ( sIncludeState )
         {
            if ( gxTv_SdtTWFEvnListeners_Parameters != null )
            {
               // When the enclosing namespace is already "GXflow", the collection gets the no-send
               // marker so it does not write the namespace again. Otherwise it gets plain
               // "GXflow". A null collection writes nothing.
               String sNameSpace1;
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
               {
                  sNameSpace1 = "[*:nosend]GXflow";
               }
               else
               {
                  sNameSpace1 = "GXflow";
               }
               ((GeneXus.Utils.GxSimpleCollection)gxTv_SdtTWFEvnListeners_Parameters).writexml(oWriter, "Parameters", sNameSpace1);
            }
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // Initialized is formatted at length 4, unlike the length 2 used for the other shorts.
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnListeners_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFEvnType_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnListeners_Wfevntype_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFEvnLisScope_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFEvnLisArg_Z", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFEvnLisApp_Z", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Builds the JSON form with state included.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Adds the key values as JSON properties every time, and adds the state properties only when
      /// includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFEvnType", gxTv_SdtTWFEvnListeners_Wfevntype, false);
         AddObjectProperty("WFEvnLisScope", gxTv_SdtTWFEvnListeners_Wfevnlisscope, false);
         AddObjectProperty("WFEvnLisArg", gxTv_SdtTWFEvnListeners_Wfevnlisarg, false);
         AddObjectProperty("WFEvnLisApp", gxTv_SdtTWFEvnListeners_Wfevnlisapp, false);
         // Unlike writexml, Parameters is added whenever the collection exists, whatever
         // includeState is. The flag is passed on so the rows decide their own state output.
         if ( gxTv_SdtTWFEvnListeners_Parameters != null )
         {
            AddObjectProperty("Parameters", gxTv_SdtTWFEvnListeners_Parameters, includeState);
         }
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFEvnListeners_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFEvnListeners_Initialized, false);
            AddObjectProperty("WFEvnType_Z", gxTv_SdtTWFEvnListeners_Wfevntype_Z, false);
            AddObjectProperty("WFEvnLisScope_Z", gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z, false);
            AddObjectProperty("WFEvnLisArg_Z", gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z, false);
            AddObjectProperty("WFEvnLisApp_Z", gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z, false);
         }
         return;
      }

      /// <summary>
      /// First key part. A change of value turns the record back into a new insert.
      /// </summary>
      [SoapElement(ElementName="WFEvnType" )]
      [XmlElement(ElementName="WFEvnType"   )]
      public short gxTpr_Wfevntype
      {
         get {
            return gxTv_SdtTWFEvnListeners_Wfevntype ;
         }

         set {
            // Only a different value has an effect. The record's Mode becomes "INS", all four _Z
            // fields are cleared to 0 or "", and every existing parameter row is set to Mode "INS"
            // with Modified 1. Assigning the same value changes nothing.
            if ( gxTv_SdtTWFEvnListeners_Wfevntype != value )
            {
               gxTv_SdtTWFEvnListeners_Mode = "INS";
               this.gxTv_SdtTWFEvnListeners_Wfevntype_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z_SetNull( );
               // A collection that has never been created is skipped. Rows are visited from index
               // 1 through Count.
               if ( gxTv_SdtTWFEvnListeners_Parameters != null )
               {
                  GxSilentTrnGridCollection collectionparameters = gxTv_SdtTWFEvnListeners_Parameters;
                  short idxparameters = 1;
                  while ( idxparameters <= collectionparameters.Count )
                  {
                     SdtTWFEvnListeners_Parameters currentparameters = (SdtTWFEvnListeners_Parameters)((GeneXus.Utils.GxSimpleCollection)(collectionparameters)).Item(idxparameters);
                     currentparameters.gxTpr_Mode = "INS";
                     currentparameters.gxTpr_Modified = 1;
                     idxparameters = (short)(idxparameters + 1);
                  }
               }
            }
            // The new value is stored after the reset, so the reset runs with the old value still
            // in place.
            gxTv_SdtTWFEvnListeners_Wfevntype = value;
         }

      }

      /// <summary>
      /// Second key part, with the same reset-on-change rule as gxTpr_Wfevntype.
      /// </summary>
      [XmlElement(ElementName="WFEvnLisScope"   )]
      [SoapElement(ElementName="WFEvnLisScope" )]
      public short gxTpr_Wfevnlisscope
      {
         get {
            return gxTv_SdtTWFEvnListeners_Wfevnlisscope ;
         }

         set {
            if ( gxTv_SdtTWFEvnListeners_Wfevnlisscope != value )
            {
               gxTv_SdtTWFEvnListeners_Mode = "INS";
               this.gxTv_SdtTWFEvnListeners_Wfevntype_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z_SetNull( );
               if ( gxTv_SdtTWFEvnListeners_Parameters != null )
               {
                  GxSilentTrnGridCollection collectionparameters = gxTv_SdtTWFEvnListeners_Parameters;
                  short idxparameters = 1;
                  while ( idxparameters <= collectionparameters.Count )
                  {
                     SdtTWFEvnListeners_Parameters currentparameters = (SdtTWFEvnListeners_Parameters)((GeneXus.Utils.GxSimpleCollection)(collectionparameters)).Item(idxparameters);
                     currentparameters.gxTpr_Mode = "INS";
                     currentparameters.gxTpr_Modified = 1;
                     idxparameters = (short)(idxparameters + 1);
                  }
               }
            }
            gxTv_SdtTWFEvnListeners_Wfevnlisscope = value;
         }

      }

      /// <summary>
      /// Third key part, with the same reset-on-change rule.
      /// </summary>
      [XmlElement(ElementName="WFEvnLisArg"   )]
      [SoapElement(ElementName="WFEvnLisArg" )]
      public string gxTpr_Wfevnlisarg
      {
         get {
            return gxTv_SdtTWFEvnListeners_Wfevnlisarg ;
         }

         set {
            // Strings are compared with StringUtil.StrCmp. Only a non-zero result triggers the
            // reset.
            if ( StringUtil.StrCmp(gxTv_SdtTWFEvnListeners_Wfevnlisarg, value) != 0 )
            {
               gxTv_SdtTWFEvnListeners_Mode = "INS";
               this.gxTv_SdtTWFEvnListeners_Wfevntype_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z_SetNull( );
               if ( gxTv_SdtTWFEvnListeners_Parameters != null )
               {
                  GxSilentTrnGridCollection collectionparameters = gxTv_SdtTWFEvnListeners_Parameters;
                  short idxparameters = 1;
                  while ( idxparameters <= collectionparameters.Count )
                  {
                     SdtTWFEvnListeners_Parameters currentparameters = (SdtTWFEvnListeners_Parameters)((GeneXus.Utils.GxSimpleCollection)(collectionparameters)).Item(idxparameters);
                     currentparameters.gxTpr_Mode = "INS";
                     currentparameters.gxTpr_Modified = 1;
                     idxparameters = (short)(idxparameters + 1);
                  }
               }
            }
            gxTv_SdtTWFEvnListeners_Wfevnlisarg = value;
         }

      }

      /// <summary>
      /// Fourth key part, with the same reset-on-change rule as the other three keys.
      /// </summary>
      [XmlElement(ElementName="WFEvnLisApp"   )]
      [SoapElement(ElementName="WFEvnLisApp" )]
      public string gxTpr_Wfevnlisapp
      {
         get {
            return gxTv_SdtTWFEvnListeners_Wfevnlisapp ;
         }

         set {
            if ( StringUtil.StrCmp(gxTv_SdtTWFEvnListeners_Wfevnlisapp, value) != 0 )
            {
               gxTv_SdtTWFEvnListeners_Mode = "INS";
               this.gxTv_SdtTWFEvnListeners_Wfevntype_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z_SetNull( );
               this.gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z_SetNull( );
               if ( gxTv_SdtTWFEvnListeners_Parameters != null )
               {
                  GxSilentTrnGridCollection collectionparameters = gxTv_SdtTWFEvnListeners_Parameters;
                  short idxparameters = 1;
                  while ( idxparameters <= collectionparameters.Count )
                  {
                     SdtTWFEvnListeners_Parameters currentparameters = (SdtTWFEvnListeners_Parameters)((GeneXus.Utils.GxSimpleCollection)(collectionparameters)).Item(idxparameters);
                     currentparameters.gxTpr_Mode = "INS";
                     currentparameters.gxTpr_Modified = 1;
                     idxparameters = (short)(idxparameters + 1);
                  }
               }
            }
            gxTv_SdtTWFEvnListeners_Wfevnlisapp = value;
         }

      }

      /// <summary>
      /// Collection property seen by XmlSerializer, which reads and writes the rows as
      /// "TWFEvnListeners.Parameters" items. Its getter never returns null, because a missing
      /// collection is created empty first.
      /// </summary>
      [SoapElement(ElementName="Parameters" )]
      [XmlArray(ElementName="Parameters"  )]
      [XmlArrayItemAttribute(Type=typeof( SdtTWFEvnListeners_Parameters ), ElementName="TWFEvnListeners.Parameters"  , IsNullable=false)]
      public GxSilentTrnGridCollection gxTpr_Parameters_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtTWFEvnListeners_Parameters == null )
            {
               gxTv_SdtTWFEvnListeners_Parameters = new GxSilentTrnGridCollection( context, "TWFEvnListeners.Parameters", "GXflow", "SdtTWFEvnListeners_Parameters", "GXflow.Programs");
            }
            return gxTv_SdtTWFEvnListeners_Parameters ;
         }

         // The assigned value replaces whatever collection was there, including one this setter
         // just created.
         set {
            if ( gxTv_SdtTWFEvnListeners_Parameters == null )
            {
               gxTv_SdtTWFEvnListeners_Parameters = new GxSilentTrnGridCollection( context, "TWFEvnListeners.Parameters", "GXflow", "SdtTWFEvnListeners_Parameters", "GXflow.Programs");
            }
            gxTv_SdtTWFEvnListeners_Parameters = value;
         }

      }

      /// <summary>
      /// Collection property for code and hidden from XML and SOAP serialization. Like the
      /// serializer-facing property, it creates an empty collection on first read.
      /// </summary>
      [ XmlIgnore]
      [SoapIgnore]
      public GxSilentTrnGridCollection gxTpr_Parameters
      {
         get {
            if ( gxTv_SdtTWFEvnListeners_Parameters == null )
            {
               gxTv_SdtTWFEvnListeners_Parameters = new GxSilentTrnGridCollection( context, "TWFEvnListeners.Parameters", "GXflow", "SdtTWFEvnListeners_Parameters", "GXflow.Programs");
            }
            return gxTv_SdtTWFEvnListeners_Parameters ;
         }

         set {
            gxTv_SdtTWFEvnListeners_Parameters = value;
         }

      }

      /// <summary>
      /// Setting the collection to null means ToJSON and writexml skip it. The next read of either
      /// collection property creates a fresh empty one.
      /// </summary>
      public void gxTv_SdtTWFEvnListeners_Parameters_SetNull( )
      {
         gxTv_SdtTWFEvnListeners_Parameters = null;
         return  ;
      }

      public bool gxTv_SdtTWFEvnListeners_Parameters_IsNull( )
      {
         if ( gxTv_SdtTWFEvnListeners_Parameters == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Current mode string. The key setters and initialize set it to "INS". Its setter stores any
      /// value without checks.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFEvnListeners_Mode ;
         }

         set {
            gxTv_SdtTWFEvnListeners_Mode = value;
         }

      }

      /// <summary>
      /// Clears Mode to an empty string. The paired IsNull method always reports false.
      /// </summary>
      public void gxTv_SdtTWFEvnListeners_Mode_SetNull( )
      {
         gxTv_SdtTWFEvnListeners_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFEvnListeners_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Initialized flag that travels with the state fields. Its SetNull stores 0, and its IsNull
      /// always reports false.
      /// </summary>
      [XmlElement(ElementName="Initialized"   )]
      [SoapElement(ElementName="Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFEvnListeners_Initialized ;
         }

         set {
            gxTv_SdtTWFEvnListeners_Initialized = value;
         }

      }

      public void gxTv_SdtTWFEvnListeners_Initialized_SetNull( )
      {
         gxTv_SdtTWFEvnListeners_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFEvnListeners_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z fields have plain accessors. All four are cleared by the key setters, and they are
      /// serialized only with state.
      /// </summary>
      [SoapElement(ElementName="WFEvnType_Z" )]
      [XmlElement(ElementName="WFEvnType_Z"   )]
      public short gxTpr_Wfevntype_Z
      {
         get {
            return gxTv_SdtTWFEvnListeners_Wfevntype_Z ;
         }

         set {
            gxTv_SdtTWFEvnListeners_Wfevntype_Z = value;
         }

      }

      /// <summary>
      /// Numeric _Z fields are cleared to 0 and string ones to "". Their IsNull methods always
      /// return false, so a cleared value cannot be told apart from a stored 0 or "".
      /// </summary>
      public void gxTv_SdtTWFEvnListeners_Wfevntype_Z_SetNull( )
      {
         gxTv_SdtTWFEvnListeners_Wfevntype_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFEvnListeners_Wfevntype_Z_IsNull( )
      {
         return false ;
      }

      [XmlElement(ElementName="WFEvnLisScope_Z"   )]
      [SoapElement(ElementName="WFEvnLisScope_Z" )]
      public short gxTpr_Wfevnlisscope_Z
      {
         get {
            return gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z ;
         }

         set {
            gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z = value;
         }

      }

      public void gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z_SetNull( )
      {
         gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z_IsNull( )
      {
         return false ;
      }

      [XmlElement(ElementName="WFEvnLisArg_Z"   )]
      [SoapElement(ElementName="WFEvnLisArg_Z" )]
      public string gxTpr_Wfevnlisarg_Z
      {
         get {
            return gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z ;
         }

         set {
            gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z = value;
         }

      }

      public void gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z_SetNull( )
      {
         gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z_IsNull( )
      {
         return false ;
      }

      [XmlElement(ElementName="WFEvnLisApp_Z"   )]
      [SoapElement(ElementName="WFEvnLisApp_Z" )]
      public string gxTpr_Wfevnlisapp_Z
      {
         get {
            return gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z ;
         }

         set {
            gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z = value;
         }

      }

      public void gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z_SetNull( )
      {
         gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets the string fields and binds a newly created transaction. Only the context
      /// constructor calls it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFEvnListeners_Wfevnlisarg = "";
         gxTv_SdtTWFEvnListeners_Wfevnlisapp = "";
         gxTv_SdtTWFEvnListeners_Mode = "";
         gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z = "";
         gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z = "";
         sTagName = "";
         IGxSilentTrn obj;
         // The transaction class is found by name through the class loader and receives this
         // object's context. The assembly captured in the constructor tells the loader where the
         // lookup starts.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "twfevnlisteners", "GXflow.Programs.twfevnlisteners_bc", new Object[] {context}, constructorCallingAssembly);
         obj.initialize();
         // The transaction is initialized, linked back to this object, and only then stored,
         // before its mode is set.
         obj.SetSDT(this,(short)(1));
         setTransaction( obj) ;
         // A newly bound transaction therefore starts in insert mode.
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Backing fields for the key values, the Initialized flag and the _Z copies, reached through
      /// the gxTpr_ properties.
      /// </summary>
      private short gxTv_SdtTWFEvnListeners_Wfevntype ;
      private short gxTv_SdtTWFEvnListeners_Wfevnlisscope ;
      private short gxTv_SdtTWFEvnListeners_Initialized ;
      private short gxTv_SdtTWFEvnListeners_Wfevntype_Z ;
      private short gxTv_SdtTWFEvnListeners_Wfevnlisscope_Z ;
      /// <summary>
      /// Working values of readxml. readxml resets nOutParmCount and sTagName at the start of each
      /// call.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private String gxTv_SdtTWFEvnListeners_Wfevnlisarg ;
      private String gxTv_SdtTWFEvnListeners_Wfevnlisapp ;
      private String gxTv_SdtTWFEvnListeners_Mode ;
      private String gxTv_SdtTWFEvnListeners_Wfevnlisarg_Z ;
      private String gxTv_SdtTWFEvnListeners_Wfevnlisapp_Z ;
      private String sTagName ;
      /// <summary>
      /// Set only by the context constructor. It is null after the parameterless constructor.
      /// </summary>
      private Assembly constructorCallingAssembly ;
      /// <summary>
      /// Null until a collection property getter or readxml creates it, or until one is assigned.
      /// The attribute names the row type for GeneXus collection handling.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtTWFEvnListeners_Parameters ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFEvnListeners_Parameters=null ;
      /// <summary>
      /// Subclass of the row type that adds no members and has only an empty parameterless
      /// constructor.
      /// </summary>
      public class gxTv_SdtTWFEvnListeners_Parameters_SdtTWFEvnListeners_Parameters_80compatibility : SdtTWFEvnListeners_Parameters
      {
         public gxTv_SdtTWFEvnListeners_Parameters_SdtTWFEvnListeners_Parameters_80compatibility( )
         {
         }
      }
   }

}
