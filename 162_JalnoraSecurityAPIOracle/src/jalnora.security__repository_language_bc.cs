/*
 * Holds one record with an id, a name and a description, along with state values: a mode string,
 * modified and initialized flags, a "_Z" copy of each field and a null flag for the name and the
 * description. The record converts to and from XML in two ways. ToXml and FromXml go through
 * XmlSerializer and the gxTpr_ properties, while writexml and readxml walk the elements by hand
 * through the framework's reader and writer. ToJSON adds the same values as object properties.
 * Most property setters raise the Modified flag, so loading values through them marks the record
 * as changed.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   /// <summary>
   /// These attributes give the serialized root element the name "Repository.Language" in the
   /// "jalnora.security" namespace. Both ToXml and FromXml build their XmlSerializer from this
   /// type, so they depend on these names.
   /// </summary>
   [XmlRoot(ElementName="Repository.Language")]
   [XmlType(TypeName="Repository.Language" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRepository_Language : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// This table is static, so every instance shares it. JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// This flag is set to 1 by most property setters, and only the Modified setter or its
      /// SetNull puts it back to 0.
      /// </summary>
      short gxTv_SdtRepository_Language_Modified ;
      short gxTv_SdtRepository_Language_Initialized ;
      /// <summary>
      /// These two flags become 1 through the SetNull methods for the name or the description. They
      /// go back to 0 whenever that field's setter stores a value.
      /// </summary>
      short gxTv_SdtRepository_Language_Repnamelng_N ;
      short gxTv_SdtRepository_Language_Repdsclng_N ;
      /// <summary>
      /// These are scratch values for readxml. readOk records whether the current pass matched any
      /// element, and nOutParmCount counts the passes.
      /// </summary>
      short readOk ;
      short nOutParmCount ;
      string gxTv_SdtRepository_Language_Replngid ;
      string gxTv_SdtRepository_Language_Repnamelng ;
      string gxTv_SdtRepository_Language_Repdsclng ;
      string gxTv_SdtRepository_Language_Mode ;
      string gxTv_SdtRepository_Language_Replngid_Z ;
      string gxTv_SdtRepository_Language_Repnamelng_Z ;
      string gxTv_SdtRepository_Language_Repdsclng_Z ;
      /// <summary>
      /// readxml stores here the name of the element it started on, so it can tell when its closing
      /// tag has been reached.
      /// </summary>
      string sTagName ;
      System.Reflection.Assembly constructorCallingAssembly ;
      /// <summary>
      /// This constructor sets up no context and does not call initialize, so sTagName stays null
      /// until initialize runs. readxml writes to context.sSOAPErrMsg when it fails, so that path
      /// needs a context to have been set some other way.
      /// </summary>
      public SdtRepository_Language( )
      {
         gxTv_SdtRepository_Language_Replngid = "";
         gxTv_SdtRepository_Language_Repnamelng = "";
         gxTv_SdtRepository_Language_Repdsclng = "";
         gxTv_SdtRepository_Language_Mode = "";
         gxTv_SdtRepository_Language_Replngid_Z = "";
         gxTv_SdtRepository_Language_Repnamelng_Z = "";
         gxTv_SdtRepository_Language_Repdsclng_Z = "";
      }

      /// <summary>
      /// This constructor stores the context and records the calling assembly, then resets every
      /// string field through initialize.
      /// </summary>
      public SdtRepository_Language( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// The table is created empty on the first call. A Hashtable indexer returns null for a key
      /// that is absent, so any name without an entry maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]);
      }

      /// <summary>
      /// Every call returns a new set of fixed descriptors. The primary key is RepLngId, the single
      /// foreign key lists RepId with an empty map, and insert, update and delete are all allowed.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Language");
         metadata.Set("BT", "RepositoryLng");
         metadata.Set("PK", "[ \"RepLngId\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// The name argument is not used. sNameSpace becomes the default namespace of the serializer
      /// and is also bound to the empty prefix, so the elements come out without a prefix.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXml ;
         XmlSerializer xmlserializer ;
         XmlAttributeOverrides overrides;
         XmlAttributes overide;
         // When state is excluded, all eight state properties are marked XmlIgnore, so only
         // RepLngId, RepNameLng and RepDscLng are written. The empty type array and the null root
         // keep the attribute defaults for everything else.
         if (  ! includeState )
         {
            overrides = new XmlAttributeOverrides();
            overide = new XmlAttributes();
            overide.XmlIgnore = true;
            overrides.Add(GetType(), "gxTpr_Mode", overide);
            overrides.Add(GetType(), "gxTpr_Modified", overide);
            overrides.Add(GetType(), "gxTpr_Initialized", overide);
            overrides.Add(GetType(), "gxTpr_Replngid_Z", overide);
            overrides.Add(GetType(), "gxTpr_Repnamelng_Z", overide);
            overrides.Add(GetType(), "gxTpr_Repdsclng_Z", overide);
            overrides.Add(GetType(), "gxTpr_Repnamelng_N", overide);
            overrides.Add(GetType(), "gxTpr_Repdsclng_N", overide);
            xmlserializer = new XmlSerializer(GetType(), overrides, new System.Type[0], null, sNameSpace);
         }
         else
         {
            // With state included, every public gxTpr_ property is serialized. This is the form
            // FromXml copies back in full.
            xmlserializer = new XmlSerializer(GetType(), sNameSpace);
         }

         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream memoryStream = stream;
         XmlWriter xmlwriter;
         XmlWriterSettings settings = new XmlWriterSettings();
         // The XML declaration is written only when includeHeader is true. For example,
         // ToXml(false, false, ...) returns just the root element and its three data children.
         settings.OmitXmlDeclaration = !includeHeader ;
         xmlwriter = XmlWriter.Create( memoryStream, settings);
         XmlSerializerNamespaces ns ;
         ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         xmlserializer.Serialize(xmlwriter, this, ns);

         // The stream must be rewound before it is read back, or ReadToEnd would start at the end
         // and return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader( stream );
         sXml = streamReader.ReadToEnd();
         stream.Close();
         return sXml ;
      }

      public override  void FromXml( string s ,
                                     string name )
      {
         // Input that is empty or only whitespace returns at once and leaves every field as it
         // was. A null s would throw at Trim.
         if ( s.Trim().Length == 0 )return  ;
         SdtRepository_Language obj;
         // The namespace is fixed to "jalnora.security", whatever namespace ToXml was given, and
         // the name argument is not used.
         XmlSerializer xmlserializer = new XmlSerializer(GetType(), "jalnora.security");
         System.IO.StringReader reader = new System.IO.StringReader( s );
         obj = (SdtRepository_Language) xmlserializer.Deserialize(reader);
         reader.Close();
         // Values are copied through the setters and not into the fields, so the setters' side
         // effects run. Initialized and the _Z and _N setters run after Modified is copied, and
         // each sets Modified to 1, so Modified is 1 at the end. The name and description setters
         // also clear their null flags before the _N values are copied back over them.
         SdtRepository_Language BC = this;
         BC.gxTpr_Replngid = obj.gxTpr_Replngid;
         BC.gxTpr_Repnamelng = obj.gxTpr_Repnamelng;
         BC.gxTpr_Repdsclng = obj.gxTpr_Repdsclng;
         BC.gxTpr_Mode = obj.gxTpr_Mode;
         BC.gxTpr_Modified = obj.gxTpr_Modified;
         BC.gxTpr_Initialized = obj.gxTpr_Initialized;
         BC.gxTpr_Replngid_Z = obj.gxTpr_Replngid_Z;
         BC.gxTpr_Repnamelng_Z = obj.gxTpr_Repnamelng_Z;
         BC.gxTpr_Repdsclng_Z = obj.gxTpr_Repdsclng_Z;
         BC.gxTpr_Repnamelng_N = obj.gxTpr_Repnamelng_N;
         BC.gxTpr_Repdsclng_N = obj.gxTpr_Repdsclng_N;
      }

      /// <summary>
      /// This returns 1 for a simple element, or for a complex one whose children were all
      /// recognised. It returns a negative count when a pass matches nothing.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // When the reader reports a simple element, nothing is read and 1 is returned with the
         // fields unchanged.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop ends when the reader is back on a node named like the starting tag that is
            // not of node type 1, or when a read returns 0 or less. The end tag of the starting
            // element ends a normal read.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // These tests are separate ifs, not else-ifs, and each match advances the reader.
               // One pass can therefore take in several consecutive elements if they come in this
               // order, and the next test always looks at the node after the one just read.
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepLngId") )
               {
                  gxTv_SdtRepository_Language_Replngid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepNameLng") )
               {
                  gxTv_SdtRepository_Language_Repnamelng = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepDscLng") )
               {
                  gxTv_SdtRepository_Language_Repdsclng = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtRepository_Language_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  // The text is parsed with "." as the decimal separator and then truncated to a
                  // short. For example, "1" gives 1.
                  gxTv_SdtRepository_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtRepository_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepLngId_Z") )
               {
                  gxTv_SdtRepository_Language_Replngid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepNameLng_Z") )
               {
                  gxTv_SdtRepository_Language_Repnamelng_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepDscLng_Z") )
               {
                  gxTv_SdtRepository_Language_Repdsclng_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepNameLng_N") )
               {
                  gxTv_SdtRepository_Language_Repnamelng_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepDscLng_N") )
               {
                  gxTv_SdtRepository_Language_Repdsclng_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The count goes up by one on every pass, whether or not the pass matched anything.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matches no known element adds the tag name and the raw XML to the
               // context's SOAP error message. It then sets the result to minus the pass count,
               // which ends the loop. For example, an unknown element met on the third pass
               // returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// This overload always writes the state elements.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A null, empty or all-blank name falls back to the root element name
         // "Repository.Language".
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "Repository.Language";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the root. The marker is then cut off so later comparisons see only the
         // real namespace. For example, "[*:nosend]jalnora.security" leaves "jalnora.security",
         // and no child then gets its own xmlns.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // String values lose their trailing spaces before they are written.
         oWriter.WriteElement("RepLngId", StringUtil.RTrim( gxTv_SdtRepository_Language_Replngid));
         // Each child element gets an xmlns attribute whenever the effective namespace differs
         // from "jalnora.security", so the children stay in that namespace under a root of
         // another namespace.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepNameLng", StringUtil.RTrim( gxTv_SdtRepository_Language_Repnamelng));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepDscLng", StringUtil.RTrim( gxTv_SdtRepository_Language_Repdsclng));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Without state, only the three data elements appear. This matches what ToXml writes when
         // includeState is false.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRepository_Language_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The flag is formatted as a number of width 4 with no decimals and then trimmed. For
            // example, 1 becomes "   1" and then "1".
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Language_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Language_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepLngId_Z", StringUtil.RTrim( gxTv_SdtRepository_Language_Replngid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepNameLng_Z", StringUtil.RTrim( gxTv_SdtRepository_Language_Repnamelng_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepDscLng_Z", StringUtil.RTrim( gxTv_SdtRepository_Language_Repdsclng_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // These null flags are formatted with width 1, so a value of 1 is written as "1".
            oWriter.WriteElement("RepNameLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Language_Repnamelng_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepDscLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Language_Repdsclng_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// The parameterless form always includes the state values.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// The three data values are always added. The eight state values are added only when
      /// includeState is true, in the same order that writexml uses.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("RepLngId", gxTv_SdtRepository_Language_Replngid, false);
         AddObjectProperty("RepNameLng", gxTv_SdtRepository_Language_Repnamelng, false);
         AddObjectProperty("RepDscLng", gxTv_SdtRepository_Language_Repdsclng, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtRepository_Language_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtRepository_Language_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtRepository_Language_Initialized, false);
            AddObjectProperty("RepLngId_Z", gxTv_SdtRepository_Language_Replngid_Z, false);
            AddObjectProperty("RepNameLng_Z", gxTv_SdtRepository_Language_Repnamelng_Z, false);
            AddObjectProperty("RepDscLng_Z", gxTv_SdtRepository_Language_Repdsclng_Z, false);
            AddObjectProperty("RepNameLng_N", gxTv_SdtRepository_Language_Repnamelng_N, false);
            AddObjectProperty("RepDscLng_N", gxTv_SdtRepository_Language_Repdsclng_N, false);
         }
         return  ;
      }

      /// <summary>
      /// Setting the id raises Modified. The id has no null flag to clear.
      /// </summary>
      [  SoapElement( ElementName = "RepLngId" )]
      [  XmlElement( ElementName = "RepLngId"   )]
      public string gxTpr_Replngid
      {
         get {
            return gxTv_SdtRepository_Language_Replngid ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Replngid = (string)(value);
         }

      }

      /// <summary>
      /// Storing a name clears its null flag and raises Modified. A null value passed here is kept
      /// as null.
      /// </summary>
      [  SoapElement( ElementName = "RepNameLng" )]
      [  XmlElement( ElementName = "RepNameLng"   )]
      public string gxTpr_Repnamelng
      {
         get {
            return gxTv_SdtRepository_Language_Repnamelng ;
         }

         set {
            gxTv_SdtRepository_Language_Repnamelng_N = 0;
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Repnamelng = (string)(value);
         }

      }

      /// <summary>
      /// This empties the name and raises its null flag without touching Modified, whereas the
      /// setter would clear the flag again.
      /// </summary>
      public void gxTv_SdtRepository_Language_Repnamelng_SetNull( )
      {
         gxTv_SdtRepository_Language_Repnamelng = "";
         gxTv_SdtRepository_Language_Repnamelng_N = 1;
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Repnamelng_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RepDscLng" )]
      [  XmlElement( ElementName = "RepDscLng"   )]
      public string gxTpr_Repdsclng
      {
         get {
            return gxTv_SdtRepository_Language_Repdsclng ;
         }

         set {
            gxTv_SdtRepository_Language_Repdsclng_N = 0;
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Repdsclng = (string)(value);
         }

      }

      /// <summary>
      /// This empties the description and raises its null flag. Like the name version, it leaves
      /// Modified as it is.
      /// </summary>
      public void gxTv_SdtRepository_Language_Repdsclng_SetNull( )
      {
         gxTv_SdtRepository_Language_Repdsclng = "";
         gxTv_SdtRepository_Language_Repdsclng_N = 1;
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Repdsclng_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The Mode setter is one of only two setters that leave Modified unchanged.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRepository_Language_Mode ;
         }

         set {
            gxTv_SdtRepository_Language_Mode = (string)(value);
         }

      }

      public void gxTv_SdtRepository_Language_Mode_SetNull( )
      {
         gxTv_SdtRepository_Language_Mode = "";
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This setter only stores the value, so it is the only way to lower the flag other than
      /// SetNull, which sets it to 0.
      /// </summary>
      [  SoapElement( ElementName = "Modified" )]
      [  XmlElement( ElementName = "Modified"   )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtRepository_Language_Modified ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = (short)(value);
         }

      }

      public void gxTv_SdtRepository_Language_Modified_SetNull( )
      {
         gxTv_SdtRepository_Language_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Modified_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Setting Initialized also raises Modified, whatever value is given.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRepository_Language_Initialized ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtRepository_Language_Initialized_SetNull( )
      {
         gxTv_SdtRepository_Language_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Each _Z setter raises Modified along with storing its value. That is why the FromXml copy
      /// ends with Modified at 1.
      /// </summary>
      [  SoapElement( ElementName = "RepLngId_Z" )]
      [  XmlElement( ElementName = "RepLngId_Z"   )]
      public string gxTpr_Replngid_Z
      {
         get {
            return gxTv_SdtRepository_Language_Replngid_Z ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Replngid_Z = (string)(value);
         }

      }

      public void gxTv_SdtRepository_Language_Replngid_Z_SetNull( )
      {
         gxTv_SdtRepository_Language_Replngid_Z = "";
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Replngid_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RepNameLng_Z" )]
      [  XmlElement( ElementName = "RepNameLng_Z"   )]
      public string gxTpr_Repnamelng_Z
      {
         get {
            return gxTv_SdtRepository_Language_Repnamelng_Z ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Repnamelng_Z = (string)(value);
         }

      }

      public void gxTv_SdtRepository_Language_Repnamelng_Z_SetNull( )
      {
         gxTv_SdtRepository_Language_Repnamelng_Z = "";
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Repnamelng_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RepDscLng_Z" )]
      [  XmlElement( ElementName = "RepDscLng_Z"   )]
      public string gxTpr_Repdsclng_Z
      {
         get {
            return gxTv_SdtRepository_Language_Repdsclng_Z ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Repdsclng_Z = (string)(value);
         }

      }

      public void gxTv_SdtRepository_Language_Repdsclng_Z_SetNull( )
      {
         gxTv_SdtRepository_Language_Repdsclng_Z = "";
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Repdsclng_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Setting a null flag directly raises Modified. The name setter and SetNull change this flag
      /// without raising Modified themselves.
      /// </summary>
      [  SoapElement( ElementName = "RepNameLng_N" )]
      [  XmlElement( ElementName = "RepNameLng_N"   )]
      public short gxTpr_Repnamelng_N
      {
         get {
            return gxTv_SdtRepository_Language_Repnamelng_N ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Repnamelng_N = (short)(value);
         }

      }

      /// <summary>
      /// This resets the flag to 0, the same value the name setter leaves behind.
      /// </summary>
      public void gxTv_SdtRepository_Language_Repnamelng_N_SetNull( )
      {
         gxTv_SdtRepository_Language_Repnamelng_N = 0;
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Repnamelng_N_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "RepDscLng_N" )]
      [  XmlElement( ElementName = "RepDscLng_N"   )]
      public short gxTpr_Repdsclng_N
      {
         get {
            return gxTv_SdtRepository_Language_Repdsclng_N ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Repdsclng_N = (short)(value);
         }

      }

      public void gxTv_SdtRepository_Language_Repdsclng_N_SetNull( )
      {
         gxTv_SdtRepository_Language_Repdsclng_N = 0;
         return  ;
      }

      public bool gxTv_SdtRepository_Language_Repdsclng_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Every string field, including sTagName, is reset to empty. The short flags are not touched
      /// here, so they keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRepository_Language_Replngid = "";
         gxTv_SdtRepository_Language_Repnamelng = "";
         gxTv_SdtRepository_Language_Repdsclng = "";
         gxTv_SdtRepository_Language_Mode = "";
         gxTv_SdtRepository_Language_Replngid_Z = "";
         gxTv_SdtRepository_Language_Repnamelng_Z = "";
         gxTv_SdtRepository_Language_Repdsclng_Z = "";
         sTagName = "";
      }

   }

}
