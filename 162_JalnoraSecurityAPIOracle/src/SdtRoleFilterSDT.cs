/*
 * SdtRoleFilterSDT holds twelve values (four strings, three ints, a long, two flags and two nested
 * SdtDescriptionSDT and SdtPropertySDT objects) and moves them in and out of several formats.
 * ToXml and FromXml use the .NET XmlSerializer over the public gxTpr_ properties. readxml and
 * writexml walk the GeneXus reader and writer element by element in one fixed order, handing the
 * nested elements to the child objects' own readxml and writexml. ToJSON adds the same keys as
 * object properties. SdtRoleFilterSDT_RESTInterface wraps an instance for data-contract
 * serialization, exposing numbers as text and creating the wrapped object before any member is
 * set.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   /// <summary>
   /// The XmlInclude attributes register the two nested types with the XmlSerializer that ToXml and
   /// FromXml build for this type, so the Descriptions and Properties members can be written and
   /// read.
   /// </summary>
   [XmlRoot(ElementName = "RoleFilterSDT")]
   [XmlType(TypeName = "RoleFilterSDT", Namespace = "jalnora.security")]
   [XmlInclude(typeof(SdtPropertySDT))]
   [XmlInclude(typeof(SdtDescriptionSDT))]
   [XmlSerializerFormat]
   [Serializable()]
   public class SdtRoleFilterSDT : GxUserType
   {
      /// <summary>
      /// Used by the serializers: it empties the four strings so they are never null, but it does
      /// not set context, so nested objects that the lazy getters create later on such an instance
      /// get whatever context holds.
      /// </summary>
      public SdtRoleFilterSDT()
      {
         /* Constructor for serialization */
         gxTv_SdtRoleFilterSDT_Guid = "";
         gxTv_SdtRoleFilterSDT_Externalid = "";
         gxTv_SdtRoleFilterSDT_Name = "";
         gxTv_SdtRoleFilterSDT_Description = "";

      }

      /// <summary>
      /// Stores the context that readxml and the lazy getters pass to the nested objects they
      /// create, then empties the strings through initialize.
      /// </summary>
      public SdtRoleFilterSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one map is shared by every instance and is built on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // The Hashtable indexer returns null for a missing key, so an unmapped key yields null
         // rather than an exception.
         return (string)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Serializes the whole object through XmlSerializer into a memory stream and returns the
      /// text; includeHeader decides whether the XML declaration is written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String s;
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer;
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         XmlWriterSettings settings = new XmlWriterSettings
         {
            OmitXmlDeclaration = !includeHeader
         };

         writer = XmlWriter.Create(stream, settings);
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements come
         // out without a prefix.
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
         // The stream is rewound so the reader starts at the first byte written rather than at the
         // end.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         s = sr.ReadToEnd();
         stream.Close();
         return s;
      }
      /// <summary>
      /// Blank or whitespace-only text returns at once and leaves every value unchanged. Otherwise
      /// the text is deserialized into a separate instance with the namespace fixed to
      /// jalnora.security, and each property is copied onto this object, which keeps its own
      /// context.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;

         SdtRoleFilterSDT obj;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
         StringReader stream = new StringReader(s);
         obj = (SdtRoleFilterSDT)ser.Deserialize(stream);
         stream.Close();

         SdtRoleFilterSDT sdt = this;

         sdt.gxTpr_Guid = obj.gxTpr_Guid;

         sdt.gxTpr_Externalid = obj.gxTpr_Externalid;

         sdt.gxTpr_Securitypolicyid = obj.gxTpr_Securitypolicyid;

         sdt.gxTpr_Name = obj.gxTpr_Name;

         sdt.gxTpr_Description = obj.gxTpr_Description;

         sdt.gxTpr_Id = obj.gxTpr_Id;

         // Copying through obj's getters creates empty nested objects when the XML had none, so
         // after FromXml, Descriptions and Properties on this instance are never null.
         sdt.gxTpr_Descriptions = obj.gxTpr_Descriptions;

         sdt.gxTpr_Properties = obj.gxTpr_Properties;

         sdt.gxTpr_Loaddescriptions = obj.gxTpr_Loaddescriptions;

         sdt.gxTpr_Loadproperties = obj.gxTpr_Loadproperties;

         sdt.gxTpr_Start = obj.gxTpr_Start;

         sdt.gxTpr_Limit = obj.gxTpr_Limit;



      }
      /// <summary>
      /// Returns 1 on success, or a negative number when an element is not recognised. The start
      /// element's name is kept in sTagName so the loop can find the matching end tag. An empty
      /// element (IsSimple not 0) reads nothing and returns 1.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if (oReader.IsSimple == 0)
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;

            // Runs until the reader stands on a non-start node named like the opening tag, or
            // until GXSoapError drops to zero or below.
            while ((String.Compare(oReader.Name, sTagName) != 0 || (oReader.NodeType == 1)) && (GXSoapError > 0))
            {
               // Each pass tests the known names in the same order writexml writes them. Every
               // match advances the reader, so one pass can consume several consecutive elements,
               // for example GUID and then ExternalId.
               readOk = 0;
               if (StringUtil.StrCmp2(oReader.LocalName, "GUID"))
               {
                  gxTv_SdtRoleFilterSDT_Guid = oReader.Value;
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "ExternalId"))
               {
                  gxTv_SdtRoleFilterSDT_Externalid = oReader.Value;
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "SecurityPolicyId"))
               {
                  // The text is parsed with "." as the decimal separator and cast, so "12.7"
                  // becomes 12. Id, Start and Limit are read the same way.
                  gxTv_SdtRoleFilterSDT_Securitypolicyid = (int)(NumberUtil.Val(oReader.Value, "."));
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "Name"))
               {
                  gxTv_SdtRoleFilterSDT_Name = oReader.Value;
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "Description"))
               {
                  gxTv_SdtRoleFilterSDT_Description = oReader.Value;
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "Id"))
               {
                  gxTv_SdtRoleFilterSDT_Id = (long)(NumberUtil.Val(oReader.Value, "."));
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "Descriptions"))
               {
                  // An absent nested object is created with this instance's context. The element
                  // is handed to its readxml only when it has content or attributes, so an empty
                  // Descriptions element leaves an empty object.
                  if (gxTv_SdtRoleFilterSDT_Descriptions == null)
                  {
                     gxTv_SdtRoleFilterSDT_Descriptions = new SdtDescriptionSDT(context);
                  }
                  if ((oReader.IsSimple == 0) || (oReader.AttributeCount > 0))
                  {
                     GXSoapError = gxTv_SdtRoleFilterSDT_Descriptions.readxml(oReader, "Descriptions");
                  }
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "Properties"))
               {
                  if (gxTv_SdtRoleFilterSDT_Properties == null)
                  {
                     gxTv_SdtRoleFilterSDT_Properties = new SdtPropertySDT(context);
                  }
                  if ((oReader.IsSimple == 0) || (oReader.AttributeCount > 0))
                  {
                     GXSoapError = gxTv_SdtRoleFilterSDT_Properties.readxml(oReader, "Properties");
                  }
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "LoadDescriptions"))
               {
                  // Only the text true or 1 sets the flag; other text, such as false, 0 or empty,
                  // clears it.
                  gxTv_SdtRoleFilterSDT_Loaddescriptions = ((StringUtil.StrCmp(oReader.Value, "true") == 0) || (StringUtil.StrCmp(oReader.Value, "1") == 0));
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "LoadProperties"))
               {
                  gxTv_SdtRoleFilterSDT_Loadproperties = ((StringUtil.StrCmp(oReader.Value, "true") == 0) || (StringUtil.StrCmp(oReader.Value, "1") == 0));
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "Start"))
               {
                  gxTv_SdtRoleFilterSDT_Start = (int)(NumberUtil.Val(oReader.Value, "."));
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if (StringUtil.StrCmp2(oReader.LocalName, "Limit"))
               {
                  gxTv_SdtRoleFilterSDT_Limit = (int)(NumberUtil.Val(oReader.Value, "."));
                  if (GXSoapError > 0)
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes of the loop; the count becomes the error code below.
               nOutParmCount = (short)(nOutParmCount + 1);
               // A pass that matched no name appends the tag name and the raw XML to
               // context.sSOAPErrMsg and returns minus the pass count. For example, an unknown
               // element met on the third pass gives -3, which also ends the loop.
               if (readOk == 0)
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount * -1);
               }
            }
         }
         return GXSoapError;
      }

      /// <summary>
      /// Delegates with includeState true.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
      {
         String sOriginalNameSpace;
         // A blank name or namespace falls back to RoleFilterSDT and jalnora.security.
         if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
         {
            sName = "RoleFilterSDT";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // The marker "[*:nosend]" is ten characters long. When the namespace starts with it, no
         // xmlns attribute is written and the marker is stripped, so the comparisons below see the
         // plain namespace.
         if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
         }
         // Strings are right-trimmed, so trailing padding is not written.
         oWriter.WriteElement("GUID", StringUtil.RTrim(gxTv_SdtRoleFilterSDT_Guid));
         // Each child element gets its own xmlns attribute only when the enclosing namespace
         // differs from this type's namespace, so children always resolve to "jalnora.security".
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ExternalId", StringUtil.RTrim(gxTv_SdtRoleFilterSDT_Externalid));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Formatted with nine digits and no decimals, then trimmed, so 42 is written as "42". Id
         // uses twelve digits and Start and Limit use six.
         oWriter.WriteElement("SecurityPolicyId", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtRoleFilterSDT_Securitypolicyid), 9, 0)));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim(gxTv_SdtRoleFilterSDT_Name));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim(gxTv_SdtRoleFilterSDT_Description));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Id", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtRoleFilterSDT_Id), 12, 0)));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Nested objects are written only when not null, so after SetNull the element is left
         // out. When the current namespace is already jalnora.security, the child gets the nosend
         // form and does not repeat the declaration; otherwise it gets the plain namespace and
         // declares it itself.
         if (gxTv_SdtRoleFilterSDT_Descriptions != null)
         {
            sOriginalNameSpace = sNameSpace;
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
            {
               sNameSpace = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace = "jalnora.security";
            }
            gxTv_SdtRoleFilterSDT_Descriptions.writexml(oWriter, "Descriptions", sNameSpace);
            // The namespace is restored so the sibling elements that follow compare against the
            // caller's value, not the child's.
            sNameSpace = sOriginalNameSpace;
         }
         if (gxTv_SdtRoleFilterSDT_Properties != null)
         {
            sOriginalNameSpace = sNameSpace;
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
            {
               sNameSpace = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace = "jalnora.security";
            }
            gxTv_SdtRoleFilterSDT_Properties.writexml(oWriter, "Properties", sNameSpace);
            sNameSpace = sOriginalNameSpace;
         }
         // The flag is written as BoolToStr text; readxml maps true or 1 back to true.
         oWriter.WriteElement("LoadDescriptions", StringUtil.RTrim(StringUtil.BoolToStr(gxTv_SdtRoleFilterSDT_Loaddescriptions)));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("LoadProperties", StringUtil.RTrim(StringUtil.BoolToStr(gxTv_SdtRoleFilterSDT_Loadproperties)));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Start", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtRoleFilterSDT_Start), 6, 0)));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Limit", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtRoleFilterSDT_Limit), 6, 0)));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true);
      }

      
      /// <summary>
      /// Adds the same keys that writexml uses. Unlike writexml, strings are not trimmed and
      /// numbers are added as values; nested objects are added only when not null.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("GUID", gxTv_SdtRoleFilterSDT_Guid, false);
         AddObjectProperty("ExternalId", gxTv_SdtRoleFilterSDT_Externalid, false);

         AddObjectProperty("SecurityPolicyId", gxTv_SdtRoleFilterSDT_Securitypolicyid, false);

         AddObjectProperty("Name", gxTv_SdtRoleFilterSDT_Name, false);

         AddObjectProperty("Description", gxTv_SdtRoleFilterSDT_Description, false);

         AddObjectProperty("Id", gxTv_SdtRoleFilterSDT_Id, false);

         if (gxTv_SdtRoleFilterSDT_Descriptions != null)
         {
            AddObjectProperty("Descriptions", gxTv_SdtRoleFilterSDT_Descriptions, false);
         }

         if (gxTv_SdtRoleFilterSDT_Properties != null)
         {
            AddObjectProperty("Properties", gxTv_SdtRoleFilterSDT_Properties, false);
         }

         AddObjectProperty("LoadDescriptions", gxTv_SdtRoleFilterSDT_Loaddescriptions, false);

         AddObjectProperty("LoadProperties", gxTv_SdtRoleFilterSDT_Loadproperties, false);

         AddObjectProperty("Start", gxTv_SdtRoleFilterSDT_Start, false);

         AddObjectProperty("Limit", gxTv_SdtRoleFilterSDT_Limit, false);


      }

      #region Properties

      /// <summary>
      /// The SoapElement and XmlElement names make serialized element names match the names readxml
      /// and writexml use.
      /// </summary>
      [SoapElement(ElementName = "GUID")]
      [XmlElement(ElementName = "GUID")]
      public string gxTpr_Guid
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Guid;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Guid = value;
         }

      }

      [SoapElement(ElementName = "ExternalId")]
      [XmlElement(ElementName = "ExternalId")]
      public string gxTpr_Externalid
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Externalid;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Externalid = value;
         }

      }

      [SoapElement(ElementName = "SecurityPolicyId")]
      [XmlElement(ElementName = "SecurityPolicyId")]
      public int gxTpr_Securitypolicyid
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Securitypolicyid;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Securitypolicyid = value;
         }

      }

      [SoapElement(ElementName = "Name")]
      [XmlElement(ElementName = "Name")]
      public string gxTpr_Name
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Name;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Name = value;
         }

      }

      [SoapElement(ElementName = "Description")]
      [XmlElement(ElementName = "Description")]
      public string gxTpr_Description
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Description;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Description = value;
         }

      }

      [SoapElement(ElementName = "Id")]
      [XmlElement(ElementName = "Id")]
      public long gxTpr_Id
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Id;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Id = value;
         }

      }

      /// <summary>
      /// The getter builds an empty nested object on first read, so it never returns null. Reading
      /// it therefore also makes writexml and ToJSON include the element. To test for null without
      /// creating one, use the IsNull method.
      /// </summary>
      [SoapElement(ElementName = "Descriptions")]
      [XmlElement(ElementName = "Descriptions")]
      public SdtDescriptionSDT gxTpr_Descriptions
      {
         get
         {
            if (gxTv_SdtRoleFilterSDT_Descriptions == null)
            {
               gxTv_SdtRoleFilterSDT_Descriptions = new SdtDescriptionSDT(context);
            }
            return gxTv_SdtRoleFilterSDT_Descriptions;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Descriptions = value;
         }

      }

      /// <summary>
      /// After this, writexml and ToJSON leave out Descriptions until a getter or readxml creates
      /// it again.
      /// </summary>
      public void gxTv_SdtRoleFilterSDT_Descriptions_SetNull()
      {
         gxTv_SdtRoleFilterSDT_Descriptions = null;
      }

      /// <summary>
      /// Checks the field directly, so unlike the getter it never creates an object.
      /// </summary>
      public bool gxTv_SdtRoleFilterSDT_Descriptions_IsNull()
      {
         if (gxTv_SdtRoleFilterSDT_Descriptions == null)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Same lazy creation as Descriptions: reading never returns null and makes the element
      /// appear in output.
      /// </summary>
      [SoapElement(ElementName = "Properties")]
      [XmlElement(ElementName = "Properties")]
      public SdtPropertySDT gxTpr_Properties
      {
         get
         {
            if (gxTv_SdtRoleFilterSDT_Properties == null)
            {
               gxTv_SdtRoleFilterSDT_Properties = new SdtPropertySDT(context);
            }
            return gxTv_SdtRoleFilterSDT_Properties;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Properties = value;
         }

      }

      /// <summary>
      /// After this, writexml and ToJSON leave out Properties until a getter or readxml creates it
      /// again.
      /// </summary>
      public void gxTv_SdtRoleFilterSDT_Properties_SetNull()
      {
         gxTv_SdtRoleFilterSDT_Properties = null;
      }

      /// <summary>
      /// Checks the field directly, so unlike the getter it never creates an object.
      /// </summary>
      public bool gxTv_SdtRoleFilterSDT_Properties_IsNull()
      {
         if (gxTv_SdtRoleFilterSDT_Properties == null)
         {
            return true;
         }
         return false;
      }

      [SoapElement(ElementName = "LoadDescriptions")]
      [XmlElement(ElementName = "LoadDescriptions")]
      public bool gxTpr_Loaddescriptions
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Loaddescriptions;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Loaddescriptions = value;
         }

      }

      [SoapElement(ElementName = "LoadProperties")]
      [XmlElement(ElementName = "LoadProperties")]
      public bool gxTpr_Loadproperties
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Loadproperties;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Loadproperties = value;
         }

      }

      [SoapElement(ElementName = "Start")]
      [XmlElement(ElementName = "Start")]
      public int gxTpr_Start
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Start;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Start = value;
         }

      }

      [SoapElement(ElementName = "Limit")]
      [XmlElement(ElementName = "Limit")]
      public int gxTpr_Limit
      {
         get
         {
            return gxTv_SdtRoleFilterSDT_Limit;
         }

         set
         {
            gxTv_SdtRoleFilterSDT_Limit = value;
         }

      }
      #endregion

      /// <summary>
      /// Resets the four strings and sTagName only; numbers, flags and nested objects keep their
      /// values. The context constructor calls it, while the parameterless constructor empties the
      /// same strings itself but not sTagName.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtRoleFilterSDT_Guid = "";
         gxTv_SdtRoleFilterSDT_Externalid = "";
         gxTv_SdtRoleFilterSDT_Name = "";
         gxTv_SdtRoleFilterSDT_Description = "";
         sTagName = "";
      }

      /// <summary>
      /// readOk and nOutParmCount hold the per-pass state of readxml as fields, so they carry over
      /// between calls on the same instance.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtRoleFilterSDT_Securitypolicyid;
      protected int gxTv_SdtRoleFilterSDT_Start;
      protected int gxTv_SdtRoleFilterSDT_Limit;
      protected long gxTv_SdtRoleFilterSDT_Id;
      protected string gxTv_SdtRoleFilterSDT_Guid;
      protected string gxTv_SdtRoleFilterSDT_Name;
      protected string gxTv_SdtRoleFilterSDT_Description;
      /// <summary>
      /// Holds the opening tag name read by readxml for the end-tag test.
      /// </summary>
      protected string sTagName;
      protected bool gxTv_SdtRoleFilterSDT_Loaddescriptions;
      protected bool gxTv_SdtRoleFilterSDT_Loadproperties;
      protected string gxTv_SdtRoleFilterSDT_Externalid;
      /// <summary>
      /// The nested objects stay null until a getter, FromXml or readxml creates them.
      /// </summary>
      protected SdtDescriptionSDT gxTv_SdtRoleFilterSDT_Descriptions = null;
      protected SdtPropertySDT gxTv_SdtRoleFilterSDT_Properties = null;
   }
   /// <summary>
   /// Exposes an SdtRoleFilterSDT, held by the base class, under the same contract name and
   /// namespace. Every member reads and writes through sdt, so the wrapper keeps no values of its
   /// own.
   /// </summary>
   [DataContract(Name = @"RoleFilterSDT", Namespace = "jalnora.security")]
   public class SdtRoleFilterSDT_RESTInterface : GxGenericCollectionItem<SdtRoleFilterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRoleFilterSDT_RESTInterface() : base()
      {
      }

      public SdtRoleFilterSDT_RESTInterface(SdtRoleFilterSDT psdt) : base(psdt)
      {
      }

      #region Properties

      /// <summary>
      /// Order values 0 to 11 fix the member order, matching the element order of writexml.
      /// </summary>
      [DataMember(Name = "GUID", Order = 0)]
      public string gxTpr_Guid
      {
         get {
            // GUID, Name and Description are right-trimmed on the way out, while ExternalId is
            // returned as stored.
            return StringUtil.RTrim(sdt.gxTpr_Guid);
         }

         set {
            sdt.gxTpr_Guid = value;
         }

      }

      [DataMember(Name = "ExternalId", Order = 1)]
      public string gxTpr_Externalid
      {
         get {
            return sdt.gxTpr_Externalid;
         }

         set {
            sdt.gxTpr_Externalid = value;
         }

      }

      [DataMember(Name = "SecurityPolicyId", Order = 2)]
      public string gxTpr_Securitypolicyid
      {
         get {
            // The number goes out as text formatted to nine places and left-trimmed, so 7 becomes
            // "7". The setter parses text back with "." as the decimal separator.
            return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Securitypolicyid), 9, 0));
         }

         set {
            sdt.gxTpr_Securitypolicyid = (int)(NumberUtil.Val(value, "."));
         }

      }

      [DataMember(Name = "Name", Order = 3)]
      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Name);
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name = "Description", Order = 4)]
      public string gxTpr_Description
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Description);
         }

         set {
            sdt.gxTpr_Description = value;
         }

      }

      [DataMember(Name = "Id", Order = 5)]
      public string gxTpr_Id
      {
         get {
            // Id works like SecurityPolicyId, with twelve places and a long.
            return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Id), 12, 0));
         }

         set {
            sdt.gxTpr_Id = (long)(NumberUtil.Val(value, "."));
         }

      }

      [DataMember(Name = "Descriptions", Order = 6)]
      public SdtDescriptionSDT_RESTInterface gxTpr_Descriptions
      {
         get {
            // Each read wraps a new wrapper around the nested object, which sdt's getter creates
            // if missing, so this member always has a value on output. The setter reads value.sdt,
            // so it expects a non-null wrapper.
            return new SdtDescriptionSDT_RESTInterface(sdt.gxTpr_Descriptions);
         }

         set {
            sdt.gxTpr_Descriptions = value.sdt;
         }

      }

      [DataMember(Name = "Properties", Order = 7)]
      public SdtPropertySDT_RESTInterface gxTpr_Properties
      {
         get {
            // Properties has the same shape as Descriptions: it is always present on output and
            // its setter expects a non-null wrapper.
            return new SdtPropertySDT_RESTInterface(sdt.gxTpr_Properties);
         }

         set {
            sdt.gxTpr_Properties = value.sdt;
         }

      }

      [DataMember(Name = "LoadDescriptions", Order = 8)]
      public bool gxTpr_Loaddescriptions
      {
         get {
            return sdt.gxTpr_Loaddescriptions;
         }

         set {
            sdt.gxTpr_Loaddescriptions = value;
         }

      }

      [DataMember(Name = "LoadProperties", Order = 9)]
      public bool gxTpr_Loadproperties
      {
         get {
            return sdt.gxTpr_Loadproperties;
         }

         set {
            sdt.gxTpr_Loadproperties = value;
         }

      }

      [DataMember(Name = "Start", Order = 10)]
      public Nullable<int> gxTpr_Start
      {
         get {
            // The getter always has a value, and a null sent in for Start or Limit is stored as 0.
            return new Nullable<int>(sdt.gxTpr_Start);
         }

         set {
            sdt.gxTpr_Start = value.HasValue ? value.Value : 0;
         }

      }

      [DataMember(Name = "Limit", Order = 11)]
      public Nullable<int> gxTpr_Limit
      {
         get {
            return new Nullable<int>(sdt.gxTpr_Limit);
         }

         set {
            sdt.gxTpr_Limit = value.HasValue ? value.Value : 0;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt, through which every member above reads and writes.
      /// </summary>
      public SdtRoleFilterSDT sdt
      {
         get {
            return (SdtRoleFilterSDT)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this creates the wrapped
      /// object before member setters, which all dereference sdt, are called. It uses the
      /// parameterless constructor, so that instance has no context set.
      /// </summary>
      [OnDeserializing]
      private void checkSdt(StreamingContext ctx)
      {
         if (sdt == null)
         {
            sdt = new SdtRoleFilterSDT();
         }
      }
   }
}
