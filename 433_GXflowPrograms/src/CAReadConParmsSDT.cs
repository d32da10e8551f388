/*
 * Holds three values, a nested CAError object, a short CACommit and a CAResp string, and moves
 * them in and out of XML, JSON and a REST data contract. SdtCAReadConParmsSDT keeps the values in
 * protected fields behind gxTpr_ properties. readxml and writexml stream the values through the
 * GeneXus XML reader and writer, while ToXml and FromXml go through System.Xml.Serialization using
 * the attributes on the properties. SdtCAReadConParmsSDT_RESTInterface wraps one instance and
 * forwards each DataMember to it. Reading CAError creates the nested object on first use, which
 * changes what writexml and ToJSON emit afterwards.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlRoot(ElementName="CAReadConParmsSDT")]
   [XmlType(TypeName="CAReadConParmsSDT" , Namespace="GXflow" )]
   [XmlInclude(typeof(SdtCAErrSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCAReadConParmsSDT : GxUserType
   {
      /// <summary>
      /// Shared by all instances for JSON name mapping; it is created empty on first use and no
      /// code in this class adds entries, so JsonMap returns null for any name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Leaves context null and sTagName unset; only CAResp gets its empty default, and CAError
      /// stays null until it is first read through gxTpr_Caerror.
      /// </summary>
      public SdtCAReadConParmsSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtCAReadConParmsSDT_Caresp = "";
      }

      /// <summary>
      /// The context is kept for creating the nested CAError object and for collecting read errors
      /// in readxml.
      /// </summary>
      public SdtCAReadConParmsSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable getMapper( )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return mapper ;
      }

      public override string JsonMap(string value) {
         return (string)getMapper()[value];
      }

      #endregion

      /// <summary>
      /// Serializes through XmlSerializer with sNameSpace as the default namespace mapped to an
      /// empty prefix, so elements carry no prefix; the XML declaration is written only when
      /// includeHeader is true, and the stream is rewound before it is read back into the returned
      /// string.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         System.Xml.Serialization.XmlSerializer oXmlTransformSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream oStream = new System.IO.MemoryStream();
         System.Xml.XmlWriter oWriter = System.Xml.XmlWriter.Create(oStream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         oXmlTransformSerializer.Serialize(oWriter, this, ns);
         oStream.Seek(0,System.IO.SeekOrigin.Begin);
         System.IO.StreamReader oStreamReader = new System.IO.StreamReader(oStream);
         sXml = oStreamReader.ReadToEnd();
         oStream.Close();
         return sXml ;
      }
      /// <summary>
      /// Blank or whitespace-only input returns at once and leaves the object unchanged; otherwise
      /// the text is deserialized in the GXflow namespace into a separate instance whose properties
      /// are copied onto this one, so this object keeps its own context.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 ) return ;
         System.Xml.Serialization.XmlSerializer oXmlTransformSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader oStringReader = new System.IO.StringReader(s);
         SdtCAReadConParmsSDT sdtaux = (SdtCAReadConParmsSDT)(oXmlTransformSerializer.Deserialize(oStringReader)) ;
         oStringReader.Close();
         SdtCAReadConParmsSDT sdt = this ;
         // Reading sdtaux.gxTpr_Caerror creates an empty CAError when the XML had none, so CAError
         // is not null after FromXml.
         sdt.gxTpr_Caerror = sdtaux.gxTpr_Caerror;
         sdt.gxTpr_Cacommit = sdtaux.gxTpr_Cacommit;
         sdt.gxTpr_Caresp = sdtaux.gxTpr_Caresp;
      }

      /// <summary>
      /// Reads the element under the reader, remembering its name in sTagName, and loops over the
      /// children until it reaches a node with that name whose NodeType is not 1, or until a read
      /// returns a non-positive code. When IsSimple is nonzero, nothing is read and 1 is returned
      /// with the values unchanged. The result is positive on success, and on an unknown child it
      /// is minus the pass count: for example, -2 when the second pass matches nothing.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if (oReader.IsSimple == 0)
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // readOk marks whether this pass matched a known child; the three checks are
               // separate ifs, so children arriving in CAError, CACommit, CAResp order can all be
               // consumed in one pass.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAError") )
               {
                  if ( gxTv_SdtCAReadConParmsSDT_Caerror == null )
                  {
                     gxTv_SdtCAReadConParmsSDT_Caerror = new SdtCAErrSDT(context);
                  }
                  // An empty CAError without attributes is not delegated and only leaves the newly
                  // created default object in place.
                  if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
                  {
                     GXSoapError = gxTv_SdtCAReadConParmsSDT_Caerror.readxml(oReader, "CAError");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACommit") )
               {
                  // The text is parsed with '.' as decimal separator and cast to short.
                  gxTv_SdtCAReadConParmsSDT_Cacommit = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAResp") )
               {
                  gxTv_SdtCAReadConParmsSDT_Caresp = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts loop passes, not children, and feeds the negative error code below.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // Appends to, rather than replaces, the context's SOAP error text, adding the
                  // raw XML at the reader's position; the negative code then ends the loop.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// An empty name or namespace falls back to CAReadConParmsSDT and GXflow. A namespace
      /// starting with the 10-character marker [*:nosend] writes no xmlns attribute and is
      /// stripped, so "[*:nosend]GXflow" continues as "GXflow".
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "CAReadConParmsSDT";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // CAError is written only when the field is not null; if this element is already in
         // GXflow, the child receives the nosend marker so it does not redeclare GXflow, and
         // otherwise it declares GXflow itself.
         if ( gxTv_SdtCAReadConParmsSDT_Caerror != null )
         {
            string sNameSpaceTemp ;
            if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
            {
               sNameSpaceTemp = "[*:nosend]GXflow" ;
            }
            else
            {
               sNameSpaceTemp = "GXflow" ;
            }
            gxTv_SdtCAReadConParmsSDT_Caerror.writexml(oWriter, "CAError", sNameSpaceTemp);
         }
         // Formatted at width 1 with no decimals and trimmed, e.g. 1 becomes "1".
         oWriter.WriteElement("CACommit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAReadConParmsSDT_Cacommit), 1, 0)));
         // When the enclosing namespace is not GXflow, an xmlns attribute for GXflow is written
         // right after each child element.
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Trailing spaces of CAResp are dropped on output.
         oWriter.WriteElement("CAResp", StringUtil.RTrim( gxTv_SdtCAReadConParmsSDT_Caresp));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// CAError appears only when the field is non-null, while CACommit and CAResp are always
      /// added.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtCAReadConParmsSDT_Caerror != null )
         {
            AddObjectProperty("CAError", gxTv_SdtCAReadConParmsSDT_Caerror, false);
         }


         AddObjectProperty("CACommit", gxTv_SdtCAReadConParmsSDT_Cacommit, false);


         AddObjectProperty("CAResp", gxTv_SdtCAReadConParmsSDT_Caresp, false);
         return;
      }
      /// <summary>
      /// Reading creates an empty CAError with this object's context when none exists, so a mere
      /// read makes the element appear in later writexml and ToJSON output;
      /// gxTv_SdtCAReadConParmsSDT_Caerror_IsNull tests without creating it.
      /// </summary>
      [SoapElement(ElementName="CAError")]
      [XmlElement(ElementName="CAError")]
      public SdtCAErrSDT gxTpr_Caerror
      {
         get {
            if ( gxTv_SdtCAReadConParmsSDT_Caerror == null )
            {
               gxTv_SdtCAReadConParmsSDT_Caerror = new SdtCAErrSDT(context);
            }
            return gxTv_SdtCAReadConParmsSDT_Caerror ;
         }

         set {
            gxTv_SdtCAReadConParmsSDT_Caerror = value;
         }

      }

      /// <summary>
      /// Clearing the field removes CAError from writexml and ToJSON output until the getter
      /// recreates it.
      /// </summary>
      public void gxTv_SdtCAReadConParmsSDT_Caerror_SetNull( )
      {
         gxTv_SdtCAReadConParmsSDT_Caerror = null;
         return  ;
      }

      public bool gxTv_SdtCAReadConParmsSDT_Caerror_IsNull( )
      {
         if ( gxTv_SdtCAReadConParmsSDT_Caerror == null )
         {
            return true ;
         }
         return false ;
      }

      [XmlElement(ElementName="CACommit")]
      [SoapElement(ElementName="CACommit")]
      public short gxTpr_Cacommit
      {
         get {
            return gxTv_SdtCAReadConParmsSDT_Cacommit ;
         }

         set {
            gxTv_SdtCAReadConParmsSDT_Cacommit = value;
         }

      }

      [SoapElement(ElementName="CAResp")]
      [XmlElement(ElementName="CAResp")]
      public string gxTpr_Caresp
      {
         get {
            return gxTv_SdtCAReadConParmsSDT_Caresp ;
         }

         set {
            gxTv_SdtCAReadConParmsSDT_Caresp = value;
         }

      }

      /// <summary>
      /// Resets CAResp and sTagName only; CACommit and CAError keep their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCAReadConParmsSDT_Caresp = "";
         sTagName = "";
         return  ;
      }

      protected short gxTv_SdtCAReadConParmsSDT_Cacommit;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state of readxml, held on the instance.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtCAReadConParmsSDT_Caresp;
      protected string sTagName;
      protected SdtCAErrSDT gxTv_SdtCAReadConParmsSDT_Caerror=null;
   }

   /// <summary>
   /// Exposes the wrapped object as a data contract; every property reads and writes through sdt.
   /// </summary>
   [DataContract(Name="CAReadConParmsSDT", Namespace="GXflow")]
   public class SdtCAReadConParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAReadConParmsSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCAReadConParmsSDT_RESTInterface( ) : base()
      {
      }

      public SdtCAReadConParmsSDT_RESTInterface( SdtCAReadConParmsSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="CAError", Order=0)]
      public SdtCAErrSDT_RESTInterface gxTpr_Caerror
      {
         // Builds a new wrapper on each read over the object's CAError, which the object's getter
         // creates if missing, so CAError is always present in REST output.
         get {
            return new SdtCAErrSDT_RESTInterface(sdt.gxTpr_Caerror) ;
         }

         set {
            sdt.gxTpr_Caerror = value.sdt ;
         }

      }

      [DataMember(Name="CACommit", Order=1)]

      public  Nullable<short> gxTpr_Cacommit
      {
         get {
            return sdt.gxTpr_Cacommit ;
         }

         // A null CACommit from the client is stored as 0.
         set {
            sdt.gxTpr_Cacommit = (short)((value.HasValue) ? value.Value : 0);
         }

      }

      [DataMember(Name="CAResp", Order=2)]

      public  string gxTpr_Caresp
      {
         // Trailing spaces are trimmed only in this view, not in the stored value.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Caresp) ;
         }

         set {
            sdt.gxTpr_Caresp = value;
         }

      }
      #endregion

      public SdtCAReadConParmsSDT sdt
      {
         get {
            return (SdtCAReadConParmsSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract deserialization sets members, so the setters above have an
      /// object to write into; that object is created without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCAReadConParmsSDT() ;
         }
      }
   }
}
