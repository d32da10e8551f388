/*
 * Holds one numerator record: a string code as its key and three numeric values, each with a saved
 * copy (the _Z fields) and, for two of them, a null flag (the _N fields), plus Mode and
 * Initialized state. The context constructor runs initialize, which builds a silent transaction
 * object, links it to this instance and stores it for the base class; Load and GetMessages then
 * work through that transaction. The same fields can be turned into or read back from XML in two
 * ways (XmlSerializer in ToXml/FromXml, the GeneXus reader and writer in readxml/writexml), and
 * ToJSON adds them as JSON properties. In each format the state fields are optional and the four
 * data fields are always included.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.IO;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Search;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.ServiceModel;
using GeneXus.Programs;
namespace GXflow.Programs {
	[XmlRoot(ElementName="TWFNumerator")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[XmlType(TypeName="TWFNumerator" , Namespace="GXflow" )]
	public class SdtTWFNumerator : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Created empty on the first JsonMap call, and nothing in this class adds entries to it,
		/// so JsonMap returns null for every value it is given.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Wraps the code in a one-element array for the transaction's LoadKey, using the
		/// transaction that initialize stored, so the instance must have been built with the
		/// context constructor.
		/// </summary>
		public void Load( string AV932WFNumCod )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(string)AV932WFNumCod});
		}

		/// <summary>
		/// Describes the key as a single column name paired with its CLR type, the same one column
		/// that GetMetadata lists as "PK".
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][]{new Object[]{"WFNumCod", typeof(string)}}) ;
		}

		public override IGxCollection GetMessages( )
		{
			short idx;
			GxObjectCollection msgs;
			SdtMessages_Message m1;
			IGxSilentTrn obj;
			msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			// The transaction's message list is read from index 1 up to ItemCount inclusive, so an
			// empty list gives an empty collection.
			idx = 1;
			obj = getTransaction();
			GeneXus.Application.msglist trnmsgs = obj.GetMessages();
			while ( (idx <= trnmsgs.ItemCount) )
			{
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = trnmsgs.getItemValue(idx);
				m1.gxTpr_Description = trnmsgs.getItemText(idx);
				m1.gxTpr_Type = trnmsgs.getItemType(idx);
				msgs.Add(m1, 0);
				idx = (short)(idx+1);
			}
			return msgs;
		}

		/// <summary>
		/// Returns the name, the base table, the primary key as a JSON array text and the three
		/// flags that allow insert, update and delete.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata;
			metadata = new PrireNor();
			metadata.Set("Name", "TWFNumerator");
			metadata.Set("BT", "WFNumerator");
			metadata.Set("PK", "[ \"WFNumCod\" ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
		{
			XmlSerializer ser;
			XmlAttributeOverrides attrOverrides;
			XmlAttributes atOverrides;
			// Without state, XmlIgnore overrides hide Mode, Initialized, the four _Z properties
			// and the two _N properties, so only the four data elements are written; a new
			// serializer is built on each call for these overrides.
			if ( ! includeState )
			{
				attrOverrides = new XmlAttributeOverrides();
				atOverrides = new XmlAttributes();
				atOverrides.XmlIgnore = true;
				attrOverrides.Add(GetType(), "gxTpr_Mode", atOverrides);
				attrOverrides.Add(GetType(), "gxTpr_Initialized", atOverrides);
				attrOverrides.Add(GetType(), "gxTpr_Wfnumcod_Z", atOverrides);
				attrOverrides.Add(GetType(), "gxTpr_Wfnum4lastassig_Z", atOverrides);
				attrOverrides.Add(GetType(), "gxTpr_Wfnum10lastassig_Z", atOverrides);
				attrOverrides.Add(GetType(), "gxTpr_Wfnumrolelastassig_Z", atOverrides);
				attrOverrides.Add(GetType(), "gxTpr_Wfnum4lastassig_N", atOverrides);
				attrOverrides.Add(GetType(), "gxTpr_Wfnum10lastassig_N", atOverrides);
				ser = new XmlSerializer(GetType(), attrOverrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// The XML declaration is written only when includeHeader is true.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Maps the empty prefix to sNameSpace so the elements are written unprefixed, in that
			// default namespace.
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer,  this,ns);
			// Serialize leaves the stream at its end, so it is rewound before the text is read
			// back.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			String strXML;
			strXML = sr.ReadToEnd();
			stream.Close();
			return strXML ;
		}

		public override void FromXml( string s ,  string name )
		{
			// A blank or all-whitespace string leaves every field as it was.
			if (StringUtil.StrCmp(s.Trim(), "") == 0) {
				return;
			}
			// Always deserializes with the "GXflow" namespace; the XmlSerializer builds the
			// temporary object through the public parameterless constructor, which does not run
			// initialize.
			XmlSerializer ser = new XmlSerializer(GetType(), "GXflow");
			StringReader stringReader = new StringReader(s);
			SdtTWFNumerator tmp = (SdtTWFNumerator)ser.Deserialize(stringReader);
			stringReader.Close();
			// Copies each data and state field from the temporary object rather than replacing
			// this instance, so this instance keeps the context and transaction it already has.
			gxTv_SdtTWFNumerator_Wfnumcod = tmp.gxTv_SdtTWFNumerator_Wfnumcod ;
			gxTv_SdtTWFNumerator_Wfnum4lastassig = tmp.gxTv_SdtTWFNumerator_Wfnum4lastassig ;
			gxTv_SdtTWFNumerator_Wfnum10lastassig = tmp.gxTv_SdtTWFNumerator_Wfnum10lastassig ;
			gxTv_SdtTWFNumerator_Wfnumrolelastassig = tmp.gxTv_SdtTWFNumerator_Wfnumrolelastassig ;
			gxTv_SdtTWFNumerator_Mode = tmp.gxTv_SdtTWFNumerator_Mode ;
			gxTv_SdtTWFNumerator_Initialized = tmp.gxTv_SdtTWFNumerator_Initialized ;
			gxTv_SdtTWFNumerator_Wfnumcod_Z = tmp.gxTv_SdtTWFNumerator_Wfnumcod_Z ;
			gxTv_SdtTWFNumerator_Wfnum4lastassig_Z = tmp.gxTv_SdtTWFNumerator_Wfnum4lastassig_Z ;
			gxTv_SdtTWFNumerator_Wfnum10lastassig_Z = tmp.gxTv_SdtTWFNumerator_Wfnum10lastassig_Z ;
			gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z = tmp.gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z ;
			gxTv_SdtTWFNumerator_Wfnum4lastassig_N = tmp.gxTv_SdtTWFNumerator_Wfnum4lastassig_N ;
			gxTv_SdtTWFNumerator_Wfnum10lastassig_N = tmp.gxTv_SdtTWFNumerator_Wfnum10lastassig_N ;
			return  ;
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short readResult;
			readResult = 1;
			// Remembers the opening element name; the loop below stops when the reader reaches a
			// closing node with this name.
			sTagName = oReader.Name;
			// An element reported as simple is not walked, and the method returns 1 with no fields
			// changed.
			if ( oReader.IsSimple == 0 )
			{
				readResult = oReader.Read();
				nOutParmCount = 0;
				// One pass of the loop can consume several consecutive children, because each if
				// tests the node that the previous Read moved to; readOk records whether anything
				// in the pass matched.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( readResult > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNumCod") )
					{
						gxTv_SdtTWFNumerator_Wfnumcod = oReader.Value;
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNum4LastAssig") )
					{
						// The text is parsed with "." as the decimal separator and then cast to
						// the field's type, so a fractional value such as 12.7 is stored as 12.
						gxTv_SdtTWFNumerator_Wfnum4lastassig = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNum10LastAssig") )
					{
						gxTv_SdtTWFNumerator_Wfnum10lastassig = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNumRoleLastAssig") )
					{
						gxTv_SdtTWFNumerator_Wfnumrolelastassig = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFNumerator_Mode = oReader.Value;
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFNumerator_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNumCod_Z") )
					{
						gxTv_SdtTWFNumerator_Wfnumcod_Z = oReader.Value;
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNum4LastAssig_Z") )
					{
						gxTv_SdtTWFNumerator_Wfnum4lastassig_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNum10LastAssig_Z") )
					{
						gxTv_SdtTWFNumerator_Wfnum10lastassig_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNumRoleLastAssig_Z") )
					{
						gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNum4LastAssig_N") )
					{
						gxTv_SdtTWFNumerator_Wfnum4lastassig_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNum10LastAssig_N") )
					{
						gxTv_SdtTWFNumerator_Wfnum10lastassig_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					// nOutParmCount counts loop passes, so the error result below tells the caller
					// which pass failed.
					nOutParmCount = (short)(nOutParmCount+1);
					// When no known child matched in a pass, the error text is added to the
					// context and readResult becomes the negative pass count, which ends the loop;
					// an unknown element met on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						readResult = (short)((nOutParmCount*-1));
					}
				}
			}
			return readResult ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			// The three-argument overload always writes the state elements.
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
		{

			// A blank name falls back to "TWFNumerator" and a blank namespace to "GXflow".
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "TWFNumerator";
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the ten-character marker "[*:nosend]" has the marker
			// removed and no xmlns attribute is written on the root; "[*:nosend]GXflow" has length
			// 16, so Right keeps the last 6 characters, "GXflow".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// RTrim drops trailing blanks from the code before it is written.
			oWriter.WriteElement("WFNumCod", StringUtil.RTrim( gxTv_SdtTWFNumerator_Wfnumcod));
			// Whenever the working namespace is not "GXflow", an xmlns attribute with "GXflow" is
			// written after each child element; with the default namespace none of these extra
			// attributes appear.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Str formats with a fixed width (4 here; 10, 6 and 1 for the fields below) and zero
			// decimals, and Trim removes the padding, so 7 is written as "7".
			oWriter.WriteElement("WFNum4LastAssig", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNumerator_Wfnum4lastassig), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNum10LastAssig", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNumerator_Wfnum10lastassig), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNumRoleLastAssig", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNumerator_Wfnumrolelastassig), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Mode, Initialized and the _Z and _N values are written only when sIncludeState is
			// true.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFNumerator_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNumerator_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNumCod_Z", StringUtil.RTrim( gxTv_SdtTWFNumerator_Wfnumcod_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNum4LastAssig_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNumerator_Wfnum4lastassig_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNum10LastAssig_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNumerator_Wfnum10lastassig_Z), 10, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNumRoleLastAssig_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNum4LastAssig_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNumerator_Wfnum4lastassig_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNum10LastAssig_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNumerator_Wfnum10lastassig_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			// The parameterless overload always includes the state properties.
			ToJSON( true) ;
		}

		/// <summary>
		/// The four data properties are always added; the eight state properties follow only when
		/// includeState is true, in the same order as writexml.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("WFNumCod", gxTv_SdtTWFNumerator_Wfnumcod, false);
			AddObjectProperty("WFNum4LastAssig", gxTv_SdtTWFNumerator_Wfnum4lastassig, false);
			AddObjectProperty("WFNum10LastAssig", gxTv_SdtTWFNumerator_Wfnum10lastassig, false);
			AddObjectProperty("WFNumRoleLastAssig", gxTv_SdtTWFNumerator_Wfnumrolelastassig, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFNumerator_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFNumerator_Initialized, false);
				AddObjectProperty("WFNumCod_Z", gxTv_SdtTWFNumerator_Wfnumcod_Z, false);
				AddObjectProperty("WFNum4LastAssig_Z", gxTv_SdtTWFNumerator_Wfnum4lastassig_Z, false);
				AddObjectProperty("WFNum10LastAssig_Z", gxTv_SdtTWFNumerator_Wfnum10lastassig_Z, false);
				AddObjectProperty("WFNumRoleLastAssig_Z", gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z, false);
				AddObjectProperty("WFNum4LastAssig_N", gxTv_SdtTWFNumerator_Wfnum4lastassig_N, false);
				AddObjectProperty("WFNum10LastAssig_N", gxTv_SdtTWFNumerator_Wfnum10lastassig_N, false);
			}
			return  ;
		}

		[SoapElement(ElementName="WFNumCod" )]
		[XmlElement(ElementName="WFNumCod"   )]
		public string gxTpr_Wfnumcod
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnumcod ;
			}

			// Assigning a different code puts the object in "INS" mode and clears the saved _Z
			// copies of the code and of the three numeric fields; the _N flags are left alone, and
			// assigning the same code changes nothing but the field.
			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFNumerator_Wfnumcod, value) != 0 )
				{
					gxTv_SdtTWFNumerator_Mode = "INS";
					this.gxTv_SdtTWFNumerator_Wfnumcod_Z_SetNull( );
					this.gxTv_SdtTWFNumerator_Wfnum4lastassig_Z_SetNull( );
					this.gxTv_SdtTWFNumerator_Wfnum10lastassig_Z_SetNull( );
					this.gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z_SetNull( );
				}
				gxTv_SdtTWFNumerator_Wfnumcod = (string)(value);
			}

		}

		[SoapElement(ElementName="WFNum4LastAssig" )]
		[XmlElement(ElementName="WFNum4LastAssig"   )]
		public short gxTpr_Wfnum4lastassig
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnum4lastassig ;
			}

			// Giving a value through this property sets its null flag to 0; SetNull below sets the
			// flag to 1 and the value to 0.
			set {
				gxTv_SdtTWFNumerator_Wfnum4lastassig_N = 0;
				gxTv_SdtTWFNumerator_Wfnum4lastassig = (short)(value);
			}

		}

		public void gxTv_SdtTWFNumerator_Wfnum4lastassig_SetNull( )
		{
			gxTv_SdtTWFNumerator_Wfnum4lastassig_N = 1;
			gxTv_SdtTWFNumerator_Wfnum4lastassig = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Wfnum4lastassig_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNum10LastAssig" )]
		[XmlElement(ElementName="WFNum10LastAssig"   )]
		public long gxTpr_Wfnum10lastassig
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnum10lastassig ;
			}

			// Same rule as the previous numeric field: assigning a value clears the null flag,
			// SetNull sets it and zeroes the value.
			set {
				gxTv_SdtTWFNumerator_Wfnum10lastassig_N = 0;
				gxTv_SdtTWFNumerator_Wfnum10lastassig = (long)(value);
			}

		}

		public void gxTv_SdtTWFNumerator_Wfnum10lastassig_SetNull( )
		{
			gxTv_SdtTWFNumerator_Wfnum10lastassig_N = 1;
			gxTv_SdtTWFNumerator_Wfnum10lastassig = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Wfnum10lastassig_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNumRoleLastAssig" )]
		[XmlElement(ElementName="WFNumRoleLastAssig"   )]
		public int gxTpr_Wfnumrolelastassig
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnumrolelastassig ;
			}

			// This field has no null flag, so the setter only stores the value.
			set {
				gxTv_SdtTWFNumerator_Wfnumrolelastassig = (int)(value);
			}

		}

		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFNumerator_Mode ;
			}

			set {
				gxTv_SdtTWFNumerator_Mode = (string)(value);
			}

		}

		/// <summary>
		/// Resets Mode to the empty string, the same value the constructors and initialize give it.
		/// </summary>
		public void gxTv_SdtTWFNumerator_Mode_SetNull( )
		{
			gxTv_SdtTWFNumerator_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Mode_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFNumerator_Initialized ;
			}

			set {
				gxTv_SdtTWFNumerator_Initialized = (short)(value);
			}

		}

		public void gxTv_SdtTWFNumerator_Initialized_SetNull( )
		{
			gxTv_SdtTWFNumerator_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Initialized_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNumCod_Z" )]
		[XmlElement(ElementName="WFNumCod_Z"   )]
		public string gxTpr_Wfnumcod_Z
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnumcod_Z ;
			}

			set {
				gxTv_SdtTWFNumerator_Wfnumcod_Z = (string)(value);
			}

		}

		/// <summary>
		/// The code's saved copy is reset to the empty string; the code setter calls this whenever
		/// the code changes.
		/// </summary>
		public void gxTv_SdtTWFNumerator_Wfnumcod_Z_SetNull( )
		{
			gxTv_SdtTWFNumerator_Wfnumcod_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Wfnumcod_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNum4LastAssig_Z" )]
		[XmlElement(ElementName="WFNum4LastAssig_Z"   )]
		public short gxTpr_Wfnum4lastassig_Z
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnum4lastassig_Z ;
			}

			set {
				gxTv_SdtTWFNumerator_Wfnum4lastassig_Z = (short)(value);
			}

		}

		/// <summary>
		/// Resets the saved copy to 0; it is one of the four _Z resets the code setter calls when
		/// the code changes.
		/// </summary>
		public void gxTv_SdtTWFNumerator_Wfnum4lastassig_Z_SetNull( )
		{
			gxTv_SdtTWFNumerator_Wfnum4lastassig_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Wfnum4lastassig_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNum10LastAssig_Z" )]
		[XmlElement(ElementName="WFNum10LastAssig_Z"   )]
		public long gxTpr_Wfnum10lastassig_Z
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnum10lastassig_Z ;
			}

			set {
				gxTv_SdtTWFNumerator_Wfnum10lastassig_Z = (long)(value);
			}

		}

		public void gxTv_SdtTWFNumerator_Wfnum10lastassig_Z_SetNull( )
		{
			gxTv_SdtTWFNumerator_Wfnum10lastassig_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Wfnum10lastassig_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNumRoleLastAssig_Z" )]
		[XmlElement(ElementName="WFNumRoleLastAssig_Z"   )]
		public int gxTpr_Wfnumrolelastassig_Z
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z ;
			}

			set {
				gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z = (int)(value);
			}

		}

		public void gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z_SetNull( )
		{
			gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNum4LastAssig_N" )]
		[XmlElement(ElementName="WFNum4LastAssig_N"   )]
		public short gxTpr_Wfnum4lastassig_N
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnum4lastassig_N ;
			}

			set {
				gxTv_SdtTWFNumerator_Wfnum4lastassig_N = (short)(value);
			}

		}

		/// <summary>
		/// Sets the flag to 0, the same value that assigning the field through its property gives.
		/// </summary>
		public void gxTv_SdtTWFNumerator_Wfnum4lastassig_N_SetNull( )
		{
			gxTv_SdtTWFNumerator_Wfnum4lastassig_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Wfnum4lastassig_N_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNum10LastAssig_N" )]
		[XmlElement(ElementName="WFNum10LastAssig_N"   )]
		public short gxTpr_Wfnum10lastassig_N
		{
			get {
				return gxTv_SdtTWFNumerator_Wfnum10lastassig_N ;
			}

			set {
				gxTv_SdtTWFNumerator_Wfnum10lastassig_N = (short)(value);
			}

		}

		public void gxTv_SdtTWFNumerator_Wfnum10lastassig_N_SetNull( )
		{
			gxTv_SdtTWFNumerator_Wfnum10lastassig_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNumerator_Wfnum10lastassig_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets the string fields, then loads the business component class by name with this
		/// context and the assembly saved by the constructor, initializes it, links this instance
		/// to it, stores it with setTransaction for the base class and puts it in "INS" mode; these
		/// steps run in order because SetMode and the later calls act on the stored object.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFNumerator_Wfnumcod = "";
			gxTv_SdtTWFNumerator_Mode = "";
			gxTv_SdtTWFNumerator_Wfnumcod_Z = "";
			sTagName = "";
			IGxSilentTrn obj;
			// FindInstance uses constructorCallingAssembly, which the context constructor sets
			// just before it calls initialize.
			obj = (IGxSilentTrn)ClassLoader.FindInstance( "twfnumerator", "GXflow.Programs.twfnumerator_bc", new Object[] {context}, constructorCallingAssembly);
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
			return  ;
		}

		/// <summary>
		/// Needed by XmlSerializer, which creates instances through a public parameterless
		/// constructor; it sets only the string fields and does not call initialize.
		/// </summary>
		public SdtTWFNumerator( )
		{
			gxTv_SdtTWFNumerator_Wfnumcod = "";
			gxTv_SdtTWFNumerator_Mode = "";
			gxTv_SdtTWFNumerator_Wfnumcod_Z = "";
		}

		public SdtTWFNumerator( IGxContext context )
		{
			this.context = context;
			// The calling assembly is captured before initialize because the class lookup inside
			// initialize depends on it.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		private string gxTv_SdtTWFNumerator_Wfnumcod ;
		private short gxTv_SdtTWFNumerator_Wfnum4lastassig ;
		private long gxTv_SdtTWFNumerator_Wfnum10lastassig ;
		private int gxTv_SdtTWFNumerator_Wfnumrolelastassig ;
		private string gxTv_SdtTWFNumerator_Mode ;
		private short gxTv_SdtTWFNumerator_Initialized ;
		/// <summary>
		/// The _Z fields hold the saved copies carried in the state section of XML and JSON; the
		/// code setter clears four of them when the code changes.
		/// </summary>
		private string gxTv_SdtTWFNumerator_Wfnumcod_Z ;
		private short gxTv_SdtTWFNumerator_Wfnum4lastassig_Z ;
		private long gxTv_SdtTWFNumerator_Wfnum10lastassig_Z ;
		private int gxTv_SdtTWFNumerator_Wfnumrolelastassig_Z ;
		/// <summary>
		/// Element name shared between the start of readxml and its loop condition.
		/// </summary>
		private string sTagName ;
		/// <summary>
		/// The null flags: 1 after the matching SetNull call, 0 after a value is assigned through
		/// the property.
		/// </summary>
		private short gxTv_SdtTWFNumerator_Wfnum4lastassig_N ;
		private short gxTv_SdtTWFNumerator_Wfnum10lastassig_N ;
		/// <summary>
		/// readOk is reset at the start of each readxml pass and nOutParmCount counts the passes;
		/// both are kept as fields and not locals.
		/// </summary>
		private short readOk;
		private short nOutParmCount ;
		private Assembly constructorCallingAssembly;
	}
}
