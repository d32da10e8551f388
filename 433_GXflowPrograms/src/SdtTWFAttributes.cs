/*
 * Holds one record keyed by an int process id and a string attribute id, together with a second
 * "_Z" copy of most fields, a Mode string, an Initialized flag and a null flag for the dimension
 * field. Constructing with a context runs initialize, which creates a companion IGxSilentTrn
 * object, links it to this instance and registers it with the base class. After that, Load and
 * GetMessages delegate to that object through getTransaction. The rest of the class converts the
 * record to and from XML, both through XmlSerializer and through the GeneXus reader and writer,
 * and to JSON. In each of these the state members (Mode, Initialized, the _Z values and the _N
 * flag) are written only when state is requested. Assigning a different value to either key
 * property sets Mode to "INS" and clears the _Z values.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Collections;
using System.Security;
using System.Web.Services;
using System.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.ServiceModel;
namespace GXflow.Programs
{
   /// <summary>
   /// XmlSerializer in ToXml and FromXml uses these names, so the root element is TWFAttributes in
   /// the GXflow namespace unless ToXml is given another namespace.
   /// </summary>
   [XmlRoot(ElementName="TWFAttributes")]
	[XmlType(TypeName="TWFAttributes" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTWFAttributes : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor, and FromXml reaches it through
		/// Deserialize. It sets no context and does not call initialize, so no transaction is
		/// attached. Load and GetMessages need that transaction, so they cannot be used on an
		/// instance built this way. The string fields start as "" instead of null, so the RTrim and
		/// StrCmp calls elsewhere receive a string.
		/// </summary>
		public SdtTWFAttributes( )
		{
			/* Constructor for serialization */
			gxTv_SdtTWFAttributes_Wfattid = "";
			gxTv_SdtTWFAttributes_Wfattdtype = "";
			gxTv_SdtTWFAttributes_Wfattcnstval = "";
			gxTv_SdtTWFAttributes_Mode = "";
			gxTv_SdtTWFAttributes_Wfattid_Z = "";
			gxTv_SdtTWFAttributes_Wfattdtype_Z = "";
			gxTv_SdtTWFAttributes_Wfattcnstval_Z = "";

		}

      /// <summary>
      /// The context and the calling assembly must be stored before initialize runs, because
      /// initialize passes both to ClassLoader.FindInstance when it creates the transaction object.
      /// </summary>
      public SdtTWFAttributes(IGxContext context)
      {
         this.context = context;
			// This captures the assembly of the method that invoked this constructor; initialize
			// passes it to ClassLoader.FindInstance.
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1800:DoNotCastUnnecessarily")]
      public override string JsonMap(string value)
      {
         // mapper is static, so every instance shares it. It is created on first use, and nothing
         // in this class adds entries to it. A lookup of a missing key in a Hashtable yields null,
         // so the cast returns null for such a key.
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]);
      }

      /// <summary>
      /// The key array holds the process id first and the attribute id second, the same order that
      /// GetBCKey declares. The call goes to the transaction object that initialize registered, so
      /// the instance must have been built with a context.
      /// </summary>
      public void Load( int AV243WFPrcId ,
                        string AV287WFAttId )
      {
         IGxSilentTrn obj ;
         obj = getTransaction();
			obj.LoadKey(new Object[] {AV243WFPrcId, AV287WFAttId});
			return  ;
      }

      /// <summary>
      /// Each inner array pairs a key column name with its CLR type: WFPrcId is an int and WFAttId
      /// a string. The order matches the array that Load passes to LoadKey.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
			return (Object[][]) new Object[][]{new Object[]{"WFPrcId",typeof(int)}, new Object[]{"WFAttId",typeof(string)}};
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message, one
      /// entry per message, keeping id, text and type. The list is read with 1-based indexes, so an
      /// empty list yields an empty collection. With ItemCount 2, items 1 and 2 are copied and the
      /// loop stops once item reaches 3.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item ;
         IGxCollection oColl ;
         SdtMessages_Message sdtMessage ;
         IGxSilentTrn obj ;
         msglist msgList ;

         item = 1;
         oColl = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         obj = getTransaction();
         msgList = obj.GetMessages();
         while ( ( item <= msgList.ItemCount ) )
         {
            sdtMessage = new SdtMessages_Message(context);
            sdtMessage.gxTpr_Id = msgList.getItemValue(item);
            sdtMessage.gxTpr_Description = msgList.getItemText(item);
            sdtMessage.gxTpr_Type = msgList.getItemType(item);
            oColl.Add(sdtMessage, 0);
            // item is a short, so the sum is cast back from int.
            item = (short)(item+1);
         }

         return oColl ;
      }

      /// <summary>
      /// The PK value is a JSON array naming the two key columns in Load's order. FKList declares
      /// one foreign key on WFPrcId with an empty column map. Insert, update and delete are all
      /// marked as allowed.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFAttributes");
			metadata.Set("BT", "WFAttributes");
			metadata.Set("PK", "[ \"WFPrcId\",\"WFAttId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
         return metadata ;
      }

		/// <summary>
		/// When includeState is false, the overrides mark every state member as XmlIgnore, so only
		/// the eight data fields appear in the output. This is the same split that writexml and
		/// ToJSON make with their own flags. A new XmlSerializer is built on every call, and the
		/// name parameter is not used.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sXmlString;
			XmlSerializer ser;
			if (!includeState)
			{
				XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				attrOverrides.Add(GetType(), "gxTpr_Mode", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Initialized", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Wfprcid_Z", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Wfattid_Z", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Wfattdtype_Z", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Wfattlen_Z", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Wfattdim_Z", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Wfattcnst_Z", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Wfattcnstval_Z", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Wfattscope_Z", attrs);
				attrOverrides.Add(GetType(), "gxTpr_Wfattdim_N", attrs);
				ser = new XmlSerializer(GetType(), attrOverrides, new Type[0], null , sNameSpace);
         }
			else
			{
				ser = new XmlSerializer(GetType(),sNameSpace);
			}
         MemoryStream stream = new MemoryStream();
         // The XML declaration is written only when includeHeader is true.
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader});
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes the elements use the default namespace
         // without a prefix.
         ns.Add("", sNameSpace);
			ser.Serialize(writer, this, ns);
			// The stream is rewound so the StreamReader starts reading at the first byte written.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXmlString = sr.ReadToEnd();
			stream.Close();
         return sXmlString;
      }

		/// <summary>
		/// Blank or whitespace-only input returns at once and leaves the object unchanged.
		/// Otherwise a temporary instance is deserialized with the fixed namespace "GXflow",
		/// whatever name is passed. Its values are then copied into this instance through the
		/// properties, so the current transaction link is kept.
		/// </summary>
		public override void FromXml(string s, string name)
		{
         if (s.Trim().Length == 0)
               return;
			SdtTWFAttributes sdt;
			XmlSerializer ser = new XmlSerializer(this.GetType(),"GXflow");
			var reader = new StringReader(s);
			sdt = (SdtTWFAttributes)ser.Deserialize(reader);
			reader.Close();
         // Setting the two key properties first can set Mode to "INS" and clear the _Z values.
         // Mode and the _Z values are copied afterwards, so they overwrite that effect. Likewise,
         // the Wfattdim setter zeroes the _N flag, and the last line restores it. Moving the key
         // lines below the state lines would lose the copied state.
         this.gxTpr_Wfprcid = sdt.gxTpr_Wfprcid;
         this.gxTpr_Wfattid = sdt.gxTpr_Wfattid;
         this.gxTpr_Wfattdtype = sdt.gxTpr_Wfattdtype;
         this.gxTpr_Wfattlen = sdt.gxTpr_Wfattlen;
         this.gxTpr_Wfattdim = sdt.gxTpr_Wfattdim;
         this.gxTpr_Wfattcnst = sdt.gxTpr_Wfattcnst;
         this.gxTpr_Wfattcnstval = sdt.gxTpr_Wfattcnstval;
         this.gxTpr_Wfattscope = sdt.gxTpr_Wfattscope;
         this.gxTpr_Mode = sdt.gxTpr_Mode;
         this.gxTpr_Initialized = sdt.gxTpr_Initialized;
         this.gxTpr_Wfprcid_Z = sdt.gxTpr_Wfprcid_Z;
         this.gxTpr_Wfattid_Z = sdt.gxTpr_Wfattid_Z;
         this.gxTpr_Wfattdtype_Z = sdt.gxTpr_Wfattdtype_Z;
         this.gxTpr_Wfattlen_Z = sdt.gxTpr_Wfattlen_Z;
         this.gxTpr_Wfattdim_Z = sdt.gxTpr_Wfattdim_Z;
         this.gxTpr_Wfattcnst_Z = sdt.gxTpr_Wfattcnst_Z;
         this.gxTpr_Wfattcnstval_Z = sdt.gxTpr_Wfattcnstval_Z;
         this.gxTpr_Wfattscope_Z = sdt.gxTpr_Wfattscope_Z;
         this.gxTpr_Wfattdim_N = sdt.gxTpr_Wfattdim_N;
		}

      /// <summary>
      /// Returns 1 without reading when the current element is simple. Otherwise each loop pass
      /// checks the known child names in a fixed order. A match stores the value and advances the
      /// reader, so one pass can consume several consecutive children if they appear in this order.
      /// A pass that matches nothing appends the tag name and the raw XML to context.sSOAPErrMsg
      /// and ends the loop with a negative count.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short sOmitSiblings = 1;
         sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				sOmitSiblings = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until the reader is back on a non-element node with the starting
				// tag name, or until Read returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( sOmitSiblings > 0 ) )
				{
					readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId") )
               {
                  // The field is assigned directly, not through gxTpr_Wfprcid, so reading a key
                  // does not reset Mode or clear the _Z values. Numbers are parsed with "." as the
                  // decimal separator and then cast to the field's type.
                  gxTv_SdtTWFAttributes_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     // readOk is set only while the previous Read result was positive, so a read
                     // that has already ended does not count as a match.
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttId") )
               {
                  gxTv_SdtTWFAttributes_Wfattid = oReader.Value;
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttDType") )
               {
                  gxTv_SdtTWFAttributes_Wfattdtype = oReader.Value;
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttLen") )
               {
                  gxTv_SdtTWFAttributes_Wfattlen = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttDim") )
               {
                  gxTv_SdtTWFAttributes_Wfattdim = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttCnst") )
               {
                  gxTv_SdtTWFAttributes_Wfattcnst = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttCnstVal") )
               {
                  gxTv_SdtTWFAttributes_Wfattcnstval = oReader.Value;
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttScope") )
               {
                  gxTv_SdtTWFAttributes_Wfattscope = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFAttributes_Mode = oReader.Value;
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFAttributes_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId_Z") )
               {
                  gxTv_SdtTWFAttributes_Wfprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttId_Z") )
               {
                  gxTv_SdtTWFAttributes_Wfattid_Z = oReader.Value;
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttDType_Z") )
               {
                  gxTv_SdtTWFAttributes_Wfattdtype_Z = oReader.Value;
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttLen_Z") )
               {
                  gxTv_SdtTWFAttributes_Wfattlen_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttDim_Z") )
               {
                  gxTv_SdtTWFAttributes_Wfattdim_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttCnst_Z") )
               {
                  gxTv_SdtTWFAttributes_Wfattcnst_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttCnstVal_Z") )
               {
                  gxTv_SdtTWFAttributes_Wfattcnstval_Z = oReader.Value;
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttScope_Z") )
               {
                  gxTv_SdtTWFAttributes_Wfattscope_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttDim_N") )
               {
                  gxTv_SdtTWFAttributes_Wfattdim_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sOmitSiblings > 0 )
                  {
                     readOk = 1;
                  }
                  sOmitSiblings = oReader.Read();
               }
               // nOutParmCount counts loop passes, not matched fields.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  // Making the result negative stops the loop and tells the caller which pass
                  // failed. For example, an unknown element on the third pass returns -3.
                  sOmitSiblings = (short)(nOutParmCount*-1);
               }
            }
         }
         return sOmitSiblings ;
      }

      /// <summary>
      /// This overload always includes the state elements.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml( oWriter , sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace ,
                                    bool sIncludeState)
      {
			// A blank name or namespace falls back to TWFAttributes and GXflow.
			if ( StringUtil.RTrim( sName) == "" )
			{
				sName = "TWFAttributes";
			}
			if ( StringUtil.RTrim( sNameSpace) == "" )
			{
				sNameSpace = "GXflow";
			}
         oWriter.WriteStartElement(sName);
         // If the namespace starts with the 10-character marker "[*:nosend]", no xmlns is written
         // on the root element and the marker is stripped. For example, "[*:nosend]GXflow" becomes
         // "GXflow" and the root element gets no namespace attribute.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
            oWriter.WriteAttribute("xmlns", sNameSpace);
         else
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         // Numbers go through Str with a fixed width and zero decimals and are then trimmed;
         // strings are only right-trimmed. After each child element, an xmlns="GXflow" attribute
         // is added whenever the effective namespace is not GXflow.
         oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfprcid), 6, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
            oWriter.WriteAttribute("xmlns", "GXflow");
         oWriter.WriteElement("WFAttId", StringUtil.RTrim( gxTv_SdtTWFAttributes_Wfattid));
         if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
            oWriter.WriteAttribute("xmlns", "GXflow");
         oWriter.WriteElement("WFAttDType", StringUtil.RTrim( gxTv_SdtTWFAttributes_Wfattdtype));
         if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
            oWriter.WriteAttribute("xmlns", "GXflow");
         oWriter.WriteElement("WFAttLen", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfattlen), 3, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
            oWriter.WriteAttribute("xmlns", "GXflow");
         oWriter.WriteElement("WFAttDim", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfattdim), 1, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
            oWriter.WriteAttribute("xmlns", "GXflow");
         oWriter.WriteElement("WFAttCnst", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfattcnst), 1, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
            oWriter.WriteAttribute("xmlns", "GXflow");
         oWriter.WriteElement("WFAttCnstVal", StringUtil.RTrim( gxTv_SdtTWFAttributes_Wfattcnstval));
         if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
            oWriter.WriteAttribute("xmlns", "GXflow");
         oWriter.WriteElement("WFAttScope", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfattscope), 1, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
            oWriter.WriteAttribute("xmlns", "GXflow");
			// The state elements follow the data elements, in the same order that readxml checks
			// them.
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFAttributes_Mode));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfprcid_Z), 6, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFAttId_Z", StringUtil.RTrim( gxTv_SdtTWFAttributes_Wfattid_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFAttDType_Z", StringUtil.RTrim( gxTv_SdtTWFAttributes_Wfattdtype_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFAttLen_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfattlen_Z), 3, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFAttDim_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfattdim_Z), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFAttCnst_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfattcnst_Z), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFAttCnstVal_Z", StringUtil.RTrim( gxTv_SdtTWFAttributes_Wfattcnstval_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFAttScope_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfattscope_Z), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFAttDim_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttributes_Wfattdim_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
					oWriter.WriteAttribute("xmlns", "GXflow");
			}
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// By default the JSON includes the state properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds properties in the same order as writexml: first the eight data fields, then the state
      /// members when includeState is true.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("WFPrcId", gxTv_SdtTWFAttributes_Wfprcid, false);


         AddObjectProperty("WFAttId", gxTv_SdtTWFAttributes_Wfattid, false);


         AddObjectProperty("WFAttDType", gxTv_SdtTWFAttributes_Wfattdtype, false);


         AddObjectProperty("WFAttLen", gxTv_SdtTWFAttributes_Wfattlen, false);


         AddObjectProperty("WFAttDim", gxTv_SdtTWFAttributes_Wfattdim, false);


         AddObjectProperty("WFAttCnst", gxTv_SdtTWFAttributes_Wfattcnst, false);


         AddObjectProperty("WFAttCnstVal", gxTv_SdtTWFAttributes_Wfattcnstval, false);


         AddObjectProperty("WFAttScope", gxTv_SdtTWFAttributes_Wfattscope, false);

         if (includeState)
         {
            AddObjectProperty("Mode", gxTv_SdtTWFAttributes_Mode, false);


            AddObjectProperty("Initialized", gxTv_SdtTWFAttributes_Initialized, false);


            AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFAttributes_Wfprcid_Z, false);


            AddObjectProperty("WFAttId_Z", gxTv_SdtTWFAttributes_Wfattid_Z, false);


            AddObjectProperty("WFAttDType_Z", gxTv_SdtTWFAttributes_Wfattdtype_Z, false);


            AddObjectProperty("WFAttLen_Z", gxTv_SdtTWFAttributes_Wfattlen_Z, false);


            AddObjectProperty("WFAttDim_Z", gxTv_SdtTWFAttributes_Wfattdim_Z, false);


            AddObjectProperty("WFAttCnst_Z", gxTv_SdtTWFAttributes_Wfattcnst_Z, false);


            AddObjectProperty("WFAttCnstVal_Z", gxTv_SdtTWFAttributes_Wfattcnstval_Z, false);


            AddObjectProperty("WFAttScope_Z", gxTv_SdtTWFAttributes_Wfattscope_Z, false);


            AddObjectProperty("WFAttDim_N", gxTv_SdtTWFAttributes_Wfattdim_N, false);
         }
         return  ;
      }



		/// <summary>
		/// Setting a value different from the current one sets Mode to "INS" and clears every _Z
		/// value to 0 or "". The _N flag is not cleared. Setting the same value changes nothing.
		/// For example, changing the value from 5 to 6 leaves Mode "INS", Wfprcid_Z 0 and Wfattid_Z
		/// "".
		/// </summary>
		[SoapElement(ElementName="WFPrcId" )]
		[XmlElement(ElementName="WFPrcId"   )]
		public int gxTpr_Wfprcid
		{
			get {
				return gxTv_SdtTWFAttributes_Wfprcid ;
			}

			set {
				if ( gxTv_SdtTWFAttributes_Wfprcid != value )
				{
					gxTv_SdtTWFAttributes_Mode = "INS";
					this.gxTv_SdtTWFAttributes_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattid_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattdtype_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattlen_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattdim_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattcnst_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattcnstval_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattscope_Z_SetNull( );
				}
				gxTv_SdtTWFAttributes_Wfprcid = value;
			}

		}

		[SoapElement(ElementName="WFAttId" )]
		[XmlElement(ElementName="WFAttId"   )]
		public string gxTpr_Wfattid
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattid ;
			}

			set {
				// This key compares strings with StrCmp, and any difference triggers the same
				// reset as the process id setter.
				if ( StringUtil.StrCmp(gxTv_SdtTWFAttributes_Wfattid, value) != 0 )
				{
					gxTv_SdtTWFAttributes_Mode = "INS";
					this.gxTv_SdtTWFAttributes_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattid_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattdtype_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattlen_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattdim_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattcnst_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattcnstval_Z_SetNull( );
					this.gxTv_SdtTWFAttributes_Wfattscope_Z_SetNull( );
				}
				gxTv_SdtTWFAttributes_Wfattid = value;
			}

		}

		/// <summary>
		/// The non-key setters store the value without touching Mode or the _Z values.
		/// </summary>
		[SoapElement(ElementName="WFAttDType" )]
		[XmlElement(ElementName="WFAttDType"   )]
		public string gxTpr_Wfattdtype
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattdtype ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattdtype = value;
			}

		}

		[SoapElement(ElementName="WFAttLen" )]
		[XmlElement(ElementName="WFAttLen"   )]
		public short gxTpr_Wfattlen
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattlen ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattlen = value;
			}

		}

		/// <summary>
		/// Any assignment sets the _N flag to 0, marking the value as present.
		/// </summary>
		[SoapElement(ElementName="WFAttDim" )]
		[XmlElement(ElementName="WFAttDim"   )]
		public short gxTpr_Wfattdim
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattdim ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattdim_N = 0;
				gxTv_SdtTWFAttributes_Wfattdim = value;
			}

		}

		/// <summary>
		/// Marks the dimension as null by setting the flag to 1 and the value to 0.
		/// </summary>
		public void gxTv_SdtTWFAttributes_Wfattdim_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfattdim_N = 1;
			gxTv_SdtTWFAttributes_Wfattdim = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfattdim_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttCnst" )]
		[XmlElement(ElementName="WFAttCnst"   )]
		public short gxTpr_Wfattcnst
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattcnst ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattcnst = value;
			}

		}

		[SoapElement(ElementName="WFAttCnstVal" )]
		[XmlElement(ElementName="WFAttCnstVal"   )]
		public string gxTpr_Wfattcnstval
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattcnstval ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattcnstval = value;
			}

		}

		[SoapElement(ElementName="WFAttScope" )]
		[XmlElement(ElementName="WFAttScope"   )]
		public short gxTpr_Wfattscope
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattscope ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattscope = value;
			}

		}

		/// <summary>
		/// Mode is stored as given, with no check. The key setters and initialize write "INS".
		/// </summary>
		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFAttributes_Mode ;
			}

			set {
				gxTv_SdtTWFAttributes_Mode = value;
			}

		}

		/// <summary>
		/// Resetting Mode gives "", which is also its value after construction.
		/// </summary>
		public void gxTv_SdtTWFAttributes_Mode_SetNull( )
		{
			gxTv_SdtTWFAttributes_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Mode_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Initialized is a plain short and is serialized only with state.
		/// </summary>
		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFAttributes_Initialized ;
			}

			set {
				gxTv_SdtTWFAttributes_Initialized = value;
			}

		}

		public void gxTv_SdtTWFAttributes_Initialized_SetNull( )
		{
			gxTv_SdtTWFAttributes_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The _Z properties store values without side effects. The key setters clear them, and
		/// they are serialized only when state is included.
		/// </summary>
		[SoapElement(ElementName="WFPrcId_Z" )]
		[XmlElement(ElementName="WFPrcId_Z"   )]
		public int gxTpr_Wfprcid_Z
		{
			get {
				return gxTv_SdtTWFAttributes_Wfprcid_Z ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfprcid_Z = value;
			}

		}

		public void gxTv_SdtTWFAttributes_Wfprcid_Z_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfprcid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttId_Z" )]
		[XmlElement(ElementName="WFAttId_Z"   )]
		public string gxTpr_Wfattid_Z
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattid_Z ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattid_Z = value;
			}

		}

		public void gxTv_SdtTWFAttributes_Wfattid_Z_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfattid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfattid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttDType_Z" )]
		[XmlElement(ElementName="WFAttDType_Z"   )]
		public string gxTpr_Wfattdtype_Z
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattdtype_Z ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattdtype_Z = value;
			}

		}

		public void gxTv_SdtTWFAttributes_Wfattdtype_Z_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfattdtype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfattdtype_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttLen_Z" )]
		[XmlElement(ElementName="WFAttLen_Z"   )]
		public short gxTpr_Wfattlen_Z
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattlen_Z ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattlen_Z = value;
			}

		}

		public void gxTv_SdtTWFAttributes_Wfattlen_Z_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfattlen_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfattlen_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttDim_Z" )]
		[XmlElement(ElementName="WFAttDim_Z"   )]
		public short gxTpr_Wfattdim_Z
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattdim_Z ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattdim_Z = value;
			}

		}

		public void gxTv_SdtTWFAttributes_Wfattdim_Z_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfattdim_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfattdim_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttCnst_Z" )]
		[XmlElement(ElementName="WFAttCnst_Z"   )]
		public short gxTpr_Wfattcnst_Z
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattcnst_Z ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattcnst_Z = value;
			}

		}

		public void gxTv_SdtTWFAttributes_Wfattcnst_Z_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfattcnst_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfattcnst_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttCnstVal_Z" )]
		[XmlElement(ElementName="WFAttCnstVal_Z"   )]
		public string gxTpr_Wfattcnstval_Z
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattcnstval_Z ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattcnstval_Z = value;
			}

		}

		public void gxTv_SdtTWFAttributes_Wfattcnstval_Z_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfattcnstval_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfattcnstval_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttScope_Z" )]
		[XmlElement(ElementName="WFAttScope_Z"   )]
		public short gxTpr_Wfattscope_Z
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattscope_Z ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattscope_Z = value;
			}

		}

		public void gxTv_SdtTWFAttributes_Wfattscope_Z_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfattscope_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfattscope_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttDim_N" )]
		[XmlElement(ElementName="WFAttDim_N"   )]
		public short gxTpr_Wfattdim_N
		{
			get {
				return gxTv_SdtTWFAttributes_Wfattdim_N ;
			}

			set {
				gxTv_SdtTWFAttributes_Wfattdim_N = value;
			}

		}

		/// <summary>
		/// Sets the flag to 0, the same value that the Wfattdim setter writes, not the 1 that
		/// gxTv_SdtTWFAttributes_Wfattdim_SetNull writes.
		/// </summary>
		public void gxTv_SdtTWFAttributes_Wfattdim_N_SetNull( )
		{
			gxTv_SdtTWFAttributes_Wfattdim_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttributes_Wfattdim_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets the string fields to "" but leaves the numeric fields as they are. It then
		/// creates and wires the transaction object: first initialize is called on it, then SetSDT
		/// links it back to this instance, then setTransaction registers it with the base class so
		/// getTransaction returns it. Finally its mode is set to "INS".
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFAttributes_Wfattid = "";
			gxTv_SdtTWFAttributes_Wfattdtype = "";
			gxTv_SdtTWFAttributes_Wfattcnstval = "";
			gxTv_SdtTWFAttributes_Mode = "";
			gxTv_SdtTWFAttributes_Wfattid_Z = "";
			gxTv_SdtTWFAttributes_Wfattdtype_Z = "";
			gxTv_SdtTWFAttributes_Wfattcnstval_Z = "";
			sTagName = "";
         IGxSilentTrn obj;
         // The object is looked up by name and by class name, with the context as its only
         // constructor argument. The assembly captured in the constructor is passed along, so
         // constructorCallingAssembly must be set before this call.
         obj = ((IGxSilentTrn)ClassLoader.FindInstance( "twfattributes","GXflow.Programs.twfattributes_bc", new Object[] {context}, constructorCallingAssembly));;
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj );
         obj.SetMode("INS");
		}

      /// <summary>
      /// The single lookup table shared by every instance for JsonMap.
      /// </summary>
      private static Hashtable mapper;
		private short gxTv_SdtTWFAttributes_Wfattlen ;
		private short gxTv_SdtTWFAttributes_Wfattdim ;
		private short gxTv_SdtTWFAttributes_Wfattcnst ;
		private short gxTv_SdtTWFAttributes_Wfattscope ;
		private short gxTv_SdtTWFAttributes_Initialized ;
		private short gxTv_SdtTWFAttributes_Wfattlen_Z ;
		private short gxTv_SdtTWFAttributes_Wfattdim_Z ;
		private short gxTv_SdtTWFAttributes_Wfattcnst_Z ;
		private short gxTv_SdtTWFAttributes_Wfattscope_Z ;
		/// <summary>
		/// The flag that gxTv_SdtTWFAttributes_Wfattdim_SetNull sets to 1 and the Wfattdim setter
		/// clears to 0.
		/// </summary>
		private short gxTv_SdtTWFAttributes_Wfattdim_N ;
		/// <summary>
		/// Scratch values for readxml. They live on the instance and are overwritten on each read.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		private int gxTv_SdtTWFAttributes_Wfprcid ;
		private int gxTv_SdtTWFAttributes_Wfprcid_Z ;
		private string gxTv_SdtTWFAttributes_Wfattid ;
		private string gxTv_SdtTWFAttributes_Wfattdtype ;
		private string gxTv_SdtTWFAttributes_Wfattcnstval ;
		private string gxTv_SdtTWFAttributes_Mode ;
		private string gxTv_SdtTWFAttributes_Wfattid_Z ;
		private string gxTv_SdtTWFAttributes_Wfattdtype_Z ;
		private string gxTv_SdtTWFAttributes_Wfattcnstval_Z ;
		private string sTagName ;
		/// <summary>
		/// This stays null when the parameterless constructor is used, because only the context
		/// constructor sets it.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly ;
	}
}
