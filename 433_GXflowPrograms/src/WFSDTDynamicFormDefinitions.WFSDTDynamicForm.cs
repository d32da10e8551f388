/*
 * Holds one dynamic form record of five fields (Id, Name, Version, State, GUID) and moves it
 * between object, XML, JSON and REST form. The main class keeps the values in protected fields
 * behind gxTpr_ properties. ToXml and FromXml go through the framework XmlSerializer using those
 * properties, while readxml and writexml walk a GeneXus XML reader or writer element by element.
 * ToJSON pushes each field through AddObjectProperty. The REST wrapper class exposes the same
 * fields as data contract members that read and write through the wrapped instance, so a change
 * made through either side is seen by the other.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   [XmlRoot(ElementName="WFSDTDynamicFormDefinitions.WFSDTDynamicForm")]
   [XmlType(TypeName="WFSDTDynamicFormDefinitions.WFSDTDynamicForm" , Namespace="GXflow" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm : GxUserType
   {
      /// <summary>
      /// Only Name and State are set to empty strings here; Id, Version and GUID keep their
      /// defaults of 0, 0 and Guid.Empty, and unlike the other constructor no context is stored.
      /// </summary>
      public SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm( )
      {
         gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Name = "";

         gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_State = "";

      }

      /// <summary>
      /// Stores the context, which readxml later uses to collect error text, then resets the string
      /// fields and the GUID through initialize.
      /// </summary>
      public SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by every instance and created on first call; nothing in this class adds entries, so
      /// lookups made here return null for any key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }
      #endregion

      /// <summary>
      /// Serializes the whole object with the framework XmlSerializer into a memory stream, using
      /// sNameSpace both as the serializer's default namespace and as the empty-prefix mapping,
      /// then reads the stream back as text; includeHeader only decides whether an XML declaration
      /// is emitted.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLvon;
         XmlSerializer ser; StringWriter os;
         ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream ms = new MemoryStream();
         System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         ser.Serialize(xmlWriter, this, ns);
         // The serializer leaves the stream positioned at its end, so without rewinding the reader
         // would return an empty string.
         ms.Seek(0, SeekOrigin.Begin);
         using (StreamReader sr = new StreamReader(ms))
         {
            sXMLvon = sr.ReadToEnd();
         }
         ms.Close();
         return sXMLvon;
      }

      public override void FromXml(string s, string name)
      {
         // Blank or whitespace-only input leaves the current values untouched.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         XmlSerializer ser; StringReader os;
         // Deserialization always expects the GXflow namespace here, whatever namespace ToXml was
         // given.
         ser = new XmlSerializer(this.GetType(), "GXflow");
         os = new StringReader(s);
         SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm vfromxml;
         // The parsed copy is a separate object; its five properties are copied into this instance
         // so that references callers already hold see the new values.
         vfromxml = (SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm)(ser.Deserialize(os));
         SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm obj ;
         obj = this ;
         obj.gxTpr_Id = vfromxml.gxTpr_Id ;
         obj.gxTpr_Name = vfromxml.gxTpr_Name ;
         obj.gxTpr_Version = vfromxml.gxTpr_Version ;
         obj.gxTpr_State = vfromxml.gxTpr_State ;
         obj.gxTpr_Guid = vfromxml.gxTpr_Guid ;
         os.Close();

      }


      #region Generic XML serialization methods

      /// <summary>
      /// Reads the children of the current element until its matching end tag. Each pass tries the
      /// five known names in the fixed order Id, Name, Version, State, GUID, and every match
      /// advances the reader, so elements arriving in that order can all be consumed in one pass. A
      /// pass that matches nothing appends the tag name and raw XML to the context's SOAP error
      /// message and sets nRet to minus the pass count, which ends the loop: an unknown element on
      /// the third pass returns -3. When IsSimple is nonzero, 1 is returned without reading.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName
                                    )
      {
         short nRet = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            nRet = oReader.Read();
            nOutParmCount = 0;
            // Continues while the reader is not back at a node named like the opening tag, or is
            // at such a node of type 1, and the last read succeeded.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( nRet > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  // The text is parsed with '.' as decimal separator and the int cast drops any
                  // fraction, so "12.7" becomes 12.
                  gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Id = (int)(Math.Round(NumberUtil.Val( oReader.Value, "."), 18, MidpointRounding.ToEven));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Name = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Version") )
               {
                  gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Version = (int)(Math.Round(NumberUtil.Val( oReader.Value, "."), 18, MidpointRounding.ToEven));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "State") )
               {
                  gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_State = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
               {
                  gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Guid = StringUtil.StrToGuid( oReader.Value);
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               // Counts passes so that a failure reports, through the negative return value, which
               // pass went wrong.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  nRet = (short)(nOutParmCount*-1);
               }
            }
         }
         return nRet ;
      }

      /// <summary>
      /// Always writes with the state flag set; the four-argument overload accepts the flag but its
      /// output does not depend on it.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace
                                    )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState
                                    )
      {
         // A blank or all-space name falls back to the type's own element name.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTDynamicFormDefinitions.WFSDTDynamicForm";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute on the outer element and is stripped for the checks below: "[*:nosend]GXflow"
         // becomes "GXflow", so no per-field xmlns is written either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Id and Version are written as whole numbers via Str with length 6 and no decimals, then
         // trimmed of padding. After each field, an xmlns of GXflow is written whenever the
         // effective namespace differs from GXflow.
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Id), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Version", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Version), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("State", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_State));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Guid.ToString()));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      #endregion

      #region JSON
      /// <summary>
      /// Same as ToJSON(true); the overload below does not consult includeState, so both add the
      /// same five properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public  override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Name, false);
         AddObjectProperty("Version", gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Version, false);
         AddObjectProperty("State", gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_State, false);
         AddObjectProperty("GUID", gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Guid, false);
         return;
      }
      #endregion

      #region Property Declaration
      /// <summary>
      /// The setters store values without checks; the XmlElement names here are what ToXml writes
      /// and FromXml expects.
      /// </summary>
      [  SoapElement( ElementName = "Id" )]
      [  XmlElement( ElementName = "Id"   )]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Id ;
         }

         set {
            gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Id = (int)(value);
         }

      }

      [  SoapElement( ElementName = "Name" )]
      [  XmlElement( ElementName = "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Name ;
         }

         set {
            gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Name = (string)(value);
         }

      }

      [  SoapElement( ElementName = "Version" )]
      [  XmlElement( ElementName = "Version"   )]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Version ;
         }

         set {
            gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Version = (int)(value);
         }

      }

      [  SoapElement( ElementName = "State" )]
      [  XmlElement( ElementName = "State"   )]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_State ;
         }

         set {
            gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_State = (string)(value);
         }

      }

      /// <summary>
      /// The element name is GUID in capitals, matching readxml, writexml and ToJSON.
      /// </summary>
      [  SoapElement( ElementName = "GUID" )]
      [  XmlElement( ElementName = "GUID"   )]
      public Guid gxTpr_Guid
      {
         get {
            return gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Guid ;
         }

         set {
            gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Guid = (Guid)(value);
         }

      }

      #endregion

      /// <summary>
      /// Resets Name, State, the GUID and the tag name used by readxml; Id and Version keep
      /// whatever they held.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Name = "";
         gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_State = "";
         gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Guid = Guid.Empty;
         sTagName = "";
         return  ;
      }



      #region Initialization properties
      #endregion
      #region Variables Declaration
      /// <summary>
      /// readOk and nOutParmCount are scratch state that readxml resets and updates on each call;
      /// sTagName holds the element name readxml started on.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Id ;
      protected int gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Version ;
      protected string gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Name ;
      protected string gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_State ;
      protected string sTagName;
      protected Guid gxTv_SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_Guid ;
      #endregion
   }
   #region обертка REST

	/// <summary>
	/// Data contract view of the form for REST services: each member reads and writes through the
	/// wrapped instance held in the base class's Sdt, serialized in Order 0 to 4.
	/// </summary>
	[DataContract(Name = @"WFSDTDynamicFormDefinitions.WFSDTDynamicForm", Namespace = "GXflow")]
	public class SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_RESTInterface : GxGenericCollectionItem<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm>, IRequiresSessionState
	{
	   public SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_RESTInterface( ) : base()
	   {
	   }

	   public SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm_RESTInterface( SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm psdt ) : base(psdt)
	   {
	   }

	   #region Rest Properties
	   /// <summary>
	   /// A null Id from a request is stored as 0, since the wrapped field is a plain int.
	   /// </summary>
	   [DataMember(Name = "Id",  Order = 0 )]
	   public Nullable<int> gxTpr_Id
	   {
	      get {
	         return sdt.gxTpr_Id ;
	      }

	      set {
	         sdt.gxTpr_Id = value.HasValue ? value.Value : 0;
	      }
	   }

	   /// <summary>
	   /// Trailing spaces are trimmed when read, but incoming strings are stored as given.
	   /// </summary>
	   [DataMember(Name = "Name",  Order = 1 )]
	   public String gxTpr_Name
	   {
	      get {
	         return StringUtil.RTrim( sdt.gxTpr_Name) ;
	      }

	      set {
	         sdt.gxTpr_Name = value;
	      }
	   }

	   [DataMember(Name = "Version",  Order = 2 )]
	   public Nullable<int> gxTpr_Version
	   {
	      get {
	         return sdt.gxTpr_Version ;
	      }

	      set {
	         sdt.gxTpr_Version = value.HasValue ? value.Value : 0;
	      }
	   }

	   [DataMember(Name = "State",  Order = 3 )]
	   public String gxTpr_State
	   {
	      get {
	         return StringUtil.RTrim( sdt.gxTpr_State) ;
	      }

	      set {
	         sdt.gxTpr_State = value;
	      }
	   }

	   [DataMember(Name = "GUID",  Order = 4 )]
	   public Guid gxTpr_Guid
	   {
	      get {
	         return sdt.gxTpr_Guid ;
	      }

	      set {
	         sdt.gxTpr_Guid = value;
	      }
	   }
	   #endregion

	   #region Rest Initialization properties
	   #endregion

		/// <summary>
		/// Typed view of the base Sdt value; the cast throws if the base holds an instance of
		/// another type.
		/// </summary>
		public SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm sdt
		{
			get { 
				return (SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization runs no constructor, so without this hook the property
		/// setters would have no wrapped instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm() ;
			}
		}

		#region Static PrepareCollection
		#endregion

		#region Static ItemList setter from collection SDT
		#endregion
	}
	#endregion
}
