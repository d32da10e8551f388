using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Compression;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Definitions;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using ObjectIdentityType = Jalnora.Architecture.Common.Services.ImportOptions.ObjectIdentityType;
using Jalnora.Architecture.Common.Services.Properties;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Services.Reorganization;
using Jalnora.Packages.KnowledgeManager.Diagnostic;
using Jalnora.Packages.KnowledgeManager.Helpers;
using KMW = Jalnora.Elderen.Common.KMW.KmwHelper;
using Messages = Jalnora.Packages.KnowledgeManager.Resources.Messages;
using Jalnora.Architecture.Common.Services.BusinessComponent;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Util;
using Jalnora.Udm.Framework;
using Jalnora.Packages.KnowledgeManager.Services;
using Jalnora.Packages.KnowledgeManager.Services.ModelImportExport;
using System.Text.RegularExpressions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Details;
using Jalnora.Packages.KnowledgeManager.Services.References;
using Jalnora.Architecture.Common.Objects.References;
using System.Collections;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	internal class ExportItem : ExportItemBase, IExportItem, IExportItemConfiguration, IDisposable, IExportItemSaveObserver
	{
		#region Private Member Variables

		private KBComposableEntityDescriptor m_Descriptor;
		private QualifiedName m_QualifiedName;
		private readonly string m_UserName;
		private BinaryStream m_Content;
		private XPathNavigator m_Navigator;
		private DateTime? m_LastUpdate;
		private DateTime? m_VersionDate;
		private readonly KMString m_StringLastUpdate;
		private readonly KMString m_StringVersionDate;
		private KBModel m_Model;
		private KBModel m_BaseModel;
		private IKnowledgeManagerImport m_Import;
		private ObjectIdentityType? m_IdentityType;
		private KBObject m_Obj;
		private OutputMessages m_OutputMessages;
		private bool? m_IsGeneratedObject;
		private bool m_BehavesAsNew;
		private bool m_SuccessRead;
		EventHandler<EntityStatusArgs> m_AfterSaveHandler;
		private bool m_KeepContent = true;
		#endregion Private Member Variables

		#region Constructors

		bool m_bReadingHeader;
        bool m_InsertingHeader;
        private bool m_HeaderAlreadySaved;

		public string Checksum { get; }

		internal string ServerChecksum { get; }

		public bool MetadataOnly { get; set; }

		protected SaveHeaderHandler SaveHeaderHandler { get; private set; } = DefaultSaveHeader;

		/// <summary>
		/// Creates an Export Item while reading incrementally the file
		/// </summary>
		/// <param name="reader">reader that contains all the data for the item, in xml format</param>
		/// <param name="type">Guid: Type of exported item</param>
		/// <param name="kmInfo"></param>
		/// <exception cref="ArgumentNullException"></exception>
		protected ExportItem(XmlReader reader, Guid type, KMFileInfo kmInfo)
			: this(reader.ReadOuterXml(), type, kmInfo)
		{
		}

		/// <summary>
		/// Creates an Export Item while reading incrementally the file
		/// </summary>
		/// <param name="readerData"></param>
		/// <param name="type"></param>
		/// <param name="kmInfo"></param>
		/// <exception cref="ArgumentNullException"></exception>
		public ExportItem(string readerData, Guid type, KMFileInfo kmInfo)
		{
			// Only the root element's attributes are read here. The full element is kept
			// compressed and parsed later, on demand.
			ImportFileInfo = kmInfo;
			this.Type = type;
			using (TextReader tr = new StringReader(readerData))
			{
				using (XmlReader reader = XmlReader.Create(tr))
				{
					// Read moves to the root element so that GetAttribute sees its attributes.
					reader.Read();
					this.ReadAllAttributes(reader);
					string value;

					// Read all necessary attributes
					if (ReadAttribute(reader, "name", out value, true))
						this.ObjectName = value;
					if (ReadAttribute(reader, "fullyQualifiedName", out value))
						this.StringQualifiedName = value;
					if (ReadAttribute(reader, "guid", out value))
						this.Guid = new Guid(value);
					if (ReadAttribute(reader, "lastUpdate", out value))
						this.m_StringLastUpdate = new KMString(value);
					if (ReadAttribute(reader, "versionDate", out value))
						this.m_StringVersionDate = new KMString(value);
					ReadAttribute(reader, "user", out this.m_UserName);
					string checksum;
					ReadAttribute(reader, "checksum", out checksum);
					if (!string.IsNullOrEmpty(checksum))
						this.Checksum = checksum;

					string serverChecksum;
					ReadAttribute(reader, "server_checksum", out serverChecksum);
					if (!string.IsNullOrEmpty(serverChecksum))
						this.ServerChecksum = serverChecksum;

					if (ReadAttribute(reader, "description", out value))
						this.ObjectDescription = value;
				}
			}

			// Store the data of the current step into a stream
			this.m_Content = BinaryStream.FromBytes(Compressor.CompressString(readerData));
		}

		/// <summary>
		/// Returns false for both a missing and an empty attribute; value may be null or empty in
		/// that case.
		/// </summary>
		private static bool ReadAttribute(XmlReader reader, string attName, out string value, bool isNecessary = false)
		{
			value = reader.GetAttribute(attName);
			if (isNecessary && string.IsNullOrEmpty(value))
				throw new ArgumentNullException("Field: " + attName);

			return !string.IsNullOrEmpty(value);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExportItem"/> class.
		/// </summary>
		/// <param name="cloneFrom"></param>
		protected ExportItem(ExportItem cloneFrom)
		{
			// A clone shares the same compressed content instance as its source.
			this.m_StringLastUpdate = cloneFrom.m_StringLastUpdate;
			this.m_StringVersionDate = cloneFrom.m_StringVersionDate;
			this.Type = cloneFrom.Type;
			this.StringQualifiedName = cloneFrom.StringQualifiedName;
			this.ObjectName = cloneFrom.ObjectName;
			this.Guid = cloneFrom.Guid;
			this.ObjectDescription = cloneFrom.ObjectDescription;
			this.Checksum = cloneFrom.Checksum;
			this.ServerChecksum = cloneFrom.ServerChecksum;
			this.m_Content = cloneFrom.m_Content;
			this.m_KeepContent = cloneFrom.KeepContent;
			CloneAttributes(cloneFrom);

			this.IsCloned = true;
		}
		#endregion Constructors

		#region Public virtual methods and properties
		public OutputMessages InternalOutput
		{
			get
            {
                return this.m_OutputMessages ?? (this.m_OutputMessages = new OutputMessages());
            }
			protected internal set
			{
				this.m_OutputMessages = value;
			}
		}
		
		private GxException SaveException { get; set; }
		/// <summary>
		/// One or more services in KM must call this method before issuing commands related to this export item.
		/// This is necesary for some operations.
		/// </summary>
		/// <param name="model"></param>
		/// <param name="baseModel"></param>
		/// <param name="import"></param>
		public void PrepareImport(KBModel model, KBModel baseModel, IKnowledgeManagerImport import)
		{
			m_Model = model;
			m_BaseModel = baseModel;
			m_Import = import;
		}

		internal KBModel Model
		{
			get
			{
				if (m_Model == null)
					throw new InvalidOperationException(Messages.PrepareImportNotCalled);

				return m_Model;
			}
		}

		protected internal KBModel BaseModel
		{
			get
			{
				if (m_BaseModel == null)
					throw new InvalidOperationException(Messages.PrepareImportNotCalled);

				return m_BaseModel;
			}
		}

		KBModel IExportItem.BaseModel
		{
			get { return m_BaseModel; }
		}

		internal IKnowledgeManagerImport Import
		{
			get
			{
				if (m_Import == null)
					throw new InvalidOperationException(Messages.PrepareImportNotCalled);

				return m_Import;
			}
		}

		protected XPathNavigator Navigator
		{
			get
			{
				if (m_Navigator == null)
				{
					if (m_Content == null)
						throw new InvalidOperationException(Messages.FormatCannotCreateNavigatorContentDisposed(GetFullName()));

					// Decompress data stream
					var memStream = Compressor.Decompress(m_Content).GetStream();
					var xDoc = new XPathDocument(memStream);
					this.m_Navigator = xDoc.CreateNavigator();
					this.m_Navigator.MoveToFirstChild();
				}
				return this.m_Navigator;
			}
			set
			{
				this.m_Navigator = value;
			}
		}

		protected bool ShouldReleaseNavigator()
		{
			// True only when no navigator exists yet and the item is not held by the manager. The
			// caller then drops the navigator it is about to create, and a navigator that someone
			// else is holding is left in place.
			return this.m_Navigator == null && (this.m_Import == null || ExportItemManager.IsTracking(this) == false);
		}

		/// <summary>
		/// Entity key in the source KB, not necessarily valid in the target KB.
		/// </summary>
		public EntityKey Key { get; internal set; }

		/// <summary>
		/// Guid: Type of exported item
		/// </summary>
		public Guid Type { get; internal set; }

		/// <summary>
		/// Object-descriptor of the type of executed command.
		/// </summary>
		public KBComposableEntityDescriptor Descriptor
		{
			get
			{
				if (m_Descriptor == null)
				{
					var properties = new ExportItemAsPropertyBag(this);
					this.m_Descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(Type, properties);
				}
				return m_Descriptor;
			}
		}

		/// <summary>
		/// Qualified name of KBObject to import.
		/// </summary>
		public QualifiedName QualifiedName
		{
			get
			{
				if (m_QualifiedName == null)
				{
					// Without fullyQualifiedName, the plain name is used, so the module part may
					// be empty.
					m_QualifiedName = new QualifiedName(Type, StringQualifiedName ?? ObjectName);
				}
				return m_QualifiedName;
			}
			protected set
			{
				m_QualifiedName = value;
				this.StringQualifiedName = value.ToString();
				this.ObjectName = value.ObjectName;
			}
		}

		/// <summary>
		/// ObjectName of qualifiedName
		/// <remarks>
		/// This item is needed due to
		/// it can return an object from kb (
		/// it may not contain a full QualifiedName, ie is required to read export file first and take into
		/// account always the top module (root module if nothing)
		/// </remarks>
		/// </summary>
		private string StringQualifiedName { get; set; }

		public string ObjectName
		{
			get;
			protected set;
		}

		/// <summary>
		/// DisplayName 
		/// </summary>
		public string DisplayName
		{
			get
			{
				return this.QualifiedName.ToString();
			}
		}


		/// <summary>
		/// Object Guid 
		/// </summary>
		public Guid Guid
		{
			get;
			protected set;
		}

		public Guid ParentGuid
		{
			get
			{
				Guid val;
				this.GetAttributeValue("parentGuid", out val);
				return val;
			}
		}
		/// <summary>
		/// Currently Imported K.Object
		/// </summary>
		protected internal KBObject InternalObject
		{
			get
			{
				return this.m_Obj;
			}
			set
			{
				// Only the transition matters: null to non-null starts tracking the item, non-null
				// to null forgets it; assigning the same state twice does neither. Clearing the
				// object also marks the data as unread.
				bool wasNull = this.m_Obj != null;
				bool willBeNull = value != null;
				this.m_Obj = value;

				if (this.m_Obj == null)
					SetReadStatus(false);

				if (wasNull == false && willBeNull == true)
					ExportItemManager.Track(this, true);
				else if (wasNull == true && willBeNull == false)
					ExportItemManager.Forget(this);
			}
		}

		/// <summary>
		/// Gets/sets the KMItemResult matching the current operation and object
		/// </summary>
		public KBObjectStatus Status { get; set; }

		public ImportOptions Options
		{
			get
			{
				return Import.Options;
			}
		}

		public ObjectIdentityType IdentityType
		{
			get
			{
				// The identity rule recorded by the last KB lookup takes precedence over the
				// import options.
				return m_IdentityType ?? Options.IdentityType;
			}
		}

		public IOutputMessages Output
		{
			get
			{
				return InternalOutput;
			}
		}

		public KMFileInfo ImportFileInfo { get; }

		/// <summary>
		/// True if the TargetKb doesn't contain any object with that guid.
		/// </summary>
		public bool IsNew { get; protected set; }

		public bool BehavesAsNew
		{
			get { return m_BehavesAsNew || IsNew; }
			protected set { m_BehavesAsNew = value; }
		}

		public bool IsRenamed
		{
			get;
			set;
		}

		protected internal virtual bool KeepContent
		{
			get { return this.m_KeepContent; }
			set { this.m_KeepContent = value; }
		}

		internal bool OnlyNormalizedData { get; set; }

		internal bool SkipImportingProperties { get; set; }

		/// <summary>
		/// Indicates if the item has been already processed during Import's Fase 1.
		/// </summary>
		internal bool Processed { get; set; }

		public string GetFullName()
		{
			string type = Messages.Unknown;
			var descriptor = KBObjectDescriptor.Get(Type);
			if (descriptor != null)
				type = descriptor.Description;

			return string.Format("{0} '{1}'", type, this.DisplayName);
		}

		public bool IsActive(KBModel model)
		{
			return model.Objects.Get(this.Guid) != null;
		}

		public bool IsNull()
		{
			return this.InternalObject == null;
		}

		public bool IsCloned { get; }

		public virtual IExportItem Clone()
		{
			return new ExportItem(this);
		}

		private bool ImportedObjectIsInterface
		{
			get
			{
				// With SaveInterfaces every item counts as an interface; otherwise it depends on
				// whether that part's ExportFile node exists.
				if (this.Options.SaveInterfaces)
					return true;

				XPathNavigator propIsInterf;
				return XPathNavHelper.SelectSingleNode(this.Navigator, "Part[@type=\"ed1b7b1c-2aaf-46eb-9ec5-db348f6fa3fc\"]/ExportFile", out propIsInterf);
			}
		}

		/// <summary>
		/// Currently Imported K.Object, or identical target KBObject, or NewKBObject
		/// </summary>
		public virtual KBObject Object
		{
			// Lookup order: an object already keyed in the base model wins; while a header is
			// being inserted this returns null so that code reached from InsertHeader does not
			// recurse back here; otherwise the object is looked up in the KB, and a header is
			// inserted only when the lookup finds nothing.
			get
			{
				if (this.Key != null)
				{
					var entityFromBase = this.BaseModel.Objects.Get(this.Key);
					if (entityFromBase != null)
						return entityFromBase; // already set a valid object from the source KB, to be used as exportItem key.
				}

				if (m_bReadingHeader) {
					return null;
				}

				if (InternalObject != null) {
					//si ya habiamos leido el objeto los forgiveamos para que no sigan haciendo el keepalive
					ExportItemManager.Track(this, false);
				}

				using (ExportItemManager.KeepAlive(this))
				{
					if (m_Obj.IsNull())
					{
						//intentando obtenerlo
						TryGetAndSetObjectFromKB();
						if (m_Obj.IsNull())
						{
							IsNew = true;
							try
							{
								m_bReadingHeader = true;
								string propName = null;
								
                                if (KMW.IsPredefinedThemeClass(BaseModel, Type, QualifiedName))
								{
									// Predefined theme classes are created under a new name
									// obtained from the base model.
									propName = ThemeEntitiesHelper.GetNewName(BaseModel, ObjectName);
								}
								InternalObject = InsertHeader(propName);

							}
							finally
							{
								m_bReadingHeader = false;
							}
						}
						else if (IsNew == false)
						{
							// The import is refused when an interface item would overwrite a
							// non-interface object without AllowOverrideNonInterface, or when a
							// non-interface item would overwrite an interface object (module
							// references are exempt). The error is only stored here and thrown
							// later by Save.
							if (this.ImportedObjectIsInterface && !m_Obj.IsInterface && !Options.AllowOverrideNonInterface
								|| !this.ImportedObjectIsInterface && m_Obj.IsInterface && !(this is ModuleReferenceExportItem))
							{
								KBObject kbObject = m_Obj;
								if (kbObject.IsInterface)
									this.SaveException = new InterfaceObjectNonOverwritableException(Messages.FormatObjectCantBeImportedOverInterfaceObject(this.ObjectName, ((KBObject)kbObject.Module).QualifiedName.ToString()));
								else
									this.SaveException = new ObjectNonOverwritableException(Messages.FormatObjectCantBeImportedOverNonInterfaceObject(this.ObjectName));

								// The existing object's key is kept so that dependants still
								// resolve, but the item gives up its hold on the object and its
								// parsed content.
								this.Key = kbObject.Key;
								this.InternalObject = null;
								this.Navigator = null;
								return kbObject;
							}
						}

						// An existing object is registered as pending without saving a header
						// (savingHeader false), then its full data is read once.
						if (InternalObject != null)
						{
							AddToPendingList(this.m_Obj.Key, false);

							//Leemos la info y reseteamos
							if (IsFullLoaded() == false)
								Read();
						}
					}
					//Libero la informacion...
					this.Navigator = null;
					return this.m_Obj;
				}
			}
		}

		public virtual EntityKey GetOrCreateKey()
		{
			// May return null, for example for tables or when the object type cannot be created.
			EntityKey key = TryGetKeyFromKB(this, null);
			if (key == null)
			{
				KBObject newObject = InsertHeader(null);
				key = newObject?.Key;
			}
			return key;
		}
		
		public Mode ExportItemMode
		{
			get
			{
				// Lookup errors are swallowed, and an unknown object reports Mode.CreateKB.
				if (this.m_Import != null)
				{
					KBObject obj = null;
					try
					{
						obj = this.TryGetObjectFromKB(null);
					}
					catch
					{ }

					if (obj == null)
						return Mode.CreateKB;  //si no existe retorna que no existe
					return obj.Mode;
				}
				else
					return Mode.CreateKB;  //si no existe retorna que no existe
			}
		}

		protected void AddToPendingList(KBObject obj)
		{
			//We need to be able to restore the status of the export item to its previous read status
			//if the attribute forwarding later fails.
			//TF funciona en atomico, por eso metemos el restore
			obj.KB.Connection.SaveMementoInTransaction(new ItemMementoWrapper(this, obj.Key));
			AddToPendingList(obj.Key, true);
		}
		
		protected void AddToPendingList(EntityKey objectKey, bool savingHeader)
		{
			IExportModelObjects exportModelEntities = this.Model.Objects as IExportModelObjects;
			if (exportModelEntities != null)
				exportModelEntities.AddHeader(objectKey, this, savingHeader);
		}

		private void RemoveFromPendingList()
		{
			RemoveFromPendingList(Key);
		}

		private void RemoveFromPendingList(EntityKey key)
		{
			if (key == null)
				return;

			IExportModelObjects exportModelEntities = this.Model.Objects as IExportModelObjects;
			if (exportModelEntities != null)
				exportModelEntities.RemoveHeader(key);
		}

		/// <summary>
		/// Evaluates the item importing options and returns a value that indicates if the item must be imported or not.
		/// </summary>
		/// <param name="messages">Controlled parameters of the method. To do </param>
		/// <returns>True if item must be imported, false if we must skip importing the item</returns>
		public virtual bool MustImport(OutputMessages messages)
		{
			KBObjectDescriptor descriptor = KBObjectDescriptor.Get(this.Type);
			if (descriptor?.Provider is ISupportKnowledgeManager)
			{
				//Inform a provider the this item was found on the Import object and ask the customer if
				//the item can be ignored
				bool skip;
				((ISupportKnowledgeManager)descriptor.Provider).BeforeImportObject(this, out skip, messages);
				// A provider may not skip an item silently: the import fails unless the task was
				// cancelled.
				if (skip)
				{
					if (this.Import.TaskCouldBeCanceled())
						//Operation was canceled by the user
						return false;

					string message;
					string outputText = messages.FullText;
					if (string.IsNullOrEmpty(outputText))
						message = Messages.FormatCommitCannotSkipItem(descriptor.Description, this.ObjectName);
					else
						message = Messages.FormatCommitCannotSkipItemDetailed(descriptor.Description, this.ObjectName, outputText);
					throw new GxException(message);
				}
			}

			if (Options.ImportType == null)
				//Improve quality: this case should be impossible
				throw new ArgumentNullException("Import.Options.ImportType");

			// A null PreInclude means undecided, and the decision then depends on the matching
			// target object.
			bool? importType = Options.ImportType.PreInclude(this);
			if (importType != null)
				return (bool)importType;
			KBObject obj = TryGetObjectFromKB(null);
			return Options.ImportType.Include(this, obj);
		}

		private void TryGetAndSetObjectFromKB()
		{
			if (m_Obj != null)
				return;
			InternalObject = TryGetObjectFromKB(InternalOutput);
		}

		/// <summary>
		/// Trata de obtener el objeto de la KB, pero sin setear el objeto interno. 
		/// Si se desea luego setear el objeto interno se puede utilizar la propiedad InternalObject
		/// </summary>
		/// <param name="output">Colección de mensajes a la que se agrega el resultado de la lectura del item</param>
		/// <returns>Objeto en la KB correspondiente a este item</returns>
		protected internal KBObject TryGetObjectFromKB(OutputMessages output)
		{
			ObjectIdentityType identityUsed;
			KBObject result = TryGetObjectFromKB(this.Import, this.BaseModel, output, true, out identityUsed);
			this.m_IdentityType = identityUsed;
			return result;
		}

		protected internal virtual KBObject TryGetObjectFromKB(IKnowledgeManagerImport import, KBModel baseModel, OutputMessages output, bool overrideInternals, out ObjectIdentityType identityType)
		{
			return TryGetObjectFromKB(import, baseModel, this, output, out identityType);
		}

		internal static EntityKey TryGetKeyFromKB(ExportItem item, OutputMessages output)
		{
			ObjectIdentityType identityUsed;
			KBObject obj = TryGetObjectFromKB(item.Import, item.BaseModel, item, output, out identityUsed);
			item.m_IdentityType = identityUsed;
			return obj?.Key;
		}

		private static KBObject TryGetObjectFromKB(IKnowledgeManagerImport import, KBModel baseModel, ExportItem item, OutputMessages output, out ObjectIdentityType identityType)
		{
			// A Group with neither a name nor a guid cannot be identified.
			if (item.Type == ObjClass.Group && string.IsNullOrEmpty(item.ObjectName) && item.Guid == Guid.Empty)
				throw new GxException(Messages.ImportInvalidSubtypeGroupNone);

			identityType = import.Options.IdentityType;

			// Generated objects may use a different identity rule. The file is parsed only once,
			// to read IsGeneratedObject; the result is cached in m_IsGeneratedObject, and a
			// missing property counts as not generated.
			if (import.IdentityTypeForGeneratedItems() != null || !baseModel.KB.IsLinkedKB() && !baseModel.KB.IsHostedKB())
			{
				ObjectIdentityType generatedIdentityType = import.IdentityTypeForGeneratedItems() ?? ObjectIdentityType.GuidThenType;
				if (generatedIdentityType != identityType)
				{
					if (!item.m_IsGeneratedObject.HasValue)
					{
						bool readIsGenerated;
						KBObject obj = KBObject.Create(baseModel, item.Type);
						bool releaseNavigator = item.ShouldReleaseNavigator();
						if (obj != null && KBObject_KMFuncs.ReadPropertyValue(item.Navigator, obj, "IsGeneratedObject", out readIsGenerated))
							item.m_IsGeneratedObject = readIsGenerated;
						else
							item.m_IsGeneratedObject = false;
						if (releaseNavigator)
							item.Navigator = null;
					}
					if (item.m_IsGeneratedObject.Value)
						identityType = generatedIdentityType;
				}
			}

			var kbObject = KMW.GetObject(baseModel, identityType, item.Guid, item.Type, item.QualifiedName, output);

			//if shared allow to add a new external program not necesarilly tied to a prewrite dll
			if (kbObject == null && import.Options != null && !import.Options.RedefineExternalPrograms)
			{
                MissingKBObject missingObject = MissingKBObject.GetFor(baseModel, item.Type, item.ObjectName);
				if (missingObject != null)
					throw new GxException(Messages.ImportErrorExternalProgramWithSameName);
			}

			return kbObject;
		}

		/// <summary>
		/// Returns an incomplete object that will be passed as a parametter to the service library,
		/// in order to receive the final object. This method is used in old DotNet Check-in
		/// </summary>
		/// <returns></returns>
		internal virtual KBObject GetIncompleteObject()
		{
			return InsertHeader();
		}

		public virtual bool IsComposedBy(Guid keyTypes, IEnumerable<int> keys)
		{
			//por defecto cualquier objeto que no defina esta relación va a importar siempre del desarrollo
			//los casos donde se importa según el módulo y no según el tipo de objeto y la llave dentro del módulo
			//son los siguientes:
			//
			//1-Attributes			(importa global o en su módulo y no según su key en cada tipo)
			//2-Tables				(importa global o en su módulo y no según su key en cada tipo)
			//3-PrompReference		(idem con tablas)
			//4-Transaction			(es igual a tabla)
			//5-Domain				(importa siempre en su propio módulo ya que genera un atributo)
			return false;
		}

		public bool GetPropertyValue<T>(string propName, out T value)
		{
			KBObject tempKbObject = KBObject.Create(Model, Type);
			return KBObject_KMFuncs.ReadPropertyValue<T>(this.Navigator, tempKbObject, propName, out value);
		}

		#endregion


		#region Protected methods
		/// <summary>
		/// Crea el objeto y ubica solo el header para el
		/// saveXXXOnly en Object. obsoleto
		/// </summary>
		/// <returns>El objeto con el header únicamente</returns>
		internal KBObject InsertHeader(string name = null)
		{
			// Re-entrant calls return null instead of creating a second header for the same item.
			if (m_InsertingHeader)
				return null;

			try
			{
				m_InsertingHeader = true;
				return _InsertHeader(name);
			}
			finally
			{
				m_InsertingHeader = false;
			}
		}
		private KBObject _InsertHeader(string name)
		{
			// Tables never get a header here, so callers must accept null.
			if (Type == ObjClass.Table)
				return null; //Tablas se manejan en fase 2 y creación de objeto en FK Ref

			KBObject obj = KBObject.Create(Model, Type);
			if (obj != null)
			{
				this.IsNew = true;
				if (ObjectModuleHelper.UsesModule(Type))
				{
					if (!string.IsNullOrEmpty(this.QualifiedName.ModuleName))
					{
						EntityKey moduleKey = KnowledgeManagerService.GetParentKey(Model, KBObjectClasses.Module, new QualifiedName(this.QualifiedName.ModuleName), this.ParentGuid, Options, InternalOutput);
						if (!EntityKey.IsNullOrEmpty(moduleKey))
							obj.ParentKey = moduleKey;
					}
					else if (Type == KBObjectClasses.Module) //Root Module
						obj.Module = BaseModel.RootModule;
				}

				obj.Name = name ?? ObjectName;

				// Item and object end up with the same guid: an empty item guid takes the new
				// object's guid.
				if (Guid == Guid.Empty)
					Guid = obj.Guid;
				else
					obj.Guid = Guid;

				if (!string.IsNullOrEmpty(m_UserName))
					obj.UserName = m_UserName;

				// Lee la informacion asociada a la WEB DATA BEAN
				KBObject_KMFuncs.ReadPropertyValue(Navigator, obj, "WEB_COMP");

				// Hack146959 - Resolve the conflicts between WebComponents and Business Components
				KBObject_KMFuncs.ReadPropertyValue(Navigator, obj, "idISBUSINESSCOMPONENT");

				// Hack147441- Verify if the object is the main of the project analisys
				KBObject_KMFuncs.ReadPropertyValue(Navigator, obj, "IsMain");
				
				KBObject_KMFuncs.ReadPropertyValue(Navigator, obj, "IntegratedSecurityLevel");

				KBObject_KMFuncs.ReadPropertyValue(Navigator, obj, "ATTCUSTOMTYPE");

				// Hack153969
				// En el 10.1 se refactor?? el calculo del nombre del objeto
				// en base a la propiedad [ExternalName]
				KBObject_KMFuncs.ReadPropertyValue(Navigator, obj, "idBasedOn");

                // Theme type is 'predefinedType' for predefined themes and 'customType' in user created themes 
                if (this.Type == ObjClass.Theme) KBObject_KMFuncs.ReadPropertyValue(Navigator, obj, "ThemeType");
				if (this is PromptReferenceExportItem) obj.SilentSetPropertyValue("IsPrompt", true);

				if (Options.SaveInterfaces) obj.SetPropertyValue("ObjectIsInterface", true);

				// The header is saved and registered as pending at most once. Only the default
				// handler sets m_HeaderAlreadySaved, so a custom handler leaves it false.
				if (!m_HeaderAlreadySaved)
				{
					SaveHeaderHandler(this, obj);
					AddToPendingList(obj);
				}
			}
			return obj;
		}

		protected void SetReadStatus(bool success)
		{
			m_SuccessRead = success;
		}

		public bool IsFullLoaded()
		{
			return m_SuccessRead; 
		}
		
		/// <summary>
		/// Resetea todas las partes del objeto
		/// </summary>
		protected virtual void ResetObject()
		{
			KBObject obj = this.InternalObject;
			if (obj != null)
			{
				// With SaveInterfaces, parts that have an interface are reset and all other parts
				// are removed. The removal happens after enumeration because the collection cannot
				// change while it is being enumerated.
				obj.Reset();
				if (Options.SaveInterfaces)
				{
					//in case of error this list will be emptied
					List<Guid> transientPartsList = new List<Guid>();
					try
					{
						foreach (KBObjectPart part in obj.Parts.Values)
						{
							if (part.TypeDescriptor.HasInterface)
								part.Reset();
							else
								transientPartsList.Add(part.Type);
						}
					}
					catch
					{
						//if some error ocurred, we must assume nothing
						KBComposableEntityDescriptor objDescriptor = (KBComposableEntityDescriptor)KBObjectDescriptor.Get(obj.Type);
						foreach (Guid partType in objDescriptor.Parts)
						{
							if (obj.Parts.ContainsKey(partType))
							{
								KBObjectPart part = obj.Parts[partType];
								if (part.TypeDescriptor.HasInterface)
									part.Reset();
								else
									transientPartsList.Add(part.Type);
							}
						}
					}
					foreach (Guid partType in transientPartsList)
						obj.Parts.Remove(partType);
				}
			}
		}

		private bool MustPreserveParent()
		{            
			// For files of the Cardal format or earlier, an existing object's folder or module
			// parent outside the root module is restored after the read.
			if (KMFileInfoHelper.IsCardalOrPrevious(this.ImportFileInfo))
			{
				if (!IsNew && m_Obj?.Parent != null)
				{
					if (m_Obj.Parent.Type == KBObjectClasses.Folder || m_Obj.Parent.Type == KBObjectClasses.Module)
					{
						return !m_Obj.Module.IsRootModule();
					}
				}
			}
				return false;
		}

		/// <summary>
		/// Lee la información completa en un objeto GxKBObject.
		/// </summary>
		protected void Read()
		{
			KBObject parentToPreserve = null;
			if (MustPreserveParent())
				parentToPreserve = m_Obj.Parent;

			ResetObject();

			if (m_Obj == null)
				throw new InvalidOperationException();

			if (OnlyNormalizedData)
				m_Obj.SilentSetPropertyValue("ImportOnlyNormalizationData", OnlyNormalizedData);

			if (SkipImportingProperties)
				m_Obj.SilentSetPropertyValue("SkipImportingProperties", SkipImportingProperties);
			
			// ReadData writes into a fresh message list. Its messages are then merged back,
			// skipping each one that matches an earlier message by level and text, one match per
			// earlier message. For example, earlier {warning A} and new {A, B} gives {A, B}. If
			// there were no earlier messages, the new list is kept as it is.
			OutputMessages currentOutput = InternalOutput;
			InternalOutput = null;
			using (new ScopedValuesCache())
			using (new Jalnora.Architecture.Common.Objects.KBObject.CompositeCache())
			{
				ReadData(m_Obj);
			}

			if (currentOutput.Count > 0)
			{
				if (this.InternalOutput.Count > 0)
				{
					List<BaseMessage> InternalOut = new List<BaseMessage>(this.InternalOutput);
					foreach (BaseMessage msg in currentOutput)
					{
						int j = InternalOut.FindIndex(msg2 => msg2.Level == msg.Level && msg2.Text == msg.Text);
						if (j >= 0)
							InternalOut.RemoveAt(j);
					}
					if (InternalOut.Count > 0)
					{
						currentOutput.AddRange(InternalOut);
					}
				}
				this.InternalOutput = currentOutput;
			}

			if (parentToPreserve != null)
			{
				m_Obj.Parent = parentToPreserve;
			}

			// LastUpdate is applied after ReadData so that the value from the export file is the
			// one that remains.
			if (this.LastUpdate != null)
				m_Obj.LastUpdate = this.LastUpdate.Value;
			SetReadStatus(true);
		}

		/// <summary>
		/// Método virtual que lee, sobre un objeto KBObject, el contenido en la fuente de datos actual.
		/// Luego de leer la información se debe realizar el llamado al método Navigator = null (Libero la informacion). 
		/// </summary>
		/// <param name="kbObject">KbObject donde se realiza la lectura de datos.</param>
		protected virtual void ReadData(KBObject kbObject)
		{
			KnowledgeManagerService.Service.ReadObject(kbObject, Navigator, null, this.Options, ReferenceResolver.ImportResolver, this.InternalOutput);
		}

		/// <summary>
		/// Object LastUpdate Property
		/// </summary>
		public DateTime? LastUpdate
		{
			get
			{
				if (m_LastUpdate == null)
				{
					if (!string.IsNullOrEmpty(this.m_StringLastUpdate?.Data))
					{
						try
						{
							var converter = TypeDescriptor.GetConverter(typeof(DateTime));
							// A malformed date is logged and stays null, so parsing is retried on
							// each get. VersionDate instead falls back to DateTime.MinValue.
							m_LastUpdate = (DateTime)converter.ConvertFrom(m_StringLastUpdate);
						}
						catch (FormatException ex)
						{
							//Prevents unhandled exception on bad-formed dates
							ExceptionManager.LogException(ex);
						}
					}
				}
				return m_LastUpdate;
			}
			internal set
			{
				m_LastUpdate = value;
			}
		}

		public DateTime? VersionDate
		{
			get
			{
				if (m_VersionDate == null)
				{
					if (!string.IsNullOrEmpty(this.m_StringVersionDate?.Data))
					{
						try
						{
							var converter = TypeDescriptor.GetConverter(typeof(DateTime));
							m_VersionDate = (DateTime)converter.ConvertFrom(m_StringVersionDate);
						}
						catch (FormatException ex)
						{
							//Prevents unhandled exception on bad-formed dates
							ExceptionManager.LogException(ex);
							m_VersionDate = DateTime.MinValue;
						}
					}
					else
					{
						m_VersionDate = null;
					}
				}
				return m_VersionDate;
			}
		}


		/// <summary>
		/// Método virtual llamado antes de realizar el Save sobre el Objeto
		/// </summary>
		protected virtual void BeforeSave()
		{
			// Hay casos donde Object es nulo
			// Ej. Datapath (no se puede crear sin una transaccion asociada y se esta perdiendo la Datapath)
			if (InternalObject != null && IsFullLoaded() == false)
				Read();
		}

		/// <summary>
		/// Salva el objeto dentro de la KB
		/// </summary>
		public virtual void Save()
		{
			EntityKey importedItemKey;

			using (ExportItemManager.KeepAliveForSave(this))
			{
				BeforeSave();

				// The order matters: BeforeSave loads the data, the Object getter may record
				// SaveException, and read errors are reported before that exception.
				KBObject obj = this.Object;
				if (InternalOutput.HasErrors)
				{
					throw new ValidationException(Messages.ErrorReadingExportFile, InternalOutput);
				}

				if (SaveException != null)
				{
					throw SaveException;
				}

				if (obj == null)
					throw new GxException(Messages.UnknownObject);

				if (this.Guid != Guid.Empty)
				{
					// The file's guid is adopted only for guid-based identity, never for tables,
					// and only when no other entity in the KB already uses that guid; otherwise
					// the object keeps the guid it has.
					if (obj.Guid != this.Guid &&
							this.Type != ObjClass.Table && // P 87504
							IdentityType == ObjectIdentityType.GuidThenType &&
							BaseModel.KB.GetEntity(this.Guid) == null)
					{
						obj.Guid = this.Guid;
					}
				}
				else
				{
					this.Guid = obj.Guid;
				}

				if (this.MustSaveObject(obj))
				{
					Import.OnBeforeSave(this, obj);
					// New or renamed objects are saved without creating a new version; all other
					// saves create one.
					obj.Save(new KBObjectSavePreferences() { CreateNewVersion = (IsNew || IsRenamed) == false });

					if (this.LastUpdate != null)
						obj.SaveModelEntityDate(301, 0, this.LastUpdate.GetValueOrDefault());
				}
				else
				{
					// When MustSaveObject declines, nothing is written and the item is flagged as
					// metadata-only.
					this.MetadataOnly = true;
				}

				// WARNING: Despues de hacer el Save de un objeto bajo la KB/Model.Where(Objects)(Transaction,Attribute) no tienen 
				// ningún EntityKey asignado correctamente ya que este objeto pasa por el 
				// IModelEntities.SetCollisionKey
				importedItemKey = new EntityKey(obj.Key);

				//Hay item que saltean el import incremental. Entonces el poeple hace en el aftersave item.Save(), lo que ocaciona un get content.
				var aftersave = this.m_AfterSaveHandler;
				if (aftersave != null)
					aftersave(this, new EntityStatusArgs(BaseModel.KB, EntityStatus.Imported, obj));

				//Liberamos contenido original si no explicitan que lo mantengamos. 
				if (!this.KeepContent)
				{
					this.m_Content = null;
				}

				InternalOutput.AddRange(obj.SaveOutput);

				Import.Output.AddAll(this.Output, false);

				// Preserva todos los ParentKey que han sido vinculados durante el procesamiento para evitar cualquier problema
				// de reutilización de instancias al crear un KBObject con el mismo Key (Tipo, Id) en otro momento
				KnowledgeManagerService.PreserveParentKey(obj.Model, obj.ParentKey);
			}

			// Necesario setear esto luego del operador using, debido a que si es el primer calculo
			// el importedItemKey se calcula en base al InternalObject.Key, que a su vez pierde al 
			// asignar null a InternalObject.
			if (this.Key == null)
			{
				this.Key = importedItemKey;
				this.InternalObject = null;
			}

			// Remuevo el Key de la lista de headers
			RemoveFromPendingList();

			// Warnings collected across reading and saving decide the final status.
			Status = InternalOutput.HasWarnings ? KBObjectStatus.ImportedWithWarnings : KBObjectStatus.Imported;
		}

		protected virtual bool MustSaveObject(KBObject kbObject)
		{
			// The object is saved when it is new, when the import forces new revisions, or when
			// the checksum differs from the stored one. If the file has no checksum, the value is
			// null and is compared as such.
			return (
				IsNew ||
				this.Import.ShouldCreateNewRevisionsForAllImportedObjects() ||
				Checksum != Jalnora.Architecture.Common.Helpers.Checksum.LoadString(kbObject)
			);
		}

		internal virtual bool HasInternalRenames()
		{
			return false;
		}

		internal virtual void PerformRenames()
		{
		}

		/// <summary>
		/// Reestablece el objeto dentro de la KB
		/// </summary>
		/// <remarks>No hay trasacción por lo que es posible que en caso de existir algún error parte del proceso ya se haya realizado.</remarks>
		public virtual void Restore()
		{
			// Clears identity and status so that a later pass looks the object up again. Work
			// already done is not undone.
			Key = null;
			m_SuccessRead = false;
			InternalObject = null;

			// Cuando se restaura porque falló el primer paso, solamente se reestablece el Key para que el ExportItem y sus dependientes pruebe atrapar
			// el objeto en una nueva iteración
			Status = KBObjectStatus.None;
			InternalOutput = null;
		}

		#endregion

		#region IDisposable Members


		public void Dispose()
		{
			// Releasing the navigator frees the decompressed document. The compressed content is
			// kept.
			this.Navigator = null; //cerrar el stream. en algun momento el gc lo garcharia igual por que no esta referenciado, pero la idea es cerrar para evitar abiertos.
		}
		#endregion

		void IExportItemConfiguration.SetSaveHeaderHandler(SaveHeaderHandler handler)
		{
			this.SaveHeaderHandler = handler;
		}

		void IExportItemConfiguration.ResetSaveHeaderHandler()
		{
			this.SaveHeaderHandler = DefaultSaveHeader;
		}
		
		private static void DefaultSaveHeader(IExportItem sender, KBObject obj)
		{
			obj.SaveHeader();
			var exportItem = sender as ExportItem;
			if (exportItem != null)
				exportItem.m_HeaderAlreadySaved = true;
		}

		void IExportItemSaveObserver.SetAfterSaveHandler(EventHandler<EntityStatusArgs> handler)
		{
			m_AfterSaveHandler = handler;
		}

		public int VersionId
		{
			get
			{
				KBObject importedKbObject = this.Object;
				// Reading this may look up the object, create its header or load its data; 0 when
				// there is no object.
				return importedKbObject == null ? 0 : importedKbObject.VersionId;
			}
		}

		public ExportItemOperation BaseOperation { get; set; }

		public string ObjectDescription { get; }

		private class ItemMementoWrapper : IMemento
		{
			public ItemMementoWrapper(ExportItem item, EntityKey key)
			{
				this.Item = item;
				this.ObjectKey = key;
			}

			private ExportItem Item { get; }

			private EntityKey ObjectKey { get; }

			public void Restore()
			{
				// InvalidOperationException, for example when PrepareImport was never called, is
				// ignored during rollback.
				if (this.Item != null)
				{
					try
					{
						this.Item.RemoveFromPendingList(ObjectKey);
						this.Item.Restore();
					}
					catch (InvalidOperationException)
					{
						//El usuairo pudo haber quitado el ExportItem de al lista de Objects durante el MustImport/Save
					}
				}
			}
		}

	}

}
