/*
 * Holds one user record as a serializable structure with plain fields and converts it to and from
 * XML and JSON. XML goes out two ways: ToXml serializes through the .NET XmlSerializer, guided by
 * the attributes on the public gxTpr_ properties, while writexml writes element by element through
 * GXXMLWriter. XML comes in through FromXml, which uses the .NET serializer and copies the result
 * into this instance, or through readxml, which walks GXXMLReader nodes and fills the fields
 * directly. ToJSON hands each field to AddObjectProperty. Date fields use DateTime.MinValue to
 * mean "no value", and every reader and writer maps that to nil or an all-zero text and back. The
 * scratch fields sDateCnv, sNumToPad, datetime_STZ and sTagName, and the readxml counters, are
 * instance state that these methods share.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using XmlNodeType = GeneXus.XML.XmlNodeType;
namespace Jalnora.Security.API
{
   [XmlType(TypeName =  "UserSDT" , Namespace =  "GAM" )]
   [XmlInclude(typeof(SdtUserSDT_Attribute))]
   [System.ServiceModel.XmlSerializerFormat]
   [XmlRoot(ElementName = "UserSDT")]
   [Serializable]
   public partial class SdtUserSDT : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer and other reflective creation. It gives every
      /// string field an empty value, every date field DateTime.MinValue and Country a fresh
      /// object, then calls initialize(), which assigns the same defaults again and also sets Id to
      /// 0.
      /// </summary>
      public SdtUserSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserSDT_Login = "";

         gxTv_SdtUserSDT_Guid = "";

         gxTv_SdtUserSDT_Namespace = "";

         gxTv_SdtUserSDT_Authenticationtypename = "";

         gxTv_SdtUserSDT_Name = "";

         gxTv_SdtUserSDT_Email = "";

         gxTv_SdtUserSDT_Externalid = "";

         gxTv_SdtUserSDT_Password = "";

         gxTv_SdtUserSDT_Firstname = "";

         gxTv_SdtUserSDT_Lastname = "";

         // DateTime.MinValue is the "empty date" marker. writexml turns it into an xsi:nil
         // element, and the _Nullable properties turn it into an empty wrapper, so a real date can
         // never equal it.
         gxTv_SdtUserSDT_Birthday = DateTime.MinValue;
         gxTv_SdtUserSDT_Gender = "";

         gxTv_SdtUserSDT_Phone = "";

         gxTv_SdtUserSDT_Address = "";

         gxTv_SdtUserSDT_Address2 = "";

         gxTv_SdtUserSDT_City = "";

         gxTv_SdtUserSDT_State = "";

         // Country gets an object here, so writexml, which calls into it without a null check, has
         // something to call. SetNull also replaces it with a new object instead of null.
         gxTv_SdtUserSDT_Country = new SdtCountrySDT(context);

         gxTv_SdtUserSDT_Postcode = "";

         gxTv_SdtUserSDT_Language = "";

         gxTv_SdtUserSDT_Timezone = "";

         gxTv_SdtUserSDT_Photo = "";

         gxTv_SdtUserSDT_Lastblockeddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUserSDT_Datelastchangepassword = (DateTime)(DateTime.MinValue);
         gxTv_SdtUserSDT_Datecreated = (DateTime)(DateTime.MinValue);
         gxTv_SdtUserSDT_Usercreated = "";

         gxTv_SdtUserSDT_Dateupdated = (DateTime)(DateTime.MinValue);
         gxTv_SdtUserSDT_Userupdated = "";

         sTagName = "";

         sDateCnv = "";

         sNumToPad = "";

         datetime_STZ = (DateTime)(DateTime.MinValue);
         // GetCallingAssembly returns the assembly of the method that invoked this constructor.
         // That can be the serializer's or framework's assembly when the object is created by
         // reflection.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         // initialize() runs last, so the values it sets win over anything assigned above it in
         // this constructor.
         initialize();
      }

      /// <summary>
      /// Constructor used by code that already holds a context. That context is the object through
      /// which Country is built and through which dates and base64 photos are converted later.
      /// </summary>
      public SdtUserSDT(IGxContext context)
      {
         // The context must be stored before initialize() runs, because initialize() passes it to
         // the new Country object. If the order were swapped, Country would get the previous,
         // unset context.
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();

         // Both constructors end with initialize(), so the default field values are the same
         // whichever path created the object.
         initialize();
      }

      /// <summary>
      /// A subclass with no members of its own. The Attributes XmlArray mapping names it for the
      /// item element "UserSDT.Attribute", so XmlSerializer accepts list items under that name as
      /// well as under "Attribute", and builds this subclass for them.
      /// </summary>
      public class gxTv_SdtUserSDT_Attributes_SdtUserSDT_Attribute_80compatibility : SdtUserSDT_Attribute {}
      /// <summary>
      /// Serializes the whole object with the .NET XmlSerializer, which reads the
      /// XmlElement/XmlArray attributes on the public gxTpr_ properties rather than the
      /// field-by-field logic in writexml. The returned string is everything written to the memory
      /// buffer, decoded by a StreamReader.
      /// </summary>
      override public string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string sXml;
         // The serializer is built for the runtime type, so a derived type is serialized with its
         // own members. Its default namespace is the sNameSpace argument.
         XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream() ;
         // ms and stream name the same MemoryStream: the writer fills it, and the reader later
         // reads it back.
         System.IO.MemoryStream ms = stream;
         XmlWriter xw;

         XmlWriterSettings settings = new XmlWriterSettings ();
         // The XML declaration is written only when includeHeader is true. For example,
         // ToXml(false, ...) yields text that starts straight at the root element.
         settings.OmitXmlDeclaration = !includeHeader;
         xw = XmlWriter.Create(ms, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes that namespace the default one, so
         // elements carry no prefix. It also stops XmlSerializer from adding its own xsi/xsd
         // prefix declarations to the root.
         ns.Add("", sNameSpace);
         // Serialize writes through the XmlWriter into the MemoryStream, leaving the stream
         // position at its end.
         s.Serialize(xw, this,  ns);
         // The seek back to the start is required. Without it, the StreamReader would begin at the
         // end of the written bytes and ReadToEnd would return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader tr = new System.IO.StreamReader((System.IO.Stream) stream);
         sXml = tr.ReadToEnd();
         // Closing the stream releases the buffer. The XML has already been copied into sXml, so
         // the return value is not affected.
         stream.Close();
         return  sXml ;
      }

      /// <summary>
      /// Replaces this object's values with those parsed from an XML string produced in the ToXml
      /// format. The text is deserialized into a temporary SdtUserSDT, and then each public
      /// property is copied across, so this instance keeps its identity and its context.
      /// </summary>
      override public void FromXml( string s ,  string name )
      {
         // Empty or whitespace-only input returns early and leaves every field unchanged. A null
         // string is not checked, so Trim() throws NullReferenceException.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtUserSDT obj;
         // The namespace is fixed to "GAM" whatever the name argument says, so the root element
         // must be in that default namespace to match. Malformed or mismatched XML makes
         // Deserialize throw InvalidOperationException.
         XmlSerializer s1 = new XmlSerializer(this.GetType(), "GAM");
         System.IO.StringReader ms = new System.IO.StringReader(s) ;
         obj = (SdtUserSDT)s1.Deserialize(ms);
         ms.Close();
         // The copy goes through the gxTpr_ properties. For the reference-typed Country and
         // Attributes, this instance ends up holding the same objects as the temporary one, not
         // copies of them.
         this.gxTpr_Login = obj.gxTpr_Login;
         this.gxTpr_Id = obj.gxTpr_Id;
         this.gxTpr_Guid = obj.gxTpr_Guid;
         this.gxTpr_Namespace = obj.gxTpr_Namespace;
         this.gxTpr_Authenticationtypename = obj.gxTpr_Authenticationtypename;
         this.gxTpr_Name = obj.gxTpr_Name;
         this.gxTpr_Email = obj.gxTpr_Email;
         this.gxTpr_Externalid = obj.gxTpr_Externalid;
         this.gxTpr_Password = obj.gxTpr_Password;
         this.gxTpr_Firstname = obj.gxTpr_Firstname;
         this.gxTpr_Lastname = obj.gxTpr_Lastname;
         // Birthday is copied through the plain DateTime property. When the source had no date,
         // that carries the MinValue marker across unchanged.
         this.gxTpr_Birthday = obj.gxTpr_Birthday;
         this.gxTpr_Gender = obj.gxTpr_Gender;
         this.gxTpr_Phone = obj.gxTpr_Phone;
         this.gxTpr_Address = obj.gxTpr_Address;
         this.gxTpr_Address2 = obj.gxTpr_Address2;
         this.gxTpr_City = obj.gxTpr_City;
         this.gxTpr_State = obj.gxTpr_State;
         this.gxTpr_Country = obj.gxTpr_Country;
         this.gxTpr_Postcode = obj.gxTpr_Postcode;
         this.gxTpr_Language = obj.gxTpr_Language;
         this.gxTpr_Timezone = obj.gxTpr_Timezone;
         this.gxTpr_Photo = obj.gxTpr_Photo;
         this.gxTpr_Isactive = obj.gxTpr_Isactive;
         this.gxTpr_Isblocked = obj.gxTpr_Isblocked;
         this.gxTpr_Lastblockeddate = obj.gxTpr_Lastblockeddate;
         this.gxTpr_Mustchangepassword = obj.gxTpr_Mustchangepassword;
         this.gxTpr_Canotchangepassword = obj.gxTpr_Canotchangepassword;
         this.gxTpr_Passwordneverexpires = obj.gxTpr_Passwordneverexpires;
         this.gxTpr_Isdeleted = obj.gxTpr_Isdeleted;
         this.gxTpr_Datelastchangepassword = obj.gxTpr_Datelastchangepassword;
         this.gxTpr_Securitypolicyid = obj.gxTpr_Securitypolicyid;
         this.gxTpr_Defaultroleid = obj.gxTpr_Defaultroleid;
         this.gxTpr_Datecreated = obj.gxTpr_Datecreated;
         this.gxTpr_Usercreated = obj.gxTpr_Usercreated;
         this.gxTpr_Dateupdated = obj.gxTpr_Dateupdated;
         this.gxTpr_Userupdated = obj.gxTpr_Userupdated;
         // The Attributes setter assigns whatever the temporary object holds. Reading its getter
         // creates an empty collection first if none existed, so after FromXml Attributes is never
         // null.
         this.gxTpr_Attributes = obj.gxTpr_Attributes;
      }

      /// <summary>
      /// Fills the fields from a GXXMLReader positioned on this object's opening tag, and returns a
      /// status: a positive value on success, or a negative one after a child element that no
      /// branch recognised. Each pass of the loop tries the known child names in a fixed order,
      /// with one if after another. Each match consumes its element and advances the reader, so
      /// children that arrive in that order can all be read within one pass.
      /// </summary>
      override public short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short GXSoapError = 1;
         // The opening tag's name is remembered so the loop can tell when it has reached the
         // matching close. Because sTagName is an instance field, the error text below reports it.
         sTagName = oReader.Name;
         // When the reader reports the element as simple (IsSimple is not 0), no children are
         // read, the fields keep their values and 1 is returned.
         if ( oReader.IsSimple == 0 )
         {
            // The first Read moves from the opening tag to its first child. Its result becomes the
            // status that keeps the loop running while it stays positive.
            GXSoapError = oReader.Read();
            // nOutParmCount counts loop passes, not elements. Its value feeds the negative code
            // returned on failure.
            nOutParmCount = 0;
            // The loop continues while the current node's name differs from the opening tag, or
            // the node is an end element, and only while no read has returned zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == XmlNodeType.EndElement ) ) && ( GXSoapError > 0 ) )
            {
               // readOk starts each pass at 0. Any branch below that matches while the status is
               // still positive sets it to 1, so one matched element per pass is enough to keep
               // the pass from being treated as an error.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Login") )
               {
                  // Text values are stored as the reader gives them, with no trimming. writexml
                  // later applies RTrim on output, so trailing blanks do not make it back into the
                  // XML.
                  gxTv_SdtUserSDT_Login = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
               {
                  // NumberUtil.Val parses the text with "." as the decimal separator. The explicit
                  // decimal-to-long cast drops any fraction toward zero, and a value outside the
                  // long range throws OverflowException.
                  gxTv_SdtUserSDT_Id = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "GUID") )
               {
                  gxTv_SdtUserSDT_Guid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "NameSpace") )
               {
                  gxTv_SdtUserSDT_Namespace = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AuthenticationTypeName") )
               {
                  gxTv_SdtUserSDT_Authenticationtypename = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
               {
                  gxTv_SdtUserSDT_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "EMail") )
               {
                  gxTv_SdtUserSDT_Email = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ExternalId") )
               {
                  gxTv_SdtUserSDT_Externalid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Password") )
               {
                  gxTv_SdtUserSDT_Password = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "FirstName") )
               {
                  gxTv_SdtUserSDT_Firstname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "LastName") )
               {
                  gxTv_SdtUserSDT_Lastname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Birthday") )
               {
                  // Two forms both mean "no date": the literal all-zero date "0000-00-00" and an
                  // xsi:nil attribute, which is the form writexml emits. Both map to the
                  // DateTime.MinValue marker.
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtUserSDT_Birthday = DateTime.MinValue;
                  }
                  else
                  {
                     // The text is read by position, assuming the shape YYYY-MM-DD: characters 1–4
                     // give the year, 6–7 the month and 9–10 the day, with StringUtil.Substring
                     // counting from 1. For example, "0987-03-05" yields year 987, month 3 and day
                     // 5, which YMDToD turns into a date.
                     gxTv_SdtUserSDT_Birthday = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Gender") )
               {
                  gxTv_SdtUserSDT_Gender = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Phone") )
               {
                  gxTv_SdtUserSDT_Phone = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Address") )
               {
                  gxTv_SdtUserSDT_Address = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Address2") )
               {
                  gxTv_SdtUserSDT_Address2 = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "City") )
               {
                  gxTv_SdtUserSDT_City = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "State") )
               {
                  gxTv_SdtUserSDT_State = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Country") )
               {
                  // Country reads its own subtree through its readxml. Its status replaces the
                  // loop's status, so a failure inside Country turns into this method's error
                  // code.
                  GXSoapError = gxTv_SdtUserSDT_Country.readxml(oReader, "Country");
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // After Country's own reader returns, one more Read steps past the Country
                  // element before the next name test.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "PostCode") )
               {
                  gxTv_SdtUserSDT_Postcode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Language") )
               {
                  gxTv_SdtUserSDT_Language = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "TimeZone") )
               {
                  gxTv_SdtUserSDT_Timezone = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Photo") )
               {
                  // The XML carries the photo as base64. FromBase64 on the context turns that text
                  // into whatever the field stores, and writexml applies the reverse conversion.
                  gxTv_SdtUserSDT_Photo = context.FileFromBase64(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "IsActive") )
               {
                  // Only the exact texts "true" and "1" yield true. Any other value, including an
                  // empty element, yields false, so unexpected input reads as false instead of
                  // raising an error.
                  gxTv_SdtUserSDT_Isactive = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "IsBlocked") )
               {
                  gxTv_SdtUserSDT_Isblocked = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "LastBlockedDate") )
               {
                  // For date-time fields, the all-zero form is "0000-00-00T00:00:00". Like
                  // xsi:nil, it maps to DateTime.MinValue.
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtUserSDT_Lastblockeddate = DateTime.MinValue;
                  }
                  else
                  {
                     // The text is read by position, assuming the shape YYYY-MM-DDThh:mm:ss: year
                     // 1–4, month 6–7, day 9–10, hour 12–13, minute 15–16, second 18–19. For
                     // example, hour text "05" at position 12 becomes 5. Each part is cast to
                     // short before YMDHMSToT builds the value.
                     gxTv_SdtUserSDT_Lastblockeddate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "MustChangePassword") )
               {
                  gxTv_SdtUserSDT_Mustchangepassword = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CanotChangePassword") )
               {
                  gxTv_SdtUserSDT_Canotchangepassword = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "PasswordNeverExpires") )
               {
                  gxTv_SdtUserSDT_Passwordneverexpires = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "IsDeleted") )
               {
                  gxTv_SdtUserSDT_Isdeleted = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DateLastChangePassword") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtUserSDT_Datelastchangepassword = DateTime.MinValue;
                  }
                  else
                  {
                     gxTv_SdtUserSDT_Datelastchangepassword = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "SecurityPolicyId") )
               {
                  // SecurityPolicyId is an int field, so the parsed decimal is cast to int. A
                  // value above int range throws OverflowException, even though the number format
                  // would have allowed it.
                  gxTv_SdtUserSDT_Securitypolicyid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DefaultRoleId") )
               {
                  gxTv_SdtUserSDT_Defaultroleid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DateCreated") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtUserSDT_Datecreated = DateTime.MinValue;
                  }
                  else
                  {
                     gxTv_SdtUserSDT_Datecreated = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserCreated") )
               {
                  gxTv_SdtUserSDT_Usercreated = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DateUpdated") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtUserSDT_Dateupdated = DateTime.MinValue;
                  }
                  else
                  {
                     gxTv_SdtUserSDT_Dateupdated = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserUpdated") )
               {
                  gxTv_SdtUserSDT_Userupdated = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Attributes") )
               {
                  // The collection is created only when an Attributes element actually arrives.
                  // Its item type name and namespace are the same ones the lazy getters use, so
                  // every path builds an equivalent collection.
                  if ( gxTv_SdtUserSDT_Attributes == null )
                  {
                     gxTv_SdtUserSDT_Attributes = new GxObjectCollection( context, "UserSDT.Attribute", "GAM", "SdtUserSDT_Attribute", "GAM.API");
                  }
                  // An empty <Attributes/> leaves the new collection empty and skips the
                  // collection reader. The status keeps its previous value, so readOk is still
                  // set.
                  if ( oReader.IsSimple == 0 )
                  {
                     // readxmlcollection consumes the "Attribute" children and returns a status,
                     // which replaces the loop status just like the Country branch does.
                     GXSoapError = gxTv_SdtUserSDT_Attributes.readxmlcollection(oReader, "Attributes", "Attribute");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The counter is bumped once per pass, whether or not anything matched in that
               // pass.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass in which no name matched is an error. A line naming the outer tag is
               // appended to the context's SOAP error message, and the status is set to minus the
               // pass count: for example, -3 when the third pass found nothing. A negative status
               // also ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }

         // Callers get 1 for a simple element, the last Read status on success, or the negative
         // code from an unmatched pass.
         return GXSoapError ;
      }

      /// <summary>
      /// This overload always passes true for sIncludeState.
      /// </summary>
      override public void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this object as one XML element, with one child per field in a fixed order. Each
      /// nested object writes its own subtree. Unlike ToXml, this builds the output by hand, so
      /// changes to the property attributes do not affect it.
      /// </summary>
      override public void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         // When no name is given, the element is called UserSDT. A name made only of blanks counts
         // as empty, because it is checked after RTrim.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "UserSDT";
         }
         // When no namespace is given, "GAM" is used, which is the namespace the child-element
         // checks below compare against.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "GAM";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker "[*:nosend]" is used without
         // being written as an xmlns attribute on this element. Any other namespace is written out
         // as one.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // The marker is removed before the comparisons below. For example, "[*:nosend]GAM" has
            // length 13, so the last 3 characters, "GAM", are kept, and no child then receives an
            // extra xmlns either.
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
         }
         // String fields go out with trailing spaces removed by RTrim. Leading spaces are kept.
         oWriter.WriteElement("Login", StringUtil.RTrim( gxTv_SdtUserSDT_Login));
         // After each child element, an xmlns="GAM" attribute is written whenever the effective
         // namespace is something other than "GAM". The same check follows every field below.
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // Id is formatted with Str at width 12 and no decimals, and the padding is then trimmed.
         // For example, 42 becomes "42".
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserSDT_Id), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtUserSDT_Guid));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("NameSpace", StringUtil.RTrim( gxTv_SdtUserSDT_Namespace));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("AuthenticationTypeName", StringUtil.RTrim( gxTv_SdtUserSDT_Authenticationtypename));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtUserSDT_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("EMail", StringUtil.RTrim( gxTv_SdtUserSDT_Email));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("ExternalId", StringUtil.RTrim( gxTv_SdtUserSDT_Externalid));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Password", StringUtil.RTrim( gxTv_SdtUserSDT_Password));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("FirstName", StringUtil.RTrim( gxTv_SdtUserSDT_Firstname));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("LastName", StringUtil.RTrim( gxTv_SdtUserSDT_Lastname));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // A date holding the MinValue marker is written as an empty element with xsi:nil="true",
         // declaring the xsi namespace on that same element. readxml maps this form back to
         // MinValue.
         if ( DateTime.MinValue == gxTv_SdtUserSDT_Birthday )
         {
            oWriter.WriteStartElement("Birthday");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // The date text is built piece by piece. Each part's number is turned to text and
            // left-padded with zeros to a fixed width: year 987 gives "987", and Substring("0000",
            // 1, 4 − 3) adds "0", giving "0987". Month 3 becomes "03". The result has the shape
            // YYYY-MM-DD.
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserSDT_Birthday)), 10, 0));
            // sDateCnv was just cleared, so the first branch of the conditional is always taken
            // here. Later steps append to the text already built.
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserSDT_Birthday)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserSDT_Birthday)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            // On this non-nil branch, the xmlns check follows the element, matching what the other
            // fields do.
            oWriter.WriteElement("Birthday", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GAM");
            }
         }
         oWriter.WriteElement("Gender", StringUtil.RTrim( gxTv_SdtUserSDT_Gender));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Phone", StringUtil.RTrim( gxTv_SdtUserSDT_Phone));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Address", StringUtil.RTrim( gxTv_SdtUserSDT_Address));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Address2", StringUtil.RTrim( gxTv_SdtUserSDT_Address2));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("City", StringUtil.RTrim( gxTv_SdtUserSDT_City));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("State", StringUtil.RTrim( gxTv_SdtUserSDT_State));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // Country is always written under the name "Country" with namespace "GAM", so its own
         // writexml decides whether to emit an xmlns attribute. The check below then runs like it
         // does for every other child.
         gxTv_SdtUserSDT_Country.writexml(oWriter, "Country", "GAM");
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("PostCode", StringUtil.RTrim( gxTv_SdtUserSDT_Postcode));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Language", StringUtil.RTrim( gxTv_SdtUserSDT_Language));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("TimeZone", StringUtil.RTrim( gxTv_SdtUserSDT_Timezone));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // The photo field goes through the context's FileToBase64, so the XML holds base64 text.
         // readxml reverses this with FileFromBase64.
         oWriter.WriteElement("Photo", context.FileToBase64(gxTv_SdtUserSDT_Photo));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // Booleans are written with BoolToStr. readxml accepts only "true" or "1" as true when
         // reading them back.
         oWriter.WriteElement("IsActive", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserSDT_Isactive)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("IsBlocked", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserSDT_Isblocked)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         if ( DateTime.MinValue == gxTv_SdtUserSDT_Lastblockeddate )
         {
            oWriter.WriteStartElement("LastBlockedDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserSDT_Lastblockeddate)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserSDT_Lastblockeddate)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserSDT_Lastblockeddate)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            // Date-time fields extend the date text with "T" and zero-padded hour, minute and
            // second, each two digits wide. For example, 5:06:07 becomes "T05:06:07", which fits
            // the fixed positions readxml expects.
            sDateCnv = sDateCnv + StringUtil.Substring( "T", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtUserSDT_Lastblockeddate)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtUserSDT_Lastblockeddate)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtUserSDT_Lastblockeddate)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            oWriter.WriteElement("LastBlockedDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GAM");
            }
         }
         oWriter.WriteElement("MustChangePassword", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserSDT_Mustchangepassword)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("CanotChangePassword", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserSDT_Canotchangepassword)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("PasswordNeverExpires", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserSDT_Passwordneverexpires)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("IsDeleted", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserSDT_Isdeleted)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         if ( DateTime.MinValue == gxTv_SdtUserSDT_Datelastchangepassword )
         {
            oWriter.WriteStartElement("DateLastChangePassword");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserSDT_Datelastchangepassword)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserSDT_Datelastchangepassword)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserSDT_Datelastchangepassword)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "T", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtUserSDT_Datelastchangepassword)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtUserSDT_Datelastchangepassword)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtUserSDT_Datelastchangepassword)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            oWriter.WriteElement("DateLastChangePassword", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GAM");
            }
         }
         // SecurityPolicyId uses width 9 where the long ids use 12, in line with its int type.
         oWriter.WriteElement("SecurityPolicyId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserSDT_Securitypolicyid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("DefaultRoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserSDT_Defaultroleid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         if ( DateTime.MinValue == gxTv_SdtUserSDT_Datecreated )
         {
            oWriter.WriteStartElement("DateCreated");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserSDT_Datecreated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserSDT_Datecreated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserSDT_Datecreated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "T", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtUserSDT_Datecreated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtUserSDT_Datecreated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtUserSDT_Datecreated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            oWriter.WriteElement("DateCreated", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GAM");
            }
         }
         oWriter.WriteElement("UserCreated", StringUtil.RTrim( gxTv_SdtUserSDT_Usercreated));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         if ( DateTime.MinValue == gxTv_SdtUserSDT_Dateupdated )
         {
            oWriter.WriteStartElement("DateUpdated");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserSDT_Dateupdated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserSDT_Dateupdated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserSDT_Dateupdated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( "T", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtUserSDT_Dateupdated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtUserSDT_Dateupdated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtUserSDT_Dateupdated)), 10, 0));
            sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
            oWriter.WriteElement("DateUpdated", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GAM");
            }
         }
         oWriter.WriteElement("UserUpdated", StringUtil.RTrim( gxTv_SdtUserSDT_Userupdated));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // The Attributes element is written only when the collection exists. A collection that
         // exists but is empty is still written as an Attributes element, while after SetNull the
         // element is left out.
         if ( gxTv_SdtUserSDT_Attributes != null )
         {
            String sNameSpace1;
            // When this element is already in the "GAM" namespace, the collection receives the
            // "[*:nosend]" marker so it does not repeat the xmlns declaration. Otherwise it
            // receives plain "GAM" and writes the declaration itself.
            if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
            {
               sNameSpace1 = "[*:nosend]GAM";
            }
            else
            {
               sNameSpace1 = "GAM";
            }
            gxTv_SdtUserSDT_Attributes.writexmlcollection(oWriter, "Attributes", sNameSpace1, "Attribute", sNameSpace1);
         }
         // This closes the element opened at the top, so each call emits exactly one balanced
         // element.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// This overload always passes true for includeState.
      /// </summary>
      override public  void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Builds the JSON form by calling AddObjectProperty once per field, in the same order and
      /// with the same names that writexml uses. Nested Country and Attributes are passed as
      /// objects, not as strings.
      /// </summary>
      override public  void ToJSON( bool includeState )
      {
         AddObjectProperty("Login", gxTv_SdtUserSDT_Login, false);
         AddObjectProperty("Id", gxTv_SdtUserSDT_Id, false);
         AddObjectProperty("GUID", gxTv_SdtUserSDT_Guid, false);
         AddObjectProperty("NameSpace", gxTv_SdtUserSDT_Namespace, false);
         AddObjectProperty("AuthenticationTypeName", gxTv_SdtUserSDT_Authenticationtypename, false);
         AddObjectProperty("Name", gxTv_SdtUserSDT_Name, false);
         AddObjectProperty("EMail", gxTv_SdtUserSDT_Email, false);
         AddObjectProperty("ExternalId", gxTv_SdtUserSDT_Externalid, false);
         AddObjectProperty("Password", gxTv_SdtUserSDT_Password, false);
         AddObjectProperty("FirstName", gxTv_SdtUserSDT_Firstname, false);
         AddObjectProperty("LastName", gxTv_SdtUserSDT_Lastname, false);
         // In JSON, Birthday is always formatted as YYYY-MM-DD, with no nil branch like the one in
         // writexml. The MinValue marker is therefore sent as whatever text DateTimeUtil's year,
         // month and day produce for it.
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserSDT_Birthday)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserSDT_Birthday)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserSDT_Birthday)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         AddObjectProperty("Birthday", sDateCnv, false);
         AddObjectProperty("Gender", gxTv_SdtUserSDT_Gender, false);
         AddObjectProperty("Phone", gxTv_SdtUserSDT_Phone, false);
         AddObjectProperty("Address", gxTv_SdtUserSDT_Address, false);
         AddObjectProperty("Address2", gxTv_SdtUserSDT_Address2, false);
         AddObjectProperty("City", gxTv_SdtUserSDT_City, false);
         AddObjectProperty("State", gxTv_SdtUserSDT_State, false);
         AddObjectProperty("Country", gxTv_SdtUserSDT_Country, false);
         AddObjectProperty("PostCode", gxTv_SdtUserSDT_Postcode, false);
         AddObjectProperty("Language", gxTv_SdtUserSDT_Language, false);
         AddObjectProperty("TimeZone", gxTv_SdtUserSDT_Timezone, false);
         // In JSON, Photo is passed as the raw field value, without the FileToBase64 step that
         // writexml applies.
         AddObjectProperty("Photo", gxTv_SdtUserSDT_Photo, false);
         AddObjectProperty("IsActive", gxTv_SdtUserSDT_Isactive, false);
         AddObjectProperty("IsBlocked", gxTv_SdtUserSDT_Isblocked, false);
         // Each date-time is first copied into the datetime_STZ scratch field, and the padding
         // routine reads from that field. For example, a value at 5:06:07 ends in "T05:06:07".
         datetime_STZ = gxTv_SdtUserSDT_Lastblockeddate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "T", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         AddObjectProperty("LastBlockedDate", sDateCnv, false);
         AddObjectProperty("MustChangePassword", gxTv_SdtUserSDT_Mustchangepassword, false);
         AddObjectProperty("CanotChangePassword", gxTv_SdtUserSDT_Canotchangepassword, false);
         AddObjectProperty("PasswordNeverExpires", gxTv_SdtUserSDT_Passwordneverexpires, false);
         AddObjectProperty("IsDeleted", gxTv_SdtUserSDT_Isdeleted, false);
         datetime_STZ = gxTv_SdtUserSDT_Datelastchangepassword;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "T", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         AddObjectProperty("DateLastChangePassword", sDateCnv, false);
         // Numbers go to JSON as numbers, without the width formatting that writexml applies.
         AddObjectProperty("SecurityPolicyId", gxTv_SdtUserSDT_Securitypolicyid, false);
         AddObjectProperty("DefaultRoleId", gxTv_SdtUserSDT_Defaultroleid, false);
         datetime_STZ = gxTv_SdtUserSDT_Datecreated;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "T", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         AddObjectProperty("DateCreated", sDateCnv, false);
         AddObjectProperty("UserCreated", gxTv_SdtUserSDT_Usercreated, false);
         datetime_STZ = gxTv_SdtUserSDT_Dateupdated;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "-", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( "T", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         sDateCnv = sDateCnv + StringUtil.Substring( ":", 1,1);
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = (String.IsNullOrEmpty(StringUtil.RTrim( sDateCnv)) ? StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad : sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad);
         AddObjectProperty("DateUpdated", sDateCnv, false);
         AddObjectProperty("UserUpdated", gxTv_SdtUserSDT_Userupdated, false);
         // As in writexml, Attributes is left out of the JSON only when the field is null. An
         // empty collection is still added.
         if ( gxTv_SdtUserSDT_Attributes != null )
         {
            AddObjectProperty("Attributes", gxTv_SdtUserSDT_Attributes, false);
         }
      }

      /// <summary>
      /// Each field is exposed through a gxTpr_ property whose XmlElement name is the wire name.
      /// That name is what ToXml and FromXml use; readxml and writexml use the same names as
      /// hard-coded strings instead.
      /// </summary>
      [SoapElement(ElementName="Login" )]
      [XmlElement(ElementName="Login"   )]
      public string gxTpr_Login
      {
         get {
            return gxTv_SdtUserSDT_Login ;
         }

         set {
            gxTv_SdtUserSDT_Login = (string)(value);
         }

      }

      /// <summary>
      /// Each _SetNull resets a field to its type's empty value: "" for text, 0 for numbers, false
      /// for booleans, DateTime.MinValue for dates, and a new object for Country. Attributes is the
      /// only field that becomes null.
      /// </summary>
      public void gxTv_SdtUserSDT_Login_SetNull( )
      {
         gxTv_SdtUserSDT_Login = "";
         return  ;
      }

      /// <summary>
      /// Each _IsNull method except the one for Attributes returns false whatever the field holds,
      /// so an empty value is still reported as present.
      /// </summary>
      public bool gxTv_SdtUserSDT_Login_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Id is a long. In XML, writexml formats it at width 12, readxml parses it with Val and then
      /// casts it.
      /// </summary>
      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"  )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtUserSDT_Id ;
         }

         set {
            gxTv_SdtUserSDT_Id = (long)(value);
         }

      }

      public void gxTv_SdtUserSDT_Id_SetNull( )
      {
         gxTv_SdtUserSDT_Id = 0;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Id_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="GUID" )]
      [XmlElement(ElementName="GUID"   )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtUserSDT_Guid ;
         }

         set {
            gxTv_SdtUserSDT_Guid = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Guid_SetNull( )
      {
         gxTv_SdtUserSDT_Guid = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Guid_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="NameSpace" )]
      [XmlElement(ElementName="NameSpace"   )]
      public string gxTpr_Namespace
      {
         get {
            return gxTv_SdtUserSDT_Namespace ;
         }

         set {
            gxTv_SdtUserSDT_Namespace = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Namespace_SetNull( )
      {
         gxTv_SdtUserSDT_Namespace = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Namespace_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="AuthenticationTypeName" )]
      [XmlElement(ElementName="AuthenticationTypeName"   )]
      public string gxTpr_Authenticationtypename
      {
         get {
            return gxTv_SdtUserSDT_Authenticationtypename ;
         }

         set {
            gxTv_SdtUserSDT_Authenticationtypename = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Authenticationtypename_SetNull( )
      {
         gxTv_SdtUserSDT_Authenticationtypename = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Authenticationtypename_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtUserSDT_Name ;
         }

         set {
            gxTv_SdtUserSDT_Name = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Name_SetNull( )
      {
         gxTv_SdtUserSDT_Name = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Name_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"   )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtUserSDT_Email ;
         }

         set {
            gxTv_SdtUserSDT_Email = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Email_SetNull( )
      {
         gxTv_SdtUserSDT_Email = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Email_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="ExternalId" )]
      [XmlElement(ElementName="ExternalId"   )]
      public string gxTpr_Externalid
      {
         get {
            return gxTv_SdtUserSDT_Externalid ;
         }

         set {
            gxTv_SdtUserSDT_Externalid = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Externalid_SetNull( )
      {
         gxTv_SdtUserSDT_Externalid = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Externalid_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Password" )]
      [XmlElement(ElementName="Password"   )]
      public string gxTpr_Password
      {
         get {
            return gxTv_SdtUserSDT_Password ;
         }

         set {
            gxTv_SdtUserSDT_Password = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Password_SetNull( )
      {
         gxTv_SdtUserSDT_Password = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Password_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="FirstName" )]
      [XmlElement(ElementName="FirstName"   )]
      public string gxTpr_Firstname
      {
         get {
            return gxTv_SdtUserSDT_Firstname ;
         }

         set {
            gxTv_SdtUserSDT_Firstname = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Firstname_SetNull( )
      {
         gxTv_SdtUserSDT_Firstname = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Firstname_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="LastName" )]
      [XmlElement(ElementName="LastName"   )]
      public string gxTpr_Lastname
      {
         get {
            return gxTv_SdtUserSDT_Lastname ;
         }

         set {
            gxTv_SdtUserSDT_Lastname = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Lastname_SetNull( )
      {
         gxTv_SdtUserSDT_Lastname = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Lastname_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Birthday is mapped to XML through this GxDateString wrapper, because XmlSerializer cannot
      /// express the MinValue "no date" marker as a DateTime. The plain DateTime property is hidden
      /// from the serializer.
      /// </summary>
      [SoapElement(ElementName="Birthday" )]
      [XmlElement(ElementName="Birthday" )]
      public GxDateString gxTpr_Birthday_Nullable
      {
         get {
            // The MinValue marker becomes an empty wrapper. Any other date is wrapped as it is.
            if ( gxTv_SdtUserSDT_Birthday == DateTime.MinValue)
               return new GxDateString() ;
            return new GxDateString(gxTv_SdtUserSDT_Birthday) ;
         }

         set {
            // A null wrapper, the NullValue text or an IsNull() wrapper all become MinValue. Any
            // other text goes through DateTime.Parse, which follows the current culture and throws
            // FormatException on text it cannot read.
            if ( value == null || value.value == GxDateString.NullValue || value.IsNull() )
               gxTv_SdtUserSDT_Birthday = DateTime.MinValue;
            else
               gxTv_SdtUserSDT_Birthday = DateTime.Parse( value.value);
         }

      }

      /// <summary>
      /// The DateTime property is what code and FromXml use. It is marked XmlIgnore and SoapIgnore
      /// so that only the wrapper appears in serialized output.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Birthday
      {
         get {
            return gxTv_SdtUserSDT_Birthday ;
         }

         set {
            gxTv_SdtUserSDT_Birthday = (DateTime)(value);
         }

      }

      public void gxTv_SdtUserSDT_Birthday_SetNull( )
      {
         gxTv_SdtUserSDT_Birthday = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Birthday_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Gender" )]
      [XmlElement(ElementName="Gender"   )]
      public string gxTpr_Gender
      {
         get {
            return gxTv_SdtUserSDT_Gender ;
         }

         set {
            gxTv_SdtUserSDT_Gender = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Gender_SetNull( )
      {
         gxTv_SdtUserSDT_Gender = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Gender_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Phone" )]
      [XmlElement(ElementName="Phone"   )]
      public string gxTpr_Phone
      {
         get {
            return gxTv_SdtUserSDT_Phone ;
         }

         set {
            gxTv_SdtUserSDT_Phone = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Phone_SetNull( )
      {
         gxTv_SdtUserSDT_Phone = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Phone_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Address" )]
      [XmlElement(ElementName="Address"   )]
      public string gxTpr_Address
      {
         get {
            return gxTv_SdtUserSDT_Address ;
         }

         set {
            gxTv_SdtUserSDT_Address = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Address_SetNull( )
      {
         gxTv_SdtUserSDT_Address = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Address_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Address2" )]
      [XmlElement(ElementName="Address2"   )]
      public string gxTpr_Address2
      {
         get {
            return gxTv_SdtUserSDT_Address2 ;
         }

         set {
            gxTv_SdtUserSDT_Address2 = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Address2_SetNull( )
      {
         gxTv_SdtUserSDT_Address2 = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Address2_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="City" )]
      [XmlElement(ElementName="City"   )]
      public string gxTpr_City
      {
         get {
            return gxTv_SdtUserSDT_City ;
         }

         set {
            gxTv_SdtUserSDT_City = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_City_SetNull( )
      {
         gxTv_SdtUserSDT_City = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_City_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="State" )]
      [XmlElement(ElementName="State"   )]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtUserSDT_State ;
         }

         set {
            gxTv_SdtUserSDT_State = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_State_SetNull( )
      {
         gxTv_SdtUserSDT_State = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_State_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Country is a nested SdtCountrySDT. Its setter takes the given reference as it is, so the
      /// caller and this object share one instance from then on.
      /// </summary>
      [SoapElement(ElementName="Country" )]
      [XmlElement(ElementName="Country"   )]
      public SdtCountrySDT gxTpr_Country
      {
         get {
            return gxTv_SdtUserSDT_Country ;
         }

         set {
            gxTv_SdtUserSDT_Country = (SdtCountrySDT)(value);
         }

      }

      /// <summary>
      /// Country's SetNull creates a new empty object instead of assigning null, which keeps
      /// writexml's unchecked call on Country working.
      /// </summary>
      public void gxTv_SdtUserSDT_Country_SetNull( )
      {
         gxTv_SdtUserSDT_Country = new SdtCountrySDT(context);
         return  ;
      }

      public bool gxTv_SdtUserSDT_Country_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="PostCode" )]
      [XmlElement(ElementName="PostCode"   )]
      public string gxTpr_Postcode
      {
         get {
            return gxTv_SdtUserSDT_Postcode ;
         }

         set {
            gxTv_SdtUserSDT_Postcode = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Postcode_SetNull( )
      {
         gxTv_SdtUserSDT_Postcode = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Postcode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Language" )]
      [XmlElement(ElementName="Language"   )]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtUserSDT_Language ;
         }

         set {
            gxTv_SdtUserSDT_Language = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Language_SetNull( )
      {
         gxTv_SdtUserSDT_Language = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Language_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="TimeZone" )]
      [XmlElement(ElementName="TimeZone"   )]
      public string gxTpr_Timezone
      {
         get {
            return gxTv_SdtUserSDT_Timezone ;
         }

         set {
            gxTv_SdtUserSDT_Timezone = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Timezone_SetNull( )
      {
         gxTv_SdtUserSDT_Timezone = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Timezone_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Photo" )]
      [XmlElement(ElementName="Photo"   )]
      public string gxTpr_Photo
      {
         get {
            return gxTv_SdtUserSDT_Photo ;
         }

         set {
            gxTv_SdtUserSDT_Photo = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Photo_SetNull( )
      {
         gxTv_SdtUserSDT_Photo = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Photo_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Boolean properties pass straight through. The "true"/"1" text rule applies only in
      /// readxml.
      /// </summary>
      [SoapElement(ElementName="IsActive" )]
      [XmlElement(ElementName="IsActive"  )]
      public bool gxTpr_Isactive
      {
         get {
            return gxTv_SdtUserSDT_Isactive ;
         }

         set {
            gxTv_SdtUserSDT_Isactive = (bool)(value);
         }

      }

      public void gxTv_SdtUserSDT_Isactive_SetNull( )
      {
         gxTv_SdtUserSDT_Isactive = false;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Isactive_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="IsBlocked" )]
      [XmlElement(ElementName="IsBlocked"  )]
      public bool gxTpr_Isblocked
      {
         get {
            return gxTv_SdtUserSDT_Isblocked ;
         }

         set {
            gxTv_SdtUserSDT_Isblocked = (bool)(value);
         }

      }

      public void gxTv_SdtUserSDT_Isblocked_SetNull( )
      {
         gxTv_SdtUserSDT_Isblocked = false;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Isblocked_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Date-time fields use a GxDatetimeString wrapper that follows the same MinValue rule as
      /// Birthday's wrapper, but carries a time part as well.
      /// </summary>
      [SoapElement(ElementName="LastBlockedDate" )]
      [XmlElement(ElementName="LastBlockedDate" )]
      public GxDatetimeString gxTpr_Lastblockeddate_Nullable
      {
         get {
            if ( gxTv_SdtUserSDT_Lastblockeddate == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUserSDT_Lastblockeddate) ;
         }

         // Text that is not the null marker is parsed with DateTime.Parse. Any offset or kind
         // information goes wherever Parse puts it, and no conversion is done here.
         set {
            if ( value == null || value.value == GxDatetimeString.NullValue || value.IsNull() )
               gxTv_SdtUserSDT_Lastblockeddate = DateTime.MinValue;
            else
               gxTv_SdtUserSDT_Lastblockeddate = DateTime.Parse( value.value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Lastblockeddate
      {
         get {
            return gxTv_SdtUserSDT_Lastblockeddate ;
         }

         set {
            gxTv_SdtUserSDT_Lastblockeddate = (DateTime)(value);
         }

      }

      public void gxTv_SdtUserSDT_Lastblockeddate_SetNull( )
      {
         gxTv_SdtUserSDT_Lastblockeddate = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Lastblockeddate_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="MustChangePassword" )]
      [XmlElement(ElementName="MustChangePassword"  )]
      public bool gxTpr_Mustchangepassword
      {
         get {
            return gxTv_SdtUserSDT_Mustchangepassword ;
         }

         set {
            gxTv_SdtUserSDT_Mustchangepassword = (bool)(value);
         }

      }

      public void gxTv_SdtUserSDT_Mustchangepassword_SetNull( )
      {
         gxTv_SdtUserSDT_Mustchangepassword = false;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Mustchangepassword_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="CanotChangePassword" )]
      [XmlElement(ElementName="CanotChangePassword"  )]
      public bool gxTpr_Canotchangepassword
      {
         get {
            return gxTv_SdtUserSDT_Canotchangepassword ;
         }

         set {
            gxTv_SdtUserSDT_Canotchangepassword = (bool)(value);
         }

      }

      public void gxTv_SdtUserSDT_Canotchangepassword_SetNull( )
      {
         gxTv_SdtUserSDT_Canotchangepassword = false;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Canotchangepassword_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="PasswordNeverExpires" )]
      [XmlElement(ElementName="PasswordNeverExpires"  )]
      public bool gxTpr_Passwordneverexpires
      {
         get {
            return gxTv_SdtUserSDT_Passwordneverexpires ;
         }

         set {
            gxTv_SdtUserSDT_Passwordneverexpires = (bool)(value);
         }

      }

      public void gxTv_SdtUserSDT_Passwordneverexpires_SetNull( )
      {
         gxTv_SdtUserSDT_Passwordneverexpires = false;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Passwordneverexpires_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="IsDeleted" )]
      [XmlElement(ElementName="IsDeleted"  )]
      public bool gxTpr_Isdeleted
      {
         get {
            return gxTv_SdtUserSDT_Isdeleted ;
         }

         set {
            gxTv_SdtUserSDT_Isdeleted = (bool)(value);
         }

      }

      public void gxTv_SdtUserSDT_Isdeleted_SetNull( )
      {
         gxTv_SdtUserSDT_Isdeleted = false;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Isdeleted_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="DateLastChangePassword" )]
      [XmlElement(ElementName="DateLastChangePassword" )]
      public GxDatetimeString gxTpr_Datelastchangepassword_Nullable
      {
         get {
            if ( gxTv_SdtUserSDT_Datelastchangepassword == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUserSDT_Datelastchangepassword) ;
         }

         set {
            if ( value == null || value.value == GxDatetimeString.NullValue || value.IsNull() )
               gxTv_SdtUserSDT_Datelastchangepassword = DateTime.MinValue;
            else
               gxTv_SdtUserSDT_Datelastchangepassword = DateTime.Parse( value.value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datelastchangepassword
      {
         get {
            return gxTv_SdtUserSDT_Datelastchangepassword ;
         }

         set {
            gxTv_SdtUserSDT_Datelastchangepassword = (DateTime)(value);
         }

      }

      public void gxTv_SdtUserSDT_Datelastchangepassword_SetNull( )
      {
         gxTv_SdtUserSDT_Datelastchangepassword = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Datelastchangepassword_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// SecurityPolicyId is an int, unlike the long Id and DefaultRoleId. readxml casts to match.
      /// </summary>
      [SoapElement(ElementName="SecurityPolicyId" )]
      [XmlElement(ElementName="SecurityPolicyId"  )]
      public int gxTpr_Securitypolicyid
      {
         get {
            return gxTv_SdtUserSDT_Securitypolicyid ;
         }

         set {
            gxTv_SdtUserSDT_Securitypolicyid = (int)(value);
         }

      }

      public void gxTv_SdtUserSDT_Securitypolicyid_SetNull( )
      {
         gxTv_SdtUserSDT_Securitypolicyid = 0;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Securitypolicyid_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="DefaultRoleId" )]
      [XmlElement(ElementName="DefaultRoleId"  )]
      public long gxTpr_Defaultroleid
      {
         get {
            return gxTv_SdtUserSDT_Defaultroleid ;
         }

         set {
            gxTv_SdtUserSDT_Defaultroleid = (long)(value);
         }

      }

      public void gxTv_SdtUserSDT_Defaultroleid_SetNull( )
      {
         gxTv_SdtUserSDT_Defaultroleid = 0;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Defaultroleid_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="DateCreated" )]
      [XmlElement(ElementName="DateCreated" )]
      public GxDatetimeString gxTpr_Datecreated_Nullable
      {
         get {
            if ( gxTv_SdtUserSDT_Datecreated == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUserSDT_Datecreated) ;
         }

         set {
            if ( value == null || value.value == GxDatetimeString.NullValue || value.IsNull() )
               gxTv_SdtUserSDT_Datecreated = DateTime.MinValue;
            else
               gxTv_SdtUserSDT_Datecreated = DateTime.Parse( value.value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datecreated
      {
         get {
            return gxTv_SdtUserSDT_Datecreated ;
         }

         set {
            gxTv_SdtUserSDT_Datecreated = (DateTime)(value);
         }

      }

      public void gxTv_SdtUserSDT_Datecreated_SetNull( )
      {
         gxTv_SdtUserSDT_Datecreated = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Datecreated_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="UserCreated" )]
      [XmlElement(ElementName="UserCreated"   )]
      public string gxTpr_Usercreated
      {
         get {
            return gxTv_SdtUserSDT_Usercreated ;
         }

         set {
            gxTv_SdtUserSDT_Usercreated = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Usercreated_SetNull( )
      {
         gxTv_SdtUserSDT_Usercreated = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Usercreated_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="DateUpdated" )]
      [XmlElement(ElementName="DateUpdated" )]
      public GxDatetimeString gxTpr_Dateupdated_Nullable
      {
         get {
            if ( gxTv_SdtUserSDT_Dateupdated == DateTime.MinValue)
               return new GxDatetimeString() ;
            return new GxDatetimeString(gxTv_SdtUserSDT_Dateupdated) ;
         }

         set {
            if ( value == null || value.value == GxDatetimeString.NullValue || value.IsNull() )
               gxTv_SdtUserSDT_Dateupdated = DateTime.MinValue;
            else
               gxTv_SdtUserSDT_Dateupdated = DateTime.Parse( value.value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Dateupdated
      {
         get {
            return gxTv_SdtUserSDT_Dateupdated ;
         }

         set {
            gxTv_SdtUserSDT_Dateupdated = (DateTime)(value);
         }

      }

      public void gxTv_SdtUserSDT_Dateupdated_SetNull( )
      {
         gxTv_SdtUserSDT_Dateupdated = DateTime.MinValue;
         return  ;
      }

      public bool gxTv_SdtUserSDT_Dateupdated_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="UserUpdated" )]
      [XmlElement(ElementName="UserUpdated"   )]
      public string gxTpr_Userupdated
      {
         get {
            return gxTv_SdtUserSDT_Userupdated ;
         }

         set {
            gxTv_SdtUserSDT_Userupdated = (string)(value);
         }

      }

      public void gxTv_SdtUserSDT_Userupdated_SetNull( )
      {
         gxTv_SdtUserSDT_Userupdated = "";
         return  ;
      }

      public bool gxTv_SdtUserSDT_Userupdated_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The Attributes list is serialized as an &lt;Attributes&gt; element. Its items may be named
      /// "Attribute" or "UserSDT.Attribute", and each item name is mapped to its own item type, so
      /// input using either name can be read.
      /// </summary>
      [SoapElement(ElementName="Attributes" )]
      [XmlArray(ElementName="Attributes"  )]
      [XmlArrayItemAttribute(Type= typeof( gxTv_SdtUserSDT_Attributes_SdtUserSDT_Attribute_80compatibility ), ElementName="UserSDT.Attribute" , IsNullable=false)]
      [XmlArrayItemAttribute(Type= typeof( SdtUserSDT_Attribute ), ElementName="Attribute" , IsNullable=false)]
      public GxObjectCollection gxTpr_Attributes_GxObjectCollection
      {
         // The getter creates an empty collection on first read. Reading this property, even only
         // to serialize, therefore makes the Attributes IsNull check false from then on.
         get {
            if ( gxTv_SdtUserSDT_Attributes == null )
            {
               gxTv_SdtUserSDT_Attributes = new GxObjectCollection( context, "UserSDT.Attribute", "GAM", "SdtUserSDT_Attribute", "GAM.API");
            }
            return (GxObjectCollection)gxTv_SdtUserSDT_Attributes ;
         }

         // The setter stores the given collection. The null check before the store only matters if
         // the assignment that follows does not happen.
         set {
            if ( gxTv_SdtUserSDT_Attributes == null )
            {
               gxTv_SdtUserSDT_Attributes = new GxObjectCollection( context, "UserSDT.Attribute", "GAM", "SdtUserSDT_Attribute", "GAM.API");
            }
            gxTv_SdtUserSDT_Attributes = (GxObjectCollection)value;
         }

      }

      /// <summary>
      /// IGxCollection view of the same field, used by code and by FromXml. It is hidden from
      /// XmlSerializer, which uses the GxObjectCollection property above instead.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Attributes
      {
         // Like the other getter, this one creates an empty collection on first access. Any read
         // through it therefore causes writexml and ToJSON to emit Attributes.
         get {
            if ( gxTv_SdtUserSDT_Attributes == null )
            {
               gxTv_SdtUserSDT_Attributes = new GxObjectCollection( context, "UserSDT.Attribute", "GAM", "SdtUserSDT_Attribute", "GAM.API");
            }
            return gxTv_SdtUserSDT_Attributes ;
         }

         // Unlike the other setter, this one stores the value as given, including null, which
         // makes writexml and ToJSON skip Attributes.
         set {
            gxTv_SdtUserSDT_Attributes = value;
         }

      }

      /// <summary>
      /// Setting the field to null is the only way to make writexml and ToJSON leave out the
      /// Attributes element entirely.
      /// </summary>
      public void gxTv_SdtUserSDT_Attributes_SetNull( )
      {
         gxTv_SdtUserSDT_Attributes = null;
         return  ;
      }

      /// <summary>
      /// The only _IsNull method whose answer depends on the field: it returns true exactly when
      /// the collection reference is null.
      /// </summary>
      public bool gxTv_SdtUserSDT_Attributes_IsNull( )
      {
         if ( gxTv_SdtUserSDT_Attributes == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets text fields, Id, dates and Country to their defaults, and clears the scratch
      /// fields. The booleans, SecurityPolicyId, DefaultRoleId and Attributes are not assigned
      /// here. On a new object they hold the CLR defaults of false, 0 and null, and a later call
      /// leaves them unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUserSDT_Login = "";
         gxTv_SdtUserSDT_Id = 0;
         gxTv_SdtUserSDT_Guid = "";
         gxTv_SdtUserSDT_Namespace = "";
         gxTv_SdtUserSDT_Authenticationtypename = "";
         gxTv_SdtUserSDT_Name = "";
         gxTv_SdtUserSDT_Email = "";
         gxTv_SdtUserSDT_Externalid = "";
         gxTv_SdtUserSDT_Password = "";
         gxTv_SdtUserSDT_Firstname = "";
         gxTv_SdtUserSDT_Lastname = "";
         gxTv_SdtUserSDT_Birthday = DateTime.MinValue;
         gxTv_SdtUserSDT_Gender = "";
         gxTv_SdtUserSDT_Phone = "";
         gxTv_SdtUserSDT_Address = "";
         gxTv_SdtUserSDT_Address2 = "";
         gxTv_SdtUserSDT_City = "";
         gxTv_SdtUserSDT_State = "";
         // Each call creates a new Country object with the current context, dropping any reference
         // held before.
         gxTv_SdtUserSDT_Country = new SdtCountrySDT(context);
         gxTv_SdtUserSDT_Postcode = "";
         gxTv_SdtUserSDT_Language = "";
         gxTv_SdtUserSDT_Timezone = "";
         gxTv_SdtUserSDT_Photo = "";
         gxTv_SdtUserSDT_Lastblockeddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtUserSDT_Datelastchangepassword = (DateTime)(DateTime.MinValue);
         gxTv_SdtUserSDT_Datecreated = (DateTime)(DateTime.MinValue);
         gxTv_SdtUserSDT_Usercreated = "";
         gxTv_SdtUserSDT_Dateupdated = (DateTime)(DateTime.MinValue);
         gxTv_SdtUserSDT_Userupdated = "";
         // The scratch fields are cleared along with the data. They are rebuilt each time a date
         // is formatted or a tag is read.
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);

         return  ;
      }

      /// <summary>
      /// Stays null until a getter, readxml or FromXml creates it. The ObjectCollection attribute
      /// records SdtUserSDT_Attribute as its item type.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtUserSDT_Attribute ))]
      protected IGxCollection gxTv_SdtUserSDT_Attributes=null ;

      /// <summary>
      /// readOk is set to 0 or 1 within each readxml pass and tells that method whether any child
      /// matched in that pass.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Pass counter for readxml, reset at the start of each call. Its negative gives the error
      /// status.
      /// </summary>
      protected short nOutParmCount;
      /// <summary>
      /// Held as int, while the other numeric ids are long, which is why width 9 is used in
      /// writexml.
      /// </summary>
      protected int gxTv_SdtUserSDT_Securitypolicyid;
      protected long gxTv_SdtUserSDT_Id;
      protected long gxTv_SdtUserSDT_Defaultroleid;
      protected string gxTv_SdtUserSDT_Guid;
      protected string gxTv_SdtUserSDT_Namespace;
      protected string gxTv_SdtUserSDT_Authenticationtypename;
      protected string gxTv_SdtUserSDT_Email;
      protected string gxTv_SdtUserSDT_Password;
      protected string gxTv_SdtUserSDT_Firstname;
      protected string gxTv_SdtUserSDT_Lastname;
      protected string gxTv_SdtUserSDT_Gender;
      protected string gxTv_SdtUserSDT_Phone;
      protected string gxTv_SdtUserSDT_Address;
      protected string gxTv_SdtUserSDT_Address2;
      protected string gxTv_SdtUserSDT_City;
      protected string gxTv_SdtUserSDT_State;
      /// <summary>
      /// Never null after construction, initialize() or SetNull. Only the public setter can make it
      /// null.
      /// </summary>
      protected SdtCountrySDT gxTv_SdtUserSDT_Country;
      protected string gxTv_SdtUserSDT_Postcode;
      protected string gxTv_SdtUserSDT_Language;
      protected string gxTv_SdtUserSDT_Timezone;
      /// <summary>
      /// sTagName, sDateCnv and sNumToPad are scratch text shared by readxml, writexml and ToJSON.
      /// Because they live on the instance, only one of those methods should be running on a given
      /// object at a time.
      /// </summary>
      protected string sTagName;
      protected string sDateCnv;
      protected string sNumToPad;
      protected DateTime gxTv_SdtUserSDT_Lastblockeddate;
      protected DateTime gxTv_SdtUserSDT_Datelastchangepassword;
      protected DateTime gxTv_SdtUserSDT_Datecreated;
      protected DateTime gxTv_SdtUserSDT_Dateupdated;
      /// <summary>
      /// Holds a copy of each date-time while ToJSON formats it, so the shared padding steps can
      /// read from one fixed field.
      /// </summary>
      protected DateTime datetime_STZ;
      /// <summary>
      /// Birthday holds only a date. Its time part is ignored in writexml and ToJSON, and readxml
      /// sets it through YMDToD.
      /// </summary>
      protected DateTime gxTv_SdtUserSDT_Birthday;
      protected bool gxTv_SdtUserSDT_Isactive;
      protected bool gxTv_SdtUserSDT_Isblocked;
      protected bool gxTv_SdtUserSDT_Mustchangepassword;
      protected bool gxTv_SdtUserSDT_Canotchangepassword;
      protected bool gxTv_SdtUserSDT_Passwordneverexpires;
      protected bool gxTv_SdtUserSDT_Isdeleted;
      protected string gxTv_SdtUserSDT_Login;
      protected string gxTv_SdtUserSDT_Name;
      protected string gxTv_SdtUserSDT_Externalid;
      protected string gxTv_SdtUserSDT_Usercreated;
      protected string gxTv_SdtUserSDT_Userupdated;
      protected string gxTv_SdtUserSDT_Photo;
      /// <summary>
      /// Set in both constructors from GetCallingAssembly, recording the assembly of whatever code
      /// constructed this object.
      /// </summary>
      protected System.Reflection.Assembly constructorCallingAssembly;
   }
}
