/*
 * Holds a record of thirteen values (four long identifiers, six short values, one int and two
 * strings) and converts it to and from XML and JSON. A wrapper class exposes the same values to a
 * data-contract REST layer. SdtCACtypSDT keeps each value in a protected field behind a gxTpr_
 * property. ToXml and FromXml go through XmlSerializer using the property attributes, while
 * readxml and writexml walk a GXXMLReader or GXXMLWriter by hand in one fixed element order, and
 * ToJSON passes each field to the base type's AddObjectProperty. SdtCACtypSDT_RESTInterface wraps
 * a SdtCACtypSDT, converts its values to the strings or nullable numbers the REST contract uses,
 * and creates an empty record before deserialization fills it.
 */
namespace GXflow.Programs {
   using System;
   using System.Web.Services.Protocols;
   using System.Web.Services;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GxWebStd=GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Http.Client;
   using System.IO;
   using GeneXus.Encryption;
   using System.Xml;
   using System.Xml.XPath;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using System.ServiceModel;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Programs;
   using System.Runtime.Serialization;
   using GXflow.Programs;
   /// <summary>
   /// XmlRoot and XmlType fix the element name "CACtypSDT" and the "GXflow" namespace that
   /// XmlSerializer uses in ToXml and FromXml. The child element names come from the property
   /// attributes further down and match the names readxml and writexml handle by hand.
   /// </summary>
   [XmlRootAttribute(ElementName="CACtypSDT")]
   [XmlTypeAttribute(TypeName="CACtypSDT" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormatAttribute()]
   public class SdtCACtypSDT : GxUserType
   {
      /// <summary>
      /// Static, so every instance shares it; JsonMap creates it on first use and only reads from
      /// it.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// XmlSerializer needs a parameterless constructor to build the instance it fills in FromXml.
      /// The two strings start as empty rather than null, so XmlSerializer writes them as empty
      /// elements instead of leaving them out. This constructor leaves context unset.
      /// </summary>
      public SdtCACtypSDT( )
      {
         gxTv_SdtCACtypSDT_Cactypdsc = "";
         gxTv_SdtCACtypSDT_Cactyppathfdr = "";
      }

      /// <summary>
      /// readxml writes its error text into the context passed here, and initialize also clears
      /// sTagName.
      /// </summary>
      public SdtCACtypSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Returns the entry stored under value, or null when the key is absent, because a Hashtable
      /// indexer returns null for a missing key. The table is created on the first call.
      /// </summary>
      public override  string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Serializes the whole object with XmlSerializer into a memory stream and returns the text.
      /// includeHeader only decides whether the XML declaration is written. sNameSpace is passed to
      /// the serializer and bound to the empty prefix, so elements in that namespace are written
      /// without a prefix.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sResult;
         XmlSerializer ser;
         System.IO.MemoryStream stream;
         XmlWriter writer;
         XmlSerializerNamespaces ns ;
         System.IO.StreamReader oStreamReader;

         ser = new XmlSerializer(this.GetType(), sNameSpace);
         stream = new System.IO.MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(stream, settings);
         ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
         // Rewinds the stream so the reader starts at the first byte written rather than at the
         // end.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         oStreamReader = new System.IO.StreamReader(stream);
         sResult = oStreamReader.ReadToEnd();
         stream.Close();
         return sResult;
      }

      /// <summary>
      /// Replaces all thirteen values with those parsed from s. An empty or whitespace-only s
      /// returns at once and leaves the current values in place. Parsing always uses the fixed
      /// namespace "GXflow", whatever the caller passes as name. Malformed XML makes XmlSerializer
      /// throw InvalidOperationException before any value is copied.
      /// </summary>
      public override  void FromXml( string s ,
                                     string name )
      {
         if (s.Trim().Length == 0) return;
         SdtCACtypSDT deserialized;
         XmlSerializer ser;
         System.IO.StringReader sr;
         ser = new XmlSerializer( this.GetType(), "GXflow");
         sr = new System.IO.StringReader(s);
         // Deserializes into a separate instance and then copies its values across, so this object
         // keeps its own context and identity.
         deserialized = (SdtCACtypSDT)(ser.Deserialize(sr));
         sr.Close();
         // Every property must be listed in this copy. A property left out here keeps its old
         // value after FromXml runs.
         this.gxTpr_Cactypid = deserialized.gxTpr_Cactypid ;
         this.gxTpr_Cactypappid = deserialized.gxTpr_Cactypappid ;
         this.gxTpr_Cactypdsc = deserialized.gxTpr_Cactypdsc ;
         this.gxTpr_Catplid = deserialized.gxTpr_Catplid ;
         this.gxTpr_Catplappid = deserialized.gxTpr_Catplappid ;
         this.gxTpr_Cactypsto = deserialized.gxTpr_Cactypsto ;
         this.gxTpr_Cactyprssreq = deserialized.gxTpr_Cactyprssreq ;
         this.gxTpr_Cactypaudreq = deserialized.gxTpr_Cactypaudreq ;
         this.gxTpr_Cactypverreq = deserialized.gxTpr_Cactypverreq ;
         this.gxTpr_Cactyptmeout = deserialized.gxTpr_Cactyptmeout ;
         this.gxTpr_Cactyppathfdr = deserialized.gxTpr_Cactyppathfdr ;
         this.gxTpr_Cactypsigreq = deserialized.gxTpr_Cactypsigreq ;
         this.gxTpr_Cactypschreq = deserialized.gxTpr_Cactypschreq ;
         return  ;
      }

      /// <summary>
      /// Reads this record from a GXXMLReader positioned on its start tag, without using
      /// XmlSerializer. Returns the last read status, which is positive on success. When an element
      /// is not recognized, it returns the negative of the loop-pass count instead. When IsSimple
      /// is not 0, it returns 1 at once and changes no fields.
      /// </summary>
      public override  short readxml( GeneXus.XML.GXXMLReader oReader ,
                                      string sName )
      {
         short oStatus = 1;
         // Kept so the loop can stop at the matching tag and so error text can name the element.
         sTagName = oReader.Name;
         if (  oReader.IsSimple == 0 )
         {
            oStatus = oReader.Read();
            nOutParmCount = 0;
            // Loops until the reader reaches a node named sTagName whose NodeType is not 1, or
            // until a read returns 0 or less.
            while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 ) ) && ( oStatus > 0 ) )
            {
               // The checks below are separate ifs, not else-ifs. When one check matches and
               // advances the reader, the next check can consume the following element in the same
               // pass, provided elements arrive in this order. For example, CACtypId followed by
               // CACtypAppId are both read in one pass.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypId") )
               {
                  // The value is parsed with "." as the decimal separator, and the cast to long
                  // drops any fraction. A value outside the long range makes the decimal-to-long
                  // cast throw OverflowException.
                  gxTv_SdtCACtypSDT_Cactypid = (long)(NumberUtil.Val( oReader.Value, "."));
                  // The field is assigned either way, but readOk is set only when the previous
                  // read succeeded.
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypAppId") )
               {
                  gxTv_SdtCACtypSDT_Cactypappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypDsc") )
               {
                  // Strings are stored exactly as read, with no trimming.
                  gxTv_SdtCACtypSDT_Cactypdsc = oReader.Value;
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CATplId") )
               {
                  gxTv_SdtCACtypSDT_Catplid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CATplAppId") )
               {
                  gxTv_SdtCACtypSDT_Catplappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypSto") )
               {
                  // Casting decimal to short throws OverflowException for values outside -32768 to
                  // 32767. The same applies to the other short fields read below.
                  gxTv_SdtCACtypSDT_Cactypsto = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypRssReq") )
               {
                  gxTv_SdtCACtypSDT_Cactyprssreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypAudReq") )
               {
                  gxTv_SdtCACtypSDT_Cactypaudreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypVerReq") )
               {
                  gxTv_SdtCACtypSDT_Cactypverreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypTmeOut") )
               {
                  // CACtypTmeOut is the only value read into an int. A value outside the int range
                  // throws OverflowException.
                  gxTv_SdtCACtypSDT_Cactyptmeout = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypPathFdr") )
               {
                  // Like CACtypDsc, the path string is kept as read, including any spaces.
                  gxTv_SdtCACtypSDT_Cactyppathfdr = oReader.Value;
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypSigReq") )
               {
                  gxTv_SdtCACtypSDT_Cactypsigreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CACtypSchReq") )
               {
                  gxTv_SdtCACtypSDT_Cactypschreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( oStatus > 0 )
                  {
                     readOk = 1;
                  }
                  oStatus = oReader.Read();
               }
               // Counts loop passes, and the count becomes the error status when a pass matches
               // nothing.
               nOutParmCount = (short)(nOutParmCount+1);
               // When no element matched in this pass, the tag name and the raw XML at the reader
               // are appended to context.sSOAPErrMsg. The status is then set to minus the pass
               // count, which ends the loop. For example, an unknown child element met in the
               // third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  oStatus = (short)(nOutParmCount*-1);
               }
            }
         }
         return  oStatus ;
      }

      /// <summary>
      /// Writes with sIncludeState set to true.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this record as one element, with a child element per value in the same order
      /// readxml expects. An empty or blank name falls back to "CACtypSDT", and an empty or blank
      /// namespace falls back to "GXflow".
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "CACtypSDT";
         }
         if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" writes no xmlns on the
         // outer element, and the marker is stripped. For example, "[*:nosend]GXflow" leaves
         // "GXflow", so the checks below then write no xmlns after the children either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Each number is formatted by Str with a length and 0 decimals, and then Trim removes the
         // padding. The identifiers use length 10.
         oWriter.WriteElement("CACtypId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Cactypid), 10, 0)));
         // Whenever the effective namespace is not "GXflow", an xmlns attribute naming "GXflow" is
         // written after each child element. The same pattern repeats for every child below.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Cactypappid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Strings are right-trimmed on output, so trailing spaces do not survive a writexml and
         // readxml round trip.
         oWriter.WriteElement("CACtypDsc", StringUtil.RTrim( gxTv_SdtCACtypSDT_Cactypdsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATplId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Catplid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATplAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Catplappid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The short values use length 1 in Str.
         oWriter.WriteElement("CACtypSto", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Cactypsto), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypRssReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Cactyprssreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypAudReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Cactypaudreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypVerReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Cactypverreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // CACtypTmeOut uses length 6 in Str.
         oWriter.WriteElement("CACtypTmeOut", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Cactyptmeout), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The path string is right-trimmed, the same way as CACtypDsc.
         oWriter.WriteElement("CACtypPathFdr", StringUtil.RTrim( gxTv_SdtCACtypSDT_Cactyppathfdr));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypSigReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Cactypsigreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACtypSchReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCACtypSDT_Cactypschreq), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Closes the outer element that WriteStartElement opened.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Builds the JSON with includeState set to true.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Adds the thirteen values to the base type's JSON object under the same names as the XML
      /// elements. Numbers are passed as numbers, with none of the Str formatting that writexml
      /// applies.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("CACtypId", gxTv_SdtCACtypSDT_Cactypid, false);
         AddObjectProperty("CACtypAppId", gxTv_SdtCACtypSDT_Cactypappid, false);
         AddObjectProperty("CACtypDsc", gxTv_SdtCACtypSDT_Cactypdsc, false);
         AddObjectProperty("CATplId", gxTv_SdtCACtypSDT_Catplid, false);
         AddObjectProperty("CATplAppId", gxTv_SdtCACtypSDT_Catplappid, false);
         AddObjectProperty("CACtypSto", gxTv_SdtCACtypSDT_Cactypsto, false);
         AddObjectProperty("CACtypRssReq", gxTv_SdtCACtypSDT_Cactyprssreq, false);
         AddObjectProperty("CACtypAudReq", gxTv_SdtCACtypSDT_Cactypaudreq, false);
         AddObjectProperty("CACtypVerReq", gxTv_SdtCACtypSDT_Cactypverreq, false);
         AddObjectProperty("CACtypTmeOut", gxTv_SdtCACtypSDT_Cactyptmeout, false);
         AddObjectProperty("CACtypPathFdr", gxTv_SdtCACtypSDT_Cactyppathfdr, false);
         AddObjectProperty("CACtypSigReq", gxTv_SdtCACtypSDT_Cactypsigreq, false);
         AddObjectProperty("CACtypSchReq", gxTv_SdtCACtypSDT_Cactypschreq, false);
         return  ;
      }

      /// <summary>
      /// Each gxTpr_ property passes straight through to its field. The SoapElement and XmlElement
      /// names define what ToXml and FromXml read and write, so renaming one changes the XML those
      /// methods produce and accept.
      /// </summary>
      [SoapElement(ElementName="CACtypId" )]
      [XmlElement(ElementName="CACtypId"  )]
      public long gxTpr_Cactypid
      {
         get {
            return gxTv_SdtCACtypSDT_Cactypid ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactypid = value;
         }

      }

      [SoapElement(ElementName="CACtypAppId" )]
      [XmlElement(ElementName="CACtypAppId"  )]
      public long gxTpr_Cactypappid
      {
         get {
            return gxTv_SdtCACtypSDT_Cactypappid ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactypappid = value;
         }

      }

      [SoapElement(ElementName="CACtypDsc" )]
      [XmlElement(ElementName="CACtypDsc"  )]
      public string gxTpr_Cactypdsc
      {
         get {
            return gxTv_SdtCACtypSDT_Cactypdsc ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactypdsc = value;
         }

      }

      [SoapElement(ElementName="CATplId" )]
      [XmlElement(ElementName="CATplId"  )]
      public long gxTpr_Catplid
      {
         get {
            return gxTv_SdtCACtypSDT_Catplid ;
         }

         set {
            gxTv_SdtCACtypSDT_Catplid = value;
         }

      }

      [SoapElement(ElementName="CATplAppId" )]
      [XmlElement(ElementName="CATplAppId"  )]
      public long gxTpr_Catplappid
      {
         get {
            return gxTv_SdtCACtypSDT_Catplappid ;
         }

         set {
            gxTv_SdtCACtypSDT_Catplappid = value;
         }

      }

      [SoapElement(ElementName="CACtypSto" )]
      [XmlElement(ElementName="CACtypSto"  )]
      public short gxTpr_Cactypsto
      {
         get {
            return gxTv_SdtCACtypSDT_Cactypsto ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactypsto = value;
         }

      }

      [SoapElement(ElementName="CACtypRssReq" )]
      [XmlElement(ElementName="CACtypRssReq"  )]
      public short gxTpr_Cactyprssreq
      {
         get {
            return gxTv_SdtCACtypSDT_Cactyprssreq ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactyprssreq = value;
         }

      }

      [SoapElement(ElementName="CACtypAudReq" )]
      [XmlElement(ElementName="CACtypAudReq"  )]
      public short gxTpr_Cactypaudreq
      {
         get {
            return gxTv_SdtCACtypSDT_Cactypaudreq ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactypaudreq = value;
         }

      }

      [SoapElement(ElementName="CACtypVerReq" )]
      [XmlElement(ElementName="CACtypVerReq"  )]
      public short gxTpr_Cactypverreq
      {
         get {
            return gxTv_SdtCACtypSDT_Cactypverreq ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactypverreq = value;
         }

      }

      /// <summary>
      /// This is the only int property; the other numeric properties are long or short.
      /// </summary>
      [SoapElement(ElementName="CACtypTmeOut" )]
      [XmlElement(ElementName="CACtypTmeOut"  )]
      public int gxTpr_Cactyptmeout
      {
         get {
            return gxTv_SdtCACtypSDT_Cactyptmeout ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactyptmeout = value;
         }

      }

      /// <summary>
      /// No trimming is done here; only writexml and the REST wrapper's CACtypDsc getter trim their
      /// output.
      /// </summary>
      [SoapElement(ElementName="CACtypPathFdr" )]
      [XmlElement(ElementName="CACtypPathFdr"  )]
      public string gxTpr_Cactyppathfdr
      {
         get {
            return gxTv_SdtCACtypSDT_Cactyppathfdr ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactyppathfdr = value;
         }

      }

      [SoapElement(ElementName="CACtypSigReq" )]
      [XmlElement(ElementName="CACtypSigReq"  )]
      public short gxTpr_Cactypsigreq
      {
         get {
            return gxTv_SdtCACtypSDT_Cactypsigreq ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactypsigreq = value;
         }

      }

      [SoapElement(ElementName="CACtypSchReq" )]
      [XmlElement(ElementName="CACtypSchReq"  )]
      public short gxTpr_Cactypschreq
      {
         get {
            return gxTv_SdtCACtypSDT_Cactypschreq ;
         }

         set {
            gxTv_SdtCACtypSDT_Cactypschreq = value;
         }

      }

      /// <summary>
      /// Sets the two strings and sTagName to empty, while the numeric fields keep their default of
      /// 0. Only the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCACtypSDT_Cactypdsc = "";
         gxTv_SdtCACtypSDT_Cactyppathfdr = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// These are the backing fields for the gxTpr_ properties, grouped by type.
      /// </summary>
      protected short gxTv_SdtCACtypSDT_Cactypsto;
      protected short gxTv_SdtCACtypSDT_Cactyprssreq;
      protected short gxTv_SdtCACtypSDT_Cactypaudreq;
      protected short gxTv_SdtCACtypSDT_Cactypverreq;
      protected short gxTv_SdtCACtypSDT_Cactypsigreq;
      protected short gxTv_SdtCACtypSDT_Cactypschreq;
      /// <summary>
      /// readOk, nOutParmCount and sTagName hold readxml's working state and are overwritten on
      /// every call to it.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtCACtypSDT_Cactyptmeout;
      protected long gxTv_SdtCACtypSDT_Cactypid;
      protected long gxTv_SdtCACtypSDT_Cactypappid;
      protected long gxTv_SdtCACtypSDT_Catplid;
      protected long gxTv_SdtCACtypSDT_Catplappid;
      protected string gxTv_SdtCACtypSDT_Cactypdsc;
      protected string sTagName;
      protected string gxTv_SdtCACtypSDT_Cactyppathfdr;
   }

   /// <summary>
   /// The data-contract name and namespace match the XML type, and the DataMember Order values
   /// follow the element order that writexml uses.
   /// </summary>
   [DataContractAttribute(Name="CACtypSDT", Namespace="GXflow")]
   public class SdtCACtypSDT_RESTInterface : GxGenericCollectionItem<SdtCACtypSDT>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves sdt unset, so either a caller or checkSdt must supply a record before any member is
      /// used.
      /// </summary>
      public SdtCACtypSDT_RESTInterface( )
      {
      }

      public SdtCACtypSDT_RESTInterface( SdtCACtypSDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Long identifiers are exposed as strings: Str pads the value to width 10 and LTrim removes
      /// the padding, so 42 becomes "42". The setter parses with "." as the decimal separator, and
      /// the cast to long drops any fraction.
      /// </summary>
      [DataMember(Name="CACtypId", Order=0)]
      public  string gxTpr_Cactypid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Cactypid), 10, 0));
         }

         set {
            sdt.gxTpr_Cactypid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="CACtypAppId", Order=1)]
      public  string gxTpr_Cactypappid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Cactypappid), 10, 0));
         }

