/*
 * Lists database tables in one shared report view built from tbllist.xsl, with one item per table
 * and no duplicates. Show creates the report on first use and, when given no selection, asks the
 * user to pick tables. It clears the view only when the selection has at least one element, adds
 * each table once by key, and then focuses or opens the tool window. A checkbox in the top pane
 * switches detail mode, which the report pushes into every item. Each TableReportItem rebuilds its
 * XML from the current design model whenever DataXml is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using Jalnora.Common.Helpers.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Elderen.UI.ReportView.Controllers;
using Jalnora.Packages.Elderen.UI.ReportView.Scripting;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Common.Events;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common;
using Jalnora.Common.Collections;
using Jalnora.Packages.Elderen.UI.ReportView.TopPanes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Elderen.UI.ReportView
{
	internal class ListDatabaseReport
	{
		/// <summary>
		/// Set on the first Show call and never reset here, so later calls reuse the same view,
		/// items and detail mode.
		/// </summary>
		private static ListDatabaseReport Report { get; set; }

		/// <summary>
		/// The drag-drop controller gets a back reference to this report, and the view is stored
		/// only after it is fully configured.
		/// </summary>
		private ListDatabaseReport()
		{
			IReportView listDBReport = UIServices.ReportView.CreateReportView("tbllist.xsl", Strings.ViewDatabase, false);
			listDBReport.DragDropController = new ListDatabaseDragDropController(this);
			listDBReport.ObjectForScripting = new ObjectForScripting();
            ListDBReport = listDBReport;
		}

		private IReportView ListDBReport { get; set; }

		public static bool Show()
		{
			// A null selection makes the overload open the table selection dialog, with detail
			// mode off.
			return Show(null, false);
		}

		public static bool Show(IEnumerable<KBObject> selection, bool detailReport)
		{
			// Records whether the window must be added, because a new report has no tool window to
			// focus yet.
			bool newReport = false;
			if (Report == null)
			{
				Report = new ListDatabaseReport();
				newReport = true;
			}
			
			if (selection == null)
			{
				// The dialog allows multiple selection and offers only the Table type.
				var descriptor = PackageManager.Manager.GetKBObjectDescriptor(ObjClass.Table);
				SelectObjectOptions options = new SelectObjectOptions { MultipleSelection = true, OptionsNameIdentifier = "ListDatabaseReport" };
				options.ObjectTypes.Add(descriptor);
				selection = UIServices.SelectObjectDialog.SelectObjects(options);
			}

			// A null result from the dialog ends the call without touching the existing report.
			if (selection == null)
				return false;

			// Detailed is set before Clear so that the new top pane checkbox and every added item
			// start in the requested mode.
			Report.Detailed = detailReport;
			// The view is cleared only when the first element arrives. An empty selection
			// therefore keeps the old contents, shows no window and still returns true.
			bool clear = true;
			foreach (KBObject obj in selection)
			{
				if (clear)
				{
					Report.Clear();
					clear = false;
				}
				// Objects that are not tables become null through the cast and are skipped by
				// AddItem, even though the view was already cleared.
				Report.AddItem(obj as Table);
			}

			if (!clear)
			{
				// An existing report is re-added as an MDI window only when focusing its window by
				// id fails.
				if (newReport || !UIServices.ToolWindows.FocusToolWindow(Report.ListDBReport.Id))
                    UIServices.ToolWindows.AddMdiToolWindow(Report.ListDBReport);
			}

			return true;
		}

		private ListDatabaseTopPane TopPane { get; set; }
		private bool Detailed { get; set; }

		/// <summary>
		/// Stores the pane's new state and copies it to every table item; the pane then requests a
		/// refresh so that each item regenerates its XML.
		/// </summary>
		private void pane_ShowDetailsChanged(object sender, EventArgs<bool> e)
		{
			Detailed = e.Data;
			if (ListDBReport != null)
			{
				foreach (ReportItem reportItem in ListDBReport.Items)
				{
                    if (reportItem is TableReportItem)
                        ((TableReportItem)reportItem).DetailReport = Detailed;
				}
			}
		}

		/// <summary>
		/// Replaces the top pane every time the view is cleared. The old pane's handler is detached
		/// so that the discarded pane no longer calls this report.
		/// </summary>
		private void Clear(){
			ListDBReport.Clear();
			if (TopPane != null)
				TopPane.ShowDetailsChanged -= pane_ShowDetailsChanged;
			TopPane = new ListDatabaseTopPane();
			// The checkbox is synced before the handler is attached, so this initial sync does not
			// call pane_ShowDetailsChanged.
			TopPane.SetDetailedReport(Detailed);
			TopPane.Dock = System.Windows.Forms.DockStyle.Fill;
			TopPane.ShowDetailsChanged += pane_ShowDetailsChanged; 
			ListDBReport.SetTopPane(TopPane);
		}

		/// <summary>
		/// Null is ignored, and a table whose key already matches an item is skipped, so adding the
		/// same table twice yields one item.
		/// </summary>
		public void AddItem(Table obj)
		{
			if (obj != null){
				bool itemExists = false;
				foreach (ReportItem item in ListDBReport.Items)
				{
                    // The flag is recomputed on each pass and the loop breaks on the first match,
                    // so its final value means a match was found.
                    itemExists = (item is TableReportItem) && (((TableReportItem)item).Key == obj.Key);
					if (itemExists)
						break;
				}
				if (!itemExists){
					TableReportItem newItem = new TableReportItem(obj);
					newItem.DetailReport = Detailed;
					ListDBReport.AddItem(newItem);
				}
			}
		}
	}

	/// <summary>
	/// Holds only the key and name; the table is reloaded from the current model on every DataXml
	/// read, so the XML reflects later model changes.
	/// </summary>
	internal class TableReportItem : KBObjectReportItem
	{
		public TableReportItem(Table tbl) : this(tbl.Key, tbl.Name, false)
		{
		}

		private TableReportItem(EntityKey key, string name, bool detailReport)
			: base(key, name, PackageManager.Manager.GetKBObjectDescriptor(ObjClass.Table).Icon, string.Empty)
		{
			DetailReport = detailReport;
		}

		/// <summary>
		/// When true, the XML also includes indexes and the related tables on both sides.
		/// </summary>
		public bool DetailReport { get; set; }

		public override string DataXml 
		{ 
			get { return ReportData(); } 
		}

		private string ReportData()
		{
			// Returns null XML when the key no longer resolves to a table in the current design
			// model.
			Table tbl = KBObject.Get(UIServices.KB.CurrentKB.DesignModel, this.Key) as Table;
			if (tbl == null)
				return null;
			using (StringWriter writer = new StringWriter())
			{
				using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
				{
					XmlWriterHelper helper = new XmlWriterHelper(xmlWriter);
					// The root TableList holds Table and TblAtts, an optional TblAssocDView, and
					// in detail mode TblIdxs, SubToTbls and SupOfTbls.
					helper.BeginNode("TableList");
					WriteTable(helper, tbl);
					helper.BeginNode("TblAtts");
					foreach (TableAttribute tblAtt in tbl.TableStructure.Attributes)
					{
						Jalnora.Elderen.Common.Objects.Attribute att = tblAtt.Attribute;
						helper.BeginNode("TblAtt");
						WriteAttribute(helper, att, true);
						// AllowNulls is written only for explicit True or False values; any other
						// nullability value omits it.
						if (tblAtt.IsNullable == TableAttribute.IsNullableValue.False)
							helper.WriteElement("AllowNulls", "No");
						else if (tblAtt.IsNullable == TableAttribute.IsNullableValue.True)
							helper.WriteElement("AllowNulls", "Yes");
						// Each pair writes at most one flag: redundant outranks key, and formula
						// outranks inferred.
						if (tblAtt.IsRedundant)
							helper.WriteElement("TblAttRed", string.Empty);
						else if (tblAtt.IsKey)
							helper.WriteElement("TblAttIsKey", string.Empty);
						if (tblAtt.IsFormula)
							helper.WriteElement("TblAttFor", string.Empty);
						else if (tblAtt.IsInferred)
							helper.WriteElement("TblAttInf", string.Empty);
						helper.EndNode();
					}
					helper.EndNode();

					// Only the first data view that references the table is written.
					foreach (var reference in tbl.GetReferencesTo())
					{
						if (reference.From.Type == ObjClass.DataView)
						{
							WriteDataView(helper, DataView.Get(tbl.Model, reference.From.Id));
							break;
						}
					}

					if (DetailReport)
					{
						WriteIndex(helper, tbl);
						WriteSuperordinatedTables(helper, tbl);
						WriteSubordinatedTables(helper, tbl);
					}

					helper.EndNode();
				}
				// Read after the XmlTextWriter is disposed, so all buffered output has reached the
				// StringWriter.
				return writer.ToString();
			}
		}

		private void WriteTable(XmlWriterHelper writer, Table tbl)
		{
			writer.BeginNode("Table");
			writer.WriteElement("TableId", tbl.Id);
			writer.WriteElement("TableName", tbl.Name);
			writer.WriteElement("TableShortName", tbl.GetSignificantName());
			writer.WriteElement("TableDesc", tbl.Description);
			writer.EndNode();
		}

		/// <summary>
		/// Recursive through SuperType. A subtype gets an AttriSuper node that holds one Group per
		/// group listing it as a member, followed by its supertype written without detail. A chain
		/// of supertypes therefore nests one level per link.
		/// </summary>
		private void WriteAttribute(XmlWriterHelper writer, Jalnora.Elderen.Common.Objects.Attribute att, bool detailed)
		{
			writer.BeginNode("Attribute");
			WriteAttributeHeader(writer, att, att.Type, att.Length, att.Decimals, att.Signed);
			if (att.SuperType != null)
			{
				writer.BeginNode("AttriSuper");
				foreach (var group in Group.GetWithAttribute(att))
				{
					foreach (GroupMember mbr in group.GroupStructure.Members)
					{
						if (mbr.Subtype == att)
						{
							writer.BeginNode("Group");
							writer.WriteElement("GroupId", group.Id);
							writer.WriteElement("GroupName", group.Name);
							writer.EndNode();
							break;
						}
					}
				}
				WriteAttribute(writer, att.SuperType, false);
				writer.EndNode();
			}
			// Only table columns use detailed output; supertypes, formula operands, index members
			// and relation attributes do not.
			if (detailed)
			{
				WriteFormula(writer, att);
				WriteAttributeDetail(writer, att, att.DomainBasedOn);
			}
			writer.EndNode();
		}

		/// <summary>
		/// Written as an Attribute node marked AttriIsDomain. Through WriteAttributeDetail it
		/// recurses down the DomainBasedOn chain.
		/// </summary>
		private void WriteDomain(XmlWriterHelper writer, Domain dom)
		{
			writer.BeginNode("Attribute");
			WriteAttributeHeader(writer, dom, dom.Type, dom.Length, dom.Decimals, dom.Signed);
			writer.WriteElement("AttriIsDomain", string.Empty);
			WriteAttributeDetail(writer, dom, dom.DomainBasedOn);
			writer.EndNode();
		}

		private void WriteFormula(XmlWriterHelper writer, Jalnora.Elderen.Common.Objects.Attribute att)
		{
			// A formula that contains any EXTERNAL_FUNCTION token is omitted entirely, so no empty
			// FormulaDef node is written.
			if (att.Formula != null)
			{
				foreach (var token in att.Formula)
				{
					if (token.TokenId == TokensIds.EXTERNAL_FUNCTION)
					{
						return;
					}
				}

				var model = att.Model;
				writer.BeginNode("FormulaDef");
				// Carries the class from an OBJECT_CLS token to the OBJECT_NAME or
				// OBJECT_OR_ATTRIBUTE tokens after it; it stays Empty until such a token appears.
				Guid objClass = Guid.Empty;
				foreach (var token in att.Formula)
				{
					switch (token.TokenId)
					{
						case TokensIds.ATTRIBUTE:
							WriteAttribute(writer, Jalnora.Elderen.Common.Objects.Attribute.Get(att.Model, token.Id), false);
							break;

						case TokensIds.DOMAIN:
							WriteDomain(writer, Domain.Get(att.Model, token.Id));
							break;

						case TokensIds.OBJECT_CLS:
							// The token text, when present, is parsed as a Guid; otherwise the
							// short class id in token.Id is converted.
							if (!string.IsNullOrEmpty(token.Text))
								objClass = new Guid(token.Text);
							else
								objClass = ObjClass.FromShortObjClass(token.Id);
							break;

						case TokensIds.OBJECT_NAME:
						case TokensIds.OBJECT_OR_ATTRIBUTE:
							// The break inside this block leaves the switch. When the id is zero
							// or negative, or no object is found, the raw text is written as OPgm
							// instead.
							if (token.Id > 0)
							{
								KBObject obj = model.Objects.Get(new EntityKey(objClass, token.Id));
								if (obj != null)
								{
									WriteObject(writer, obj);
									break;
								}
							}
							writer.WriteElement("OPgm", token.Text);
							break;

						case TokensIds.OBJECT:
							// OBJECT tokens ending in ':' are dropped; empty text still yields an
							// empty Token element.
							if (token.Text.Length > 0 && token.Text[token.Text.Length - 1] == ':')
								break;
							writer.WriteElement("Token", token.Text);
							break;

						default:
							writer.WriteElement("Token", token.Text);
							break;
					}
				}
				writer.EndNode();
			}
		}

		/// <summary>
		/// Shared by attributes and domains. VARCHAR and VARBINARY reuse decimals as the average
		/// length, and DATETIME uses length and decimals as the date and time lengths. For any
		/// other unlisted type with length 10, 2 decimals and signed set, it writes Length 10,
		/// Decimals 2 and Sign yes.
		/// </summary>
		private void WriteAttributeHeader(XmlWriterHelper writer, KBObject obj, eDBType objType, int typeLength, int typeDecimals, bool typeSigned)
		{
			writer.WriteElement("AttriId", obj.Id);
			writer.WriteElement("AttriName", obj.Name);
			writer.WriteElement("AttriShortName", obj.GetSignificantName());
			writer.WriteElement("AttriDesc", obj.Description);
            writer.WriteElement("Type", DataTypeProvider.GetProvider(obj.Model).GetStandardTypeDescription(objType));
			switch (objType)
			{
				case eDBType.CHARACTER:
					writer.WriteElement("Length", typeLength);
					break;
				case eDBType.VARCHAR:
				case eDBType.VARBINARY:
					writer.WriteElement("MaxLen", typeLength);
					writer.WriteElement("AvgLen", typeDecimals);
					break;
				case eDBType.DATETIME:
					writer.WriteElement("DateLen", typeLength);
					writer.WriteElement("TimeLen", typeDecimals);
					break;
				case eDBType.BLOB:
				case eDBType.BINARY:
                case eDBType.BOOLEAN:
                case eDBType.DATE:
                case eDBType.TIME:
					break;
				default:
					writer.WriteElement("Length", typeLength);
					writer.WriteElement("Decimals", typeDecimals);
					if (typeSigned)
						writer.WriteElement("Sign", "yes");
					break;
			}
		}

		/// <summary>
		/// Picture and ValueRange are written only when non-empty; a base domain follows, which
		/// nests through WriteDomain.
		/// </summary>
		private void WriteAttributeDetail(XmlWriterHelper writer, KBObject obj, Domain basedOn)
		{
            string picture = obj.GetPropertyValue<string>("ATT_PICTURE");
			if (!string.IsNullOrEmpty(picture))
				writer.WriteElement("Picture", picture);

            string valueRange = obj.GetPropertyValue<string>("AttValueRange");
			if (!string.IsNullOrEmpty(valueRange))
				writer.WriteElement("ValueRange", valueRange);

			if (basedOn != null)
				WriteDomain(writer, basedOn);
		}

		private void WriteDataView(XmlWriterHelper writer, DataView dv)
		{
			if (dv != null)
			{
				writer.BeginNode("TblAssocDView");
				WriteObject(writer, dv);
				writer.EndNode();
			}
		}

		private void WriteObject(XmlWriterHelper writer, KBObject obj)
		{
			writer.BeginNode("Object");
			int cls;
			// ObjCls carries the short class number derived from the runtime type's GUID.
			if (ObjClass.TryToShortObjClass(obj.GetType().GUID, out cls))
			{
				writer.WriteElement("ObjCls", cls);
			}
			else
			{
				writer.WriteElement("ObjCls", -1); // Not supported.
			}
			writer.WriteElement("ObjId", obj.Id);
			writer.WriteElement("ObjName", obj.Name);
			writer.WriteElement("ObjShortName", obj.GetSignificantName());
			writer.WriteElement("ObjTitle", obj.Description);
			writer.EndNode();
		}

		/// <summary>
		/// A table without indexes produces no TblIdxs node at all.
		/// </summary>
		private void WriteIndex(XmlWriterHelper writer, Table tbl)
		{
			if (tbl.TableIndexes.Indexes.Count > 0)
			{
				writer.BeginNode("TblIdxs");
				foreach (TableIndex index in tbl.TableIndexes.Indexes)
				{
					writer.BeginNode("Index");
					writer.WriteElement("IdxName", index.Index.Name);
					writer.WriteElement("IdxShortName", index.Index.GetSignificantName());
					// The four IdxType texts come from uniqueness combined with user or system
					// source.
					if (index.Index.IndexType == IndexType.Unique)
						writer.WriteElement("IdxType", index.Index.Source == IndexSource.User ? Messages.ReportIndexUserUnique : Messages.ReportIndexSystemPrimaryKey);
					else
						writer.WriteElement("IdxType", index.Index.Source == IndexSource.User ? Messages.ReportIndexUserDuplicate : Messages.ReportIndexSystemForeignKey);
					writer.BeginNode("IdxAtts");
					foreach (IndexMember mbr in index.Index.IndexStructure.Members)
					{
						writer.BeginNode("IdxAtt");
						WriteAttribute(writer, mbr.Attribute, false);
						// IdxOrder is A for ascending and D for anything else.
						writer.WriteElement("IdxOrder", mbr.Order == IndexOrder.Ascending ? "A" : "D");
						writer.EndNode();
					}
					writer.EndNode();
					writer.EndNode();
				}
				writer.EndNode();
			}
		}

		private void WriteSuperordinatedTables(XmlWriterHelper writer, Table tbl)
		{
			WriteRelatedTables(writer, tbl.SuperordinatedTables, "SubToTbls", "TblSubor", "TblSubBy");
		}

		private void WriteSubordinatedTables(XmlWriterHelper writer, Table tbl)
		{
			WriteRelatedTables(writer, tbl.SubordinatedTables, "SupOfTbls", "TblSuper", "TblSupBy");
		}

		private void WriteRelatedTables(XmlWriterHelper writer, IBaseCollection<TableRelation> tables, string tableListNodeName, string tableNodeName, string tableRelatedAttNodeName)
		{
			// A null or empty relation collection writes no list node.
			if (tables != null && tables.Count > 0)
			{
				writer.BeginNode(tableListNodeName);
				foreach (TableRelation rel in tables)
				{
					writer.BeginNode(tableNodeName);
					WriteTable(writer, rel.RelatedTable);
					writer.BeginNode(tableRelatedAttNodeName);
					// Each relation writes the related table followed by the Base attribute of
					// each of its attribute pairs.
					foreach (AttributeRelation attRel in rel.Attributes)
					{
						WriteAttribute(writer, attRel.Base, false);
					}
					writer.EndNode();
					writer.EndNode();
				}
				writer.EndNode();
			}
		}
	}
}
