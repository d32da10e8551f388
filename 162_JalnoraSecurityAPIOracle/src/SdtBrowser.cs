/*
 * Holds one Browser record (a short key BrwId, the strings BrwDsc and BrwVer) together with state
 * fields: Mode, Initialized, the _Z copies and the _N flags. The record can be exchanged as XML,
 * SOAP or JSON. The context constructor calls initialize, which looks up a transaction object by
 * name, binds this record to it and sets it to "INS"; Load and GetMessages then work through that
 * transaction. XML takes two paths: ToXml and FromXml use the .NET XmlSerializer over the gxTpr_
 * properties, while readxml and writexml walk the elements by hand with the GeneXus reader and
 * writer. SdtBrowser_RESTInterface wraps an instance for DataContract serialization and exposes
 * only the key, the description, the version and a hash.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus;
using GeneXus.XML;
using GeneXus.Search;
namespace Jalnora.Security.API
{
   /// <summary>
   /// One Browser row plus its transaction state, named Browser in the jalnora.security namespace
   /// for both XmlSerializer and SOAP; ToXml, FromXml and writexml treat that namespace as the
   /// default.
   /// </summary>
   [XmlRoot(ElementName="Browser")]
   [XmlType(TypeName="Browser" , Namespace="jalnora.security" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtBrowser : GxSilentTrnSdt , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used by serializers, by FromXml and by checkSdt. It only sets the strings to empty and
      /// never calls initialize, so no transaction object is looked up or attached here and
      /// constructorCallingAssembly stays null.
      /// </summary>
      public SdtBrowser( )
      {
         /* Constructor for serialization */
         gxTv_SdtBrowser_Brwdsc = "";
         gxTv_SdtBrowser_Brwver = "";
         gxTv_SdtBrowser_Mode = "";

         gxTv_SdtBrowser_Brwdsc_Z = "";
         gxTv_SdtBrowser_Brwver_Z = "";
      }

      /// <summary>
      /// context and constructorCallingAssembly must be set before initialize runs, because
      /// initialize passes both to ClassLoader.FindInstance.
      /// </summary>
      public SdtBrowser( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();	
         initialize();
      }

      /// <summary>
      /// The static table is shared by every instance and created lazily on the first call. This
      /// class never adds entries, so a key that is not present comes back as null from the
      /// Hashtable indexer.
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
      /// The key is wrapped as a one-element object array, matching the single BrwId column of type
      /// short that GetBCKey declares.
      /// </summary>
      public void Load( short AV85BrwId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(short)AV85BrwId});
      }

      /// <summary>
      /// Describes the key as one column, BrwId of type short; Load's argument array must keep this
      /// same shape and order.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"BrwId", typeof(short)}}) ;
      }

      /// <summary>
      /// A new metadata object is built on each call; PK is written as a JSON-style array string
      /// holding the single key name.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Browser");
         metadata.Set("BT", "Browser");
         metadata.Set("PK", "[ \"BrwId\" ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Copies the transaction's messages into a new collection. msglist is indexed from 1 to
      /// ItemCount inclusive; when ItemCount is 0 the loop never runs and an empty collection is
      /// returned. Example: ItemCount 2 adds item 1, then item 2, then stops when item reaches 3.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item = 1;
         IGxCollection result = new GxObjectCollection(context,  "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.Security.API.Oracle");
         SdtMessages_Message messageItem;
         IGxSilentTrn obj;
         GeneXus.Application.msglist msglist;
         obj = getTransaction();
         msglist = obj.GetMessages();
         while ( ( item <= msglist.ItemCount ) )
         {
            messageItem = new SdtMessages_Message(context);
            messageItem.gxTpr_Id = msglist.getItemValue(item);
            messageItem.gxTpr_Description = msglist.getItemText(item);
            messageItem.gxTpr_Type = msglist.getItemType(item);
            result.Add(messageItem, 0);
            // item + 1 is computed as an int, so it is cast back to short.
            item = (short)(item+1);
         }
         return result ;
      }

      /// <summary>
      /// Both branches serialize with XmlSerializer into a memory stream and return the text. They
      /// differ only when includeState is false: then Mode, Initialized and every _Z and _N
      /// property are marked XmlIgnore, so only BrwId, BrwDsc and BrwVer are written.
      /// </summary>
      public override String ToXml( bool includeHeader ,
                                    bool includeState ,
                                    String name ,
                                    String sNameSpace )
      {
         if ( ! includeState )
         {
            XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
            XmlAttributes attrs = new XmlAttributes();
            // This one XmlAttributes instance, with XmlIgnore set, is reused for all eight
            // overridden properties.
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Mode", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Brwid_Z", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Brwdsc_Z", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Brwver_Z", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Brwid_N", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Brwdsc_N", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Brwver_N", attrs);
            XmlSerializer serializer = new XmlSerializer(this.GetType(), attrOverrides, new Type[ 0] ,  null, sNameSpace);
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings wSettings = new XmlWriterSettings();
            // With includeHeader false, the "<?xml ...?>" declaration is left out.
            wSettings.OmitXmlDeclaration = !(includeHeader);
            XmlWriter writer = XmlWriter.Create(ms, wSettings);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
            // carry no prefix.
            ns.Add("", sNameSpace);
            serializer.Serialize(writer, this, ns);
            // The stream is rewound to its start so the reader returns everything the serializer
            // wrote.
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            StreamReader sr = new StreamReader(ms);
            string xml = sr.ReadToEnd();
            ms.Close();
            return xml ;
         }
         else
         {
            XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings wSettings = new XmlWriterSettings();
            wSettings.OmitXmlDeclaration = !(includeHeader);
            XmlWriter writer = XmlWriter.Create(ms, wSettings);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", sNameSpace);
            serializer.Serialize(writer, this, ns);
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            StreamReader sr = new StreamReader(ms);
            string xml = sr.ReadToEnd();
            ms.Close();
            return xml ;
         }
      }

      /// <summary>
      /// Empty or whitespace-only input returns at once and leaves every field unchanged; a null s
      /// throws on Trim. Otherwise a temporary SdtBrowser is deserialized and each property is
      /// copied onto this instance through the gxTpr_ setters.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         // Deserialization always uses the "jalnora.security" namespace, whatever namespace was
         // used to write the XML.
         XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
         StringReader sReader = new StringReader(s);
         SdtBrowser sObj;
         // The temporary object comes from the parameterless constructor, so it has no transaction
         // of its own; only its values are used.
         sObj = (SdtBrowser)(ser.Deserialize(sReader));
         sReader.Close();
         // Order matters here. Setting gxTpr_Brwid to a different id sets Mode to "INS" and clears
         // the _Z fields, and the BrwDsc and BrwVer setters reset their _N flags to 0. The later
         // copies of Mode, the _Z fields and the _N flags overwrite those side effects with the
         // deserialized values.
         gxTpr_Brwid = sObj.gxTpr_Brwid ;
         gxTpr_Brwdsc = sObj.gxTpr_Brwdsc ;
         gxTpr_Brwver = sObj.gxTpr_Brwver ;
         gxTpr_Mode = sObj.gxTpr_Mode ;
         gxTpr_Initialized = sObj.gxTpr_Initialized ;
         gxTpr_Brwid_Z = sObj.gxTpr_Brwid_Z ;
         gxTpr_Brwdsc_Z = sObj.gxTpr_Brwdsc_Z ;
         gxTpr_Brwver_Z = sObj.gxTpr_Brwver_Z ;
         gxTpr_Brwid_N = sObj.gxTpr_Brwid_N ;
         gxTpr_Brwdsc_N = sObj.gxTpr_Brwdsc_N ;
         gxTpr_Brwver_N = sObj.gxTpr_Brwver_N ;
      }

      /// <summary>
      /// Entered on the element named sTagName. When that element is not simple, the reader
      /// advances into its children and each one is matched against the known local names. The loop
      /// stops when the reader is back on a node named sTagName whose type is not 1, or when step
      /// drops to 0 or below. A positive return means success; a negative one marks a failure.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName )
      {
         short step;
         step = 1;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            step = (short)(oReader.Read());
            nOutParmCount = (short)(0);
            // The name checks below are separate ifs, not else-ifs. After one match reads ahead,
            // the next element can be matched by a later check in the same pass.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( step > 0 ) )
            {
               // readOk is reset on each pass, so a pass where no known name matched is treated as
               // an error.
               readOk = (short)(0);
               if ( StringUtil.StrCmp2(oReader.LocalName, "BrwId") )
               {
                  // The text is parsed as a number with "." as the decimal separator, then
                  // narrowed to short.
                  gxTv_SdtBrowser_Brwid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( step > 0 )
                  {
                     // Success is recorded only when the previous Read returned a positive step,
                     // even though the value has already been stored.
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "BrwDsc") )
               {
                  gxTv_SdtBrowser_Brwdsc = (String)(oReader.Value);
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "BrwVer") )
               {
                  gxTv_SdtBrowser_Brwver = (String)(oReader.Value);
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtBrowser_Mode = (String)(oReader.Value);
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtBrowser_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "BrwId_Z") )
               {
                  gxTv_SdtBrowser_Brwid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "BrwDsc_Z") )
               {
                  gxTv_SdtBrowser_Brwdsc_Z = (String)(oReader.Value);
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "BrwVer_Z") )
               {
                  gxTv_SdtBrowser_Brwver_Z = (String)(oReader.Value);
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "BrwId_N") )
               {
                  gxTv_SdtBrowser_Brwid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "BrwDsc_N") )
               {
                  gxTv_SdtBrowser_Brwdsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "BrwVer_N") )
               {
                  gxTv_SdtBrowser_Brwver_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( step > 0 )
                  {
                     readOk = (short)(1);
                  }
                  step = (short)(oReader.Read());
               }
               // Counts loop passes, not fields read; a single pass can consume more than one
               // element.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // The tag name and the raw XML from the reader's position are appended to the
                  // shared SOAP error text on the context, which keeps text from earlier errors.
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine() ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML() ;
                  // Making step negative ends the loop and gives the caller the failing pass
                  // number. Example: no known name matches on the third pass, so nOutParmCount is
                  // 3 and readxml returns -3.
                  step = (short)(nOutParmCount*-1);
               }
            }
         }
         return step ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         // The two-argument form always includes the state fields.
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// A blank name falls back to "Browser" and a blank namespace to "jalnora.security". The
      /// start element is written before the namespace is examined.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "Browser";
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the 10-character marker "[*:nosend]" loses the marker, and
         // no xmlns attribute is written on the outer element. Example: "[*:nosend]abc" has length
         // 13, so Right keeps 13 - 10 = 3 characters, "abc"; since that differs from
         // "jalnora.security", each child element still gets an xmlns attribute.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         // Str formats the number at width 4 with no decimals, and Trim strips the padding.
         // Example: BrwId 12 is written as "12". The _N flags below use width 1.
         oWriter.WriteElement("BrwId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtBrowser_Brwid), 4, 0)));
         // Any namespace other than "jalnora.security" triggers an extra xmlns attribute after
         // each element.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Trailing blanks are cut from string fields before they are written.
         oWriter.WriteElement("BrwDsc", StringUtil.RTrim( gxTv_SdtBrowser_Brwdsc));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("BrwVer", StringUtil.RTrim( gxTv_SdtBrowser_Brwver));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // With sIncludeState false, only BrwId, BrwDsc and BrwVer are written, the same subset
         // ToXml writes when includeState is false.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtBrowser_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtBrowser_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("BrwId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtBrowser_Brwid_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("BrwDsc_Z", StringUtil.RTrim( gxTv_SdtBrowser_Brwdsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("BrwVer_Z", StringUtil.RTrim( gxTv_SdtBrowser_Brwver_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("BrwId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtBrowser_Brwid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("BrwDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtBrowser_Brwdsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("BrwVer_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtBrowser_Brwver_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // The parameterless form always includes the state fields.
         ToJSON( true) ;
      }

      /// <summary>
      /// Properties are added in a fixed order: the three data fields always come first, and Mode,
      /// Initialized, the _Z fields and the _N flags follow only when includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("BrwId", gxTv_SdtBrowser_Brwid, false);
         AddObjectProperty("BrwDsc", gxTv_SdtBrowser_Brwdsc, false);
         AddObjectProperty("BrwVer", gxTv_SdtBrowser_Brwver, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtBrowser_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtBrowser_Initialized, false);
            AddObjectProperty("BrwId_Z", gxTv_SdtBrowser_Brwid_Z, false);
            AddObjectProperty("BrwDsc_Z", gxTv_SdtBrowser_Brwdsc_Z, false);
            AddObjectProperty("BrwVer_Z", gxTv_SdtBrowser_Brwver_Z, false);
            AddObjectProperty("BrwId_N", gxTv_SdtBrowser_Brwid_N, false);
            AddObjectProperty("BrwDsc_N", gxTv_SdtBrowser_Brwdsc_N, false);
            AddObjectProperty("BrwVer_N", gxTv_SdtBrowser_Brwver_N, false);
         }
         return  ;
      }



      /// <summary>
      /// The setter acts only when the value actually changes. Then Mode becomes "INS" and all
      /// three _Z fields are cleared through their SetNull methods. Example: going from 5 to 7
      /// leaves Mode "INS", Brwid_Z 0, and Brwdsc_Z and Brwver_Z ""; setting 7 again changes
      /// nothing else.
      /// </summary>
      [  SoapElement( ElementName = "BrwId" )]
      [  XmlElement( ElementName = "BrwId"   )]
      public short gxTpr_Brwid
      {
         get {
            return gxTv_SdtBrowser_Brwid ;
         }

         set {
            /* Valid for insert transaction */
            if ( gxTv_SdtBrowser_Brwid != value )
            {
               gxTv_SdtBrowser_Mode = "INS";
               this.gxTv_SdtBrowser_Brwid_Z_SetNull( );
               this.gxTv_SdtBrowser_Brwdsc_Z_SetNull( );
               this.gxTv_SdtBrowser_Brwver_Z_SetNull( );
            }
            gxTv_SdtBrowser_Brwid = value;
         }

      }

      /// <summary>
      /// Assigning a description sets its _N flag to 0, while the SetNull method below sets the
      /// flag to 1 and empties the string.
      /// </summary>
      [  SoapElement( ElementName = "BrwDsc" )]
      [  XmlElement( ElementName = "BrwDsc"   )]
      public string gxTpr_Brwdsc
      {
         get {
            return gxTv_SdtBrowser_Brwdsc ;
         }

         set {
            gxTv_SdtBrowser_Brwdsc_N = 0;
            gxTv_SdtBrowser_Brwdsc = value;
         }

      }

      public void gxTv_SdtBrowser_Brwdsc_SetNull( )
      {
         gxTv_SdtBrowser_Brwdsc_N = 1;
         gxTv_SdtBrowser_Brwdsc = "";
         return  ;
      }

      /// <summary>
      /// Returns false in every case.
      /// </summary>
      public bool gxTv_SdtBrowser_Brwdsc_IsNull( )
      {
         return ((bool)(false)) ;
      }

      /// <summary>
      /// Assigning a version sets its _N flag to 0; SetNull sets it to 1 and empties the string.
      /// </summary>
      [  SoapElement( ElementName = "BrwVer" )]
      [  XmlElement( ElementName = "BrwVer"   )]
      public string gxTpr_Brwver
      {
         get {
            return gxTv_SdtBrowser_Brwver ;
         }

         set {
            gxTv_SdtBrowser_Brwver_N = 0;
            gxTv_SdtBrowser_Brwver = value;
         }

      }

      public void gxTv_SdtBrowser_Brwver_SetNull( )
      {
         gxTv_SdtBrowser_Brwver_N = 1;
         gxTv_SdtBrowser_Brwver = "";
         return  ;
      }

      public bool gxTv_SdtBrowser_Brwver_IsNull( )
      {
         return ((bool)(false)) ;
      }

      /// <summary>
      /// In this class Mode is set to "INS" by initialize and by a key change in gxTpr_Brwid; it is
      /// otherwise copied in by readxml and FromXml. SetNull empties it.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtBrowser_Mode ;
         }

         set {
            gxTv_SdtBrowser_Mode = value;
         }

      }

      public void gxTv_SdtBrowser_Mode_SetNull( )
      {
         gxTv_SdtBrowser_Mode = "";
         return  ;
      }

      public bool gxTv_SdtBrowser_Mode_IsNull( )
      {
         return ((bool)(false)) ;
      }

      /// <summary>
      /// A plain short with no side effects; SetNull sets it to 0.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtBrowser_Initialized ;
         }

         set {
            gxTv_SdtBrowser_Initialized = value;
         }

      }

      public void gxTv_SdtBrowser_Initialized_SetNull( )
      {
         gxTv_SdtBrowser_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtBrowser_Initialized_IsNull( )
      {
         return ((bool)(false)) ;
      }

      /// <summary>
      /// The _Z properties are plain accessors. Their values arrive through readxml or FromXml and
      /// are cleared when gxTpr_Brwid changes.
      /// </summary>
      [  SoapElement( ElementName = "BrwId_Z" )]
      [  XmlElement( ElementName = "BrwId_Z"   )]
      public short gxTpr_Brwid_Z
      {
         get {
            return gxTv_SdtBrowser_Brwid_Z ;
         }

         set {
            gxTv_SdtBrowser_Brwid_Z = value;
         }

      }

      public void gxTv_SdtBrowser_Brwid_Z_SetNull( )
      {
         gxTv_SdtBrowser_Brwid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtBrowser_Brwid_Z_IsNull( )
      {
         return ((bool)(false)) ;
      }

      [  SoapElement( ElementName = "BrwDsc_Z" )]
      [  XmlElement( ElementName = "BrwDsc_Z"   )]
      public string gxTpr_Brwdsc_Z
      {
         get {
            return gxTv_SdtBrowser_Brwdsc_Z ;
         }

         set {
            gxTv_SdtBrowser_Brwdsc_Z = value;
         }

      }

      public void gxTv_SdtBrowser_Brwdsc_Z_SetNull( )
      {
         gxTv_SdtBrowser_Brwdsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtBrowser_Brwdsc_Z_IsNull( )
      {
         return ((bool)(false)) ;
      }

      [  SoapElement( ElementName = "BrwVer_Z" )]
      [  XmlElement( ElementName = "BrwVer_Z"   )]
      public string gxTpr_Brwver_Z
      {
         get {
            return gxTv_SdtBrowser_Brwver_Z ;
         }

         set {
            gxTv_SdtBrowser_Brwver_Z = value;
         }

      }

      public void gxTv_SdtBrowser_Brwver_Z_SetNull( )
      {
         gxTv_SdtBrowser_Brwver_Z = "";
         return  ;
      }

      public bool gxTv_SdtBrowser_Brwver_Z_IsNull( )
      {
         return ((bool)(false)) ;
      }

      /// <summary>
      /// The _N flags are written at width 1 by writexml. The SetNull methods of these flags set
      /// them to 0, the same value the data setters assign.
      /// </summary>
      [  SoapElement( ElementName = "BrwId_N" )]
      [  XmlElement( ElementName = "BrwId_N"   )]
      public short gxTpr_Brwid_N
      {
         get {
            return gxTv_SdtBrowser_Brwid_N ;
         }

         set {
            gxTv_SdtBrowser_Brwid_N = value;
         }

      }

      public void gxTv_SdtBrowser_Brwid_N_SetNull( )
      {
         gxTv_SdtBrowser_Brwid_N = 0;
         return  ;
      }

      public bool gxTv_SdtBrowser_Brwid_N_IsNull( )
      {
         return ((bool)(false)) ;
      }

      [  SoapElement( ElementName = "BrwDsc_N" )]
      [  XmlElement( ElementName = "BrwDsc_N"   )]
      public short gxTpr_Brwdsc_N
      {
         get {
            return gxTv_SdtBrowser_Brwdsc_N ;
         }

         set {
            gxTv_SdtBrowser_Brwdsc_N = value;
         }

      }

      public void gxTv_SdtBrowser_Brwdsc_N_SetNull( )
      {
         gxTv_SdtBrowser_Brwdsc_N = 0;
         return  ;
      }

      public bool gxTv_SdtBrowser_Brwdsc_N_IsNull( )
      {
         return ((bool)(false)) ;
      }

      [  SoapElement( ElementName = "BrwVer_N" )]
      [  XmlElement( ElementName = "BrwVer_N"   )]
      public short gxTpr_Brwver_N
      {
         get {
            return gxTv_SdtBrowser_Brwver_N ;
         }

         set {
            gxTv_SdtBrowser_Brwver_N = value;
         }

      }

      public void gxTv_SdtBrowser_Brwver_N_SetNull( )
      {
         gxTv_SdtBrowser_Brwver_N = 0;
         return  ;
      }

      public bool gxTv_SdtBrowser_Brwver_N_IsNull( )
      {
         return ((bool)(false)) ;
      }

      /// <summary>
      /// Resets the string fields, then finds the transaction object by the names "browser" and
      /// "Jalnora.Security.API.Oracle.browser_bc", using this context and the assembly recorded by
      /// the constructor. If the lookup returns null, the obj.initialize call throws a
      /// NullReferenceException.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtBrowser_Brwdsc = "";
         gxTv_SdtBrowser_Brwver = "";
         gxTv_SdtBrowser_Mode = "";
         gxTv_SdtBrowser_Brwdsc_Z = "";
         gxTv_SdtBrowser_Brwver_Z = "";
         sTagName = "";
         IGxSilentTrn obj;
         obj = (IGxSilentTrn) ClassLoader.FindInstance("browser",  "Jalnora.Security.API.Oracle.browser_bc", new Object[]{ context }, constructorCallingAssembly);;
         obj.initialize();
         // The object is initialized before this record is bound to it with SetSDT. It is then
         // stored with setTransaction, which Load and GetMessages depend on since they reach it
         // through getTransaction, and finally put in "INS" mode.
         obj.SetSDT(this, 1);
         setTransaction( obj ) ;
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Static, so the lazily created table is shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      private short gxTv_SdtBrowser_Brwid ;
      private short gxTv_SdtBrowser_Initialized ;
      private short gxTv_SdtBrowser_Brwid_Z ;
      private short gxTv_SdtBrowser_Brwid_N ;
      private short gxTv_SdtBrowser_Brwdsc_N ;
      private short gxTv_SdtBrowser_Brwver_N ;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml, kept as fields rather
      /// than locals.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private String gxTv_SdtBrowser_Brwdsc ;
      private String gxTv_SdtBrowser_Brwver ;
      private String gxTv_SdtBrowser_Mode ;
      private String gxTv_SdtBrowser_Brwdsc_Z ;
      private String gxTv_SdtBrowser_Brwver_Z ;
      private String sTagName ;
      /// <summary>
      /// Set only by the context constructor; it stays null for instances built by the
      /// parameterless constructor.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// DataContract view of an SdtBrowser, also named Browser in jalnora.security. It exposes BrwId,
   /// BrwDsc and BrwVer in orders 0 to 2 and the hash in order 11; the state fields are left out.
   /// </summary>
   [DataContract(Name="Browser", Namespace="jalnora.security")]
   public class SdtBrowser_RESTInterface : GxGenericCollectionItem<SdtBrowser>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtBrowser_RESTInterface( ) : base()
      {
      }

      public SdtBrowser_RESTInterface( SdtBrowser psdt ) : base(psdt)
      {
      }

      #region Properties

      /// <summary>
      /// Nullable in the contract. A missing value is stored as 0, and the assignment goes through
      /// SdtBrowser's setter, so a changed id switches Mode to "INS" and clears the _Z fields.
      /// Example: null becomes 0.
      /// </summary>
      [DataMember( Name="BrwId", Order=0 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Brwid
      {
         get {
            return sdt.gxTpr_Brwid ;
         }

         set {
            sdt.gxTpr_Brwid = (short)(value.HasValue ? value.Value : 0);
         }

      }

      /// <summary>
      /// Read with trailing blanks trimmed. Writing passes through SdtBrowser's setter, which
      /// resets the _N flag to 0.
      /// </summary>
      [DataMember( Name="BrwDsc", Order=1 )]
      [GxSeudo()]
      public string gxTpr_Brwdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Brwdsc) ;
         }

         set {
            sdt.gxTpr_Brwdsc = value;
         }

      }

      [DataMember( Name="BrwVer", Order=2 )]
      [GxSeudo()]
      public string gxTpr_Brwver
      {
         // Read with trailing blanks trimmed; writing also resets BrwVer's _N flag to 0.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Brwver) ;
         }

         set {
            sdt.gxTpr_Brwver = value;
         }

      }

      #endregion

      #region Aditional properties

      /// <summary>
      /// A typed view over the base Sdt property; reading it casts to SdtBrowser.
      /// </summary>
      public SdtBrowser sdt
      {
         get {
            return (SdtBrowser)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so sdt can be null when deserialization
      /// starts. This hook supplies one from the parameterless constructor before the property
      /// setters write into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtBrowser() ;
         }
      }

      /// <summary>
      /// Lazy: the value is computed by getHash the first time it is read while unset (tested with
      /// StringUtil.StrCmp against null) and then kept. A value assigned through the setter, for
      /// example from deserialization, is returned as is.
      /// </summary>
      [DataMember( Name="gx_md5_hash", Order=11 )]
      public string Hash
      {
         get {
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = value;
         }

      }

      #endregion

      #region Private Members
      /// <summary>
      /// Null until Hash is first read or set.
      /// </summary>
      string md5Hash ;

      #endregion
   }
}