         set {
            sdt.gxTpr_Cactypappid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="CACtypDsc", Order=2)]
      public  string gxTpr_Cactypdsc
      {
         // The description is right-trimmed on read, unlike CACtypPathFdr, which is returned as
         // stored.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Cactypdsc) ;
         }

         set {
            sdt.gxTpr_Cactypdsc = value;
         }

      }

      [DataMember(Name="CATplId", Order=3)]
      public  string gxTpr_Catplid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Catplid), 10, 0));
         }

         set {
            sdt.gxTpr_Catplid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="CATplAppId", Order=4)]
      public  string gxTpr_Catplappid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Catplappid), 10, 0));
         }

         set {
            sdt.gxTpr_Catplappid = (long)(NumberUtil.Val( value, "."));
         }

      }

      /// <summary>
      /// The short values are exposed as nullable so a JSON member can arrive as null. The getter
      /// never returns null, and setting null stores 0.
      /// </summary>
      [DataMember(Name="CACtypSto", Order=5)]
      public Nullable<short> gxTpr_Cactypsto
      {
         get {
            return sdt.gxTpr_Cactypsto ;
         }

         set {
            sdt.gxTpr_Cactypsto = (short)((value.HasValue ? value.Value : 0));
         }

      }

      [DataMember(Name="CACtypRssReq", Order=6)]
      public Nullable<short> gxTpr_Cactyprssreq
      {
         get {
            return sdt.gxTpr_Cactyprssreq ;
         }

         set {
            sdt.gxTpr_Cactyprssreq = (short)((value.HasValue ? value.Value : 0));
         }

      }

      [DataMember(Name="CACtypAudReq", Order=7)]
      public Nullable<short> gxTpr_Cactypaudreq
      {
         get {
            return sdt.gxTpr_Cactypaudreq ;
         }

         set {
            sdt.gxTpr_Cactypaudreq = (short)((value.HasValue ? value.Value : 0));
         }

      }

      [DataMember(Name="CACtypVerReq", Order=8)]
      public Nullable<short> gxTpr_Cactypverreq
      {
         get {
            return sdt.gxTpr_Cactypverreq ;
         }

         set {
            sdt.gxTpr_Cactypverreq = (short)((value.HasValue ? value.Value : 0));
         }

      }

      /// <summary>
      /// TmeOut follows the same nullable rule, but since the field is already an int the setter
      /// needs no cast.
      /// </summary>
      [DataMember(Name="CACtypTmeOut", Order=9)]
      public Nullable<int> gxTpr_Cactyptmeout
      {
         get {
            return sdt.gxTpr_Cactyptmeout ;
         }

         set {
            sdt.gxTpr_Cactyptmeout = value.HasValue ? value.Value : 0;
         }

      }

      [DataMember(Name="CACtypPathFdr", Order=10)]
      public  string gxTpr_Cactyppathfdr
      {
         get {
            return sdt.gxTpr_Cactyppathfdr ;
         }

         set {
            sdt.gxTpr_Cactyppathfdr = value;
         }

      }

      [DataMember(Name="CACtypSigReq", Order=11)]
      public Nullable<short> gxTpr_Cactypsigreq
      {
         get {
            return sdt.gxTpr_Cactypsigreq ;
         }

         set {
            sdt.gxTpr_Cactypsigreq = (short)((value.HasValue ? value.Value : 0));
         }

      }

      [DataMember(Name="CACtypSchReq", Order=12)]
      public Nullable<short> gxTpr_Cactypschreq
      {
         get {
            return sdt.gxTpr_Cactypschreq ;
         }

         set {
            sdt.gxTpr_Cactypschreq = (short)((value.HasValue ? value.Value : 0));
         }

      }

      /// <summary>
      /// Gives a typed view of the base class's Sdt, and the cast assumes the base holds a
      /// SdtCACtypSDT.
      /// </summary>
      public SdtCACtypSDT sdt
      {
         get {
            return (SdtCACtypSDT)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContractSerializer creates the wrapper without running a constructor, so sdt is null
      /// when the member setters would run. This hook runs before them and supplies an empty record
      /// for them to fill.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCACtypSDT() ;
         }
      }

   }
}
