/*
 * Holds one record of eight values (a long id, three strings and four shorts) and converts it to
 * and from XML, JSON and a REST data contract. XML is handled two ways. ToXml and FromXml hand the
 * whole object to XmlSerializer, which is guided by the element attributes on the gxTpr_
 * properties. readxml and writexml walk a GeneXus XML reader or writer element by element in a
 * fixed order. ToJSON feeds the same eight values, in the same order, to AddObjectProperty, and
 * SdtCAAppSDT_RESTInterface wraps an instance for DataContract serialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Properties;
namespace GXflow.Programs
{
   /// <summary>
   /// These attributes give XmlSerializer the element name "CAAppSDT" used by ToXml and FromXml;
   /// readxml and writexml take their names from their own arguments and string literals instead.
   /// </summary>
   [XmlType(TypeName =  "CAAppSDT" , Namespace = "GXflow" )]
   [XmlRoot(ElementName = "CAAppSDT")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtCAAppSDT : GxUserType
   {
      /// <summary>
      /// Numeric fields stay at 0 and the three strings start as empty text rather than null;
      /// context and sTagName are not set here, unlike in the context constructor.
      /// </summary>
      public SdtCAAppSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtCAAppSDT_Caappdsc = "";

         gxTv_SdtCAAppSDT_Caapppathfdr = "";

         gxTv_SdtCAAppSDT_Caappschidxpath = "";

      }

      /// <summary>
      /// Stores the context that readxml appends error text to, then runs initialize, which sets
      /// the same empty strings as the parameterless constructor plus an empty sTagName.
      /// </summary>
      public SdtCAAppSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The table is created lazily and, being static, is shared by all instances; nothing in this
      /// class adds entries, so every lookup returns null.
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
      /// Serializes the whole object into a memory stream and reads it back as a string. sNameSpace
      /// becomes the default namespace bound to the empty prefix, so elements carry no prefix, and
      /// includeHeader false drops the XML declaration; includeState and name do not affect the
      /// result.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLStr;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream writer = stream;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !(includeHeader);

         var xmlWriter = System.Xml.XmlWriter.Create( writer, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);

         serializer.Serialize(xmlWriter, this, ns);

         // Serializing leaves the position at the end of the stream, so without rewinding,
         // ReadToEnd would return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXMLStr = sr.ReadToEnd( );
         stream.Close();

         return sXMLStr;
      }

      /// <summary>
      /// Deserializes into a temporary instance in the "GXflow" namespace and copies its eight
      /// properties onto this one, so this object keeps its own context. Input that is empty or
      /// only whitespace returns at once and leaves every value unchanged.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 )
         {
            return;
         }
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stream = new System.IO.StringReader(s);
         SdtCAAppSDT p = (GXflow.Programs.SdtCAAppSDT)ser.Deserialize(stream);
         this.gxTpr_Caappid = p.gxTpr_Caappid;
         this.gxTpr_Caappdsc = p.gxTpr_Caappdsc;
         this.gxTpr_Caappaudreq = p.gxTpr_Caappaudreq;
         this.gxTpr_Caapptyp = p.gxTpr_Caapptyp;
         this.gxTpr_Caappestreq = p.gxTpr_Caappestreq;
         this.gxTpr_Caapppathfdr = p.gxTpr_Caapppathfdr;
         this.gxTpr_Caappschreq = p.gxTpr_Caappschreq;
         this.gxTpr_Caappschidxpath = p.gxTpr_Caappschidxpath;
         stream.Close();
      }

      /// <summary>
      /// Reads the fields from a GeneXus XML reader positioned on this object's start tag and
      /// returns a positive value on success. If the reader reports the element as simple (IsSimple
      /// nonzero), it returns 1 without touching any field. Otherwise the loop runs until it meets
      /// a node with the start tag's name that is not node type 1, or until the error value drops
      /// to 0 or below.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Each pass tries every field test in declaration order, and each match reads on to
            // the next node, so consecutive elements in that order are all consumed in one pass.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppId") )
               {
                  // The text is parsed with "." as the decimal separator and narrowed to the
                  // field's type; each numeric field below is read the same way.
                  gxTv_SdtCAAppSDT_Caappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     // readOk reflects the result of the previous Read, not the Read on the
                     // following line.
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppDsc") )
               {
                  gxTv_SdtCAAppSDT_Caappdsc = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppAudReq") )
               {
                  gxTv_SdtCAAppSDT_Caappaudreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppTyp") )
               {
                  gxTv_SdtCAAppSDT_Caapptyp = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppEstReq") )
               {
                  gxTv_SdtCAAppSDT_Caappestreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppPathFdr") )
               {
                  gxTv_SdtCAAppSDT_Caapppathfdr = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppSchReq") )
               {
                  gxTv_SdtCAAppSDT_Caappschreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAAppSchIdxPath") )
               {
                  gxTv_SdtCAAppSDT_Caappschidxpath = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matches no field appends the tag and the raw XML to
               // context.sSOAPErrMsg and sets the result to minus the pass count; an unknown
               // element met on the second pass, for example, gives -2 and ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( );
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Passes includeState as true; the overload below never reads that flag.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes the eight fields as child elements in a fixed order. A name or namespace that is
      /// empty or only blanks falls back to "CAAppSDT" or "GXflow".
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "CAAppSDT";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the 10-character marker "[*:nosend]" writes no root xmlns
         // and is cut down to the rest, so "[*:nosend]GXflow" becomes "GXflow". Any other
         // namespace is written as xmlns on the root.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are formatted by Str with no decimals, width 10 for the id and width 1 for the
         // short fields, then trimmed of padding; strings are only right-trimmed.
         oWriter.WriteElement("CAAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAAppSDT_Caappid), 10, 0)));
         // When the effective namespace is not "GXflow", an xmlns="GXflow" attribute is written
         // after each child element, so with "[*:nosend]GXflow" none is written at all.
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppDsc", StringUtil.RTrim( gxTv_SdtCAAppSDT_Caappdsc));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppAudReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAAppSDT_Caappaudreq), 1, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppTyp", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAAppSDT_Caapptyp), 1, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppEstReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAAppSDT_Caappestreq), 1, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppPathFdr", StringUtil.RTrim( gxTv_SdtCAAppSDT_Caapppathfdr));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppSchReq", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAAppSDT_Caappschreq), 1, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAppSchIdxPath", StringUtil.RTrim( gxTv_SdtCAAppSDT_Caappschidxpath));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         // Uses includeState true, which the overload does not consult.
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds the values under the same names and in the same order as the XML elements.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("CAAppId", gxTv_SdtCAAppSDT_Caappid, false);


         AddObjectProperty("CAAppDsc", gxTv_SdtCAAppSDT_Caappdsc, false);


         AddObjectProperty("CAAppAudReq", gxTv_SdtCAAppSDT_Caappaudreq, false);


         AddObjectProperty("CAAppTyp", gxTv_SdtCAAppSDT_Caapptyp, false);


         AddObjectProperty("CAAppEstReq", gxTv_SdtCAAppSDT_Caappestreq, false);


         AddObjectProperty("CAAppPathFdr", gxTv_SdtCAAppSDT_Caapppathfdr, false);


         AddObjectProperty("CAAppSchReq", gxTv_SdtCAAppSDT_Caappschreq, false);


         AddObjectProperty("CAAppSchIdxPath", gxTv_SdtCAAppSDT_Caappschidxpath, false);
         return  ;
      }



      /// <summary>
      /// Each gxTpr_ property reads and writes its backing field with no checks; the SoapElement
      /// and XmlElement names are the ones XmlSerializer uses in ToXml and FromXml.
      /// </summary>
      [SoapElement(ElementName = "CAAppId" )]
      [XmlElement(ElementName = "CAAppId"   )]
      public long gxTpr_Caappid
      {
         get {
            return gxTv_SdtCAAppSDT_Caappid ;
         }

         set {
            gxTv_SdtCAAppSDT_Caappid = value;
         }

      }

      [SoapElement(ElementName = "CAAppDsc" )]
      [XmlElement(ElementName = "CAAppDsc"   )]
      public string gxTpr_Caappdsc
      {
         get {
            return gxTv_SdtCAAppSDT_Caappdsc ;
         }

         set {
            gxTv_SdtCAAppSDT_Caappdsc = value;
         }

      }

      [SoapElement(ElementName = "CAAppAudReq" )]
      [XmlElement(ElementName = "CAAppAudReq"   )]
      public short gxTpr_Caappaudreq
      {
         get {
            return gxTv_SdtCAAppSDT_Caappaudreq ;
         }

         set {
            gxTv_SdtCAAppSDT_Caappaudreq = value;
         }

      }

      [SoapElement(ElementName = "CAAppTyp" )]
      [XmlElement(ElementName = "CAAppTyp"   )]
      public short gxTpr_Caapptyp
      {
         get {
            return gxTv_SdtCAAppSDT_Caapptyp ;
         }

         set {
            gxTv_SdtCAAppSDT_Caapptyp = value;
         }

      }

      [SoapElement(ElementName = "CAAppEstReq" )]
      [XmlElement(ElementName = "CAAppEstReq"   )]
      public short gxTpr_Caappestreq
      {
         get {
            return gxTv_SdtCAAppSDT_Caappestreq ;
         }

         set {
            gxTv_SdtCAAppSDT_Caappestreq = value;
         }

      }

      [SoapElement(ElementName = "CAAppPathFdr" )]
      [XmlElement(ElementName = "CAAppPathFdr"   )]
      public string gxTpr_Caapppathfdr
      {
         get {
            return gxTv_SdtCAAppSDT_Caapppathfdr ;
         }

         set {
            gxTv_SdtCAAppSDT_Caapppathfdr = value;
         }

      }

      [SoapElement(ElementName = "CAAppSchReq" )]
      [XmlElement(ElementName = "CAAppSchReq"   )]
      public short gxTpr_Caappschreq
      {
         get {
            return gxTv_SdtCAAppSDT_Caappschreq ;
         }

         set {
            gxTv_SdtCAAppSDT_Caappschreq = value;
         }

      }

      [SoapElement(ElementName = "CAAppSchIdxPath" )]
      [XmlElement(ElementName = "CAAppSchIdxPath"   )]
      public string gxTpr_Caappschidxpath
      {
         get {
            return gxTv_SdtCAAppSDT_Caappschidxpath ;
         }

         set {
            gxTv_SdtCAAppSDT_Caappschidxpath = value;
         }

      }

      /// <summary>
      /// Resets the three strings and sTagName to empty; the numeric fields keep whatever values
      /// they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCAAppSDT_Caappdsc = "";
         gxTv_SdtCAAppSDT_Caapppathfdr = "";
         gxTv_SdtCAAppSDT_Caappschidxpath = "";
         sTagName = "";
         return  ;
      }



      /// <summary>
      /// readxml, writexml and ToJSON read and write these backing fields directly instead of going
      /// through the properties.
      /// </summary>
      protected short gxTv_SdtCAAppSDT_Caappaudreq;
      protected short gxTv_SdtCAAppSDT_Caapptyp;
      protected short gxTv_SdtCAAppSDT_Caappestreq;
      protected short gxTv_SdtCAAppSDT_Caappschreq;
      protected long gxTv_SdtCAAppSDT_Caappid;
      protected string gxTv_SdtCAAppSDT_Caappdsc;
      protected string gxTv_SdtCAAppSDT_Caapppathfdr;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml's loop, kept on the
      /// instance.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      protected string gxTv_SdtCAAppSDT_Caappschidxpath;
   }

   /// <summary>
   /// Exposes a wrapped SdtCAAppSDT to DataContract serialization in the "GXflow" namespace; the
   /// DataMember Order values fix the member sequence from 0 to 7.
   /// </summary>
   [DataContract(Name = @"CAAppSDT", Namespace = "GXflow")]
   public class SdtCAAppSDT_RESTInterface : GxGenericCollectionItem<SdtCAAppSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCAAppSDT_RESTInterface( ) : base()
      {
      }

      public SdtCAAppSDT_RESTInterface( SdtCAAppSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name = "CAAppId", Order = 0)]
      public  string gxTpr_Caappid
      {
         get {
            // The id goes out as text, formatted with width 10 and no decimals and then
            // left-trimmed; the setter parses the text back with "." as the decimal separator.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Caappid), 10, 0));
         }

         set {
            sdt.gxTpr_Caappid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = "CAAppDsc", Order = 1)]
      public  string gxTpr_Caappdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Caappdsc);
         }

         set {
            sdt.gxTpr_Caappdsc = value;
         }

      }

      [DataMember(Name = "CAAppAudReq", Order = 2)]
      public  Nullable<short> gxTpr_Caappaudreq
      {
         get {
            return sdt.gxTpr_Caappaudreq;
         }

         set {
            // A null value is stored as 0, so after setting, a missing value cannot be told apart
            // from 0; the other nullable short members behave the same way.
            sdt.gxTpr_Caappaudreq = (short)value.GetValueOrDefault();;
         }

      }

      [DataMember(Name = "CAAppTyp", Order = 3)]
      public  Nullable<short> gxTpr_Caapptyp
      {
         get {
            return sdt.gxTpr_Caapptyp;
         }

         set {
            sdt.gxTpr_Caapptyp = (short)value.GetValueOrDefault();;
         }

      }

      [DataMember(Name = "CAAppEstReq", Order = 4)]
      public  Nullable<short> gxTpr_Caappestreq
      {
         get {
            return sdt.gxTpr_Caappestreq;
         }

         set {
            sdt.gxTpr_Caappestreq = (short)value.GetValueOrDefault();;
         }

      }

      [DataMember(Name = "CAAppPathFdr", Order = 5)]
      public  string gxTpr_Caapppathfdr
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Caapppathfdr);
         }

         set {
            sdt.gxTpr_Caapppathfdr = value;
         }

      }

      [DataMember(Name = "CAAppSchReq", Order = 6)]
      public  Nullable<short> gxTpr_Caappschreq
      {
         get {
            return sdt.gxTpr_Caappschreq;
         }

         set {
            sdt.gxTpr_Caappschreq = (short)value.GetValueOrDefault();;
         }

      }

      [DataMember(Name = "CAAppSchIdxPath", Order = 7)]
      public  string gxTpr_Caappschidxpath
      {
         get {
            // Returned as stored, without the RTrim the other two string members apply.
            return sdt.gxTpr_Caappschidxpath;
         }

         set {
            sdt.gxTpr_Caappschidxpath = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt value; the getter casts it to SdtCAAppSDT.
      /// </summary>
      public SdtCAAppSDT sdt
      {
         get {
            return (SdtCAAppSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract deserialization assigns members, so the setters above have an
      /// instance to write into; that instance comes from the parameterless constructor and so has
      /// no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCAAppSDT() ;
         }
      }

   }

}
