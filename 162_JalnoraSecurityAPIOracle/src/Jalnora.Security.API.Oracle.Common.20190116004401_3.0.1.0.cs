/*
 * Holds a list of error records and moves it between its in-memory form and XML, JSON and a REST
 * data contract. writexml writes a wrapper element and hands the list to the collection's
 * writexmlcollection as "errors" with "Item" entries, and readxml walks the child elements of the
 * current element to fill the same collection. ToXml and FromXml use the .NET XmlSerializer
 * instead, driven by the attributes on gxTpr_Errors_GxObjectCollection, and FromXml copies only
 * the deserialized list onto this instance. Every path reads or writes one field,
 * gxTv_SdtGAMtwitterErrorsSDT_Errors, which the property getters create empty when it is null.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml;
using System.Runtime.Serialization;
using GeneXus.XML;

namespace Jalnora.Security.API
{
   /// <summary>
   /// Error list returned by the sign-in service; XML uses the "jalnora.security" namespace, and
   /// JSON and REST have a single "errors" member.
   /// </summary>
   [XmlRoot(ElementName="GAMtwitterErrorsSDT" )]
   [XmlType(TypeName="GAMtwitterErrorsSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   [XmlInclude(typeof(SdtGAMtwitterErrorSDT))]
   public class SdtGAMtwitterErrorsSDT : GxUserType
   {
      /// <summary>
      /// Adds nothing to its base type, but gives the XmlSerializer a separate type for array items
      /// named "GAMtwitterErrorSDT", so those and items named "Item" both read into the same error
      /// type.
      /// </summary>
      public class gxTv_SdtGAMtwitterErrorsSDT_Errors_SdtGAMtwitterErrorSDT_80compatibility: SdtGAMtwitterErrorSDT
      {
         public gxTv_SdtGAMtwitterErrorsSDT_Errors_SdtGAMtwitterErrorSDT_80compatibility(): base()
         {
         }
      }
      /// <summary>
      /// Leaves context unset and skips initialize, so sTagName stays null until readxml sets it;
      /// the REST wrapper's checkSdt builds instances this way.
      /// </summary>
      public SdtGAMtwitterErrorsSDT( )
      {
      }
      public SdtGAMtwitterErrorsSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      /// <summary>
      /// Static, so it is shared by every instance; nothing in this class adds entries, and a
      /// Hashtable gives null for a missing key, so JsonMap returns null for any value.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// An empty sNameSpace is passed on to the serializer unchanged; the "jalnora.security"
      /// default applies only in writexml.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLValue;
         XmlSerializer oSerializer = new XmlSerializer(GetType(), sNameSpace);
         MemoryStream oStream = new MemoryStream();
         XmlWriter oWriter = XmlWriter.Create(oStream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         oSerializer.Serialize(oWriter, this, ns);
         // Serializing leaves the stream position at its end, so it is rewound before the reader
         // reads the text back.
         oStream.Seek(0, SeekOrigin.Begin);

         StreamReader oStreamReader = new StreamReader(oStream);
         sXMLValue = oStreamReader.ReadToEnd();
         oStream.Close();
         return sXMLValue;
      }

      public override void FromXml(string s, string name)
      {
         // Input that is empty or only whitespace returns at once and leaves the current list as
         // it was.
         if ( s.Trim().Length == 0 ) return;
         SdtGAMtwitterErrorsSDT oDeserialized;
         XmlSerializer oSerializer = new XmlSerializer(GetType(), "jalnora.security");
         StringReader oStreamReader = new StringReader(s);
         oDeserialized = (SdtGAMtwitterErrorsSDT)oSerializer.Deserialize(oStreamReader);
         oStreamReader.Close();
         SdtGAMtwitterErrorsSDT oWritable = this;
         // The deserialized collection object itself is assigned, replacing the current list
         // rather than adding to it.
         oWritable.gxTpr_Errors = oDeserialized.gxTpr_Errors;
      }

      /// <summary>
      /// Returns a positive value once the closing tag of the starting element is reached; on a
      /// child it does not know, it appends a message to context.sSOAPErrMsg and returns minus the
      /// count of children visited. For example, "errors" followed by "foo" gives nOutParmCount 1
      /// and then 2, so the result is -2.
      /// </summary>
      public override short readxml(GXXMLReader oReader, string sName)
      {
         short readResult = 1;
         sTagName = oReader.Name;
         // When IsSimple is nonzero no children are walked and 1 is returned.
         if ( oReader.IsSimple == 0 )
         {
            readResult = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( readResult > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "errors") )
               {
                  if ( gxTv_SdtGAMtwitterErrorsSDT_Errors == null )
                  {
                     gxTv_SdtGAMtwitterErrorsSDT_Errors = new GxObjectCollection( context, "GAMtwitterErrorSDT", "jalnora.security", "SdtGAMtwitterErrorSDT", "Jalnora.Security.API.Oracle");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     // If the errors element is simple, no items are read, but readResult is still
                     // positive, so the element still counts as read.
                     readResult = gxTv_SdtGAMtwitterErrorsSDT_Errors.readxmlcollection(oReader, "errors", "Item");
                  }
                  if ( readResult > 0 )
                  {
                     readOk = 1;
                  }
                  // Moves past the errors element so the loop test sees the next sibling or the
                  // closing tag.
                  readResult = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  readResult = (short)(nOutParmCount*-1);
               }
            }
         }
         return readResult ;
      }

      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sCollectionNameSpace;
         if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "GAMtwitterErrorsSDT" ;
         }
         if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "jalnora.security" ;
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with the 10 characters "[*:nosend]" is treated as already
         // declared: the prefix is stripped and no xmlns attribute is written, so
         // "[*:nosend]jalnora.security" becomes "jalnora.security" without an attribute.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         // A null list writes an empty wrapper element.
         if ( gxTv_SdtGAMtwitterErrorsSDT_Errors != null )
         {
            // When this element is already in "jalnora.security", the collection gets the prefixed
            // form so it does not repeat the xmlns; otherwise it gets the plain name and declares
            // it itself.
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sCollectionNameSpace = "[*:nosend]" + "jalnora.security";
            }
            else
            {
               sCollectionNameSpace = "jalnora.security";
            }
            gxTv_SdtGAMtwitterErrorsSDT_Errors.writexmlcollection(oWriter, "errors", sCollectionNameSpace, "Item", sCollectionNameSpace);
         }
         oWriter.WriteEndElement();
      }

      #region Json
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // A null list leaves the "errors" member out, while an empty non-null list is still
         // added.
         if ( gxTv_SdtGAMtwitterErrorsSDT_Errors != null )
         {
            AddObjectProperty("errors", gxTv_SdtGAMtwitterErrorsSDT_Errors, false);
         }
      }

      #endregion
      /// <summary>
      /// The XmlSerializer sees the list only through this property, because gxTpr_Errors is marked
      /// XmlIgnore.
      /// </summary>
      [SoapElement(ElementName="errors" )]
      [XmlArray(ElementName="errors"  )]
      [XmlArrayItem(ElementName="GAMtwitterErrorSDT", IsNullable=false , Type= typeof( SdtGAMtwitterErrorsSDT.gxTv_SdtGAMtwitterErrorsSDT_Errors_SdtGAMtwitterErrorSDT_80compatibility), Namespace = "jalnora.security")]
      [XmlArrayItem(ElementName="Item"   , Type= typeof( SdtGAMtwitterErrorSDT ) , IsNullable=false, Namespace = "jalnora.security")]
      public GxObjectCollection gxTpr_Errors_GxObjectCollection
      {
         get {
            if ( gxTv_SdtGAMtwitterErrorsSDT_Errors == null )
            {
               gxTv_SdtGAMtwitterErrorsSDT_Errors = new GxObjectCollection( context, "GAMtwitterErrorSDT", "jalnora.security", "SdtGAMtwitterErrorSDT", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)(gxTv_SdtGAMtwitterErrorsSDT_Errors) ;
         }

         // The value replaces the field as given, so assigning null leaves the field null until
         // the next get creates a new empty list.
         set {
            if ( gxTv_SdtGAMtwitterErrorsSDT_Errors == null )
            {
               gxTv_SdtGAMtwitterErrorsSDT_Errors = new GxObjectCollection( context, "GAMtwitterErrorSDT", "jalnora.security", "SdtGAMtwitterErrorSDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtGAMtwitterErrorsSDT_Errors = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Errors
      {
         // Never returns null, so merely reading it makes
         // gxTv_SdtGAMtwitterErrorsSDT_Errors_IsNull return false from then on.
         get {
            if ( gxTv_SdtGAMtwitterErrorsSDT_Errors == null )
            {
               gxTv_SdtGAMtwitterErrorsSDT_Errors = new GxObjectCollection( context, "GAMtwitterErrorSDT", "jalnora.security", "SdtGAMtwitterErrorSDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtGAMtwitterErrorsSDT_Errors ;
         }

         set {
            gxTv_SdtGAMtwitterErrorsSDT_Errors = value;
         }
      }

      /// <summary>
      /// After this call, writexml and ToJSON leave the errors out until a getter creates a new
      /// list.
      /// </summary>
      public void gxTv_SdtGAMtwitterErrorsSDT_Errors_SetNull()
      {
         gxTv_SdtGAMtwitterErrorsSDT_Errors = null;
         return  ;
      }

      public bool gxTv_SdtGAMtwitterErrorsSDT_Errors_IsNull()
      {
         if ( gxTv_SdtGAMtwitterErrorsSDT_Errors == null )
         {
            return true ;
         }
         return false ;
      }

      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      #region Declaration
      /// <summary>
      /// Working state for readxml, kept on the instance between loop passes.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      [ObjectCollection(ItemType=typeof( SdtGAMtwitterErrorSDT ))]
      protected IGxCollection gxTv_SdtGAMtwitterErrorsSDT_Errors=null ;
      #endregion
   }
   #region Rest interface
   /// <summary>
   /// DataContract view used for REST, holding an SdtGAMtwitterErrorsSDT in the base Sdt and
   /// exposing only "errors".
   /// </summary>
   [DataContract(Name = @"GAMtwitterErrorsSDT", Namespace = "jalnora.security")]
   public class SdtGAMtwitterErrorsSDT_RESTInterface : GxGenericCollectionItem<SdtGAMtwitterErrorsSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMtwitterErrorsSDT_RESTInterface( ) : base()
      {
      }

      public SdtGAMtwitterErrorsSDT_RESTInterface( SdtGAMtwitterErrorsSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="errors", Order=0)]
      public GxGenericCollection<SdtGAMtwitterErrorSDT_RESTInterface> gxTpr_Errors
      {
         get {
            // Each get wraps the current list in a new GxGenericCollection; the setter loads the
            // incoming items into sdt's list through LoadCollection.
            return new GxGenericCollection<SdtGAMtwitterErrorSDT_RESTInterface>(sdt.gxTpr_Errors) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Errors);
         }

      }


      #endregion

      public SdtGAMtwitterErrorsSDT sdt
      {
         get {
            return (SdtGAMtwitterErrorsSDT)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so sdt would be null when the
      /// property setters run; this creates an empty one first.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMtwitterErrorsSDT() ;
         }
      }
   }
   #endregion
}
