/*
 * Holds one role entry of a task grid: a numeric role code and a description, plus Mode, Modified
 * and Initialized state values and _Z copies of both fields, and converts it to and from XML and
 * JSON. ToXml and FromXml go through the .NET XmlSerializer and the attributed gxTpr_ properties.
 * readxml and writexml stream element by element through the GeneXus reader and writer. ToJSON
 * adds the same values by name. Most property setters set Modified to 1, so loading values through
 * them marks the item as changed.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;

namespace GXflow.Programs {
	#region Serialization
	[System.Serializable()]
	[System.ServiceModel.XmlSerializerFormat()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "TWFTask.Level1Item")]
	[System.Xml.Serialization.XmlType(TypeName = "TWFTask.Level1Item", Namespace = "GXflow")]
	public class SdtTWFTask_Level1Item : GeneXus.Utils.GxSilentTrnSdt, GeneXus.Utils.IGxSilentTrnGridItem
	{
		#region JSON
		/// <summary>
		/// Static and private, so only this class can reach it; nothing here adds entries, so
		/// JsonMap returns null for every name once the table exists.
		/// </summary>
		static System.Collections.Hashtable mapper;
		public override string JsonMap(String value)
		{
			if (mapper == null)
				mapper = new System.Collections.Hashtable();

			return (String)mapper[value];
		}
		#endregion
		#region Metadata

		/// <summary>
		/// Builds a new PrireNor on every call. PK and FKList are JSON text: the key is WFRolCod,
		/// and two foreign keys are listed, each with an empty FKMap.
		/// </summary>
		public override GeneXus.Utils.PrireNor GetMetadata()
		{
			GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
			metadata.Set("Name", "Level1Item");
			metadata.Set("BT", "WFTask1");
			metadata.Set("PK", "[ \"WFRolCod\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[  ] },"+ "{ \"FK\":[ \"WFRolCod\" ],\"FKMap\":[  ] } ]"); 
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Sets the strings to empty but stores no context. readxml writes its errors to
		/// context.sSOAPErrMsg.
		/// </summary>
		public SdtTWFTask_Level1Item()
		{
			gxTv_SdtTWFTask_Level1Item_Wfroldsc = "";
			gxTv_SdtTWFTask_Level1Item_Mode = "";
			gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z = ""; 
		}
		/// <summary>
		/// Keeps the caller's context and calling assembly, then runs initialize, which also clears
		/// sTagName.
		/// </summary>
		public SdtTWFTask_Level1Item(GeneXus.Application.IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			 
			initialize();
		}

		#endregion
		#region Serialize/Deserialize
		/// <summary>
		/// With includeState false, the five state properties are marked XmlIgnore, so only
		/// WFRolCod and WFRolDsc are written. The namespace is added with an empty prefix, so it
		/// becomes the default namespace.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, String name, String sNameSpace)
		{
			System.String result;
			System.Xml.Serialization.XmlSerializer serializer;
			if (!includeState)
			{
				System.Xml.Serialization.XmlAttributeOverrides xOver = new System.Xml.Serialization.XmlAttributeOverrides();
				System.Xml.Serialization.XmlAttributes xAtts = new System.Xml.Serialization.XmlAttributes();
				xAtts.XmlIgnore = true;
				xOver.Add(this.GetType(), "gxTpr_Mode", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Modified", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Initialized", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Wfrolcod_Z", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Wfroldsc_Z", xAtts);
				serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), xOver, new Type[0], null, sNameSpace);
			}
			else
			{
				serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.Stream w = stream;
			System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
			// The XML declaration appears only when includeHeader is true.
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(w, xmlWriterSettings);
			System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			namespaces.Add("", sNameSpace);
			serializer.Serialize(writer, this, namespaces);
			// Serializing leaves the stream position at the end. Rewinding is needed, or ReadToEnd
			// would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			result = streamReader.ReadToEnd();
			stream.Close();
			return result;
		}
		/// <summary>
		/// Blank or all-whitespace input returns at once and leaves the object unchanged. The
		/// namespace is fixed to GXflow, whatever namespace ToXml was given.
		/// </summary>
		public override void FromXml(String s, String name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtTWFTask_Level1Item deserialized;
			System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");

			System.IO.StringReader reader = new System.IO.StringReader(s);
			deserialized = (SdtTWFTask_Level1Item)deserializer.Deserialize(reader);
			reader.Close();

			// Values are copied through the setters. The Initialized and _Z setters run after
			// Modified is copied, so Modified ends at 1.
			this.gxTpr_Wfrolcod = deserialized.gxTpr_Wfrolcod;
			this.gxTpr_Wfroldsc = deserialized.gxTpr_Wfroldsc;
			this.gxTpr_Mode = deserialized.gxTpr_Mode;
			this.gxTpr_Modified = deserialized.gxTpr_Modified;
			this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			this.gxTpr_Wfrolcod_Z = deserialized.gxTpr_Wfrolcod_Z;
			this.gxTpr_Wfroldsc_Z = deserialized.gxTpr_Wfroldsc_Z;
		}
		/// <summary>
		/// Returns 1 when the element is simple or every child is recognised. Otherwise it returns
		/// a value no greater than zero: either a failed Read result or the negated iteration
		/// count.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// A simple element has no children to read, so the 1 set above is returned unchanged.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = (short)(oReader.Read());
				nOutParmCount = 0;
				// Loops until the reader reaches the end tag whose name matches the opening tag,
				// or a read fails.
				while ( ((GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0) )
				{
					readOk = 0;
					// The seven name checks run in order within one pass. Each match calls Read,
					// so later checks see the next node and one pass can take several fields.
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "WFRolCod"))
					{
						// NumberUtil.Val parses with "." as the decimal separator, and the result
						// is cast to int.
						gxTv_SdtTWFTask_Level1Item_Wfrolcod = (int)(GeneXus.Utils.NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0) { readOk = 1; }
						GXSoapError = (short)(oReader.Read());
					}
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "WFRolDsc"))
					{
						gxTv_SdtTWFTask_Level1Item_Wfroldsc = oReader.Value;
						if (GXSoapError > 0) { readOk = 1; }
						GXSoapError = (short)(oReader.Read());
					}
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Mode"))
					{
						gxTv_SdtTWFTask_Level1Item_Mode = oReader.Value;
						if (GXSoapError > 0) { readOk = 1; }
						GXSoapError = (short)(oReader.Read());
					}
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Modified"))
					{
						gxTv_SdtTWFTask_Level1Item_Modified = (short)(GeneXus.Utils.NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0) { readOk = 1; }
						GXSoapError = (short)(oReader.Read());
					}
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Initialized"))
					{
						gxTv_SdtTWFTask_Level1Item_Initialized = (short)(GeneXus.Utils.NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0) { readOk = 1; }
						GXSoapError = (short)(oReader.Read());
					}
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "WFRolCod_Z"))
					{
						gxTv_SdtTWFTask_Level1Item_Wfrolcod_Z = (int)(GeneXus.Utils.NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0) { readOk = 1; }
						GXSoapError = (short)(oReader.Read());
					}
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "WFRolDsc_Z"))
					{
						gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z = oReader.Value;
						if (GXSoapError > 0) { readOk = 1; }
						GXSoapError = (short)(oReader.Read());
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// No name matched in this pass. With an unknown element on the third pass,
					// nOutParmCount is 3, the result becomes -3, and the loop stops.
					if (readOk == 0)
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine() ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError ;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			// Includes the state fields by default.
			this.writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			// A null, empty or all-blank name falls back to the type's XML name.
			if (String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim(sName)))
			{
				sName = "TWFTask.Level1Item";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with "[*:nosend]" drops that 10-character prefix and writes no
			// xmlns on the outer element. For example, "[*:nosend]GXflow" becomes "GXflow", and
			// then the children get no xmlns either.
			if (StringUtil.StrCmp(GeneXus.Utils.StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = GeneXus.Utils.StringUtil.Right(sNameSpace, (short)(GeneXus.Utils.StringUtil.Len(sNameSpace)-10));
			}
			// Str formats with width 6 and no decimals, and Trim removes the padding. A code of 42
			// is written as "42".
			oWriter.WriteElement("WFRolCod", GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level1Item_Wfrolcod), 6, 0)));
			// Each child carries xmlns="GXflow" only when the outer namespace differs.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFRolDsc", GeneXus.Utils.StringUtil.RTrim( gxTv_SdtTWFTask_Level1Item_Wfroldsc));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Only these elements depend on sIncludeState. The role code and description are
			// always written.
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", GeneXus.Utils.StringUtil.RTrim( gxTv_SdtTWFTask_Level1Item_Mode));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Modified", GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level1Item_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level1Item_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFRolCod_Z", GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level1Item_Wfrolcod_Z), 6, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFRolDsc_Z", GeneXus.Utils.StringUtil.RTrim( gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}
		/// <summary>
		/// Includes the state values by default, as the XML writer does.
		/// </summary>
		public override void ToJSON() {
			ToJSON(true);
		}
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFRolCod", gxTv_SdtTWFTask_Level1Item_Wfrolcod, false);
			AddObjectProperty("WFRolDsc", gxTv_SdtTWFTask_Level1Item_Wfroldsc, false);
			// Without state, only the role code and description go into the JSON object.
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFTask_Level1Item_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtTWFTask_Level1Item_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFTask_Level1Item_Initialized, false);
				AddObjectProperty("WFRolCod_Z", gxTv_SdtTWFTask_Level1Item_Wfrolcod_Z, false);
				AddObjectProperty("WFRolDsc_Z", gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z, false);
			}
		}
		#endregion
		#region Properties
		[  SoapElement( ElementName = "WFRolCod" )]
		[  XmlElement( ElementName = "WFRolCod"   )]
		public int gxTpr_Wfrolcod
		{
			get {
				return gxTv_SdtTWFTask_Level1Item_Wfrolcod; 
			}
			// Any assignment marks the item modified, even with the same value.
			set { 
				gxTv_SdtTWFTask_Level1Item_Wfrolcod = value;
				gxTv_SdtTWFTask_Level1Item_Modified = 1;
			}
		}

		[  SoapElement( ElementName = "WFRolDsc" )]
		[  XmlElement( ElementName = "WFRolDsc"   )]
		public string gxTpr_Wfroldsc
		{
			get {
				return gxTv_SdtTWFTask_Level1Item_Wfroldsc; 
			}
			set { 
				gxTv_SdtTWFTask_Level1Item_Wfroldsc = value;
				gxTv_SdtTWFTask_Level1Item_Modified = 1;
			}
		}

		[  XmlElement( ElementName = "Mode"   )]
		[  SoapElement( ElementName = "Mode" )]
		public  string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFTask_Level1Item_Mode; 
			}
			// Mode is the one setter here that leaves Modified as it is.
			set { 
				gxTv_SdtTWFTask_Level1Item_Mode = (string)(value);
			}
		}

		/// <summary>
		/// Resets to empty without touching Modified.
		/// </summary>
		public void gxTv_SdtTWFTask_Level1Item_Mode_SetNull()
		{
			gxTv_SdtTWFTask_Level1Item_Mode = "";
		}

		/// <summary>
		/// These fields have no null state: every IsNull method in this class returns false, and
		/// SetNull only restores the empty default.
		/// </summary>
		public bool gxTv_SdtTWFTask_Level1Item_Mode_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "Modified" )]
		[  XmlElement( ElementName = "Modified"   )]
		public  short gxTpr_Modified
		{
			get {
				return gxTv_SdtTWFTask_Level1Item_Modified; 
			}
			// Sets the flag directly, so setting 0 clears the mark left by the other setters.
			set { 
					gxTv_SdtTWFTask_Level1Item_Modified = (short)(value);
			}
		}
		/// <summary>
		/// Resets the flag to 0.
		/// </summary>
		public void gxTv_SdtTWFTask_Level1Item_Modified_SetNull()
		{
			gxTv_SdtTWFTask_Level1Item_Modified = 0;
		}

		public bool gxTv_SdtTWFTask_Level1Item_Modified_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public  short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFTask_Level1Item_Initialized; 
			}
			// Unlike Mode, setting Initialized also marks the item modified.
			set { 
				gxTv_SdtTWFTask_Level1Item_Initialized = (short)(value);
				gxTv_SdtTWFTask_Level1Item_Modified = 1;
			}
		}
		/// <summary>
		/// Resets to 0 without touching Modified.
		/// </summary>
		public void gxTv_SdtTWFTask_Level1Item_Initialized_SetNull()
		{
			gxTv_SdtTWFTask_Level1Item_Initialized = 0;
		}

		public bool gxTv_SdtTWFTask_Level1Item_Initialized_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "WFRolCod_Z"   )]
		[  SoapElement( ElementName = "WFRolCod_Z" )]
		public int gxTpr_Wfrolcod_Z
		{
			get { 
				return gxTv_SdtTWFTask_Level1Item_Wfrolcod_Z; 
			}
			// The _Z values are stored and serialized like the others, and their setters also set
			// Modified.
			set { 
				gxTv_SdtTWFTask_Level1Item_Wfrolcod_Z = (int)(value);
				gxTv_SdtTWFTask_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// Resets to 0 without touching Modified.
		/// </summary>
		public void gxTv_SdtTWFTask_Level1Item_Wfrolcod_Z_SetNull()
		{
			gxTv_SdtTWFTask_Level1Item_Wfrolcod_Z = 0;
		}

		public bool gxTv_SdtTWFTask_Level1Item_Wfrolcod_Z_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "WFRolDsc_Z" )]
		[  XmlElement( ElementName = "WFRolDsc_Z"   )]
		public  string gxTpr_Wfroldsc_Z
		{
			get { 
				return gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z; 
			}
			set { 
				gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z = (string)(value);
				gxTv_SdtTWFTask_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// Resets to empty without touching Modified.
		/// </summary>
		public void gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z_SetNull()
		{
			gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z = "";
		}

		public bool gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z_IsNull()
		{
			return false ;
		}



		#endregion

		#region Initialization

		/// <summary>
		/// Gives the same string defaults as the parameterless constructor, and also clears
		/// sTagName. Numeric fields keep their default of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtTWFTask_Level1Item_Wfroldsc = "";
			gxTv_SdtTWFTask_Level1Item_Mode = "";
			gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z = "";
			sTagName = "";
			return  ;
		}
		#endregion
		#region Declaration

		/// <summary>
		/// 1 after any setter except Mode and Modified. It is 0 after construction or SetNull.
		/// </summary>
		private short gxTv_SdtTWFTask_Level1Item_Modified;
		private short gxTv_SdtTWFTask_Level1Item_Initialized;
		/// <summary>
		/// Scratch state for readxml: whether the current pass matched a name, and how many passes
		/// have run.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private int gxTv_SdtTWFTask_Level1Item_Wfrolcod;
		private int gxTv_SdtTWFTask_Level1Item_Wfrolcod_Z;
		private string gxTv_SdtTWFTask_Level1Item_Wfroldsc;
		private string gxTv_SdtTWFTask_Level1Item_Mode;
		private string gxTv_SdtTWFTask_Level1Item_Wfroldsc_Z;
		/// <summary>
		/// Name of the element readxml is reading; the loop ends at the end tag with this name.
		/// </summary>
		private string sTagName;
		private System.Reflection.Assembly constructorCallingAssembly;
		#endregion
	}
	#endregion
}
