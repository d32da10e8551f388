/*
 * Holds one record keyed by the pair CATypAppId (long) and CATypId (int), with four string fields,
 * and moves it between XML, JSON and a companion transaction object. The context constructor calls
 * initialize, which creates that transaction by name, links this object to it and puts it in "INS"
 * mode; Load and GetMessages then reach it through getTransaction. Alongside the data, the object
 * keeps state members: Mode, Initialized, _Z copies of every field and _N null flags for three
 * strings. ToXml, writexml and ToJSON emit the state members only when asked, while FromXml and
 * readxml read them back. Assigning a different key value switches Mode to "INS" and clears all _Z
 * copies.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using System.Reflection;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	[XmlRootAttribute(ElementName="TCATypes")]
	[XmlTypeAttribute(TypeName="TCATypes" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormatAttribute()]
	public class SdtTCATypes : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Created empty on the first JsonMap call and shared by every instance.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Leaves context, the calling assembly and the transaction unset; XmlSerializer needs a
		/// parameterless constructor like this one to build the temporary instance in FromXml.
		/// </summary>
		public  SdtTCATypes()
		{
			/* Constructor for serialization */
			gxTv_SdtTCATypes_Catypname_Z = "";
			gxTv_SdtTCATypes_Catypext_Z = "";
			gxTv_SdtTCATypes_Catypmime_Z = "";
			gxTv_SdtTCATypes_Catypicon_Z = "";
			gxTv_SdtTCATypes_Catypname = "";
			gxTv_SdtTCATypes_Catypext = "";
			gxTv_SdtTCATypes_Catypmime = "";
			gxTv_SdtTCATypes_Catypicon = "";
			gxTv_SdtTCATypes_Mode = "";
		}

		/// <summary>
		/// The calling assembly must be captured before initialize runs, because initialize hands
		/// it to ClassLoader.FindInstance to locate the transaction class.
		/// </summary>
		public SdtTCATypes(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Returns the mapped name for value, or null when the table has no such key, since
		/// Hashtable's indexer yields null for a missing key instead of throwing.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Hands the key to the transaction created in initialize, in the same order (CATypAppId,
		/// then CATypId) that GetBCKey lists the key parts.
		/// </summary>
		public void Load(long AV7CATypAppId,int AV594CATypId)
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(long)AV7CATypAppId,(int)AV594CATypId});
			return  ;
		}

		/// <summary>
		/// Each inner array pairs a key part's name with its CLR type, in the order Load expects
		/// its arguments.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"CATypAppId",typeof(long)}, new Object[]{"CATypId",typeof(int)}});
		}

		/// <summary>
		/// Builds a fresh collection on each call from the transaction's message list, so changes
		/// to the returned collection don't reach the transaction; an empty list yields an empty
		/// collection.
		/// </summary>
		public override GeneXus.Utils.IGxCollection GetMessages()
		{
			short item;
			GeneXus.Utils.IGxCollection msgs;
			GeneXus.Utils.SdtMessages_Message m1;
			IGxSilentTrn obj;
			msgs = new GeneXus.Utils.GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			obj = getTransaction();
			GeneXus.Application.msglist aux_msgList = obj.GetMessages();
			// The message list is read with 1-based indexes, so the loop runs from 1 through
			// ItemCount inclusive.
			for (item=1; item<=aux_msgList.ItemCount ; item++)
			{
				m1 = new GeneXus.Utils.SdtMessages_Message(context);
				m1.gxTpr_Id = aux_msgList.getItemValue((int)(item));
				m1.gxTpr_Description = aux_msgList.getItemText((int)(item));
				m1.gxTpr_Type = aux_msgList.getItemType((int)(item));
				msgs.Add(m1, 0);
			}

			return msgs;
		}

		/// <summary>
		/// Describes the record to callers as string values, with the key and foreign-key entries
		/// written as JSON text. Only CATypAppId is listed as an assigned key part, and the FKList
		/// entry maps it to CAAppId.
		/// </summary>
		public override GeneXus.Utils.PrireNor GetMetadata()
		{
			GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
			metadata.Set("Name", "TCATypes");
			metadata.Set("BT", "CATypes");
			metadata.Set("PK", "[ \"CATypAppId\",\"CATypId\" ]");
			metadata.Set("PKAssigned", "[ \"CATypAppId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"CAAppId\" ],\"FKMap\":[ \"CATypAppId-CAAppId\" ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override String ToXml( bool includeHeader ,
		                              bool includeState ,
		                              string name ,
		                              string sNameSpace )
		{
			string sXMLDoc;
			XmlSerializer serializer;
			// Without state, the eleven members Mode, Initialized, the six _Z copies and the three
			// _N flags are marked XmlIgnore, so only the six data members reach the output.
			if (!includeState)
			{
				XmlAttributeOverrides xout = new XmlAttributeOverrides();
				XmlAttributes ignoreAttrs = new XmlAttributes();
				ignoreAttrs.XmlIgnore = true;
				xout.Add(this.GetType(), "gxTpr_Mode", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Initialized", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Catypappid_Z", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Catypid_Z", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Catypname_Z", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Catypext_Z", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Catypmime_Z", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Catypicon_Z", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Catypext_N", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Catypmime_N", ignoreAttrs);
				xout.Add(this.GetType(), "gxTpr_Catypicon_N", ignoreAttrs);
				serializer = new XmlSerializer(this.GetType(), xout, new System.Type[0], null, sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.Stream w = (System.IO.Stream)stream;
			XmlWriterSettings settings = new XmlWriterSettings();
			// A false includeHeader drops the XML declaration.
			settings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(w, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Maps the empty prefix to sNameSpace so elements come out in that default namespace
			// with no prefix.
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(xw, this, ns);
			// The writer leaves the stream positioned at its end; without rewinding, ReadToEnd
			// would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr;
			sr = new System.IO.StreamReader(stream);
			sXMLDoc = sr.ReadToEnd();
			stream.Close();
			return sXMLDoc ;
		}

		/// <summary>
		/// Whitespace-only or empty input returns at once and leaves every field as it was; a null
		/// s throws at Trim. The name argument is not consulted, and the namespace is always
		/// "GXflow".
		/// </summary>
		public override void FromXml( string s ,
		                              string name )
		{
			if ( s.Trim().Length == 0 )
				return  ;
			SdtTCATypes sTmpDeserialize;
			XmlSerializer serializer;
			serializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader r;
			r = new System.IO.StringReader(s);
			// Deserializes into a separate instance built by the parameterless constructor, then
			// copies member by member, so this object keeps its own context and transaction.
			sTmpDeserialize = (SdtTCATypes)serializer.Deserialize(r);
			r.Close();
			// Order matters here: the key setters may set Mode to "INS" and clear the _Z copies,
			// and the string setters reset _N to 0, but the later lines overwrite Mode, the _Z
			// copies and the _N flags with the deserialized values. For example, a stored
			// CATypExt_N of 1 survives even though assigning gxTpr_Catypext set it to 0 first.
			SdtTCATypes thisTemp = this;
			thisTemp.gxTpr_Catypappid = sTmpDeserialize.gxTpr_Catypappid;
			thisTemp.gxTpr_Catypid = sTmpDeserialize.gxTpr_Catypid;
			thisTemp.gxTpr_Catypname = sTmpDeserialize.gxTpr_Catypname;
			thisTemp.gxTpr_Catypext = sTmpDeserialize.gxTpr_Catypext;
			thisTemp.gxTpr_Catypmime = sTmpDeserialize.gxTpr_Catypmime;
			thisTemp.gxTpr_Catypicon = sTmpDeserialize.gxTpr_Catypicon;
			thisTemp.gxTpr_Mode = sTmpDeserialize.gxTpr_Mode;
			thisTemp.gxTpr_Initialized = sTmpDeserialize.gxTpr_Initialized;
			thisTemp.gxTpr_Catypappid_Z = sTmpDeserialize.gxTpr_Catypappid_Z;
			thisTemp.gxTpr_Catypid_Z = sTmpDeserialize.gxTpr_Catypid_Z;
			thisTemp.gxTpr_Catypname_Z = sTmpDeserialize.gxTpr_Catypname_Z;
			thisTemp.gxTpr_Catypext_Z = sTmpDeserialize.gxTpr_Catypext_Z;
			thisTemp.gxTpr_Catypmime_Z = sTmpDeserialize.gxTpr_Catypmime_Z;
			thisTemp.gxTpr_Catypicon_Z = sTmpDeserialize.gxTpr_Catypicon_Z;
			thisTemp.gxTpr_Catypext_N = sTmpDeserialize.gxTpr_Catypext_N;
			thisTemp.gxTpr_Catypmime_N = sTmpDeserialize.gxTpr_Catypmime_N;
			thisTemp.gxTpr_Catypicon_N = sTmpDeserialize.gxTpr_Catypicon_N;
		}

		/// <summary>
		/// Returns 1 when the element is simple (IsSimple not 0) without reading children.
		/// Otherwise it reads child elements until it reaches the closing tag named sTagName. On an
		/// unrecognized child it returns a negative pass count and appends the details to
		/// context.sSOAPErrMsg.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
		                               string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop continues while the current name differs from the outer tag, or while
				// the node type is 1, so a node of type 1 with the outer name does not end it. The
				// loop also stops as soon as a read returns 0 or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// The checks below are separate ifs, not else-ifs: after one match the reader
					// moves on, and a later check in the same pass can match the next element. For
					// example, CATypAppId followed by CATypId are both consumed in a single pass,
					// so nOutParmCount counts passes, not elements.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypAppId") )
					{
						// Numbers are parsed with "." as the decimal separator and then cast to
						// the field's type. Values go straight into the fields, bypassing the
						// property setters, so Mode and the _N flags are not touched as a side
						// effect.
						gxTv_SdtTCATypes_Catypappid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypId") )
					{
						gxTv_SdtTCATypes_Catypid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAtypName") )
					{
						gxTv_SdtTCATypes_Catypname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypExt") )
					{
						gxTv_SdtTCATypes_Catypext = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypMime") )
					{
						gxTv_SdtTCATypes_Catypmime = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypIcon") )
					{
						gxTv_SdtTCATypes_Catypicon = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTCATypes_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTCATypes_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypAppId_Z") )
					{
						gxTv_SdtTCATypes_Catypappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypId_Z") )
					{
						gxTv_SdtTCATypes_Catypid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAtypName_Z") )
					{
						gxTv_SdtTCATypes_Catypname_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypExt_Z") )
					{
						gxTv_SdtTCATypes_Catypext_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypMime_Z") )
					{
						gxTv_SdtTCATypes_Catypmime_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypIcon_Z") )
					{
						gxTv_SdtTCATypes_Catypicon_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypExt_N") )
					{
						gxTv_SdtTCATypes_Catypext_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypMime_N") )
					{
						gxTv_SdtTCATypes_Catypmime_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CATypIcon_N") )
					{
						gxTv_SdtTCATypes_Catypicon_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matched nothing makes the result the negated pass count. For
					// example, an unknown element met on the third pass gives -3, and the negative
					// value ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Always includes the state members.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
		                               string sName ,
		                               string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
		                               string sName ,
		                               string sNameSpace ,
		                               bool sIncludeState )
		{
			// A blank or whitespace-only name falls back to "TCATypes", and a blank namespace
			// falls back to "GXflow".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TCATypes";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the root
			// xmlns attribute, and the marker is stripped. For example, "[*:nosend]GXflow" becomes
			// "GXflow", so the per-element xmlns checks below are skipped too.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str formats the number with width 10 and no decimals, and Trim removes the padding.
			// CATypId uses width 6, Initialized uses width 4 and the _N flags use width 1.
			oWriter.WriteElement("CATypAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATypes_Catypappid), 10, 0)));
			// Each element is followed by this check: when the effective namespace is not
			// "GXflow", an xmlns attribute of "GXflow" is written.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CATypId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATypes_Catypid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// String fields are right-trimmed, so trailing spaces are not written.
			oWriter.WriteElement("CAtypName", StringUtil.RTrim( gxTv_SdtTCATypes_Catypname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CATypExt", StringUtil.RTrim( gxTv_SdtTCATypes_Catypext));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CATypMime", StringUtil.RTrim( gxTv_SdtTCATypes_Catypmime));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CATypIcon", StringUtil.RTrim( gxTv_SdtTCATypes_Catypicon));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Mode, Initialized, the _Z copies and the _N flags appear only with state, matching
			// what ToXml ignores when includeState is false.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTCATypes_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATypes_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("CATypAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATypes_Catypappid_Z), 10, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("CATypId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATypes_Catypid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("CAtypName_Z", StringUtil.RTrim( gxTv_SdtTCATypes_Catypname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("CATypExt_Z", StringUtil.RTrim( gxTv_SdtTCATypes_Catypext_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("CATypMime_Z", StringUtil.RTrim( gxTv_SdtTCATypes_Catypmime_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("CATypIcon_Z", StringUtil.RTrim( gxTv_SdtTCATypes_Catypicon_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("CATypExt_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATypes_Catypext_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("CATypMime_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATypes_Catypmime_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("CATypIcon_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTCATypes_Catypicon_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Always includes the state members.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Property names match the XML element names exactly, including the "CAtypName" casing, so
		/// JSON and XML share one vocabulary.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("CATypAppId", gxTv_SdtTCATypes_Catypappid, false);
			AddObjectProperty("CATypId", gxTv_SdtTCATypes_Catypid, false);
			AddObjectProperty("CAtypName", gxTv_SdtTCATypes_Catypname, false);
			AddObjectProperty("CATypExt", gxTv_SdtTCATypes_Catypext, false);
			AddObjectProperty("CATypMime", gxTv_SdtTCATypes_Catypmime, false);
			AddObjectProperty("CATypIcon", gxTv_SdtTCATypes_Catypicon, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTCATypes_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTCATypes_Initialized, false);
				AddObjectProperty("CATypAppId_Z", gxTv_SdtTCATypes_Catypappid_Z, false);
				AddObjectProperty("CATypId_Z", gxTv_SdtTCATypes_Catypid_Z, false);
				AddObjectProperty("CAtypName_Z", gxTv_SdtTCATypes_Catypname_Z, false);
				AddObjectProperty("CATypExt_Z", gxTv_SdtTCATypes_Catypext_Z, false);
				AddObjectProperty("CATypMime_Z", gxTv_SdtTCATypes_Catypmime_Z, false);
				AddObjectProperty("CATypIcon_Z", gxTv_SdtTCATypes_Catypicon_Z, false);
				AddObjectProperty("CATypExt_N", gxTv_SdtTCATypes_Catypext_N, false);
				AddObjectProperty("CATypMime_N", gxTv_SdtTCATypes_Catypmime_N, false);
				AddObjectProperty("CATypIcon_N", gxTv_SdtTCATypes_Catypicon_N, false);
			}
			return  ;
		}



		/// <summary>
		/// The check runs before the assignment so it compares against the old value. For example,
		/// changing 5 to 7 sets Mode to "INS" and resets every _Z copy to 0 or "", while assigning
		/// 5 again changes nothing.
		/// </summary>
		[  SoapElement( ElementName = "CATypAppId" )]
		[  XmlElement( ElementName = "CATypAppId"   )]
		public long gxTpr_Catypappid
		{
			get {
				return gxTv_SdtTCATypes_Catypappid ;
			}

			set {
				if ( gxTv_SdtTCATypes_Catypappid != value )
				{
					gxTv_SdtTCATypes_Mode = "INS";
					this.gxTv_SdtTCATypes_Catypappid_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypid_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypname_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypext_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypmime_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypicon_Z_SetNull( );
				}
				gxTv_SdtTCATypes_Catypappid = value;
			}

		}

		/// <summary>
		/// Same rule as CATypAppId: a different value sets Mode to "INS" and clears all six _Z
		/// copies before storing it.
		/// </summary>
		[  SoapElement( ElementName = "CATypId" )]
		[  XmlElement( ElementName = "CATypId"   )]
		public int gxTpr_Catypid
		{
			get {
				return gxTv_SdtTCATypes_Catypid ;
			}

			set {
				if ( gxTv_SdtTCATypes_Catypid != value )
				{
					gxTv_SdtTCATypes_Mode = "INS";
					this.gxTv_SdtTCATypes_Catypappid_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypid_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypname_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypext_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypmime_Z_SetNull( );
					this.gxTv_SdtTCATypes_Catypicon_Z_SetNull( );
				}
				gxTv_SdtTCATypes_Catypid = value;
			}

		}

		/// <summary>
		/// Unlike the key setters, this setter has no side effects on Mode or the _Z copies, and
		/// this field has no _N flag.
		/// </summary>
		[  SoapElement( ElementName = "CAtypName" )]
		[  XmlElement( ElementName = "CAtypName"   )]
		public string gxTpr_Catypname
		{
			get {
				return gxTv_SdtTCATypes_Catypname ;
			}

			set {
				gxTv_SdtTCATypes_Catypname = value;
			}

		}

		/// <summary>
		/// Any assignment, even "", clears CATypExt_N to 0; only gxTv_SdtTCATypes_Catypext_SetNull
		/// sets the flag to 1.
		/// </summary>
		[  SoapElement( ElementName = "CATypExt" )]
		[  XmlElement( ElementName = "CATypExt"   )]
		public string gxTpr_Catypext
		{
			get {
				return gxTv_SdtTCATypes_Catypext ;
			}

			set {
				gxTv_SdtTCATypes_Catypext_N = 0;
				gxTv_SdtTCATypes_Catypext = value;
			}

		}

		/// <summary>
		/// Sets the flag to 1 and blanks the value together, so a reader of CATypExt_N sees 1
		/// alongside an empty string.
		/// </summary>
		public void gxTv_SdtTCATypes_Catypext_SetNull( )
		{
			gxTv_SdtTCATypes_Catypext_N = 1;
			gxTv_SdtTCATypes_Catypext = "";
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypext_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Follows the same flag rule as CATypExt: assigning clears CATypMime_N to 0.
		/// </summary>
		[  SoapElement( ElementName = "CATypMime" )]
		[  XmlElement( ElementName = "CATypMime"   )]
		public string gxTpr_Catypmime
		{
			get {
				return gxTv_SdtTCATypes_Catypmime ;
			}

			set {
				gxTv_SdtTCATypes_Catypmime_N = 0;
				gxTv_SdtTCATypes_Catypmime = value;
			}

		}

		/// <summary>
		/// Sets CATypMime_N to 1 and blanks the value.
		/// </summary>
		public void gxTv_SdtTCATypes_Catypmime_SetNull( )
		{
			gxTv_SdtTCATypes_Catypmime_N = 1;
			gxTv_SdtTCATypes_Catypmime = "";
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypmime_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Follows the same flag rule as CATypExt: assigning clears CATypIcon_N to 0.
		/// </summary>
		[  SoapElement( ElementName = "CATypIcon" )]
		[  XmlElement( ElementName = "CATypIcon"   )]
		public string gxTpr_Catypicon
		{
			get {
				return gxTv_SdtTCATypes_Catypicon ;
			}

			set {
				gxTv_SdtTCATypes_Catypicon_N = 0;
				gxTv_SdtTCATypes_Catypicon = value;
			}

		}

		/// <summary>
		/// Sets CATypIcon_N to 1 and blanks the value.
		/// </summary>
		public void gxTv_SdtTCATypes_Catypicon_SetNull( )
		{
			gxTv_SdtTCATypes_Catypicon_N = 1;
			gxTv_SdtTCATypes_Catypicon = "";
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypicon_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The two key setters write "INS" into this field directly; otherwise it holds whatever
		/// callers, FromXml or readxml assign.
		/// </summary>
		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTCATypes_Mode ;
			}

			set {
				gxTv_SdtTCATypes_Mode = value;
			}

		}

		public void gxTv_SdtTCATypes_Mode_SetNull( )
		{
			gxTv_SdtTCATypes_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTCATypes_Mode_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Written to XML with width 4 and read back as a short.
		/// </summary>
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTCATypes_Initialized ;
			}

			set {
				gxTv_SdtTCATypes_Initialized = value;
			}

		}

		public void gxTv_SdtTCATypes_Initialized_SetNull( )
		{
			gxTv_SdtTCATypes_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTCATypes_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The key setters clear this copy through gxTv_SdtTCATypes_Catypappid_Z_SetNull, which
		/// resets it to 0.
		/// </summary>
		[  SoapElement( ElementName = "CATypAppId_Z" )]
		[  XmlElement( ElementName = "CATypAppId_Z"   )]
		public long gxTpr_Catypappid_Z
		{
			get {
				return gxTv_SdtTCATypes_Catypappid_Z ;
			}

			set {
				gxTv_SdtTCATypes_Catypappid_Z = value;
			}

		}

		public void gxTv_SdtTCATypes_Catypappid_Z_SetNull( )
		{
			gxTv_SdtTCATypes_Catypappid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypappid_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The key setters clear this copy through gxTv_SdtTCATypes_Catypid_Z_SetNull, which resets
		/// it to 0.
		/// </summary>
		[  SoapElement( ElementName = "CATypId_Z" )]
		[  XmlElement( ElementName = "CATypId_Z"   )]
		public int gxTpr_Catypid_Z
		{
			get {
				return gxTv_SdtTCATypes_Catypid_Z ;
			}

			set {
				gxTv_SdtTCATypes_Catypid_Z = value;
			}

		}

		public void gxTv_SdtTCATypes_Catypid_Z_SetNull( )
		{
			gxTv_SdtTCATypes_Catypid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypid_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The string _Z copies are reset to "" by their SetNull methods, which both key setters
		/// call.
		/// </summary>
		[  SoapElement( ElementName = "CAtypName_Z" )]
		[  XmlElement( ElementName = "CAtypName_Z"   )]
		public string gxTpr_Catypname_Z
		{
			get {
				return gxTv_SdtTCATypes_Catypname_Z ;
			}

			set {
				gxTv_SdtTCATypes_Catypname_Z = value;
			}

		}

		public void gxTv_SdtTCATypes_Catypname_Z_SetNull( )
		{
			gxTv_SdtTCATypes_Catypname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypname_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "CATypExt_Z" )]
		[  XmlElement( ElementName = "CATypExt_Z"   )]
		public string gxTpr_Catypext_Z
		{
			get {
				return gxTv_SdtTCATypes_Catypext_Z ;
			}

			set {
				gxTv_SdtTCATypes_Catypext_Z = value;
			}

		}

		public void gxTv_SdtTCATypes_Catypext_Z_SetNull( )
		{
			gxTv_SdtTCATypes_Catypext_Z = "";
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypext_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "CATypMime_Z" )]
		[  XmlElement( ElementName = "CATypMime_Z"   )]
		public string gxTpr_Catypmime_Z
		{
			get {
				return gxTv_SdtTCATypes_Catypmime_Z ;
			}

			set {
				gxTv_SdtTCATypes_Catypmime_Z = value;
			}

		}

		public void gxTv_SdtTCATypes_Catypmime_Z_SetNull( )
		{
			gxTv_SdtTCATypes_Catypmime_Z = "";
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypmime_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "CATypIcon_Z" )]
		[  XmlElement( ElementName = "CATypIcon_Z"   )]
		public string gxTpr_Catypicon_Z
		{
			get {
				return gxTv_SdtTCATypes_Catypicon_Z ;
			}

			set {
				gxTv_SdtTCATypes_Catypicon_Z = value;
			}

		}

		public void gxTv_SdtTCATypes_Catypicon_Z_SetNull( )
		{
			gxTv_SdtTCATypes_Catypicon_Z = "";
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypicon_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A plain setter with no coupling to the CATypExt value; the data setter and
		/// gxTv_SdtTCATypes_Catypext_SetNull are what keep the two in step.
		/// </summary>
		[  SoapElement( ElementName = "CATypExt_N" )]
		[  XmlElement( ElementName = "CATypExt_N"   )]
		public short gxTpr_Catypext_N
		{
			get {
				return gxTv_SdtTCATypes_Catypext_N ;
			}

			set {
				gxTv_SdtTCATypes_Catypext_N = value;
			}

		}

		/// <summary>
		/// Resets the flag to 0, the same value the data setter stores.
		/// </summary>
		public void gxTv_SdtTCATypes_Catypext_N_SetNull( )
		{
			gxTv_SdtTCATypes_Catypext_N = 0;
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypext_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A plain setter with no coupling to the CATypMime value.
		/// </summary>
		[  SoapElement( ElementName = "CATypMime_N" )]
		[  XmlElement( ElementName = "CATypMime_N"   )]
		public short gxTpr_Catypmime_N
		{
			get {
				return gxTv_SdtTCATypes_Catypmime_N ;
			}

			set {
				gxTv_SdtTCATypes_Catypmime_N = value;
			}

		}

		public void gxTv_SdtTCATypes_Catypmime_N_SetNull( )
		{
			gxTv_SdtTCATypes_Catypmime_N = 0;
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypmime_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A plain setter with no coupling to the CATypIcon value.
		/// </summary>
		[  SoapElement( ElementName = "CATypIcon_N" )]
		[  XmlElement( ElementName = "CATypIcon_N"   )]
		public short gxTpr_Catypicon_N
		{
			get {
				return gxTv_SdtTCATypes_Catypicon_N ;
			}

			set {
				gxTv_SdtTCATypes_Catypicon_N = value;
			}

		}

		public void gxTv_SdtTCATypes_Catypicon_N_SetNull( )
		{
			gxTv_SdtTCATypes_Catypicon_N = 0;
			return  ;
		}

		public bool gxTv_SdtTCATypes_Catypicon_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Runs only from the context constructor. It blanks the string fields, then creates the
		/// transaction class "GXflow.Programs.tcatypes_bc" through ClassLoader, passing the context
		/// and the captured calling assembly. The new transaction is initialized, linked to this
		/// object with SetSDT, stored via setTransaction for later getTransaction calls, and
		/// switched to "INS" mode.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTCATypes_Catypname = "";
			gxTv_SdtTCATypes_Catypext = "";
			gxTv_SdtTCATypes_Catypmime = "";
			gxTv_SdtTCATypes_Catypicon = "";
			gxTv_SdtTCATypes_Mode = "";
			gxTv_SdtTCATypes_Catypname_Z = "";
			gxTv_SdtTCATypes_Catypext_Z = "";
			gxTv_SdtTCATypes_Catypmime_Z = "";
			gxTv_SdtTCATypes_Catypicon_Z = "";
			sTagName = "";
			IGxSilentTrn obj;
			obj = (IGxSilentTrn)ClassLoader.FindInstance( "tcatypes","GXflow.Programs.tcatypes_bc", new Object[] {context}, constructorCallingAssembly);;
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
			return  ;
		}




		/// <summary>
		/// The _N flags hold 0 after a data assignment and 1 after the matching data SetNull;
		/// numeric fields start at the CLR default of 0.
		/// </summary>
		private short gxTv_SdtTCATypes_Initialized;
		private short gxTv_SdtTCATypes_Catypext_N;
		private short gxTv_SdtTCATypes_Catypmime_N;
		private short gxTv_SdtTCATypes_Catypicon_N;
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml. nOutParmCount is reset at the
		/// start of each readxml call, and readOk at the start of each pass.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private int gxTv_SdtTCATypes_Catypid;
		private int gxTv_SdtTCATypes_Catypid_Z;
		private long gxTv_SdtTCATypes_Catypappid;
		private long gxTv_SdtTCATypes_Catypappid_Z;
		private string gxTv_SdtTCATypes_Catypname;
		private string gxTv_SdtTCATypes_Catypext;
		private string gxTv_SdtTCATypes_Catypmime;
		private string gxTv_SdtTCATypes_Catypicon;
		private string gxTv_SdtTCATypes_Mode;
		private string gxTv_SdtTCATypes_Catypname_Z;
		private string gxTv_SdtTCATypes_Catypext_Z;
		private string gxTv_SdtTCATypes_Catypmime_Z;
		private string gxTv_SdtTCATypes_Catypicon_Z;
		/// <summary>
		/// Holds the name of the element readxml is reading, so the loop can recognize its closing
		/// tag.
		/// </summary>
		private string sTagName;
		/// <summary>
		/// Set only by the context constructor; it stays null on instances built by the
		/// parameterless constructor.
		/// </summary>
		private Assembly constructorCallingAssembly;
	}
}
