/*
 * A single record of three strings (name, description, manager) that serves as the element type of
 * the parent's Items collection. It offers the same conversions as the parent: XmlSerializer-based
 * ToXml/FromXml, streaming readxml/writexml, ToJSON and a REST data contract. Both constructors
 * start the three strings as empty, so none of them is null unless a caller sets it. Whether
 * writexml declares xmlns depends on the namespace it is given: the parent passes it with or
 * without the "[*:nosend]" marker. XML and REST output right-trim the strings, while JSON output
 * does not.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Mime;
namespace PelnoDor.Programs
{
	/// <summary>
	/// This root name matches the alternate item element name the parent's Items array accepts.
	/// </summary>
	[XmlRoot(ElementName="WFOrganizationalUnitDefinitionData.Item")]
	[XmlType(TypeName="WFOrganizationalUnitDefinitionData.Item", Namespace="PelnoDor")]
	[Serializable]
   [XmlSerializerFormat]
	 public class SdtWFOrganizationalUnitDefinitionData_Item : GxUserType
	{
         /// <summary>
         /// Shared by all instances and created empty on first JsonMap call. This class adds no
         /// entries, so lookups return null.
         /// </summary>
         private static Hashtable mapper;
		/// <summary>
		/// Sets the strings but not sTagName, and leaves context null.
		/// </summary>
		public SdtWFOrganizationalUnitDefinitionData_Item( )
		{
			gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Name = "";
			gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Description = "";
			gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Manager = "";
		}

		/// <summary>
		/// The context is kept so readxml can append to context.sSOAPErrMsg.
		/// </summary>
		public SdtWFOrganizationalUnitDefinitionData_Item(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
            }
            return (string)mapper[value]; ;
        }

      /// <summary>
      /// Serializes in memory with sNameSpace as the default xmlns. includeHeader false omits the
      /// declaration; includeState and name are unused.
      /// </summary>
      public override string ToXml( bool includeHeader , bool includeState ,  string name,  string sNameSpace)
      {
         string s;
         XmlSerializer x;
         System.IO.MemoryStream stream ;
			System.Xml.XmlWriter writer;
         System.Xml.Serialization.XmlSerializerNamespaces ns ;
         x = new XmlSerializer(this.GetType(), sNameSpace);
         stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader };		         
         writer = System.Xml.XmlWriter.Create(stream, settings); 
         ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add( string.Empty, sNameSpace );
         x.Serialize(writer, this, ns);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader TR = new System.IO.StreamReader(stream);
         s = TR.ReadToEnd();
         stream.Close();
         return s;

      }

      /// <summary>
      /// Empty or whitespace-only input returns without changes. Otherwise all three fields are
      /// overwritten. XmlSerializer builds the new object with the parameterless constructor, so an
      /// element absent from the XML, such as manager, sets that field to "".
      /// </summary>
      public override void FromXml( string s, string name)
      {
         if (s.Trim().Length == 0)
            return;
         SdtWFOrganizationalUnitDefinitionData_Item obj;
         XmlSerializer x;
         System.IO.StringReader sr;
         // The namespace is always PelnoDor, whatever name is passed.
         x = new XmlSerializer(this.GetType(), "PelnoDor");
         sr = new System.IO.StringReader(s);
         obj  = (SdtWFOrganizationalUnitDefinitionData_Item)x.Deserialize(sr);
         sr.Close();
         SdtWFOrganizationalUnitDefinitionData_Item this_modifiable = (SdtWFOrganizationalUnitDefinitionData_Item)this;
         this_modifiable.gxTpr_Name = obj.gxTpr_Name;
         this_modifiable.gxTpr_Description = obj.gxTpr_Description;
         this_modifiable.gxTpr_Manager = obj.gxTpr_Manager;
      }

      /// <summary>
      /// Reads children until the end tag that matches the opening tag. In each pass it tests name,
      /// description and manager in that order, so children in that order are all consumed in one
      /// pass. In reverse order, manager, description and name take three passes.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "name") )
               {
                  // Stored exactly as read. Trailing spaces are removed only on XML and REST
                  // output.
                  gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "description") )
               {
                  gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Description = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "manager") )
               {
                  gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Manager = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               // A pass that matched none of the three names ends reading. If it was the second
               // pass, the result is -2.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// A blank sName falls back to the default, but sNameSpace does not. An empty namespace
      /// writes an empty xmlns attribute here, and because "" differs from PelnoDor, each child
      /// then gets its own PelnoDor xmlns.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFOrganizationalUnitDefinitionData.Item";
         }
         oWriter.WriteStartElement( sName);
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns",  sNameSpace);
         }
         else
         {
            // The parent takes this branch when it is itself in PelnoDor. Stripping leaves
            // "PelnoDor", so the three children below add no xmlns attribute.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Right-trimmed, so "ab  " is written as "ab" while leading spaces stay.
         oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Name));
         // Each child gets its own PelnoDor xmlns attribute whenever the outer namespace is
         // different.
         if (StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns",  "PelnoDor");
         }
         oWriter.WriteElement("description", StringUtil.RTrim( gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Description));
         if (StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns",  "PelnoDor");
         }
         oWriter.WriteElement("manager", StringUtil.RTrim( gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Manager));
         if (StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns",  "PelnoDor");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// All three keys are always added, untrimmed, even when empty. includeState is ignored.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("name", gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Name, false);
         AddObjectProperty("description", gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Description, false);
         AddObjectProperty("manager", gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Manager, false);
         return;
      }

      [SoapElement(ElementName="name")]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Name ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Name = value;
         }

      }

      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Description ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Description = value;
         }

      }

      [SoapElement(ElementName="manager")]
      [XmlElement(ElementName="manager")]
      public string gxTpr_Manager
      {
         get {
            return gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Manager ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Manager = value;
         }

      }

      /// <summary>
      /// Unlike the parameterless constructor, this also resets sTagName.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Name = "";
         gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Description = "";
         gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Manager = "";
         sTagName = "";
         return  ;
      }

   #region Declaration

      /// <summary>
      /// Scratch values for readxml: readOk flags whether a pass matched, and nOutParmCount counts
      /// passes.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Name ;
      protected string gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Description ;
      protected string gxTv_SdtWFOrganizationalUnitDefinitionData_Item_Manager ;
      protected string sTagName ;
   #endregion
	}
	#region Rest interface
	/// <summary>
	/// Getters right-trim and setters store the value as given, so sending "x " and reading it back
	/// yields "x".
	/// </summary>
	[DataContract(Name=@"WFOrganizationalUnitDefinitionData.Item", Namespace="PelnoDor")]
	public class SdtWFOrganizationalUnitDefinitionData_Item_RESTInterface : GxGenericCollectionItem<SdtWFOrganizationalUnitDefinitionData_Item>, System.Web.SessionState.IRequiresSessionState
   {
		public SdtWFOrganizationalUnitDefinitionData_Item_RESTInterface() : base()
		{
		}

		public SdtWFOrganizationalUnitDefinitionData_Item_RESTInterface( SdtWFOrganizationalUnitDefinitionData_Item psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="description", Order=1)]
		public  string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Description);
			}
			set {
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="manager", Order=2)]
		public  string gxTpr_Manager
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Manager);
			}
			set {
				sdt.gxTpr_Manager = value;
			}
		}


		#endregion

		public SdtWFOrganizationalUnitDefinitionData_Item sdt
		{
			get { 
				return (SdtWFOrganizationalUnitDefinitionData_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled, so the setters above have an instance to write to. The
		/// instance is created without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFOrganizationalUnitDefinitionData_Item() ;
			}
		}
	}
	#endregion
}
