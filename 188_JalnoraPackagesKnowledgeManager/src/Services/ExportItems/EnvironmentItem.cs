/*
 * Loads one model entry from XML and applies it to a KBModel in the knowledge base. Construction
 * reads the version date, user and checksum attributes from the reader. GetEnvironment finds,
 * adopts or creates the target model on first use, imports the reader's properties into it and
 * caches it. Save persists that model, calls the optional after-save handler, then merges output
 * or throws. VersionId, Key and Object all go through GetEnvironment, so reading them can create
 * the model.
 */
using System;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Packages.KnowledgeManager.Services;
using Jalnora.Packages.KnowledgeManager.Services.Output;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	internal class EnvironmentItem : EntityItem, IExportItemSaveObserver, IConfigurableGuid
	{
		#region Members...
		private DateTime? m_VersionDate;
		private EventHandler<EntityStatusArgs> m_AfterSaveHandler;
		/// <summary>
		/// Set on the first GetEnvironment call and never cleared, so later calls return the same
		/// model without importing again.
		/// </summary>
		private KBModel m_LocalEnvironment;
		#endregion  
           
		#region Constructor.
		public EnvironmentItem(XmlReader navig, KMFileInfo kminfo) : base(navig, typeof (KBModel).GUID, kminfo)
		{
			ReadPropertiesFromNavigator();
		}

		private void ReadPropertiesFromNavigator()
		{
			try
			{
				// Only FormatException is caught: a bad date is logged and becomes
				// DateTime.MinValue, while any other conversion exception propagates out of the
				// constructor.
				KMString value = new KMString(Navigator.GetAttribute("versionDate", string.Empty));
				var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(DateTime));
				m_VersionDate = (DateTime) converter.ConvertFrom(value);
			}
			catch (FormatException ex)
			{
				ExceptionManager.LogException(ex);
				this.m_VersionDate = DateTime.MinValue;
			}
			this.User = Navigator.GetAttribute("user", string.Empty);

			Checksum = Navigator.GetAttribute("checksum", string.Empty);
			ServerChecksum = Navigator.GetAttribute("server_checksum", string.Empty);
		}

		/// <summary>
		/// Used by Clone. The base gets a null reader, so this constructor clones the original's
		/// navigator. The cached model and the after-save handler are not copied, so the clone
		/// resolves its own model.
		/// </summary>
		private EnvironmentItem(EnvironmentItem item)
			: base(null, typeof(KBModel).GUID, item.Name, item.Guid.ToString(), item.ImportFileInfo)
		{
			this.User = item.User;
			Navigator = item.Navigator.Clone();
			CloneAttributes(item);
		}

		/// <summary>
		/// Properties are read only when a reader is given, and the guid comes from the reader's
		/// "guid" attribute.
		/// </summary>
		protected EnvironmentItem(XmlReader navig, Guid type, string name, KMFileInfo kminfo)
			: base(navig, type, name, navig == null ? null : navig.GetAttribute("guid"), kminfo)
		{
			if (navig != null)
				ReadPropertiesFromNavigator();
		}
		#endregion


		protected virtual KBModel GetEnvironment()
		{
			if (this.m_LocalEnvironment == null)
			{
				// A guid match wins and ends the loop. A case-insensitive name match is kept, but
				// the loop goes on, so a later name or guid match replaces it. For example, models
				// "DEV" (other guid) and B (same guid) resolve to B.
				foreach (KBModel model in Model.Environment.Models)
				{
					if (model.Guid == this.Guid)
					{
						this.m_LocalEnvironment = model;
						break;
					}
					if (string.Compare(model.Name, this.Name, true) == 0)
					{
						this.m_LocalEnvironment = model;
					}
				}
				// Because && binds tighter than ||, this branch runs when nothing matched, or when
				// only a name match was found and identity is ByName; in that second case a new
				// model is created with this item's guid.
				if (this.m_LocalEnvironment == null || this.m_LocalEnvironment.Guid != this.Guid && this.Import.Options.ModelsIdentityType == ImportOptions.ModelIdentityType.ByName)
				{
					bool newEnvironment = true;

					if (m_LocalEnvironment == null)
					{
						// Runs only when nothing matched: a KB entity with this guid that is a
						// top-level prototype model is adopted instead of creating a new one.
						Entity key = Model.KB.GetEntity(this.Guid);
						if (key != null && key.Type == typeof(KBModel).GUID)
						{
							KBModel model = KBModel.Get(Model.KB, key.Key);
							if (model != null && model.ParentModel == null && model.Type == ModelType.Prototype)
							{
								//A Prototype Model renamed in GXdesign.
								this.m_LocalEnvironment = model;
								newEnvironment = false;
							}
						}
					}

					if (newEnvironment)
					{
						this.m_LocalEnvironment = Model.KB.CreateModel(this.Name);
						this.m_LocalEnvironment.Guid = this.Guid;
						this.m_LocalEnvironment.Type = ModelType.Prototype;
					}

					// Adopted and newly created models are both placed under the design model.
					this.m_LocalEnvironment.ParentModel = Model.Environment.DesignModel;
				}
				ReadProperties(this.m_LocalEnvironment);
			}
			return this.m_LocalEnvironment;
		}

		/// <summary>
		/// Resets exportable properties first so values missing from the XML don't survive. A null
		/// User leaves UserName unchanged.
		/// </summary>
		internal void ReadProperties(KBModel environment)
		{
			// Reset exportable properties
			environment.ResetExportablePropertiesOnly();

			// Set Username property
			if (this.User != null)
				environment.UserName = this.User;

			// Set the rest of the properties
			KnowledgeManagerService.Service.ImportInModel(Model, this.Navigator, environment, this.InternalOutput, this.GetIgnoredProperties(), Import.Options);
		}

		protected string[] GetIgnoredProperties()
		{
			// In a transfer from another model, these version and security properties are skipped
			// during import; otherwise nothing is skipped.
			if (BaseOperation == ExportItemOperation.TransferFromOtherModel)
				return new string[]
					{
						"LinkedVersion",
						"RemoteVersion",
						"RemoteVersionId",
						"FixedObjectsVersionDates",
						"IntegratedSecurityAdministratorUserName",
						"IntegratedSecurityAdministratorUserPassword",
						"IntegratedSecurityConnectionUserName",
						"IntegratedSecurityConnectionUserPassword",
					};
			else
				return new string[0];
		}

		public override void Save()
		{
			KBModel environment = this.GetEnvironment();
			// The override is set only while saving, and the finally block removes it even if Save
			// throws.
			environment.SetPropertyValue("TEMP_OVERRIDE_MODEL", this.Model);
			try
			{
				environment.Save();
			}
			finally
			{
				environment.ResetProperty("TEMP_OVERRIDE_MODEL");
			}

			// The handler runs before the error check, so it fires even when the save then throws
			// because Output has errors.
			if (this.m_AfterSaveHandler != null)
			{
				this.m_AfterSaveHandler(this, new EntityStatusArgs(this.BaseModel.KB, EntityStatus.AddOrUpdate, environment));
			}

			if (this.Output.HasErrors)
				throw (new Exception(this.Output.ErrorText));
			else
			{
				Import.Output.AddAll(Output, false);
				Status = InternalOutput.HasWarnings ? KBObjectStatus.New_Warning : KBObjectStatus.Loaded;
			}
		}

		public string Name
		{
			get { return this.ObjectName; }
		}

		protected override string TypeName
		{
			get { return Resources.Messages.KBEnvironmentProperties; }
		}

		public override bool IsNull()
		{
			return true;
		}

		public override bool IsFullLoaded()
		{
			return true;
		}

		public override IExportItem Clone()
		{
			return new EnvironmentItem(this);
		}

		public override bool IsActive(KBModel model)
		{
			throw new InvalidOperationException();
		}

		public override int VersionId
		{
			get
			{
				return GetEnvironment().VersionId;
			}
		}

		public override DateTime? LastUpdate
		{
			get { throw new InvalidOperationException(); }
		}

		public override DateTime? VersionDate
		{
			get
			{
				return m_VersionDate;
			}
		}
				
		public override string Checksum 
		{ 
			get; 
			set; 
		}

		internal string ServerChecksum
		{
			get;
			set;
		}
		
		public string User { get; set; }

		public override EntityKey Key
		{
			get
			{
				return this.GetEnvironment().Key;
			}
		}

		private KBComposableEntityDescriptor m_Descriptor;
		/// <summary>
		/// Uses the first descriptor whose ModelType property text equals Prototype's. If none
		/// matches, m_Descriptor stays null and the search repeats on every read.
		/// </summary>
		public override KBComposableEntityDescriptor Descriptor
		{
			get
			{
				if (m_Descriptor == null)
				{
					var isPrototypeDescriptor = new Func<KBModelDescriptor, bool>(desc => 
					{
						return desc is KBModelDerivedDescriptor && ((KBModelDerivedDescriptor) desc).Properties["ModelType"].ToString() == ModelType.Prototype.ToString();
					});			

					m_Descriptor = PackageManager.Manager.GetKBModelDescriptors()
						.Where(desc => isPrototypeDescriptor(desc))
						.FirstOrDefault();
				}
				return m_Descriptor;
			}
		}

		public override void Restore()
		{
		}

		public void SetAfterSaveHandler(EventHandler<EntityStatusArgs> handler)
		{
			this.m_AfterSaveHandler = handler;
		}

		public override KBObject Object
		{
			get
			{
				return GetEnvironment().GetAs<KBObject>();
			}
		}


		/// <summary>
		/// Does not clear m_LocalEnvironment, so a model already resolved under the old guid is
		/// kept.
		/// </summary>
		public void SetGuid(Guid guid)
		{
			this.Guid = guid;
		}
    }
}
