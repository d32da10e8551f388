/*
 * Carries a set of policy filter values (GUID, Name, Description, Id, nested Descriptions and
 * Properties objects, two load flags, and Start and Limit numbers) and moves them between this
 * object and XML or JSON. ToXml and FromXml go through the .NET XmlSerializer using the XmlElement
 * names on the properties. readxml and writexml instead walk a GeneXus reader or writer element by
 * element and call the same methods on the nested objects. The nested objects stay null until a
 * getter, readxml or FromXml supplies them, and writexml and ToJSON skip them while they are null.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml;
using GeneXus.Encryption;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="SecurityPolicyFilterSDT")]
	[XmlType(TypeName="SecurityPolicyFilterSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[XmlInclude(typeof(SdtPropertySDT))]
	[XmlInclude(typeof(SdtDescriptionSDT))]
	public class SdtSecurityPolicyFilterSDT : GxUserType
	{
		/// <summary>
		/// Private and static, and nothing in this class adds entries, so JsonMap returns null for
		/// every key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Parameterless constructor for serializers; it empties the three strings but leaves
		/// context null, so nested objects created later get a null context.
		/// </summary>
		public SdtSecurityPolicyFilterSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtSecurityPolicyFilterSDT_Guid = "";
			gxTv_SdtSecurityPolicyFilterSDT_Name = "";
			gxTv_SdtSecurityPolicyFilterSDT_Description = "";
		}

		/// <summary>
		/// Use this constructor when the object will read XML through readxml, since that method
		/// reports errors through context.
		/// </summary>
		public SdtSecurityPolicyFilterSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();
			return (string)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// Serializes the whole object with XmlSerializer into a memory stream. The XML declaration
		/// is written only when includeHeader is true, and the empty prefix is mapped to sNameSpace
		/// so elements carry no prefix.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			StringWriter sww;
			XmlWriter ww;
			string sXMLSerialized;
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			XmlSerializer xs = new XmlSerializer(GetType(), sNameSpace);
			MemoryStream ms = new MemoryStream();

			XmlWriterSettings settings = new XmlWriterSettings()
			{
				OmitXmlDeclaration = !includeHeader
			};
			ww = XmlWriter.Create(ms, settings);
			xs.Serialize(ww, this, ns);
			// Rewinds the stream so the reader starts at the first byte written rather than at the
			// end.
			ms.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(ms);
			sXMLSerialized = sr.ReadToEnd();
			ms.Close();
			return sXMLSerialized;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves every field as it is.
			if (s.Trim() == string.Empty)
				return;

			SdtSecurityPolicyFilterSDT obj;
			XmlSerializer xs = new XmlSerializer(this.GetType(),"jalnora.security");
			StringReader sr;
			sr = new StringReader(s);
			// Deserializes into a separate instance, then copies each property onto this one; the
			// Descriptions and Properties objects are taken over by reference, not rebuilt.
			obj = (SdtSecurityPolicyFilterSDT)xs.Deserialize(sr);
			SdtSecurityPolicyFilterSDT sdt = this;
			sdt.gxTpr_Guid = obj.gxTpr_Guid;
			sdt.gxTpr_Name = obj.gxTpr_Name;
			sdt.gxTpr_Description = obj.gxTpr_Description;
			sdt.gxTpr_Id = obj.gxTpr_Id;
			sdt.gxTpr_Descriptions = obj.gxTpr_Descriptions;
			sdt.gxTpr_Properties = obj.gxTpr_Properties;
			sdt.gxTpr_Loaddescriptions = obj.gxTpr_Loaddescriptions;
			sdt.gxTpr_Loadproperties = obj.gxTpr_Loadproperties;
			sdt.gxTpr_Start = obj.gxTpr_Start;
			sdt.gxTpr_Limit = obj.gxTpr_Limit;
			sr.Close();
		}

		/// <summary>
		/// Reads the current element's children up to its end tag and returns a status. It returns
		/// 1 when the element has no children, the last Read result on success, or minus the number
		/// of passes made when a child is not recognised.
		/// </summary>
		public override short readxml(GXXMLReader oReader, String sName)
		{
			short OldStatus;
			OldStatus = 1;
			sTagName = oReader.Name;
			if (!(oReader.IsSimple != 0))
			{
				OldStatus = oReader.Read();
				nOutParmCount = (short)(0);
				// Loops while the current node is not the closing tag of sTagName (an element
				// start with the same name still counts as content) and the last read succeeded.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (OldStatus > 0))
				{
					// The checks below are separate ifs, not else-ifs, so after one match advances
					// the reader, a later check can consume the next child in the same pass when
					// children come in the listed order.
					readOk = (short)(0);
					if (StringUtil.StrCmp2(oReader.LocalName, "GUID"))
					{
						gxTv_SdtSecurityPolicyFilterSDT_Guid = oReader.Value;
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Name"))
					{
						gxTv_SdtSecurityPolicyFilterSDT_Name = oReader.Value;
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Description"))
					{
						gxTv_SdtSecurityPolicyFilterSDT_Description = oReader.Value;
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Id"))
					{
						// NumberUtil.Val parses with "." as the separator and the int cast drops
						// any fraction, so "12.7" stores 12.
						gxTv_SdtSecurityPolicyFilterSDT_Id = (int)(NumberUtil.Val(oReader.Value, "."));
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Descriptions"))
					{
						if (gxTv_SdtSecurityPolicyFilterSDT_Descriptions == null)
						{
							gxTv_SdtSecurityPolicyFilterSDT_Descriptions = new SdtDescriptionSDT(context);
						}
						// The nested reader runs only when the element has content or attributes;
						// an empty Descriptions element still leaves a new, empty object in place.
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
							OldStatus = gxTv_SdtSecurityPolicyFilterSDT_Descriptions.readxml(oReader, "Descriptions");
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Properties"))
					{
						if (gxTv_SdtSecurityPolicyFilterSDT_Properties == null)
						{
							gxTv_SdtSecurityPolicyFilterSDT_Properties = new SdtPropertySDT(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
							OldStatus = gxTv_SdtSecurityPolicyFilterSDT_Properties.readxml(oReader, "Properties");
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "LoadDescriptions"))
					{
						// Only the texts "true" or "1" count as true; any other value stores
						// false.
						gxTv_SdtSecurityPolicyFilterSDT_Loaddescriptions = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value,"true")==0)||(StringUtil.StrCmp(oReader.Value,"1")==0)) ? 1 : 0);
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "LoadProperties"))
					{
						gxTv_SdtSecurityPolicyFilterSDT_Loadproperties = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value,"true")==0)||(StringUtil.StrCmp(oReader.Value,"1")==0)) ? 1 : 0);
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Start"))
					{
						gxTv_SdtSecurityPolicyFilterSDT_Start = (int)(NumberUtil.Val(oReader.Value, "."));
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Limit"))
					{
						gxTv_SdtSecurityPolicyFilterSDT_Limit = (int)(NumberUtil.Val(oReader.Value, "."));
						if (OldStatus > 0)
						{
							readOk = (short)(1);
						}
						OldStatus = oReader.Read();
					}
					// Counts passes through the loop; the count feeds the negative status below.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No known child matched in this pass, so the tag name and the ReadRawXML text
					// go into the SOAP error message and the status turns negative, ending the
					// loop; an unknown child met on the third pass returns -3.
					if (readOk == 0)
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						OldStatus = (short)(nOutParmCount * -1);
					}
				}
			}
			return OldStatus;
		}

		public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			string sNameSpace1;
			// A blank name or namespace falls back to SecurityPolicyFilterSDT and
			// jalnora.security.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "SecurityPolicyFilterSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the ten-character marker "[*:nosend]" writes no xmlns on
			// this element, and the marker is cut off, so "[*:nosend]jalnora.security" leaves
			// "jalnora.security" for the checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtSecurityPolicyFilterSDT_Guid));
			// Whenever the element's namespace is not jalnora.security, each child element
			// written gets its own xmlns attribute.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtSecurityPolicyFilterSDT_Name));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtSecurityPolicyFilterSDT_Description));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Id is formatted with 9 digits and no decimals, then trimmed, so 15 is written as
			// "15"; Start and Limit below use 6 digits the same way.
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSecurityPolicyFilterSDT_Id), 9, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// A null nested object writes no element at all.
			if (gxTv_SdtSecurityPolicyFilterSDT_Descriptions != null)
			{
				// When this element's namespace is jalnora.security, the nested object gets the
				// marker so it does not declare the namespace again; otherwise it declares
				// jalnora.security itself.
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  == 0 )
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtSecurityPolicyFilterSDT_Descriptions.writexml(oWriter, "Descriptions", sNameSpace1);
			}
			if (gxTv_SdtSecurityPolicyFilterSDT_Properties != null)
			{
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  == 0 )
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtSecurityPolicyFilterSDT_Properties.writexml(oWriter, "Properties", sNameSpace1);
			}
			// Flags go out through BoolToStr; readxml reads them back as true only for "true" or
			// "1".
			oWriter.WriteElement("LoadDescriptions", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtSecurityPolicyFilterSDT_Loaddescriptions)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("LoadProperties", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtSecurityPolicyFilterSDT_Loadproperties)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Start", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSecurityPolicyFilterSDT_Start), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Limit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSecurityPolicyFilterSDT_Limit), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security")  != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			// The parameterless form passes true for includeState.
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Adds every scalar member in a fixed order; the nested objects are added only when not
		/// null, so an unset Descriptions or Properties is left out of the JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GUID", gxTv_SdtSecurityPolicyFilterSDT_Guid, false);

			AddObjectProperty("Name", gxTv_SdtSecurityPolicyFilterSDT_Name, false);

			AddObjectProperty("Description", gxTv_SdtSecurityPolicyFilterSDT_Description, false);

			AddObjectProperty("Id", gxTv_SdtSecurityPolicyFilterSDT_Id, false);

			if (gxTv_SdtSecurityPolicyFilterSDT_Descriptions != null)
			{
				AddObjectProperty("Descriptions", gxTv_SdtSecurityPolicyFilterSDT_Descriptions, false);
			}

			if (gxTv_SdtSecurityPolicyFilterSDT_Properties != null)
			{
				AddObjectProperty("Properties", gxTv_SdtSecurityPolicyFilterSDT_Properties, false);
			}
			AddObjectProperty("LoadDescriptions", gxTv_SdtSecurityPolicyFilterSDT_Loaddescriptions, false);

			AddObjectProperty("LoadProperties", gxTv_SdtSecurityPolicyFilterSDT_Loadproperties, false);

			AddObjectProperty("Start", gxTv_SdtSecurityPolicyFilterSDT_Start, false);

			AddObjectProperty("Limit", gxTv_SdtSecurityPolicyFilterSDT_Limit, false);
		}

		#region Properties

		[SoapElement(ElementName="GUID" )]
		[XmlElement(ElementName="GUID" )]
		public string gxTpr_Guid
		{
			get { 
				return gxTv_SdtSecurityPolicyFilterSDT_Guid; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Guid = value;
			}
		
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtSecurityPolicyFilterSDT_Name; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Name = value;
			}
		
		}

		[SoapElement(ElementName="Description" )]
		[XmlElement(ElementName="Description" )]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtSecurityPolicyFilterSDT_Description; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Description = value;
			}
		
		}

		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id" )]
		public int gxTpr_Id
		{
			get { 
				return gxTv_SdtSecurityPolicyFilterSDT_Id; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Id = value;
			}
		
		}

		[SoapElement(ElementName="Descriptions" )]
		[XmlElement(ElementName="Descriptions" )]
		public SdtDescriptionSDT gxTpr_Descriptions
		{
			// Reading this property never yields null: a missing object is created with the
			// current context, and from then on writexml and ToJSON include it. Use the _IsNull
			// method to test it without creating one.
			get {
				if (gxTv_SdtSecurityPolicyFilterSDT_Descriptions == null)
				{
					gxTv_SdtSecurityPolicyFilterSDT_Descriptions = new SdtDescriptionSDT(context);
				}
				return gxTv_SdtSecurityPolicyFilterSDT_Descriptions; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Descriptions = value;
			}
		}

		/// <summary>
		/// Clearing the nested object makes writexml and ToJSON leave it out.
		/// </summary>
		public void gxTv_SdtSecurityPolicyFilterSDT_Descriptions_SetNull()
		{
			gxTv_SdtSecurityPolicyFilterSDT_Descriptions = null;
		}

		public bool gxTv_SdtSecurityPolicyFilterSDT_Descriptions_IsNull()
		{
			if (gxTv_SdtSecurityPolicyFilterSDT_Descriptions == null)
			{
				return true;
			}
			return false;
		}
		[SoapElement(ElementName="Properties" )]
		[XmlElement(ElementName="Properties" )]
		public SdtPropertySDT gxTpr_Properties
		{
			// Same lazy creation as Descriptions, so reading it makes Properties appear in later
			// output.
			get {
				if (gxTv_SdtSecurityPolicyFilterSDT_Properties == null)
				{
					gxTv_SdtSecurityPolicyFilterSDT_Properties = new SdtPropertySDT(context);
				}
				return gxTv_SdtSecurityPolicyFilterSDT_Properties; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Properties = value;
			}
		}

		public void gxTv_SdtSecurityPolicyFilterSDT_Properties_SetNull()
		{
			gxTv_SdtSecurityPolicyFilterSDT_Properties = null;
		}

		public bool gxTv_SdtSecurityPolicyFilterSDT_Properties_IsNull()
		{
			if (gxTv_SdtSecurityPolicyFilterSDT_Properties == null)
			{
				return true;
			}
			return false;
		}
		[SoapElement(ElementName="LoadDescriptions" )]
		[XmlElement(ElementName="LoadDescriptions" )]
		public bool gxTpr_Loaddescriptions
		{
			get { 
				return gxTv_SdtSecurityPolicyFilterSDT_Loaddescriptions; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Loaddescriptions = value;
			}
		
		}

		[SoapElement(ElementName="LoadProperties" )]
		[XmlElement(ElementName="LoadProperties" )]
		public bool gxTpr_Loadproperties
		{
			get { 
				return gxTv_SdtSecurityPolicyFilterSDT_Loadproperties; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Loadproperties = value;
			}
		
		}

		[SoapElement(ElementName="Start" )]
		[XmlElement(ElementName="Start" )]
		public int gxTpr_Start
		{
			get { 
				return gxTv_SdtSecurityPolicyFilterSDT_Start; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Start = value;
			}
		
		}

		[SoapElement(ElementName="Limit" )]
		[XmlElement(ElementName="Limit" )]
		public int gxTpr_Limit
		{
			get { 
				return gxTv_SdtSecurityPolicyFilterSDT_Limit; 
			} 
			set { 
				gxTv_SdtSecurityPolicyFilterSDT_Limit = value;
			}
		
		}

		#endregion

		/// <summary>
		/// Resets the three strings and sTagName to empty; the numbers, flags and nested objects
		/// are not touched.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSecurityPolicyFilterSDT_Guid = "";
			gxTv_SdtSecurityPolicyFilterSDT_Name = "";
			gxTv_SdtSecurityPolicyFilterSDT_Description = "";
			sTagName = "";
			return  ;
		}



		#region Declaration

		/// <summary>
		/// Scratch state for readxml: readOk marks whether the current pass matched a child, and
		/// nOutParmCount counts passes.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtSecurityPolicyFilterSDT_Id;
		protected int gxTv_SdtSecurityPolicyFilterSDT_Start;
		protected int gxTv_SdtSecurityPolicyFilterSDT_Limit;
		protected string gxTv_SdtSecurityPolicyFilterSDT_Guid;
		protected string gxTv_SdtSecurityPolicyFilterSDT_Name;
		protected string gxTv_SdtSecurityPolicyFilterSDT_Description;
		/// <summary>
		/// Name of the element readxml is reading; it marks the end tag to stop at and appears in
		/// the error text.
		/// </summary>
		protected string sTagName;
		protected bool gxTv_SdtSecurityPolicyFilterSDT_Loaddescriptions;
		protected bool gxTv_SdtSecurityPolicyFilterSDT_Loadproperties;
		/// <summary>
		/// Null until a getter or readxml creates it, or FromXml copies one in.
		/// </summary>
		protected SdtDescriptionSDT gxTv_SdtSecurityPolicyFilterSDT_Descriptions=null;
		protected SdtPropertySDT gxTv_SdtSecurityPolicyFilterSDT_Properties=null;
		#endregion
	}
}
