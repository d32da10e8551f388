/*
 * Holds a total count and a collection of item records, and converts them to and from XML, JSON
 * and a REST data contract. Data comes in through FromXml (whole-document XmlSerializer), readxml
 * (a streaming reader, one child element at a time) or the REST setters. It goes out through
 * ToXml, writexml, ToJSON or the REST getters. The item collection is created lazily with the same
 * element name, namespace and type names by whichever accessor or reader first needs it. The REST
 * wrapper keeps no data of its own and reads and writes through the wrapped instance.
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
#region Output record class

   /// <summary>
	/// WFOrganizationalUnitDefinitionData SDT Record Wrapper
	/// </summary>
	[XmlType(TypeName="WFOrganizationalUnitDefinitionData", Namespace="PelnoDor")]
	[XmlRoot(ElementName="WFOrganizationalUnitDefinitionData")]
	[XmlInclude(typeof(SdtWFOrganizationalUnitDefinitionData_Item))]
	[Serializable]
   [XmlSerializerFormat]
	 public class SdtWFOrganizationalUnitDefinitionData : GxUserType
	{
      /// <summary>
      /// Shared by all instances. JsonMap creates it empty on first use and this class adds no
      /// entries, so lookups return null.
      /// </summary>
      private static Hashtable mapper;
		/// <summary>
		/// Leaves context null and does not call initialize, so sTagName stays null. A collection
		/// created lazily afterwards receives a null context. The REST wrapper uses this
		/// constructor in checkSdt.
		/// </summary>
		public SdtWFOrganizationalUnitDefinitionData( )
		{
		}

		/// <summary>
		/// The context is kept so readxml can append to context.sSOAPErrMsg and lazily created
		/// collections receive it.
		/// </summary>
		public SdtWFOrganizationalUnitDefinitionData(IGxContext context)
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
      /// Serializes the whole object in memory and returns the text. includeHeader false omits the
      /// XML declaration; includeState and name are not used. Items are written through
      /// gxTpr_Items_GxObjectCollection, because gxTpr_Items is marked XmlIgnore.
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
         // Mapping the empty prefix to sNameSpace makes the output declare it as the default xmlns
         // instead of a generated prefix.
         ns.Add( string.Empty, sNameSpace );
         x.Serialize(writer, this, ns);
         // The stream position is at the end after writing, so without this rewind ReadToEnd would
         // return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader TR = new System.IO.StreamReader(stream);
         s = TR.ReadToEnd();
         stream.Close();
         return s;

      }

      /// <summary>
      /// Empty or whitespace-only input returns at once and leaves the current values untouched.
      /// The namespace is always PelnoDor, whatever name is passed.
      /// </summary>
      public override void FromXml( string s, string name)
      {
         // A null s is not guarded, so Trim throws NullReferenceException.
         if (s.Trim().Length == 0)
            return;
         SdtWFOrganizationalUnitDefinitionData obj;
         XmlSerializer x;
         System.IO.StringReader sr;
         x = new XmlSerializer(this.GetType(), "PelnoDor");
         sr = new System.IO.StringReader(s);
         obj  = (SdtWFOrganizationalUnitDefinitionData)x.Deserialize(sr);
         sr.Close();
         SdtWFOrganizationalUnitDefinitionData this_modifiable = (SdtWFOrganizationalUnitDefinitionData)this;
         this_modifiable.gxTpr_Total = obj.gxTpr_Total;
         // This assigns the deserialized collection by reference, so any items this object held
         // before are replaced rather than merged.
         this_modifiable.gxTpr_Items = obj.gxTpr_Items;
      }

      /// <summary>
      /// Expects the reader on the opening tag and remembers its name, then reads children until
      /// the matching end tag. Returns a positive status on success. On a child it does not
      /// recognize, it returns minus the number of passes made so far. For example, if the third
      /// pass meets an unknown element, nOutParmCount is 3, the result is -3, and the loop stops
      /// because the status is no longer positive.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // A simple (empty) element skips the loop: the result is 1 and the fields keep their
         // values.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // A node with the outer tag's name still counts as a child when its node type is 1.
            // Only a node of another type with that name ends the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Total") )
               {
                  // Parsed with "." as the decimal separator and cast to long. "42" gives 42, and
                  // a fractional part is dropped.
                  gxTv_SdtWFOrganizationalUnitDefinitionData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
                  // Within this branch the check always passes, since the loop only runs while the
                  // status is positive.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Tested in the same pass after Total. A Total followed directly by Items is
               // therefore consumed in one pass and counted once.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Items") )
               {
                  if ( gxTv_SdtWFOrganizationalUnitDefinitionData_Items == null )
                  {
                     gxTv_SdtWFOrganizationalUnitDefinitionData_Items = new GxObjectCollection( context, "WFOrganizationalUnitDefinitionData.Item", "PelnoDor", "SdtWFOrganizationalUnitDefinitionData_Item", "PelnoDor.Programs");
                  }
                  // An empty Items element is not handed to readxmlcollection, so the collection
                  // exists but holds no items.
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFOrganizationalUnitDefinitionData_Items.readxmlcollection(oReader, "Items", "Item");
                  }
                  // Here the status comes from readxmlcollection. A failed collection read leaves
                  // readOk at 0 unless Total matched earlier in the same pass.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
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
         // Delegates with includeState true, which the four-argument overload does not use anyway.
         this.writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Blank sName and sNameSpace fall back to the defaults below. With those defaults the output
      /// is a WFOrganizationalUnitDefinitionData element carrying xmlns="PelnoDor", then Total,
      /// then Items.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sKey;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFOrganizationalUnitDefinitionData";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "PelnoDor";
         }
         oWriter.WriteStartElement( sName);
         // A namespace starting with the 10-character "[*:nosend]" marker writes no xmlns
         // attribute. The marker is then stripped, so "[*:nosend]PelnoDor" becomes "PelnoDor" for
         // the checks below.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns",  sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Formatted as a whole number ten characters wide, then trimmed, so 42 becomes "42".
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFOrganizationalUnitDefinitionData_Total), 10, 0)));
         // This attribute goes on the Total element just written, but only when the outer
         // namespace differs from PelnoDor.
         if (StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns",  "PelnoDor");
         }
         // When the collection is null, no Items element is written at all.
         if ( gxTv_SdtWFOrganizationalUnitDefinitionData_Items != null )
         {
            // Items already inside PelnoDor get the nosend marker so they do not repeat the xmlns
            // attribute. Otherwise they declare it themselves.
            if (StringUtil.StrCmp(sNameSpace, "PelnoDor") == 0)
            {
               sKey = "[*:nosend]PelnoDor";
            }
            else
            {
               sKey = "PelnoDor";
            }
            // The same key is used for the collection's namespace and for each item's namespace.
            gxTv_SdtWFOrganizationalUnitDefinitionData_Items.writexmlcollection(oWriter, "Items", sKey, "Item", sKey);
         }
         oWriter.WriteEndElement();
      }

      [SoapElement(ElementName="Total")]
      [XmlElement(ElementName="Total")]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFOrganizationalUnitDefinitionData_Total ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitDefinitionData_Total = value;
         }

      }

      /// <summary>
      /// XML-facing view of the collection. Children named Item and children named
      /// WFOrganizationalUnitDefinitionData.Item are both mapped to item records. The getter
      /// creates the collection if needed, so XmlSerializer always sees one. The getter's cast
      /// throws InvalidCastException if gxTpr_Items was set to another IGxCollection type.
      /// </summary>
      [  SoapElement( ElementName = "Items" )]
      [  XmlArray( ElementName = "Items"  )]
      [  XmlArrayItemAttribute( Type= typeof( SdtWFOrganizationalUnitDefinitionData_Item ), ElementName= "Item"  , IsNullable=false)]
      [  XmlArrayItemAttribute( Type= typeof( gxTv_SdtWFOrganizationalUnitDefinitionData_Items_SdtWFOrganizationalUnitDefinitionData_Item_80compatibility ), ElementName= "WFOrganizationalUnitDefinitionData.Item"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFOrganizationalUnitDefinitionData_Items == null )
            {
               gxTv_SdtWFOrganizationalUnitDefinitionData_Items = new GxObjectCollection( context, "WFOrganizationalUnitDefinitionData.Item", "PelnoDor", "SdtWFOrganizationalUnitDefinitionData_Item", "PelnoDor.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFOrganizationalUnitDefinitionData_Items ;
         }

         set {
            if ( gxTv_SdtWFOrganizationalUnitDefinitionData_Items == null )
            {
               gxTv_SdtWFOrganizationalUnitDefinitionData_Items = new GxObjectCollection( context, "WFOrganizationalUnitDefinitionData.Item", "PelnoDor", "SdtWFOrganizationalUnitDefinitionData_Item", "PelnoDor.Programs");
            }
            gxTv_SdtWFOrganizationalUnitDefinitionData_Items =  value;
         }

      }

      /// <summary>
      /// Code-facing view, excluded from XML. The getter never returns null: after a null is set,
      /// the next read creates a new empty collection.
      /// </summary>
      [ SoapIgnore]      [XmlIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFOrganizationalUnitDefinitionData_Items == null )
            {
               gxTv_SdtWFOrganizationalUnitDefinitionData_Items = new GxObjectCollection( context, "WFOrganizationalUnitDefinitionData.Item", "PelnoDor", "SdtWFOrganizationalUnitDefinitionData_Item", "PelnoDor.Programs");
            }
            return gxTv_SdtWFOrganizationalUnitDefinitionData_Items ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitDefinitionData_Items = value;
         }

      }

      public void gxTv_SdtWFOrganizationalUnitDefinitionData_Items_SetNull()
      {
         gxTv_SdtWFOrganizationalUnitDefinitionData_Items = null;
      }

      /// <summary>
      /// Checks the field directly without creating the collection, so reading gxTpr_Items before
      /// this call makes it return false.
      /// </summary>
      public bool gxTv_SdtWFOrganizationalUnitDefinitionData_Items_IsNull()
      {
         if ( gxTv_SdtWFOrganizationalUnitDefinitionData_Items == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets only sTagName. Total stays 0 and Items stays null until first accessed.
      /// </summary>
      public void initialize()
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Adds nothing to the item type. The second XmlArrayItemAttribute above uses it to accept
      /// the alternate item element name.
      /// </summary>
      public class gxTv_SdtWFOrganizationalUnitDefinitionData_Items_SdtWFOrganizationalUnitDefinitionData_Item_80compatibility : SdtWFOrganizationalUnitDefinitionData_Item
      {
         public gxTv_SdtWFOrganizationalUnitDefinitionData_Items_SdtWFOrganizationalUnitDefinitionData_Item_80compatibility() {}
      }
      #endregion

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Total is always added. Items is added only when the collection is non-null, so a null
      /// collection omits the key entirely. includeState is ignored.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Total", gxTv_SdtWFOrganizationalUnitDefinitionData_Total, false);


         if (gxTv_SdtWFOrganizationalUnitDefinitionData_Items != null)
         {
            AddObjectProperty("Items", gxTv_SdtWFOrganizationalUnitDefinitionData_Items, false);
         }
         return;
      }

   #region Declaration

      /// <summary>
      /// Scratch values used by readxml: readOk flags whether the current pass matched, and
      /// nOutParmCount counts passes.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFOrganizationalUnitDefinitionData_Total ;
      [ObjectCollection(ItemType=typeof( SdtWFOrganizationalUnitDefinitionData_Item))]
      protected IGxCollection gxTv_SdtWFOrganizationalUnitDefinitionData_Items=null ;
      protected string sTagName ;
   #endregion
	}
	#region Rest interface
	/// <summary>
	/// A data contract exposing Total as a string and Items as REST item wrappers, in that order.
	/// </summary>
	[DataContract(Name=@"WFOrganizationalUnitDefinitionData", Namespace="PelnoDor")]
	public class SdtWFOrganizationalUnitDefinitionData_RESTInterface : GxGenericCollectionItem<SdtWFOrganizationalUnitDefinitionData>, System.Web.SessionState.IRequiresSessionState
   {
		public SdtWFOrganizationalUnitDefinitionData_RESTInterface() : base()
		{
		}

		public SdtWFOrganizationalUnitDefinitionData_RESTInterface( SdtWFOrganizationalUnitDefinitionData psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Total", Order=0)]
		public  string gxTpr_Total
		{
			get { 
				// For example, 42 becomes "42", with leading padding removed.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
			}
			set {
				// Parsed with "." as the decimal separator and cast to long, like readxml.
				sdt.gxTpr_Total =  (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Items", Order=1)]
		public GxGenericCollection<SdtWFOrganizationalUnitDefinitionData_Item_RESTInterface> gxTpr_Items
		{
			get {
				// Builds a new wrapper over the underlying collection on every read. Reading it
				// creates the underlying collection if it is null.
				return new GxGenericCollection<SdtWFOrganizationalUnitDefinitionData_Item_RESTInterface>(sdt.gxTpr_Items);
			}
			set {
				// The incoming wrappers are loaded into the existing sdt collection rather than
				// replacing the reference.
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}


		#endregion

		public SdtWFOrganizationalUnitDefinitionData sdt
		{
			get { 
				return (SdtWFOrganizationalUnitDefinitionData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer fills members, so the setters above have an
		/// instance to write to. Without it, sdt would be null and each setter would throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFOrganizationalUnitDefinitionData() ;
			}
		}
	}
	#endregion
}
