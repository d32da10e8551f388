/*
 * Holds one user record (ten text fields and a Birthday date) and converts it to and from XML and
 * JSON; a second class wraps it for REST data-contract serialization. There are two XML paths.
 * ToXml and FromXml hand the XmlElement-marked gxTpr_ properties to XmlSerializer. readxml and
 * writexml walk the child elements by hand through the GeneXus reader and writer. Across all paths
 * DateTime.MinValue stands for an empty Birthday. readxml needs an instance built with the
 * IGxContext constructor, because it uses context.localUtil and context.sSOAPErrMsg.
 */
using System;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Collections;
using System.IO;
using System.Web.SessionState;
using GeneXus.Properties;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="GAMExternalAuthorization_v10InSDT.User")]
   [XmlType(TypeName="GAMExternalAuthorization_v10InSDT.User" , Namespace="jalnora.security" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtGAMExternalAuthorization_v10InSDT_User : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. It sets the data fields to the same
      /// empty values as initialize, but it does not assign context and does not reset the scratch
      /// strings sTagName, sDateCnv and sNumToPad.
      /// </summary>
      public SdtGAMExternalAuthorization_v10InSDT_User( )
      {
         /* Constructor for serialization */
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Guid = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Namespace = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Authenticationtypename = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Name = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Login = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Email = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Externalid = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Firstname = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Lastname = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday = (DateTime)(DateTime.MinValue);
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Gender = "";
      }

      /// <summary>
      /// Runtime constructor: it stores the context first, then initialize puts every data field
      /// and scratch string into its empty state.
      /// </summary>
      public SdtGAMExternalAuthorization_v10InSDT_User(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// The mapper table is static, so every instance shares it, and it is created empty on first
      /// use. No code in this class adds entries, so a lookup here returns null for any key, since
      /// a Hashtable indexer gives null for a missing key.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      #region Xml Serialization 
      /// <summary>
      /// Only the public properties marked XmlElement are written: gxTpr_Birthday is XmlIgnore, so
      /// the date goes out through gxTpr_Birthday_Nullable. includeHeader switches the XML
      /// declaration on or off.
      /// </summary>
      public override String ToXml( bool includeHeader ,
                                    bool includeState   ,
                                    string name      ,
                                    string sNameSpace
                                  )
      {
         string sXML;
         XmlSerializer oSoap = new XmlSerializer(GetType(), sNameSpace);
         MemoryStream oStream = new MemoryStream() ;
         XmlWriter oWriter = XmlWriter.Create( oStream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader } ) ;

         // Mapping the empty prefix to sNameSpace makes that namespace the default, so the
         // elements come out without a prefix.
         XmlSerializerNamespaces custom = new XmlSerializerNamespaces();
         custom.Add(String.Empty, sNameSpace );

         oSoap.Serialize(oWriter, this, custom);

         // The serializer leaves the stream position at the end, so without this rewind ReadToEnd
         // would return an empty string.
         oStream.Seek(0,SeekOrigin.Begin);
         StreamReader sR = new StreamReader(oStream) ;
         sXML = sR.ReadToEnd();
         oStream.Close();
         return sXML ;
      }

      /// <summary>
      /// Empty or whitespace-only input returns at once and leaves every field as it was. A null
      /// string throws at Trim.
      /// </summary>
      public override void FromXml( string s ,
                                    string name
                                  )
      {
         if ( s.Trim().Length == 0 )
            return ;
         // Deserialization always expects the "jalnora.security" namespace, whatever namespace
         // ToXml was given, so XML produced with a different namespace will not read back here.
         XmlSerializer oSoap = new XmlSerializer(GetType(), "jalnora.security");
         StringReader sReader = new StringReader(s);
         // Deserialization builds a separate object; its values are then copied property by
         // property, so this instance keeps its own context and identity. Birthday is copied as a
         // DateTime, which the temporary object got from the nullable string setter.
         SdtGAMExternalAuthorization_v10InSDT_User smartObj= (SdtGAMExternalAuthorization_v10InSDT_User) oSoap.Deserialize(sReader);
         sReader.Close();
         this.gxTpr_Guid = smartObj.gxTpr_Guid;
         this.gxTpr_Namespace = smartObj.gxTpr_Namespace;
         this.gxTpr_Authenticationtypename = smartObj.gxTpr_Authenticationtypename;
         this.gxTpr_Name = smartObj.gxTpr_Name;
         this.gxTpr_Login = smartObj.gxTpr_Login;
         this.gxTpr_Email = smartObj.gxTpr_Email;
         this.gxTpr_Externalid = smartObj.gxTpr_Externalid;
         this.gxTpr_Firstname = smartObj.gxTpr_Firstname;
         this.gxTpr_Lastname = smartObj.gxTpr_Lastname;
         this.gxTpr_Birthday = smartObj.gxTpr_Birthday;
         this.gxTpr_Gender = smartObj.gxTpr_Gender;
      }

      /// <summary>
      /// Returns 1 when the outer element is simple (no children) or when every child is read.
      /// sTagName records the outer element's name. The loop runs until the reader is back on a
      /// node with that name whose node type is not 1, or until result drops to zero or below.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName
                                   )
      {
         short result = 1;
         sTagName = oReader.Name;
         if (oReader.IsSimple == 0)
         {
            result = oReader.Read();
            nOutParmCount = 0;
            // The checks below are separate ifs, not else-ifs. After one match advances the
            // reader, the next if tests the new node, so several elements that appear in this
            // listed order can be consumed in a single pass.
            while ((StringUtil.StrCmp(oReader.Name, sTagName ) != 0 || oReader.NodeType == 1) && result > 0)
            {
               // readOk is cleared on each pass. A pass in which no element name matches leaves it
               // at 0 and triggers the error branch at the bottom.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Guid = oReader.Value;
                  // A field counts as read only if the previous read succeeded. The value is
                  // stored either way before the reader moves on.
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "NameSpace") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Namespace = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AuthenticationTypeName") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Authenticationtypename = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Name = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Login") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Login = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "EMail") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Email = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ExternalId") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Externalid = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "FirstName") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Firstname = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "LastName") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Lastname = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Birthday") )
               {
                  // Both the all-zero date text and an xsi:nil attribute, which writexml emits for
                  // an empty date, map back to the empty value DateTime.MinValue.
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00") == 0 || oReader.ExistsAttribute("xsi:nil") == 1) 
                  {
                     gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday = DateTime.MinValue;
                  }
                  else
                  {
                     // Splits "YYYY-MM-DD" at 1-based positions 1 (length 4), 6 (length 2) and 9
                     // (length 2), using "." as the decimal separator for Val. For example,
                     // "1987-03-09" gives 1987, 3 and 9. Any text after the tenth character, such
                     // as a time, is ignored.
                     gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")));
                  }
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Gender") )
               {
                  gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Gender = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               // This counts loop passes, not fields read, so it feeds the negative error code
               // below.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // On an unknown element the message and the raw XML of that element are appended
                  // to context.sSOAPErrMsg rather than replacing it.
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: " + oReader.ReadRawXML();
                  // A negative result ends the loop and reports which pass failed. For example, a
                  // failure on the third pass returns -3.
                  result = (short)(nOutParmCount*-1);
               }
            }
         }
         return result ;
      }
      #endregion

      #region Base64
      /// <summary>
      /// Forwards with sIncludeState set to true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName     ,
                                     string sNameSpace
                                   )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// Writes the children in the same fixed order that readxml's checks expect, then closes the
      /// outer element. Text values are right-trimmed, so trailing spaces do not survive a write
      /// and read round trip.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName     ,
                                     string sNameSpace,
                                     bool sIncludeState
                                   )
      {
         // A null, empty or blank name falls back to the type's XML root name.
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "GAMExternalAuthorization_v10InSDT.User";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the outer element. The marker is then stripped so the later comparisons
         // see only the real namespace: "[*:nosend]jalnora.security" becomes "jalnora.security".
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Guid));
         // When the outer namespace is not "jalnora.security", each child element is followed by
         // its own xmlns attribute so the children still sit in "jalnora.security". This pattern
         // repeats after every element below.
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("NameSpace", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Namespace));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AuthenticationTypeName", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Authenticationtypename));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Name));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Login", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Login));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("EMail", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Email));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ExternalId", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Externalid));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("FirstName", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Firstname));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("LastName", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Lastname));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         {
            // An empty Birthday becomes an empty element with xsi:nil="true" and its own xsi
            // namespace declaration; readxml turns that back into DateTime.MinValue.
            if (DateTime.MinValue == gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday )
            {
               oWriter.WriteStartElement("Birthday");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               // Builds "YYYY-MM-DD" by left-padding each part with zeros. Year 987 gives "0987"
               // because "0000" supplies 4-3=1 zero, and month 3 gives "03".
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("Birthday", sDateCnv);
               if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
         }
         // Gender is written last, after Birthday's element, and then the outer element is closed.
         oWriter.WriteElement("Gender", StringUtil.RTrim( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Gender));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      #endregion

      /// <summary>
      /// Forwards with includeState set to true.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Uses the same names and order as the XML paths. Values are added as stored, without the
      /// right-trim that writexml applies.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("GUID", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Guid, false);
         AddObjectProperty("NameSpace", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Namespace, false);
         AddObjectProperty("AuthenticationTypeName", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Authenticationtypename, false);
         AddObjectProperty("Name", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Name, false);
         AddObjectProperty("Login", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Login, false);
         AddObjectProperty("EMail", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Email, false);
         AddObjectProperty("ExternalId", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Externalid, false);
         AddObjectProperty("FirstName", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Firstname, false);
         AddObjectProperty("LastName", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Lastname, false);
         // Unlike writexml, there is no empty-date branch here: DateTime.MinValue is formatted by
         // the same padding steps as any other date.
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("Birthday", sDateCnv, false);
         AddObjectProperty("Gender", gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Gender, false);
         return  ;
      }

      #region Properties

      /// <summary>
      /// These XmlElement names are what ToXml and FromXml read and write. Setters store the value
      /// as given, with no trimming or checks, and this holds for every string property below.
      /// </summary>
      [SoapElement(ElementName="GUID" )]
      [XmlElement(ElementName="GUID")]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Guid ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Guid = (string)(value);
         }

      }

      [SoapElement(ElementName="NameSpace" )]
      [XmlElement(ElementName="NameSpace"   )]
      public string gxTpr_Namespace
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Namespace ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Namespace = (string)(value);
         }

      }

      [SoapElement(ElementName="AuthenticationTypeName" )]
      [XmlElement(ElementName="AuthenticationTypeName"   )]
      public string gxTpr_Authenticationtypename
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Authenticationtypename ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Authenticationtypename = (string)(value);
         }

      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Name ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Name = (string)(value);
         }

      }

      [SoapElement(ElementName="Login" )]
      [XmlElement(ElementName="Login")]
      public string gxTpr_Login
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Login ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Login = (string)(value);
         }

      }

      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail")]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Email ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Email = (string)(value);
         }

      }

      [SoapElement(ElementName="ExternalId" )]
      [XmlElement(ElementName="ExternalId")]
      public string gxTpr_Externalid
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Externalid ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Externalid = (string)(value);
         }

      }

      [SoapElement(ElementName="FirstName" )]
      [XmlElement(ElementName="FirstName")]
      public string gxTpr_Firstname
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Firstname ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Firstname = (string)(value);
         }

      }

      [SoapElement(ElementName="LastName" )]
      [XmlElement(ElementName="LastName")]
      public string gxTpr_Lastname
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Lastname ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Lastname = (string)(value);
         }

      }

      /// <summary>
      /// Serializer-facing string view of Birthday. The getter returns null for the empty date, so
      /// IsNullable makes XmlSerializer write xsi:nil. Otherwise it returns GxDateString's text.
      /// </summary>
      [SoapElement(ElementName="Birthday" )]
      [XmlElement(ElementName="Birthday" , IsNullable=true )]
      public string gxTpr_Birthday_Nullable
      {
         get {
            if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday == DateTime.MinValue)
            return null ;
            return new GxDateString(gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday).value ;
         }

         set {
            // Null or GxDateString.NullValue both give the empty date. Any other text goes through
            // DateTime.Parse, which uses the current culture and throws FormatException on text it
            // cannot parse.
            if (value == null || value == GxDateString.NullValue )
               gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday = DateTime.MinValue;
            else
               gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// Hidden from XmlSerializer so the date is not written twice; code inside the program uses
      /// this DateTime view.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Birthday
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday = (DateTime)(value);
         }

      }

      [SoapElement(ElementName="Gender" )]
      [XmlElement(ElementName="Gender")]
      public string gxTpr_Gender
      {
         get {
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Gender ;
         }

         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Gender = (string)(value);
         }

      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every data field and the three scratch strings. readOk and nOutParmCount are left
      /// alone because readxml sets them itself.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Guid = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Namespace = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Authenticationtypename = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Name = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Login = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Email = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Externalid = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Firstname = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Lastname = "";
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday = (DateTime)(DateTime.MinValue);
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Gender = "";
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances; JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Per-pass flag in readxml: 1 once any element in the pass matched with a successful prior
      /// read.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Number of passes readxml has made through its loop; becomes the magnitude of its negative
      /// error result.
      /// </summary>
      protected short nOutParmCount ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Guid ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Namespace ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Authenticationtypename ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Firstname ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Lastname ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Gender ;
      /// <summary>
      /// Working value for readxml: the outer element's name, which ends the loop when the reader
      /// returns to it.
      /// </summary>
      protected string sTagName ;
      /// <summary>
      /// Working buffer that holds the "YYYY-MM-DD" text while writexml and ToJSON build it.
      /// </summary>
      protected string sDateCnv ;
      /// <summary>
      /// Working value holding one unpadded date part (year, month or day) before padding.
      /// </summary>
      protected string sNumToPad ;
      /// <summary>
      /// DateTime.MinValue means no date; each conversion path checks for it, except ToJSON.
      /// </summary>
      protected DateTime gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Birthday ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Name ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Login ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Email ;
      protected string gxTv_SdtGAMExternalAuthorization_v10InSDT_User_Externalid ;
      #endregion
   }
   #region Rest interface
   /// <summary>
   /// DataContract view of the same record for REST. Each property reads and writes through the
   /// wrapped sdt instance, and Order fixes member order to match the XML element order.
   /// </summary>
   [DataContract(Name=@"GAMExternalAuthorization_v10InSDT.User", Namespace="jalnora.security")]
   public class SdtGAMExternalAuthorization_v10InSDT_User_RESTInterface : GxGenericCollectionItem<SdtGAMExternalAuthorization_v10InSDT_User>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMExternalAuthorization_v10InSDT_User_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Wraps the given record; the base class keeps it, and the sdt property exposes it.
      /// </summary>
      public SdtGAMExternalAuthorization_v10InSDT_User_RESTInterface( SdtGAMExternalAuthorization_v10InSDT_User psdt ) : base(psdt)
      {	
      }
      #region Rest Properties
      /// <summary>
      /// The GUID, NameSpace, AuthenticationTypeName, FirstName, LastName and Gender getters
      /// right-trim the stored text. Setters pass values through unchanged.
      /// </summary>
      [DataMember(Name="GUID", Order=0)]
      public  string gxTpr_Guid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Guid) ;
         }
         set {
            sdt.gxTpr_Guid = value;
         }
      }

      [DataMember(Name="NameSpace", Order=1)]
      public  string gxTpr_Namespace
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Namespace) ;
         }
         set {
            sdt.gxTpr_Namespace = value;
         }
      }

      [DataMember(Name="AuthenticationTypeName", Order=2)]
      public  string gxTpr_Authenticationtypename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Authenticationtypename) ;
         }
         set {
            sdt.gxTpr_Authenticationtypename = value;
         }
      }

      /// <summary>
      /// Name, Login, EMail and ExternalId are returned exactly as stored, without trimming.
      /// </summary>
      [DataMember(Name="Name", Order=3)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="Login", Order=4)]
      public  string gxTpr_Login
      {
         get {
            return sdt.gxTpr_Login ;
         }
         set {
            sdt.gxTpr_Login = value;
         }
      }

      [DataMember(Name="EMail", Order=5)]
      public  string gxTpr_Email
      {
         get {
            return sdt.gxTpr_Email ;
         }
         set {
            sdt.gxTpr_Email = value;
         }
      }

      [DataMember(Name="ExternalId", Order=6)]
      public  string gxTpr_Externalid
      {
         get {
            return sdt.gxTpr_Externalid ;
         }
         set {
            sdt.gxTpr_Externalid = value;
         }
      }

      [DataMember(Name="FirstName", Order=7)]
      public  string gxTpr_Firstname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Firstname) ;
         }
         set {
            sdt.gxTpr_Firstname = value;
         }
      }

      [DataMember(Name="LastName", Order=8)]
      public  string gxTpr_Lastname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Lastname) ;
         }
         set {
            sdt.gxTpr_Lastname = value;
         }
      }

      /// <summary>
      /// The date crosses the REST boundary as text, converted by DateTimeUtil.DToC2 and CToD2 in
      /// both directions; those helpers fix the text format.
      /// </summary>
      [DataMember(Name="Birthday", Order=9)]
      public  string gxTpr_Birthday
      {
         get {
            return DateTimeUtil.DToC2( sdt.gxTpr_Birthday) ;
         }
         set {
            sdt.gxTpr_Birthday = DateTimeUtil.CToD2(value);
         }
      }

      [DataMember(Name="Gender", Order=10)]
      public  string gxTpr_Gender
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Gender) ;
         }
         set {
            sdt.gxTpr_Gender = value;
         }
      }

      #endregion

      /// <summary>
      /// Typed access to the base class's Sdt, cast to this record type.
      /// </summary>
      public SdtGAMExternalAuthorization_v10InSDT_User sdt
      {
         get {
            return (SdtGAMExternalAuthorization_v10InSDT_User)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Runs before the data contract serializer assigns any member, so the property setters have
      /// a record to write into. A record made here uses the parameterless constructor and has no
      /// context assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMExternalAuthorization_v10InSDT_User() ;
         }
      }
   }
   #endregion
}
