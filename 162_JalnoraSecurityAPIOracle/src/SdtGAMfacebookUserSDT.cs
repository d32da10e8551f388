/*
 * Holds a user profile record (id, names, link, username, email, birthday, gender, a short
 * timezone, locale, a verified flag, update time and a nested picture object) and converts it to
 * and from XML and JSON. There are two XML routes. ToXml and FromXml go through XmlSerializer and
 * the attributes on the gxTpr_ properties. readxml and writexml walk a GeneXus reader or writer
 * element by element and hand the picture element to the picture type's own readxml and writexml.
 * ToJSON fills the base object's properties by field name. A second class wraps an instance for
 * DataContract-based REST exchange, exposing the same fields mostly right-trimmed and creating the
 * wrapped record when deserialization starts without one.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// These attributes make the XmlSerializer route use root element GAMfacebookUserSDT in
   /// namespace jalnora.security, and XmlInclude lets that serializer handle the nested picture
   /// type.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="GAMfacebookUserSDT")]
   [XmlType(TypeName="GAMfacebookUserSDT" , Namespace="jalnora.security" )]
   [XmlInclude(typeof(SdtGAMfacebookUserSDT_picture))]
   [Serializable]
   public class SdtGAMfacebookUserSDT : GxUserType
   {
      /// <summary>
      /// Used when an instance is built without a context. It sets the string fields to empty but
      /// leaves context null, timezone 0, verified false and picture null. A picture created later
      /// through the gxTpr_Picture getter therefore also receives a null context.
      /// </summary>
      public SdtGAMfacebookUserSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtGAMfacebookUserSDT_Id = "";
         gxTv_SdtGAMfacebookUserSDT_First_name = "";
         gxTv_SdtGAMfacebookUserSDT_Last_name = "";
         gxTv_SdtGAMfacebookUserSDT_Link = "";
         gxTv_SdtGAMfacebookUserSDT_Username = "";
         gxTv_SdtGAMfacebookUserSDT_Email = "";
         gxTv_SdtGAMfacebookUserSDT_Birthday = "";
         gxTv_SdtGAMfacebookUserSDT_Gender = "";
         gxTv_SdtGAMfacebookUserSDT_Locale = "";
         gxTv_SdtGAMfacebookUserSDT_Updated_time = "";
      }

      /// <summary>
      /// The context is stored before initialize runs. readxml later uses it to append SOAP error
      /// text and to construct the picture object.
      /// </summary>
      public SdtGAMfacebookUserSDT(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Looks up the JSON name for value in a static table that is created empty on first call.
      /// The table is private and nothing in this class adds entries, so the cast returns null for
      /// any value passed here.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Serializes the whole object with XmlSerializer into a memory stream, registering
      /// sNameSpace under an empty prefix so elements are written unprefixed. includeHeader only
      /// decides whether the XML declaration is omitted; includeState and name are not read.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         XmlSerializer ser = new XmlSerializer( this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings {OmitXmlDeclaration = !includeHeader});
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         ser.Serialize( writer, this, ns);
         // The stream must be rewound to the start before reading, because the reader would
         // otherwise start at the end and return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         String sXMLValue;
         StreamReader tr = new StreamReader(stream);
         sXMLValue = tr.ReadToEnd();
         stream.Close();
         return sXMLValue;
      }

      /// <summary>
      /// Deserializes s into a temporary instance and then copies each of the thirteen properties
      /// onto this one, so the current object keeps its own context. The namespace is fixed at
      /// jalnora.security, and name is not used.
      /// </summary>
      public override void FromXml( string s ,string name )
      {
         // Input that is empty or only whitespace returns early and leaves every field as it was.
         if ( s.Trim().Length == 0 )
            return ;
         SdtGAMfacebookUserSDT obj;
         XmlSerializer ser = new XmlSerializer( this.GetType(), "jalnora.security");
         StringReader stringReader = new System.IO.StringReader( s );
         obj =  (SdtGAMfacebookUserSDT) ser.Deserialize(stringReader);
         stringReader.Close();

         // Reading obj.gxTpr_Picture creates an empty picture on the temporary object when the XML
         // had none. As a result, after this block this object always holds a picture, shared with
         // the temporary instance.
         this.gxTpr_Id = obj.gxTpr_Id;
         this.gxTpr_First_name = obj.gxTpr_First_name;
         this.gxTpr_Last_name = obj.gxTpr_Last_name;
         this.gxTpr_Link = obj.gxTpr_Link;
         this.gxTpr_Username = obj.gxTpr_Username;
         this.gxTpr_Email = obj.gxTpr_Email;
         this.gxTpr_Birthday = obj.gxTpr_Birthday;
         this.gxTpr_Gender = obj.gxTpr_Gender;
         this.gxTpr_Timezone = obj.gxTpr_Timezone;
         this.gxTpr_Locale = obj.gxTpr_Locale;
         this.gxTpr_Verified = obj.gxTpr_Verified;
         this.gxTpr_Updated_time = obj.gxTpr_Updated_time;
         this.gxTpr_Picture = obj.gxTpr_Picture;
      }

      /// <summary>
      /// Reads the current element's children from a GeneXus reader, matching each child by local
      /// name. It returns the last Read result when every child is recognized, and a negative count
      /// on the first unrecognized child.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName )
      {
         // The result stays 1 when the starting element is simple (IsSimple not 0): nothing is
         // read and the fields keep their values.
         short GXReadResult = 1;
         // sTagName remembers the name of the element being read, so the loop can recognize its
         // closing node and error messages can name it.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXReadResult = oReader.Read();
            nOutParmCount = 0;
            // The loop stops on a node named sTagName whose NodeType is not 1, or once a read
            // result is not positive. A node with the outer name and NodeType 1 keeps the loop
            // going.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXReadResult > 0 ) )
            {
               // readOk is cleared on each pass and set by any block that matched while the last
               // result was positive. The blocks are separate ifs rather than else-ifs, so after
               // one block advances the reader, a later block can consume the next element in the
               // same pass.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
               {
                  gxTv_SdtGAMfacebookUserSDT_Id = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "first_name") )
               {
                  gxTv_SdtGAMfacebookUserSDT_First_name = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "last_name") )
               {
                  gxTv_SdtGAMfacebookUserSDT_Last_name = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "link") )
               {
                  gxTv_SdtGAMfacebookUserSDT_Link = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "username") )
               {
                  gxTv_SdtGAMfacebookUserSDT_Username = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "email") )
               {
                  gxTv_SdtGAMfacebookUserSDT_Email = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "birthday") )
               {
                  gxTv_SdtGAMfacebookUserSDT_Birthday = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "gender") )
               {
                  gxTv_SdtGAMfacebookUserSDT_Gender = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "timezone") )
               {
                  // The text is parsed as a number with "." as decimal separator and then cast to
                  // short. For example, "-3" gives -3.
                  gxTv_SdtGAMfacebookUserSDT_Timezone = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "locale") )
               {
                  gxTv_SdtGAMfacebookUserSDT_Locale = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "verified") )
               {
                  // Only the exact texts "true" and "1" become true; any other value, including
                  // empty, gives false.
                  gxTv_SdtGAMfacebookUserSDT_Verified = Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0)?1:0);
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "updated_time") )
               {
                  gxTv_SdtGAMfacebookUserSDT_Updated_time = oReader.Value;
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "picture") )
               {
                  // The picture is created on demand with this object's context, so an element
                  // present in the input always leaves a non-null picture.
                  if ( gxTv_SdtGAMfacebookUserSDT_Picture == null )
                  {
                     gxTv_SdtGAMfacebookUserSDT_Picture = new SdtGAMfacebookUserSDT_picture(context);
                  }
                  // The child reads its own subtree with the same reader only when the element has
                  // content or attributes. An empty picture element leaves a default object, and
                  // the result from the earlier Read stands.
                  if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
                  {
                     // A non-positive result from the picture's readxml means this block does not
                     // set readOk.
                     GXReadResult = gxTv_SdtGAMfacebookUserSDT_Picture.readxml(oReader, "picture");
                  }
                  if ( GXReadResult  > 0 )
                  {
                     readOk = 1;
                  }
                  GXReadResult = oReader.Read();
               }
               // nOutParmCount counts passes. When nothing matched on a pass, the raw XML at the
               // reader is appended to the SOAP error message and the result becomes the negated
               // pass count. For example, failing on the third pass returns -3, which also ends
               // the loop.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXReadResult = (short)(nOutParmCount * -1);
               }
            }
         }
         return GXReadResult ;
      }

      /// <summary>
      /// Delegates with sIncludeState true; the four-argument overload does not read that flag.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this record as an element with children in a fixed order, and every string value is
      /// right-trimmed. After each child, an xmlns attribute for jalnora.security is written when
      /// the effective namespace differs from it.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank name or namespace (after right-trim) falls back to the record's own element
         // name and the jalnora.security namespace.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GAMfacebookUserSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute. The marker is then stripped, so "[*:nosend]jalnora.security" becomes
         // "jalnora.security" for the comparisons below.
         if (  StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Keeps the characters after the 10-character marker, using the length minus 10 as the
            // count.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_Id));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("first_name", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_First_name));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("last_name", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_Last_name));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("link", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_Link));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("username", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_Username));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("email", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_Email));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("birthday", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_Birthday));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("gender", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_Gender));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The timezone is formatted by StringUtil.Str with length 4 and no decimals and then
         // trimmed, so a value of -3 is written without padding.
         oWriter.WriteElement("timezone", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMfacebookUserSDT_Timezone), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("locale", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_Locale));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // verified is written as the text produced by BoolToStr.
         oWriter.WriteElement("verified", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtGAMfacebookUserSDT_Verified)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("updated_time", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_Updated_time));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The picture element is written only when the field is non-null.
         if ( gxTv_SdtGAMfacebookUserSDT_Picture != null )
         {
            String sNameSpace1;
            // When the parent already uses jalnora.security, the child receives the
            // marker-prefixed namespace, the same convention this method honours at its start to
            // skip writing xmlns. Otherwise the plain namespace is passed.
            if (  StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]" + "jalnora.security";
            }
            else
            {
               sNameSpace1 =  "jalnora.security";
            }
            gxTv_SdtGAMfacebookUserSDT_Picture.writexml(oWriter, "picture", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Delegates with includeState true; the overload does not read the flag.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds each field under its lower-case name in declaration order, passing false as the third
      /// argument each time. The number goes in as a short and the flag as a bool, not as text.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTv_SdtGAMfacebookUserSDT_Id, false);

         AddObjectProperty("first_name", gxTv_SdtGAMfacebookUserSDT_First_name, false);

         AddObjectProperty("last_name", gxTv_SdtGAMfacebookUserSDT_Last_name, false);

         AddObjectProperty("link", gxTv_SdtGAMfacebookUserSDT_Link, false);

         AddObjectProperty("username", gxTv_SdtGAMfacebookUserSDT_Username, false);

         AddObjectProperty("email", gxTv_SdtGAMfacebookUserSDT_Email, false);

         AddObjectProperty("birthday", gxTv_SdtGAMfacebookUserSDT_Birthday, false);

         AddObjectProperty("gender", gxTv_SdtGAMfacebookUserSDT_Gender, false);

         AddObjectProperty("timezone", gxTv_SdtGAMfacebookUserSDT_Timezone, false);

         AddObjectProperty("locale", gxTv_SdtGAMfacebookUserSDT_Locale, false);

         AddObjectProperty("verified", gxTv_SdtGAMfacebookUserSDT_Verified, false);

         AddObjectProperty("updated_time", gxTv_SdtGAMfacebookUserSDT_Updated_time, false);

         // The backing field is read directly rather than through gxTpr_Picture, so a missing
         // picture is skipped instead of being created empty.
         if (gxTv_SdtGAMfacebookUserSDT_Picture != null)
         {
            AddObjectProperty("picture", gxTv_SdtGAMfacebookUserSDT_Picture, false);
         }
         return  ;
      }



      /// <summary>
      /// Each gxTpr_ property below passes straight through to its backing field. The XmlElement
      /// names drive ToXml and FromXml and match the element names that readxml and writexml use,
      /// which keeps the two XML routes compatible.
      /// </summary>
      [XmlElement(ElementName="id")]
      [SoapElement(ElementName="id")]
      public String gxTpr_Id
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Id ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Id = value;
         }

      }

      [ XmlElement( ElementName = "first_name" )]
      [ SoapElement( ElementName = "first_name" )]
      public String gxTpr_First_name
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_First_name ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_First_name = value;
         }

      }

      [ XmlElement( ElementName = "last_name" )]
      [ SoapElement( ElementName = "last_name" )]
      public String gxTpr_Last_name
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Last_name ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Last_name = value;
         }

      }

      [ XmlElement( ElementName = "link" )]
      [ SoapElement( ElementName = "link" )]
      public String gxTpr_Link
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Link ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Link = value;
         }

      }

      [ XmlElement( ElementName = "username" )]
      [ SoapElement( ElementName = "username" )]
      public String gxTpr_Username
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Username ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Username = value;
         }

      }

      [ XmlElement( ElementName = "email" )]
      [ SoapElement( ElementName = "email" )]
      public String gxTpr_Email
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Email ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Email = value;
         }

      }

      [ XmlElement( ElementName = "birthday" )]
      [ SoapElement( ElementName = "birthday" )]
      public String gxTpr_Birthday
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Birthday ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Birthday = value;
         }

      }

      [ XmlElement( ElementName = "gender" )]
      [ SoapElement( ElementName = "gender" )]
      public String gxTpr_Gender
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Gender ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Gender = value;
         }

      }

      /// <summary>
      /// Neither constructor nor initialize sets the timezone, so it holds 0 until assigned.
      /// </summary>
      [ XmlElement( ElementName = "timezone" )]
      [ SoapElement( ElementName = "timezone" )]
      public short gxTpr_Timezone
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Timezone ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Timezone = value;
         }

      }

      [ XmlElement( ElementName = "locale" )]
      [ SoapElement( ElementName = "locale" )]
      public String gxTpr_Locale
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Locale ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Locale = value;
         }

      }

      /// <summary>
      /// Neither constructor nor initialize sets this flag, so it holds false until assigned.
      /// </summary>
      [ XmlElement( ElementName = "verified" )]
      [ SoapElement( ElementName = "verified" )]
      public bool gxTpr_Verified
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Verified ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Verified = value;
         }

      }

      [ XmlElement( ElementName = "updated_time" )]
      [ SoapElement( ElementName = "updated_time" )]
      public String gxTpr_Updated_time
      {
         get {
            return gxTv_SdtGAMfacebookUserSDT_Updated_time ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Updated_time = value;
         }

      }

      /// <summary>
      /// The getter never returns null: on first access it creates an empty picture using the
      /// current context. Any read through this property therefore makes writexml and ToJSON emit a
      /// picture element afterwards.
      /// </summary>
      [ XmlElement( ElementName = "picture" )]
      [ SoapElement( ElementName = "picture" )]
      public SdtGAMfacebookUserSDT_picture gxTpr_Picture
      {
         get {
            if ( gxTv_SdtGAMfacebookUserSDT_Picture == null )
            {
               gxTv_SdtGAMfacebookUserSDT_Picture = new SdtGAMfacebookUserSDT_picture(context);
            }
            return gxTv_SdtGAMfacebookUserSDT_Picture ;
         }

         set {
            gxTv_SdtGAMfacebookUserSDT_Picture = value;
         }

      }

      /// <summary>
      /// Clearing the field makes writexml and ToJSON omit the picture element until it is set or
      /// read again.
      /// </summary>
      public void gxTv_SdtGAMfacebookUserSDT_Picture_SetNull()
      {
         gxTv_SdtGAMfacebookUserSDT_Picture = null;
         return  ;
      }

      /// <summary>
      /// Tests presence without triggering the getter's on-demand creation.
      /// </summary>
      public bool gxTv_SdtGAMfacebookUserSDT_Picture_IsNull()
      {
         if ( gxTv_SdtGAMfacebookUserSDT_Picture == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Blanks the string fields and sTagName but leaves timezone, verified and picture as they
      /// are. Calling it on a populated object therefore does not reset those three.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMfacebookUserSDT_Id = "";
         gxTv_SdtGAMfacebookUserSDT_First_name = "";
         gxTv_SdtGAMfacebookUserSDT_Last_name = "";
         gxTv_SdtGAMfacebookUserSDT_Link = "";
         gxTv_SdtGAMfacebookUserSDT_Username = "";
         gxTv_SdtGAMfacebookUserSDT_Email = "";
         gxTv_SdtGAMfacebookUserSDT_Birthday = "";
         gxTv_SdtGAMfacebookUserSDT_Gender = "";
         gxTv_SdtGAMfacebookUserSDT_Locale = "";
         gxTv_SdtGAMfacebookUserSDT_Updated_time = "";
         sTagName = "";
         return  ;
      }

      protected short gxTv_SdtGAMfacebookUserSDT_Timezone;
      /// <summary>
      /// readOk and nOutParmCount are working values of readxml kept as fields. readxml clears
      /// readOk on each pass and resets nOutParmCount at the start of a non-simple read.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected String gxTv_SdtGAMfacebookUserSDT_Id;
      protected String gxTv_SdtGAMfacebookUserSDT_First_name;
      protected String gxTv_SdtGAMfacebookUserSDT_Last_name;
      protected String gxTv_SdtGAMfacebookUserSDT_Link;
      protected String gxTv_SdtGAMfacebookUserSDT_Username;
      protected String gxTv_SdtGAMfacebookUserSDT_Birthday;
      protected String gxTv_SdtGAMfacebookUserSDT_Gender;
      protected String gxTv_SdtGAMfacebookUserSDT_Locale;
      protected String gxTv_SdtGAMfacebookUserSDT_Updated_time;
      protected String sTagName;
      protected bool gxTv_SdtGAMfacebookUserSDT_Verified;
      protected String gxTv_SdtGAMfacebookUserSDT_Email;
      /// <summary>
      /// The picture starts null; whether it appears in XML or JSON output depends on it being
      /// non-null.
      /// </summary>
      protected SdtGAMfacebookUserSDT_picture gxTv_SdtGAMfacebookUserSDT_Picture=null ;
      /// <summary>
      /// The table is static, so it is shared by all instances; JsonMap is the only code that
      /// touches it.
      /// </summary>
      private static Hashtable mapper;
   }

   /// <summary>
   /// REST wrapper whose DataContract names and Order values 0 through 12 fix the member names and
   /// order. Each property forwards to the wrapped record through sdt. Most string getters
   /// right-trim; email does not.
   /// </summary>
   [DataContract(Name=@"GAMfacebookUserSDT", Namespace="jalnora.security")]
   public class SdtGAMfacebookUserSDT_RESTInterface : GxGenericCollectionItem<SdtGAMfacebookUserSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMfacebookUserSDT_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Wraps an existing record, so setters on this wrapper modify that same instance.
      /// </summary>
      public SdtGAMfacebookUserSDT_RESTInterface( SdtGAMfacebookUserSDT psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "id", Order = 0 )]
      public String gxTpr_Id
      {
         get { 
                       return StringUtil.RTrim( sdt.gxTpr_Id) ; 
            
         } 
         set {
            
                     sdt.gxTpr_Id = value;
         }
      }

      [DataMember( Name = "first_name", Order = 1 )]
      public String gxTpr_First_name
      {
         get { 
                       return StringUtil.RTrim( sdt.gxTpr_First_name) ; 
            
         } 
         set {
            
                     sdt.gxTpr_First_name = value;
         }
      }

      [DataMember( Name = "last_name", Order = 2 )]
      public String gxTpr_Last_name
      {
         get { 
                       return StringUtil.RTrim( sdt.gxTpr_Last_name) ; 
            
         } 
         set {
            
                     sdt.gxTpr_Last_name = value;
         }
      }

      [DataMember( Name = "link", Order = 3 )]
      public String gxTpr_Link
      {
         get { 
                       return StringUtil.RTrim( sdt.gxTpr_Link) ; 
            
         } 
         set {
            
                     sdt.gxTpr_Link = value;
         }
      }

      [DataMember( Name = "username", Order = 4 )]
      public String gxTpr_Username
      {
         get { 
                       return StringUtil.RTrim( sdt.gxTpr_Username) ; 
            
         } 
         set {
            
                     sdt.gxTpr_Username = value;
         }
      }

      /// <summary>
      /// Unlike the other strings, email is returned as stored, so trailing spaces are kept.
      /// </summary>
      [DataMember( Name = "email", Order = 5 )]
      public String gxTpr_Email
      {
         get { 
                       return sdt.gxTpr_Email ; 
            
         } 
         set {
            
                     sdt.gxTpr_Email = value;
         }
      }

      [DataMember( Name = "birthday", Order = 6 )]
      public String gxTpr_Birthday
      {
         get { 
                       return StringUtil.RTrim( sdt.gxTpr_Birthday) ; 
            
         } 
         set {
            
                     sdt.gxTpr_Birthday = value;
         }
      }

      [DataMember( Name = "gender", Order = 7 )]
      public String gxTpr_Gender
      {
         get { 
                       return StringUtil.RTrim( sdt.gxTpr_Gender) ; 
            
         } 
         set {
            
                     sdt.gxTpr_Gender = value;
         }
      }

      /// <summary>
      /// Exposed as nullable so a null timezone in the input is accepted. The getter always returns
      /// a value.
      /// </summary>
      [DataMember( Name = "timezone", Order = 8 )]
      public Nullable<short> gxTpr_Timezone
      {
         get { 
                       return sdt.gxTpr_Timezone ; 
            
         } 
         set {
            
                     // A null value is stored as 0, so null and 0 cannot be told apart afterwards.
                     sdt.gxTpr_Timezone = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "locale", Order = 9 )]
      public String gxTpr_Locale
      {
         get { 
                       return StringUtil.RTrim( sdt.gxTpr_Locale) ; 
            
         } 
         set {
            
                     sdt.gxTpr_Locale = value;
         }
      }

      [DataMember( Name = "verified", Order = 10 )]
      public bool gxTpr_Verified
      {
         get { 
                       return sdt.gxTpr_Verified ; 
            
         } 
         set {
            
                     sdt.gxTpr_Verified = value;
         }
      }

      [DataMember( Name = "updated_time", Order = 11 )]
      public String gxTpr_Updated_time
      {
         get { 
                       return StringUtil.RTrim( sdt.gxTpr_Updated_time) ; 
            
         } 
         set {
            
                     sdt.gxTpr_Updated_time = value;
         }
      }

      [DataMember( Name = "picture", Order = 12 )]
      public SdtGAMfacebookUserSDT_picture_RESTInterface gxTpr_Picture
      {
         get { 
                       // Reading goes through gxTpr_Picture, so serializing this wrapper attaches
                       // an empty picture to a record that had none. A new wrapper object is built
                       // on each read.
                       return new SdtGAMfacebookUserSDT_picture_RESTInterface(sdt.gxTpr_Picture) ; 
            
         } 
         set {
            
                     // Stores the record held by the incoming wrapper, not a copy of its values.
                     sdt.gxTpr_Picture = value.sdt;
         }
      }
      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; every REST property above reads and writes through it.
      /// </summary>
      public SdtGAMfacebookUserSDT sdt
      {
         get { 
                        return (SdtGAMfacebookUserSDT)Sdt;
         } 
         set { 
                        Sdt = value;
         }
      }
      			/// <summary>
      			/// DataContract deserialization does not run constructors. This hook, running
      			/// before members are assigned, creates an empty record so the property setters
      			/// have an object to write into; it is built without a context.
      			/// </summary>
      			[OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMfacebookUserSDT() ;
         }
      }
   }
}
