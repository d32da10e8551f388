/*
 * Holds one menu entry (Id, Name, Description, a short Order and Icon) and moves it between its
 * fields, XML and JSON. There are two separate XML paths. ToXml and FromXml go through the .NET
 * XmlSerializer using the XmlElement names on the gxTpr_ properties, while readxml and writexml
 * walk a GeneXus reader or writer one element at a time. ToJSON pushes the same five values into
 * the base object's properties. The REST companion class wraps an instance and exposes its fields
 * as an ordered data contract.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.IO;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Resources;
using System.ServiceModel;

namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFSDTMenus.WFSDTMenu")]
   [XmlType(TypeName="WFSDTMenus.WFSDTMenu" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFSDTMenus_WFSDTMenu : GxUserType
   {
      /// <summary>
      /// XmlSerializer and the REST wrapper's checkSdt create objects through this constructor. The
      /// strings start empty rather than null, so a child element missing from the input leaves ""
      /// behind, and Order stays 0.
      /// </summary>
      public SdtWFSDTMenus_WFSDTMenu( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTMenus_WFSDTMenu_Id = "";
         gxTv_SdtWFSDTMenus_WFSDTMenu_Name = "";
         gxTv_SdtWFSDTMenus_WFSDTMenu_Description = "";
         gxTv_SdtWFSDTMenus_WFSDTMenu_Icon = "";
      }

      /// <summary>
      /// Keeps the context, which readxml later appends parse errors to, then clears the fields
      /// through initialize.
      /// </summary>
      public SdtWFSDTMenus_WFSDTMenu(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Creates the class-wide table on the first call and looks the key up in it. Nothing in this
      /// class adds entries, so every lookup yields null from the Hashtable indexer.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes the whole object into a memory buffer and returns it as text. Mapping
      /// sNameSpace to the empty prefix makes it the default namespace, so elements come out
      /// unprefixed. The XML declaration is written only when includeHeader is true.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
		 string aux;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream memoryStream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(memoryStream, new XmlWriterSettings()
         {
            OmitXmlDeclaration = !includeHeader
         });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         // Rewinds the buffer so reading starts at the first byte written; left at the end,
         // ReadToEnd would return an empty string.
         memoryStream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(memoryStream);
         
         aux = streamReader.ReadToEnd();
         memoryStream.Close();
         return aux;
      }

      /// <summary>
      /// Deserializes into a separate object, then copies the five values onto this instance, so
      /// this object's context is kept. Empty or whitespace-only input returns at once and leaves
      /// every field as it was.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;
         SdtWFSDTMenus_WFSDTMenu aux;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader sr = new StringReader(s);
         aux = (SdtWFSDTMenus_WFSDTMenu)serializer.Deserialize(sr);
         sr.Close();
		 SdtWFSDTMenus_WFSDTMenu auxObject;
         auxObject= this;
         auxObject.gxTpr_Id = aux.gxTpr_Id;
         auxObject.gxTpr_Name = aux.gxTpr_Name;
         auxObject.gxTpr_Description = aux.gxTpr_Description;
         auxObject.gxTpr_Order = aux.gxTpr_Order;
         auxObject.gxTpr_Icon = aux.gxTpr_Icon;
      }

        /// <summary>
        /// Starting on the wrapper element, consumes known child elements until the reader returns
        /// to the wrapper tag. Returns 1 on success, the last Read result if a read fails, or minus
        /// the pass count when a pass meets an unknown child.
        /// </summary>
        public override Int16  readxml(GeneXus.XML.GXXMLReader oReader, string sName)
        {
            Int16 OK=1;
            sTagName = oReader.Name;
            if (oReader.IsSimple == 0)
            {
				OK=oReader.Read();
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (OK > 0))
				{
					// The tests below are plain ifs, not else-ifs. After one match advances the
					// reader, the next test sees the following node, so children in the order Id,
					// Name, Description, Order, Icon can all be consumed in a single pass.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtWFSDTMenus_WFSDTMenu_Id = oReader.Value;
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTMenus_WFSDTMenu_Name = oReader.Value;
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
					{
						gxTv_SdtWFSDTMenus_WFSDTMenu_Description = oReader.Value;
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Order") )
					{
						// The text is parsed with '.' as decimal separator and cast to short, so
						// "3" gives 3.
						gxTv_SdtWFSDTMenus_WFSDTMenu_Order = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Icon") )
					{
						gxTv_SdtWFSDTMenus_WFSDTMenu_Icon = oReader.Value;
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					// Counts passes. A pass that matched nothing sets OK to the negated count,
					// ending the loop; for example, an unknown element met on the third pass gives
					// -3.
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						// The wrapper tag and the raw XML at the reader are appended to the
						// context's SOAP error text before OK goes negative.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
						OK = (short) (nOutParmCount*-1);
					}
				}
            }
            return OK ;
        }

        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
        {
            writexml(oWriter, sName, sNameSpace, true);
        }
        /// <summary>
        /// A blank sName falls back to WFSDTMenus.WFSDTMenu. Strings are right-trimmed before
        /// writing.
        /// </summary>
        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
        {
            if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
            {
                sName = "WFSDTMenus.WFSDTMenu";
            }
            oWriter.WriteStartElement(sName);
            // A namespace starting with the 10-character marker [*:nosend] has the marker
            // stripped, and no xmlns is written on the wrapper. For example, "[*:nosend]GXflow"
            // becomes "GXflow". Any other value is written as the wrapper's xmlns.
            if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0)
            {
               sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
            else
            {
               oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTMenus_WFSDTMenu_Id));
            // Only when the effective namespace differs from GXflow is an xmlns attribute of
            // GXflow written after each child element.
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTMenus_WFSDTMenu_Name));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTMenus_WFSDTMenu_Description));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // Str formats at width 4 with no decimals and Trim drops the padding, so 12 is written
            // as "12".
            oWriter.WriteElement("Order", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTMenus_WFSDTMenu_Order), 4, 0)));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Icon", StringUtil.RTrim( gxTv_SdtWFSDTMenus_WFSDTMenu_Icon));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteEndElement();
        }

        public override void ToJSON()
        {
            ToJSON(true) ;
        }
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTMenus_WFSDTMenu_Id, false);
			AddObjectProperty("Name", gxTv_SdtWFSDTMenus_WFSDTMenu_Name, false);
			AddObjectProperty("Description", gxTv_SdtWFSDTMenus_WFSDTMenu_Description, false);
			AddObjectProperty("Order", gxTv_SdtWFSDTMenus_WFSDTMenu_Order, false);
			AddObjectProperty("Icon", gxTv_SdtWFSDTMenus_WFSDTMenu_Icon, false);
			return;
		}

		 #region Properties

		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id" )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtWFSDTMenus_WFSDTMenu_Id ;
			}
			set {
				gxTv_SdtWFSDTMenus_WFSDTMenu_Id = (string)(value);
			}
		}

		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFSDTMenus_WFSDTMenu_Name ;
			}
			set {
				gxTv_SdtWFSDTMenus_WFSDTMenu_Name = (string)(value);
			}
		}

		[SoapElement(ElementName="Description" )]
		[XmlElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtWFSDTMenus_WFSDTMenu_Description ;
			}
			set {
				gxTv_SdtWFSDTMenus_WFSDTMenu_Description = (string)(value);
			}
		}

		[SoapElement(ElementName="Order" )]
		[XmlElement(ElementName="Order")]
		public short gxTpr_Order
		{
			get {
				return gxTv_SdtWFSDTMenus_WFSDTMenu_Order ;
			}
			set {
				gxTv_SdtWFSDTMenus_WFSDTMenu_Order = (short)(value);
			}
		}

		[XmlElement(ElementName="Icon")]
		[SoapElement(ElementName="Icon" )]
		public string gxTpr_Icon
		{
			get {
				return gxTv_SdtWFSDTMenus_WFSDTMenu_Icon ;
			}
			set {
				gxTv_SdtWFSDTMenus_WFSDTMenu_Icon = (string)(value);
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets the strings and the reader's scratch tag. Order is not touched, so it keeps its
		/// value, which is 0 on a new object.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTMenus_WFSDTMenu_Id = "";
			gxTv_SdtWFSDTMenus_WFSDTMenu_Name = "";
			gxTv_SdtWFSDTMenus_WFSDTMenu_Description = "";
			gxTv_SdtWFSDTMenus_WFSDTMenu_Icon = "";
			sTagName = "";
			return  ;
		}

		#endregion

		#region Declaration
		protected short gxTv_SdtWFSDTMenus_WFSDTMenu_Order ;
		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for readxml kept on the instance.
		/// Being protected, they are not written by XmlSerializer.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTMenus_WFSDTMenu_Id ;
		protected string gxTv_SdtWFSDTMenus_WFSDTMenu_Name ;
		protected string gxTv_SdtWFSDTMenus_WFSDTMenu_Description ;
		protected string sTagName;
		protected string gxTv_SdtWFSDTMenus_WFSDTMenu_Icon ;
	   #endregion
    }
	#region Rest interface
	/// <summary>
	/// Data-contract view of a wrapped menu entry with members ordered 0 to 4. Every accessor goes
	/// to the wrapped object through sdt.
	/// </summary>
	[DataContract(Name = @"WFSDTMenus.WFSDTMenu", Namespace = "GXflow")]
	public class SdtWFSDTMenus_WFSDTMenu_RESTInterface : GxGenericCollectionItem<SdtWFSDTMenus_WFSDTMenu>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTMenus_WFSDTMenu_RESTInterface() : base()
		{
		}

		public SdtWFSDTMenus_WFSDTMenu_RESTInterface( SdtWFSDTMenus_WFSDTMenu psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Strings come back right-trimmed but are stored as sent, so "Home  " reads back as
		/// "Home".
		/// </summary>
		[DataMember(Name = "Id", Order = 0)]
		public string gxTpr_Id
		{
			get {
				 return StringUtil.RTrim(sdt.gxTpr_Id);

			}
			set {
				sdt.gxTpr_Id = (string) (value);
			}
		}

		[DataMember(Name = "Name", Order = 1)]
		public string gxTpr_Name
		{
			get {
				 return StringUtil.RTrim(sdt.gxTpr_Name);

			}
			set {
				sdt.gxTpr_Name = (string) (value);
			}
		}

		[DataMember(Name = "Description", Order = 2)]
		public string gxTpr_Description
		{
			get {
				 return StringUtil.RTrim(sdt.gxTpr_Description);

			}
			set {
				sdt.gxTpr_Description = (string) (value);
			}
		}

		[DataMember(Name = "Order", Order = 3)]
		public Nullable<short> gxTpr_Order
		{
			get {
				return sdt.gxTpr_Order;

			}
			// A null Order from the client is stored as 0.
			set {
				sdt.gxTpr_Order = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "Icon", Order = 4)]
		public string gxTpr_Icon
		{
			// Icon is returned as stored, without the right-trim the other strings get.
			get {
				 return sdt.gxTpr_Icon;

			}
			set {
				sdt.gxTpr_Icon = (string) (value);
			}
		}

		#endregion

		#region Original Properties
		public SdtWFSDTMenus_WFSDTMenu sdt
		{
			get {
				return (SdtWFSDTMenus_WFSDTMenu)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this hook creates a blank menu
		/// before members are set. Without it, the first setter would find sdt null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTMenus_WFSDTMenu();
			}
		}
		#endregion
	}
	#endregion
}
