/*
 * Holds one pair of strings, an id and a value, and converts it to and from XML in the "GAM"
 * namespace and to JSON, with a DataContract wrapper that exposes the same pair for REST. XML goes
 * two ways: ToXml and FromXml run an XmlSerializer guided by the attributes on the two properties,
 * while readxml and writexml walk a GXXMLReader or GXXMLWriter one element at a time. Every path
 * reads and writes the same two protected backing fields. readxml writes its error text into
 * context, so it needs an instance built with the context-taking constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Jalnora.Security.API
{
        [XmlType(TypeName =  "WSAdditionalParametersSDT.Item" , Namespace = "GAM" )]
        [XmlRoot(ElementName = "WSAdditionalParametersSDT.Item")]
        [XmlSerializerFormat]
        [Serializable]public class SdtWSAdditionalParametersSDT_Item : GxUserType
        {
        /// <summary>
        /// Shared by all instances and created on the first JsonMap call. The Hashtable indexer
        /// returns null for a missing key, so JsonMap returns null for any name the table does not
        /// hold.
        /// </summary>
        private static Hashtable mapper;
              /// <summary>
              /// Leaves context unset. Both fields start as empty strings, so the getters return no
              /// null until a setter stores one.
              /// </summary>
              public SdtWSAdditionalParametersSDT_Item( )
              {
                     /* Constructor for serialization */
                     gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparid = "";
                     gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparvalue = "";
              }

              /// <summary>
              /// Stores the context first, then calls initialize, which also clears sTagName.
              /// </summary>
              public SdtWSAdditionalParametersSDT_Item( IGxContext context )
              {
                     this.context = context;
                     initialize();
              }

              public override string JsonMap( string value )
              {
                     if ( mapper == null )
                     {
                            mapper = new Hashtable();
                     }
                     return (string)mapper[value];
              }

              public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
              {
                     string sXMLSerialized;
                     // The serializer uses the runtime type and takes sNameSpace as its default
                     // namespace, so element names come from the XmlElement attributes on the
                     // properties.
                     XmlSerializer S =  new XmlSerializer( this.GetType(), sNameSpace);
                     System.IO.MemoryStream  ms =   new System.IO.MemoryStream ();
                     System.Xml.XmlWriter xtw;
                     XmlSerializerNamespaces ns;
                     System.IO.StreamReader sr;
                     System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings ();
                     // When includeHeader is false, the <?xml ...?> declaration is left out.
                     writerSettings.OmitXmlDeclaration = (includeHeader==false) ;
                     xtw =  System.Xml.XmlWriter.Create( ms , writerSettings);
                     ns = new XmlSerializerNamespaces();
#pragma warning disable CS0618
                     // Maps the empty prefix to sNameSpace so that elements are written without a
                     // prefix.
                     ns.Add("",sNameSpace);
                     S.Serialize(xtw, this,ns);
#pragma warning restore CS0618
                     // Writing leaves the stream position at its end. Without this rewind,
                     // ReadToEnd would return nothing.
                     ms.Seek(0, System.IO.SeekOrigin.Begin) ;
                     sr = new System.IO.StreamReader(ms);
                     sXMLSerialized = sr.ReadToEnd();
                     ms.Close();
                     return sXMLSerialized ;

              }

              public override void FromXml( string s ,  string name )
              {
                     // Blank or whitespace-only input returns early and leaves the current values
                     // unchanged.
                     if ( s.Trim().Length ==  0   )
                     {
                            return ;
                     }
                     SdtWSAdditionalParametersSDT_Item sdt = null;
                     // The namespace is fixed to "GAM" whatever name is passed.
                     XmlSerializer S = new XmlSerializer( this.GetType(), "GAM");
                     System.IO.StringReader rdr = new System.IO.StringReader( s);
#pragma warning disable CS0618
                     sdt = (SdtWSAdditionalParametersSDT_Item)( S.Deserialize(rdr));
#pragma warning restore CS0618
                     rdr.Close();

                     // Copies the values out of the temporary instance, so callers keep using this
                     // same object.
                     this.gxTpr_Gamaddparid = sdt.gxTpr_Gamaddparid;
                     this.gxTpr_Gamaddparvalue = sdt.gxTpr_Gamaddparvalue;
              }

              /// <summary>
              /// Returns a status: 1 when the element is simple (empty) or every child matched, and
              /// a negative number when a child does not match, namely minus the number of passes
              /// made. For example, an unknown third child ends the loop with -3.
              /// </summary>
              public override System.Int16 readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
              {
                     short GXSoapError = 1;
                     // Remembers the opening tag so the loop can stop at the matching end tag. It
                     // stops when a non-element node has that name or when a Read fails.
                     sTagName = oReader.Name ;
                     if ( ! ( oReader.IsSimple != 0 ) )
                     {
                            GXSoapError = oReader.Read() ;
                            nOutParmCount = 0 ;
                            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
                            {
                                   readOk = 0 ;
                                   // Both checks run in every pass. Once the first match advances
                                   // the reader, the second check can take the next node in the
                                   // same pass.
                                   if ( StringUtil.StrCmp2(oReader.LocalName, "GAMAddParId") )
                                   {
                                          gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparid = oReader.Value;
                                          if ( GXSoapError > 0 )
                                          {
                                                 readOk = 1 ;
                                          }
                                          GXSoapError = oReader.Read() ;
                                   }
                                   if ( StringUtil.StrCmp2(oReader.LocalName, "GAMAddParValue") )
                                   {
                                          gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparvalue = oReader.Value;
                                          if ( GXSoapError > 0 )
                                          {
                                                 readOk = 1 ;
                                          }
                                          GXSoapError = oReader.Read() ;
                                   }
                                   nOutParmCount = (short)(nOutParmCount+1);
                                   // No child matched in this pass. The raw XML goes into the
                                   // error message, and the negative status ends the loop.
                                   if ( readOk == 0 )
                                   {
                                          context.sSOAPErrMsg += "Error reading " + sTagName + "" + StringUtil.NewLine() ;
                                          context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML() ;
                                          GXSoapError = (short)(nOutParmCount*-1) ;
                                   }
                            }
                     }
                     return GXSoapError ;
              }

              public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
              {
                     // Calls the full overload with sIncludeState set to true.
                     writexml(oWriter, sName, sNameSpace, true);
              }
              public  override  void  writexml(GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
              {
                     // A blank or space-only name falls back to the type's XML name.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
                     {
                            sName = "WSAdditionalParametersSDT.Item";
                     }
                     oWriter.WriteStartElement(sName);
                     // A namespace that starts with the 10-character marker "[*:nosend]"
                     // suppresses the outer xmlns attribute, and the marker is then stripped. For
                     // example, "[*:nosend]GAM" becomes "GAM", so the checks below also skip their
                     // attributes.
                     if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
                     {
                            oWriter.WriteAttribute("xmlns", sNameSpace);
                     }
                     else
                     {
                            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
                     }
                     // RTrim drops trailing spaces from each value before it is written.
                     oWriter.WriteElement("GAMAddParId", StringUtil.RTrim( gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparid));
                     // If the effective namespace is not "GAM", an xmlns="GAM" attribute is
                     // written after each child element.
                     if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
                     {
                            oWriter.WriteAttribute("xmlns", "GAM");
                     }
                     oWriter.WriteElement("GAMAddParValue", StringUtil.RTrim( gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparvalue));
                     if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
                     {
                            oWriter.WriteAttribute("xmlns", "GAM");
                     }
                     oWriter.WriteEndElement();
              }

              public override void ToJSON( )
              {
                     // Calls the overload with includeState set to true.
                     ToJSON(true) ;
                     return  ;
              }

              public override void ToJSON( bool includeState )
              {
                     // Uses the same names as the XML elements. Unlike writexml and the REST
                     // getters, these values are not trimmed.
                     AddObjectProperty("GAMAddParId", gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparid, false);
                     AddObjectProperty("GAMAddParValue", gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparvalue, false);
                     return  ;
              }



              /// <summary>
              /// These names are used by XmlSerializer in ToXml and FromXml and by SOAP
              /// serialization.
              /// </summary>
              [SoapElement(ElementName="GAMAddParId" )]
              [XmlElement(ElementName="GAMAddParId"   )]
              public  string gxTpr_Gamaddparid
              {
                     get {
                            return gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparid ;
                     }

                     set {
                            gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparid = value;
                     }

              }
              [SoapElement(ElementName="GAMAddParValue" )]
              [XmlElement(ElementName="GAMAddParValue"   )]
              public  string gxTpr_Gamaddparvalue
              {
                     get {
                            return gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparvalue ;
                     }

                     set {
                            gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparvalue = value;
                     }

              }

              /// <summary>
              /// Resets both values and the tag name that readxml uses.
              /// </summary>
              public void initialize( )
              {
                     gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparid = "";
                     gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparvalue = "";
                     sTagName = "";
                     return  ;
              }



              /// <summary>
              /// Scratch state for readxml. readOk records whether the current pass matched a
              /// child, and nOutParmCount counts passes and supplies the size of the negative
              /// status.
              /// </summary>
              protected short readOk;
              protected short nOutParmCount;
              /// <summary>
              /// The backing fields that the properties, readxml, writexml and ToJSON all share.
              /// </summary>
              protected string gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparid;
              protected string gxTv_SdtWSAdditionalParametersSDT_Item_Gamaddparvalue;
              protected string sTagName;
        }
        /// <summary>
        /// The data contract uses the same name and namespace as the XML type. The wrapped item is
        /// held through the base class's Sdt.
        /// </summary>
        [DataContract(Name = @"WSAdditionalParametersSDT.Item", Namespace = "GAM")]
        public class SdtWSAdditionalParametersSDT_Item_RESTInterface : GxGenericCollectionItem<SdtWSAdditionalParametersSDT_Item>, System.Web.SessionState.IRequiresSessionState
        {
           public SdtWSAdditionalParametersSDT_Item_RESTInterface( ) : base()
           {
           }

           /// <summary>
           /// Wraps an existing item, so the setters below change that item directly.
           /// </summary>
           public SdtWSAdditionalParametersSDT_Item_RESTInterface( SdtWSAdditionalParametersSDT_Item psdt ) : base(psdt)
           {
           }

            #region Rest Properties
           /// <summary>
           /// Order fixes the member sequence at 0 then 1. The getter trims trailing spaces, and
           /// the setter stores the value as given.
           /// </summary>
           [DataMember(Name="GAMAddParId", Order=0)]
           public  String gxTpr_Gamaddparid
           {
                  get {
                         return StringUtil.RTrim( sdt.gxTpr_Gamaddparid) ;
                  }

                  set {
                         sdt.gxTpr_Gamaddparid = value;
                  }

           }

           /// <summary>
           /// Same as the id: trimmed on read, stored unchanged on write.
           /// </summary>
           [DataMember(Name="GAMAddParValue", Order=1)]
           public  String gxTpr_Gamaddparvalue
           {
                  get {
                         return StringUtil.RTrim( sdt.gxTpr_Gamaddparvalue) ;
                  }

                  set {
                         sdt.gxTpr_Gamaddparvalue = value;
                  }

           }

            #endregion

           /// <summary>
           /// A typed view of the base class's Sdt. The setter stores into it, and the getter casts
           /// back.
           /// </summary>
           public SdtWSAdditionalParametersSDT_Item sdt
           {
              get {
                     return (SdtWSAdditionalParametersSDT_Item)Sdt;
              }

              set {
                     Sdt = value;
              }

           }

           /// <summary>
           /// DataContractSerializer runs no constructor, so this hook creates an empty item before
           /// the members are assigned. Without it, the property setters would dereference a null
           /// sdt.
           /// </summary>
           [OnDeserializing]
           void checkSdt( StreamingContext ctx )
           {
                 if ( sdt == null )
                 {
                  sdt = new SdtWSAdditionalParametersSDT_Item() ;
                 }
           }
        }
}
