/*
 * Export commands write deployment XML for calendars, process categories, and documents with their
 * content templates. ExportCommand holds the target model, XML writer, output target and context,
 * and converts property values to deploy strings. ExportEntityCommand adds the deploy path, the
 * export options and an entity source that falls back to every object of the type in the design
 * model. Each Do opens one wrapping element, serializes one DataLines record per item, checks
 * CancelPending between items, and always closes the element. Categories come only from diagrams
 * fed through OnVisitBPD, so every visit must come before Do.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Parser;
using Jalnora.Architecture.Common.Services;
using System.Runtime.InteropServices;
using Jalnora.Common.Framework;
using System.IO;
using Jalnora.Aldanix.Common;
using System.Globalization;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Utils;

namespace Jalnora.Aldanix.Interop.Deploy
{
	/// <summary>
	/// Base for the export commands. The IBPDVisitor side lets a caller feed business process
	/// diagrams to a command; commands that need no diagrams leave OnVisitBPD empty.
	/// </summary>
	internal abstract class ExportCommand : CancelableCommand, IBPDVisitor
	{
		protected KBModel TargetModel { get; private set; }
		protected XmlWriter Writer { get; private set; }
		public IOutputTargetPlus Output { get; private set; }
		public object Context { get; set; }

		/// <summary>
		/// Stores the values without checks; every Do writes through Writer, so the caller must
		/// supply a writer that is open and non-null.
		/// </summary>
		public ExportCommand(KBModel targetModel, XmlWriter writer, IOutputTargetPlus output, object context)
		{
			TargetModel = targetModel;
			Writer = writer;
			Output = output;
			Context = context;
		}

		public abstract void OnVisitBPD(BusinessProcessDiagramObject obj);

		/// <summary>
		/// Tests the value's type in order and returns on the first match. Null gives an empty
		/// string and bool gives "Y" or "N". A DateTime gives zero-padded month/day/year and
		/// 24-hour time. Model references become the target's Guid, or an empty string when they do
		/// not resolve.
		/// </summary>
		protected static string GetPropertyDeployValue(KBModel model, object value)
		{
			if (value == null)
				return string.Empty;
			if (value is bool)
				return ((bool)value) ? "Y" : "N";
			if (value is DateTime)
			{
				DateTime dateTime = (DateTime)value;
				// Formats from the individual fields, so the order stays month, day, year under
				// any culture.
				return string.Format("{0:D2}/{1:D2}/{2:D4} {3:D2}:{4:D2}:{5:D2}", dateTime.Month, dateTime.Day, dateTime.Year, dateTime.Hour, dateTime.Minute, dateTime.Second);
			}
			if (value is KBObjectReference)
			{
				// Resolves against the design model; a reference whose object no longer exists is
				// exported as an empty string rather than failing.
				KBObject entity = ((KBObjectReference)value).GetKBObject(model.GetDesignModel());
				if (entity != null)
					return entity.Guid.ToString();
				return string.Empty;
			}
			if (value is ApplicationDeclaration)
			{
				// A declaration with no application reference, or one whose target is not found,
				// gives an empty string.
				KBObjectReference applicationReference = ((ApplicationDeclaration)value).ApplicationReference;
				if (applicationReference != null)
				{
					KBObject app = KBObject.Get(model.GetDesignModel(), applicationReference.EntityKey);
					if (app != null)
					{
						return app.Guid.ToString();
					}
				}
				return string.Empty;
			}
			if (value is RuleDeclaration)
			{
				RuleDeclaration val = (RuleDeclaration)value;
				// A rule whose source is null or only whitespace counts as absent, even though it
				// has a Guid.
				if (val.Source == null || val.Source.Trim() == string.Empty)
				{
					return string.Empty;
				}
				return val.Guid.ToString();
			}
			if (value is DynamicFormDeclaration)
			{
				DynamicFormDeclaration val2 = (DynamicFormDeclaration)value;
				// A form whose Guid is Guid.Empty counts as absent.
				if (val2.Guid != Guid.Empty)
				{
					return val2.Guid.ToString();
				}
				return string.Empty;
			}
			if (value is SimpleTimeSpan)
			{
				// Time spans are exported as the number returned by ToSeconds.
				return ((SimpleTimeSpan)value).ToSeconds().ToString();
			}
			if (value is RelevantDataReference)
			{
				return ((RelevantDataReference)value).RelevantDataName;
			}
			if (value is ActivityReference)
			{
				return ((ActivityReference)value).ElementId.ToString();
			}
			// Fallback for any other type: a value whose text is "yes" or "no" in any letter case
			// maps to "Y" or "N" like a bool. Anything else goes out as ToString.
			if ("yes".Equals(value.ToString(), StringComparison.OrdinalIgnoreCase))
			{
				return "Y";
			}
			if ("no".Equals(value.ToString(), StringComparison.OrdinalIgnoreCase))
			{
				return "N";
			}
			return value.ToString();
		}

		/// <summary>
		/// Boolean form that uses "1"/"0". Null, or any value that is not a bool, gives "0".
		/// </summary>
		protected static string GetNewBooleanDeployValue(object value)
		{
			if (value is bool)
			{
				return (((bool)value) ? "1" : "0");
			}
			return "0";
		}
	}

	/// <summary>
	/// Adds the deploy folder, the export options and the set of entities to export.
	/// </summary>
	internal abstract class ExportEntityCommand<TEntity> : ExportCommand where TEntity : KBObject
	{
		private readonly IEnumerable<TEntity> m_Entities;

		protected string DeployPath { get; private set; }
		protected DeployExportOptions Options { get; private set; }

		/// <summary>
		/// Returns the explicit list if one was given. Otherwise it queries the design model again
		/// on every read, so a command that enumerates Entities twice runs the query twice.
		/// </summary>
		protected IEnumerable<TEntity> Entities
		{
			get
			{
				if (m_Entities != null)
					return m_Entities;
				return this.TargetModel.GetDesignModel().GetObjects<TEntity>();
			}
		}

		public ExportEntityCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IOutputTargetPlus output, object context)
			: base(targetModel, writer, output, context)
		{
			this.DeployPath = deployPath;
			this.Options = options;
		}

		/// <summary>
		/// Passing null entities has the same effect as the shorter constructor: all objects of the
		/// type are exported.
		/// </summary>
		public ExportEntityCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IEnumerable<TEntity> entities, IOutputTargetPlus output, object context)
			: this(targetModel, deployPath, options, writer, output, context)
		{
			m_Entities = entities;
		}
	}

	/// <summary>
	/// Writes one Calendar record per calendar inside a calendars element.
	/// </summary>
	internal class ExportCalendarsCommand : ExportEntityCommand<CalendarObject>
	{
		private const string TAG_CALENDARS = "calendars";
		private const string TYPE_CALENDAR = "Calendar";

		private class CalendarDeployProperties
		{
			public const string ID = "PWFCalId";
			public const string NAME = "PWFCalName";
			public const string DESC = "PWFCalDsc";
		}

		public ExportCalendarsCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, Jalnora.Architecture.Common.Services.IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, output, context)
		{
		}

		public ExportCalendarsCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IEnumerable<CalendarObject> entities, Jalnora.Architecture.Common.Services.IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, entities, output, context)
		{
		}

		public override bool Do()
		{
			Writer.WriteStartElement(TAG_CALENDARS);

			foreach (CalendarObject calendar in Entities)
			{
				// Breaking out still reaches WriteEndElement, so a cancelled export leaves the XML
				// well-formed.
				if (CancelPending)
					break;

				DataLines calendarLines = new DataLines { Type = TYPE_CALENDAR };
				calendarLines.Add(CalendarDeployProperties.ID, calendar.Id.ToString());
				calendarLines.Add(CalendarDeployProperties.DESC, calendar.Description);
				calendarLines.Add(CalendarDeployProperties.NAME, calendar.Name);

				DataLines.Serialize(Writer, calendarLines);
			}

			Writer.WriteEndElement();
			return true;
		}

		public override void OnVisitBPD(BusinessProcessDiagramObject obj)
		{
		}
	}

	/// <summary>
	/// Writes each category once, followed by one link record per process diagram in it. The
	/// categories come only from diagrams passed to OnVisitBPD, not from Entities.
	/// </summary>
	internal class ExportCategoriesCommand : ExportEntityCommand<BusinessProcessDiagramObject>
	{
		private const string TAG_CATEGORIES = "Categories";
		private const string TAG_CATEGORY = "Category";
		private const string TAG_CATEGORY1 = "Category1";
		/// <summary>
		/// Category entity mapped to the Ids of the diagrams visited under it, in visit order.
		/// </summary>
		private Dictionary<Entity, List<int>> categories = new Dictionary<Entity, List<int>>();

		public ExportCategoriesCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, Jalnora.Architecture.Common.Services.IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, output, context)
		{
		}

		public ExportCategoriesCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IEnumerable<BusinessProcessDiagramObject> entities, Jalnora.Architecture.Common.Services.IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, entities, output, context)
		{
		}



		/// <summary>
		/// Appends the diagram's Id under each of its categories, creating the list on first sight.
		/// For example, diagrams 5 and 7 both in category A give A → [5, 7]. Visiting the same
		/// diagram twice adds its Id twice.
		/// </summary>
		public override void OnVisitBPD(BusinessProcessDiagramObject diagram)
		{
			IEnumerable<Entity> categories = diagram.Categories;
			foreach (Entity entity in categories)
			{
				List<int> value;
				if (!this.categories.TryGetValue(entity, out value))
				{
					value = this.categories[entity] = new List<int>();
				}
				value.Add(diagram.Id);
			}
		}

		/// <summary>
		/// For A → [5, 7] this writes one Category record for A, then two Category1 records linking
		/// A to 5 and to 7.
		/// </summary>
		public override bool Do()
		{
			Writer.WriteStartElement(TAG_CATEGORIES);
			foreach (KeyValuePair<Entity, List<int>> item in this.categories)
			{
				if (base.CancelPending)
				{
					break;
				}
				DataLines dataLines = new DataLines
				{
					Type = TAG_CATEGORY
				};
				// XmlConvert writes the Id and Guid as culture-independent text.
				dataLines.Add(CategoryProperties.ID, XmlConvert.ToString(item.Key.Id));
				dataLines.Add(CategoryProperties.DESC, item.Key.Description);
				dataLines.Add(CategoryProperties.UID, XmlConvert.ToString(item.Key.Guid));
				DataLines.Serialize(this.Writer, dataLines);
				foreach (int item2 in item.Value)
				{
					dataLines = new DataLines
					{
						Type = TAG_CATEGORY1
					};
					// The link record reuses the category Id field name, so it joins to the
					// Category record above by that value.
					dataLines.Add(ProcessCategoryProperties.CATEGORY_ID, XmlConvert.ToString(item.Key.Id));
					dataLines.Add(ProcessCategoryProperties.PROCESS_ID, XmlConvert.ToString(item2));
					DataLines.Serialize(this.Writer, dataLines);
				}
			}
			this.Writer.WriteEndElement();
			// The map is dropped after writing. Any later OnVisitBPD or Do on this instance would
			// dereference null, so the instance serves one export.
			this.categories = null;
			return true;
		}

		private class CategoryProperties
		{
			public const string ID = "WFCatId";
			public const string DESC = "WFCatDsc";
			public const string UID = "WFCatUID";
		}

		private class ProcessCategoryProperties
		{
			public const string CATEGORY_ID = "WFCatId";
			public const string PROCESS_ID = "WFPrcId";
		}
	}

	/// <summary>
	/// Writes a ContentType record per document, then the standard and custom template records, all
	/// inside one Documents element. Custom template files are written into a Templates folder
	/// under the deploy path.
	/// </summary>
	internal class ExportDocumentsCommand : ExportEntityCommand<DocumentObject>
	{
		private const string TYPE_DOCUMENT = "ContentType";
		private const string TYPE_TEMPLATE = "ContentTemplate";

		private const string TAG_DOCUMENTS = "Documents";
		/// <summary>
		/// Every document and template record here carries application Id "1".
		/// </summary>
		private const string GXFLOW_APP_ID = "1";

		private const string TEMPLATES_DIR_NAME = "Templates";
		private const string RELATIVE_DEFAULT_TEMPLATES_PATH = @"Packages\ALDANIX\Tools\Templates";

		private class DocumentDeployProperties
		{
			public const string ID = "PCACtypId";
			public const string APP_ID = "PCACtypAppId";
			public const string NAME = "PCACtypDsc";
			public const string STORAGE = "PCACtypSto";
			public const string RSS_REQUIRED = "PCACtypRssReq";
			public const string AUDITORY_REQUIRED = "PCACtypAudReq";
			public const string VERSIONING_REQUIRED = "PCACtypVerReq";
			public const string TIMEOUT = "PCACtypTmeOut";
			public const string PATH_FOLDER = "PCACtypPathFdr";
			public const string TYPE_APP_ID = "PCATypAppId";
			public const string TYPE_ID = "PCATypId";
			public const string SEARCH_REQUIRED = "PCACtypSchReq";
			public const string DIGITAL_SIGNATURE_REQUIRED = "PCACtypSigReq";
		}

		private class TemplateDeployProperties
		{
			public const string ID = "PCATplId";
			public const string APP_ID = "PCATplAppId";
			public const string DESC = "PCATplDsc";
			public const string BLOB = "PCATplBlob";
			public const string LVCH = "PCATplLvch";
			public const string FILE_NAME = "PCATplFleNme";
			public const string URL = "PCATplURL";
		}

		public ExportDocumentsCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, Jalnora.Architecture.Common.Services.IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, output, context)
		{
		}

		public ExportDocumentsCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IEnumerable<DocumentObject> entities, Jalnora.Architecture.Common.Services.IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, entities, output, context)
		{
		}
				

		/// <summary>
		/// Templates are skipped if cancellation arrived during the document loop, but the
		/// Documents element is still closed.
		/// </summary>
		public override bool Do()
		{
			Writer.WriteStartElement(TAG_DOCUMENTS);

			ExportDocuments();

			if (!CancelPending)
				ExportTemplates();

			Writer.WriteEndElement();
			return true;
		}

		private void ExportDocuments()
		{
			foreach (DocumentObject document in Entities)
			{
				if (CancelPending)
					break;

				DataLines documentLines = new DataLines { Type = TYPE_DOCUMENT };
				documentLines.Add(DocumentDeployProperties.ID, document.Id.ToString());
				documentLines.Add(DocumentDeployProperties.APP_ID, GXFLOW_APP_ID);
				// GetDocumentTemplateId produces the same Ids that ExportTemplates writes: type
				// codes for standard templates and 100 plus the object Id for custom ones.
				documentLines.Add(TemplateDeployProperties.ID, GetDocumentTemplateId(document).ToString());
				documentLines.Add(TemplateDeployProperties.APP_ID, GXFLOW_APP_ID);
				documentLines.Add(DocumentDeployProperties.NAME, document.Name);

				// Storage code "3" when cloud storage is enabled, "1" otherwise.
				string storageValue = document.GetPropertyValue<bool>("PWFEnableCloudStorage") ? "3" : "1";

				documentLines.Add(DocumentDeployProperties.STORAGE, storageValue);
				// Fixed values written for every document, whatever its properties.
				documentLines.Add(DocumentDeployProperties.RSS_REQUIRED, "0");
				documentLines.Add(DocumentDeployProperties.AUDITORY_REQUIRED, "1");
				documentLines.Add(DocumentDeployProperties.VERSIONING_REQUIRED, "2");
				documentLines.Add(DocumentDeployProperties.TIMEOUT, "0");
				documentLines.Add(DocumentDeployProperties.PATH_FOLDER, "");
				documentLines.Add(DocumentDeployProperties.TYPE_APP_ID, GXFLOW_APP_ID);
				// The type code goes out as stored; GetDocumentTemplateId parses this same string
				// as an integer.
				documentLines.Add(DocumentDeployProperties.TYPE_ID, document.GetPropertyValue<string>("PWFDocType"));
				string ftsValue = document.GetPropertyValue<bool>("PWFDocFullTextSearch") ? "1" : "0";
				documentLines.Add(DocumentDeployProperties.SEARCH_REQUIRED, ftsValue);
				string diSigValue = document.GetPropertyValue<bool>("PWFDocDigSigReq") ? "1" : "0";
				documentLines.Add(DocumentDeployProperties.DIGITAL_SIGNATURE_REQUIRED, diSigValue);

				DataLines.Serialize(Writer, documentLines);
			}
		}

		/// <summary>
		/// Builds the template records. With a full deploy file, the default template files are
		/// copied beside the deploy file and referenced by relative paths. Otherwise they are
		/// referenced at the installation path.
		/// </summary>
		private void ExportTemplates()
		{
			Dictionary<EntityKey, WikiFileKBObject> nonStandardTemplates;

			// The default templates sit under the application startup folder.
			string defaultTemplatesPath = Path.Combine(PathHelper.StartupPath, RELATIVE_DEFAULT_TEMPLATES_PATH);

			string templateDirPath = Path.Combine(DeployPath, TEMPLATES_DIR_NAME);

			// The folder must exist before any default copies or custom template files are written
			// into it.
			if (!Directory.Exists(templateDirPath))
				Directory.CreateDirectory(templateDirPath);

			if (Options.CreateFullDeployFile)
			{
				foreach (string defaultTemplateFile in Directory.GetFiles(defaultTemplatesPath))
				{
					if (CancelPending)
						return;

					// File.Copy is called without overwrite, so it throws if a file of that name
					// is already in the Templates folder.
					File.Copy(defaultTemplateFile, Path.Combine(templateDirPath, new FileInfo(defaultTemplateFile).Name));
				}

				// From here the default records point at the relative "Templates" folder instead
				// of the startup path.
				defaultTemplatesPath = TEMPLATES_DIR_NAME;
			}

			if (CancelPending)
				return;

			//Add standard templates for each extension.		

			ExportTemplate("1", "word.dot", "Microsoft Word", defaultTemplatesPath);
			// These standard records are written every time, whether or not any document uses
			// them.
			ExportTemplate("2", "excel.xlt", "Microsoft Excel", defaultTemplatesPath);
			ExportTemplate("3", "powerpoint.ppt", "Microsoft PowerPoint", defaultTemplatesPath);
			ExportTemplate("31", "openw.stw", "OpenOffice Text Document", defaultTemplatesPath);
			ExportTemplate("32", "opens.stc", "OpenOffice Spreadsheet", defaultTemplatesPath);
			ExportTemplate("33", "openp.spc", "OpenOffice Spreadsheet", defaultTemplatesPath);
			ExportTemplate("41", "starw.vor", "StarWriter", defaultTemplatesPath);
			ExportTemplate("42", "starc.vor", "StartCalc", defaultTemplatesPath);
			ExportTemplate("43", "stari.vor", "StartImpress", defaultTemplatesPath);

			// Keyed by EntityKey, so a template shared by several documents is written and
			// exported once. References that do not resolve to a wiki file are ignored.
			nonStandardTemplates = new Dictionary<EntityKey, WikiFileKBObject>();
			foreach (DocumentObject document in Entities)
			{
				KBObjectReference documentTemplate = document.GetPropertyValue<KBObjectReference>("PWFDocTpl");

				if (documentTemplate != null)
				{
					WikiFileKBObject templateWikiFile = KBObject.Get(document.Model, documentTemplate.EntityKey) as WikiFileKBObject;
					if (templateWikiFile != null)
						nonStandardTemplates[templateWikiFile.Key] = templateWikiFile;
				}
			}

			foreach (WikiFileKBObject nonStandardTemplate in nonStandardTemplates.Values)
			{
				if (CancelPending)
					return;

				// A failure reading or writing one template is logged and the loop moves on.
				// Because ExportTemplate runs after the write, a failed template gets no record.
				try
				{
					byte[] data;
					using (Stream stream = nonStandardTemplate.BlobPart.Data.GetStream())
					{
						data = Jalnora.Common.Helpers.Streams.StreamHelper.GetBytes(stream);
					}

					// FileMode.Create replaces any existing file with the same name in the
					// Templates folder.
					using (Stream output = new FileStream(Path.Combine(templateDirPath, nonStandardTemplate.Name), FileMode.Create, FileAccess.Write))
					{
						output.Write(data, 0, data.Length);
					}

				// Offsetting by 100 keeps custom Ids above the standard ones; a template with Id
				// 12 becomes "112".
				int Id = 100 + nonStandardTemplate.Id;

					// Full deploys reference the file relatively, under "Templates". Otherwise
					// they use the absolute folder path under the deploy path.
					if (Options.CreateFullDeployFile)
						ExportTemplate(Id.ToString(), nonStandardTemplate.Name, nonStandardTemplate.Description, TEMPLATES_DIR_NAME);
					else
						ExportTemplate(Id.ToString(), nonStandardTemplate.Name, nonStandardTemplate.Description, templateDirPath);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
		}

		/// <summary>
		/// BLOB holds the file's path built from the folder and the name, for example
		/// "Templates\word.dot" in a full deploy. LVCH and URL are always empty.
		/// </summary>
		private void ExportTemplate(string id, string name, string description, string fileDir)
		{
			DataLines templateLines = new DataLines { Type = TYPE_TEMPLATE };
			templateLines.Add(TemplateDeployProperties.ID, id);
			templateLines.Add(TemplateDeployProperties.APP_ID, GXFLOW_APP_ID);
			templateLines.Add(TemplateDeployProperties.DESC, description);
			templateLines.Add(TemplateDeployProperties.BLOB, Path.Combine(fileDir, name));
			templateLines.Add(TemplateDeployProperties.LVCH, "");
			templateLines.Add(TemplateDeployProperties.FILE_NAME, name);
			templateLines.Add(TemplateDeployProperties.URL, "");

			DataLines.Serialize(Writer, templateLines);
		}

		/// <summary>
		/// Returns the template Id a document refers to: 100 plus the key Id when its template
		/// reference resolves, otherwise a code taken from the document type.
		/// </summary>
		private int GetDocumentTemplateId(DocumentObject document)
		{
			int templateId;
			KBObjectReference documentTemplateReference = document.GetPropertyValue<KBObjectReference>("PWFDocTpl");
			KBObject documentTemplate = null;
			if (documentTemplateReference != null)
			{
				documentTemplate = KBObject.Get(TargetModel.GetDesignModel(), documentTemplateReference.EntityKey);
			}

			if (documentTemplate == null)
			{
				// int.Parse throws if the type property is null or not a number. Codes 0, 2 and 4
				// through 10 are kept and any other code becomes 0, so "7" gives 7 and "3" gives
				// 0.
				templateId = int.Parse(document.GetPropertyValue<string>("PWFDocType"));
				switch (templateId)
				{
					case 0:
					case 2:
					case 4:
					case 9:
					case 10:
					case 8:
					case 7:
					case 6:
					case 5:
						break;
					default:
						templateId = 0;
						break;
				}
			}
			else
			{
				// Same offset of 100 used when the custom template record is written.
				templateId = 100 + documentTemplateReference.EntityKey.Id;
			}

			return templateId;
		}

		/// <summary>
		/// Document export takes nothing from diagrams.
		/// </summary>
		public override void OnVisitBPD(BusinessProcessDiagramObject obj)
		{
			
		}
	}
}
