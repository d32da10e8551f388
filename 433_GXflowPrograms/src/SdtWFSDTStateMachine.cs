/*
 * Holds one workflow state-machine record (an action, a state and several numeric identifiers) and
 * moves it between memory, XML and JSON. XML goes two ways: ToXml and FromXml use the .NET
 * XmlSerializer driven by the attributes on the gxTpr_ properties, while readxml and writexml walk
 * a GeneXus reader or writer element by element. Every path reads or writes the same protected
 * gxTv_ fields through those properties. readxml reports failures by appending to
 * context.sSOAPErrMsg, so it needs the context constructor (or an assigned context) before it
 * runs.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml;


namespace GXflow.Programs
{
	[Serializable]
	[XmlType(TypeName = "WFSDTStateMachine", Namespace = "GXflow")]
	[XmlRoot(ElementName = "WFSDTStateMachine")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWFSDTStateMachine : GxUserType
	{
		/// <summary>
		/// Shared by all instances and created lazily on the first JsonMap call; no code in this
		/// class adds entries to it.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		/// <summary>
		/// Looks the name up in the empty shared table, so as shown it returns null for every key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Starts both strings as empty rather than null; sTagName and context stay unset on this
		/// path.
		/// </summary>
		public SdtWFSDTStateMachine( ) : base()
		{
			gxTv_SdtWFSDTStateMachine_Action = "";
			gxTv_SdtWFSDTStateMachine_State = "";
		}

		/// <summary>
		/// Keeps the context so that readxml can write error text into it, then resets the string
		/// fields through initialize.
		/// </summary>
		public SdtWFSDTStateMachine(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Externals

		/// <summary>
		/// Serializes through the XmlSerializer attributes. The given namespace is registered with
		/// an empty prefix, so elements come out unprefixed, and the XML declaration is written
		/// only when includeHeader is true.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string txt;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);

			ser.Serialize(writer, this, ns);
			// The writer has just filled the stream and left its position at the end, so it is
			// rewound before reading; otherwise ReadToEnd would return an empty string.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			txt = sr.ReadToEnd();
			stream.Close();

			return txt;
		}		

		/// <summary>
		/// Input that is empty or only whitespace returns early and leaves every field as it was.
		/// Anything else must parse in the fixed "GXflow" namespace, whatever namespace ToXml used.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 ) return;
			SdtWFSDTStateMachine deserialized;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			deserialized = (SdtWFSDTStateMachine)ser.Deserialize(sr);
			sr.Close();
			// The parsed copy is a separate object, so its six values are copied into this one,
			// and existing references to this instance see the new data.
			SdtWFSDTStateMachine sdt = this;
			sdt.gxTpr_Action = deserialized.gxTpr_Action;
			sdt.gxTpr_Wfitemid = deserialized.gxTpr_Wfitemid;
			sdt.gxTpr_Wfinsprcid = deserialized.gxTpr_Wfinsprcid;
			sdt.gxTpr_Wftaskcod = deserialized.gxTpr_Wftaskcod;
			sdt.gxTpr_Wfprcid = deserialized.gxTpr_Wfprcid;
			sdt.gxTpr_State = deserialized.gxTpr_State;
		}
		

        /// <summary>
        /// Reads child elements until the closing tag of the element the reader started on. It
        /// returns a positive value on success, or minus the number of children processed when it
        /// reaches a child it does not recognise.
        /// </summary>
        public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
        {
            short GX_nItemIdx=1;
            sTagName = oReader.Name ;
            // A simple (self-closing) element has no children, so the method returns 1 and leaves
            // all fields untouched.
            if (oReader.IsSimple == 0 )
            {
				GX_nItemIdx = oReader.Read();
				nOutParmCount = 0 ;
				// The loop stops on the node whose name matches the opening tag unless that node
				// is of type 1; it also stops as soon as a Read reports end of input or an error
				// through a non-positive index.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GX_nItemIdx > 0 ) )
				{
                	// Cleared on every pass and set only when a known child name matched, so an
                	// unknown element is caught below.
                	readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Action") )
					{
						gxTv_SdtWFSDTStateMachine_Action = oReader.Value;
						if ( GX_nItemIdx > 0 )
						{
							readOk = 1;
						}
						GX_nItemIdx = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFItemId") )
					{
						// NumberUtil.Val parses with "." as the decimal separator and the result
						// is cast to the field's integer type, so any fraction is dropped.
						gxTv_SdtWFSDTStateMachine_Wfitemid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GX_nItemIdx > 0 )
						{
							readOk = 1;
						}
						GX_nItemIdx = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFInsPrcId") )
					{
						gxTv_SdtWFSDTStateMachine_Wfinsprcid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GX_nItemIdx > 0 )
						{
							readOk = 1;
						}
						GX_nItemIdx = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskCod") )
					{
						gxTv_SdtWFSDTStateMachine_Wftaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GX_nItemIdx > 0 )
						{
							readOk = 1;
						}
						GX_nItemIdx = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId") )
					{
						gxTv_SdtWFSDTStateMachine_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GX_nItemIdx > 0 )
						{
							readOk = 1;
						}
						GX_nItemIdx = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "State") )
					{
						gxTv_SdtWFSDTStateMachine_State = oReader.Value;
						if ( GX_nItemIdx > 0 )
						{
							readOk = 1;
						}
						GX_nItemIdx = oReader.Read();
					}
					// Counts children including the one that failed; the count becomes the error's
					// magnitude.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML() ;
						// If the third child has an unknown name, nOutParmCount is 3 and the
						// method returns -3, which also ends the loop.
						GX_nItemIdx = (short)(nOutParmCount*-1);
					}
				}
            }
			return GX_nItemIdx ;
        }
        

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
        {
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes one element with six children in a fixed order. sIncludeState does not change the
		/// output.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to the type's own element name and "GXflow".
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTStateMachine";
			}
            if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
            {
				sNameSpace = "GXflow";
            }
			oWriter.WriteStartElement(sName);
      	    // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
      	    // attribute on the outer element.
      	    if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
       	    {
       	        oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
               	// The marker is stripped: for "[*:nosend]GXflow", Len is 16 and Right keeps the
               	// last 6 characters, "GXflow", so the children below also get no xmlns.
               	sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
        	}
				oWriter.WriteElement("Action", StringUtil.RTrim( gxTv_SdtWFSDTStateMachine_Action));
				 // When the working namespace is anything other than "GXflow", each child carries
				 // its own xmlns="GXflow" attribute, written right after that child.
				 if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				 {
					oWriter.WriteAttribute("xmlns", "GXflow");
				 }
				// Str formats with the given width and zero decimals, and Trim removes the
				// padding, so 42 is written as "42".
				oWriter.WriteElement("WFItemId", StringUtil.Trim( StringUtil.Str( (Decimal)(gxTv_SdtWFSDTStateMachine_Wfitemid), 10, 0)));
				 if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				 {
					oWriter.WriteAttribute("xmlns", "GXflow");
				 }
				oWriter.WriteElement("WFInsPrcId", StringUtil.Trim( StringUtil.Str( (Decimal)(gxTv_SdtWFSDTStateMachine_Wfinsprcid), 10, 0)));
				 if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				 {
					oWriter.WriteAttribute("xmlns", "GXflow");
				 }
				oWriter.WriteElement("WFTaskCod", StringUtil.Trim( StringUtil.Str( (Decimal)(gxTv_SdtWFSDTStateMachine_Wftaskcod), 4, 0)));
				 if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				 {
					oWriter.WriteAttribute("xmlns", "GXflow");
				 }
				oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (Decimal)(gxTv_SdtWFSDTStateMachine_Wfprcid), 6, 0)));
				 if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				 {
					oWriter.WriteAttribute("xmlns", "GXflow");
				 }
				oWriter.WriteElement("State", StringUtil.RTrim( gxTv_SdtWFSDTStateMachine_State));
				 if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				 {
					oWriter.WriteAttribute("xmlns", "GXflow");
				 }
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Adds the six values to the base class's JSON object under the same names the XML uses;
		/// includeState does not change the result.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Action", gxTv_SdtWFSDTStateMachine_Action, false);
			AddObjectProperty("WFItemId", gxTv_SdtWFSDTStateMachine_Wfitemid, false);
			AddObjectProperty("WFInsPrcId", gxTv_SdtWFSDTStateMachine_Wfinsprcid, false);
			AddObjectProperty("WFTaskCod", gxTv_SdtWFSDTStateMachine_Wftaskcod, false);
			AddObjectProperty("WFPrcId", gxTv_SdtWFSDTStateMachine_Wfprcid, false);
			AddObjectProperty("State", gxTv_SdtWFSDTStateMachine_State, false);
		}
         

		[XmlElement(ElementName="Action")]
		[SoapElement(ElementName="Action" )]
		public string gxTpr_Action
		{
			get {
				return gxTv_SdtWFSDTStateMachine_Action;
			}
			set {
				gxTv_SdtWFSDTStateMachine_Action = value;
			}
		}

		[SoapElement(ElementName="WFItemId" )]
		[XmlElement(ElementName="WFItemId")]
		public long gxTpr_Wfitemid
		{
			get {
				return gxTv_SdtWFSDTStateMachine_Wfitemid;
			}
			set {
				gxTv_SdtWFSDTStateMachine_Wfitemid = value;
			}
		}

		[XmlElement(ElementName="WFInsPrcId")]
		[SoapElement(ElementName="WFInsPrcId" )]
		public long gxTpr_Wfinsprcid
		{
			get {
				return gxTv_SdtWFSDTStateMachine_Wfinsprcid;
			}
			set {
				gxTv_SdtWFSDTStateMachine_Wfinsprcid = value;
			}
		}

		[XmlElement(ElementName="WFTaskCod")]
		[SoapElement(ElementName="WFTaskCod" )]
		public short gxTpr_Wftaskcod
		{
			get {
				return gxTv_SdtWFSDTStateMachine_Wftaskcod;
			}
			set {
				gxTv_SdtWFSDTStateMachine_Wftaskcod = value;
			}
		}

		[SoapElement(ElementName="WFPrcId" )]
		[XmlElement(ElementName="WFPrcId")]
		public int gxTpr_Wfprcid
		{
			get {
				return gxTv_SdtWFSDTStateMachine_Wfprcid;
			}
			set {
				gxTv_SdtWFSDTStateMachine_Wfprcid = value;
			}
		}

		[XmlElement(ElementName="State")]
		[SoapElement(ElementName="State" )]
		public string gxTpr_State
		{
			get {
				return gxTv_SdtWFSDTStateMachine_State;
			}
			set {
				gxTv_SdtWFSDTStateMachine_State = value;
			}
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Resets both strings and sTagName to empty; the numeric fields keep their current values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTStateMachine_Action = "";
			gxTv_SdtWFSDTStateMachine_State = "";
			sTagName = "";
			return  ;
		}
		#endregion

		#region Declaration		

		protected short gxTv_SdtWFSDTStateMachine_Wftaskcod;
		/// <summary>
		/// Working state for readxml only, reset at the start of each read and not part of the
		/// serialized data.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtWFSDTStateMachine_Wfprcid;
		protected long gxTv_SdtWFSDTStateMachine_Wfitemid;
		protected long gxTv_SdtWFSDTStateMachine_Wfinsprcid;
		protected string gxTv_SdtWFSDTStateMachine_Action;
		protected string gxTv_SdtWFSDTStateMachine_State;
		protected string sTagName;
		#endregion
	}
}
