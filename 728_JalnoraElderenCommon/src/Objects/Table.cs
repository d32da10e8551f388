/*
 * Represents a table in a knowledge-base model, made of a structure part (its attributes) and an
 * indexes part. A static constructor registers how cross-references to tables are shown, turning
 * access flags into a readable list. Hidden original-name and original-description properties,
 * kept apart from the visible ones, let the table tell a user-chosen name from a generated one.
 * From these it builds a "default" copy and a "custom info" copy, which it compares or re-imports.
 * Associated transactions and related tables are fetched through services on first access and
 * cached in fields that later reads reuse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common;
using Enumerable = System.Linq.Enumerable;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("857CA50E-7905-0000-0007-C5D9FF2975EC")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "Table", "Table", "Jalnora.Elderen.Common.Resources.Images, Table",
		Namespace = "PhysicalModel",
		NamespaceDescription = "Tables",
		Flags = ObjectTypeFlags.CanGenerate | ObjectTypeFlags.HasDependencies | ObjectTypeFlags.HasReferences,
		ModuleAssociation = ModuleAssociation.SingleAssociation,
		ModuleInterfaceType = ModuleInterfaceType.UnanimousInterface,
		SupportDefault = false
	)]
	[KBObjectComposition(true, typeof(TableStructurePart), typeof(TableIndexesPart))]
	[ObjectPropertyDefinition("TBL", DefinitionLoader = "Jalnora.Elderen.Resolvers.TBLDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class Table : KBObject, IAttributeContainer, IRelatedKBObjects
	{
		/// <summary>
		/// Registers, under the Table GUID, how a reference's detail text is built. Characters at
		/// positions 3, 5 and 7 of LinkTypeInfo are read as insert, update and delete flags, so a
		/// non-empty value must be at least eight characters long. For example, '1' at positions 3
		/// and 7 gives "FullName(" followed by the insert message, ", ", the delete message and
		/// ")".
		/// </summary>
		static Table()
		{
			EntityReferenceHeader.AddDetailMap(typeof(Table).GUID,
				delegate(EntityReferenceHeader xref)
				{
					if (string.IsNullOrEmpty(xref.LinkTypeInfo))
						return xref.FullName;

					// Stays null until the first set flag. AccessTableAgregateMode creates it
					// then, so a null builder at the end means no flag was set and the plain name
					// is returned.
					StringBuilder sb = null;
					string fullName = xref.FullName;
					if (xref.LinkTypeInfo[3] == '1')
						AccessTableAgregateMode(Resources.Messages.TableAccessInsert, fullName, ref sb);
					if (xref.LinkTypeInfo[5] == '1')
						AccessTableAgregateMode(Resources.Messages.TableAccessUpdate, fullName, ref sb);
					if (xref.LinkTypeInfo[7] == '1')
						AccessTableAgregateMode(Resources.Messages.TableAccessDelete, fullName, ref sb);

					if (sb != null)
						return sb.Append(")").ToString();
					return fullName;
				});
		}

		/// <summary>
		/// Filled on the first read of AssociatedTransactions and reused afterwards. Only weak
		/// references are held, so each read resolves Instance again.
		/// </summary>
		private IList<KBObjectWeakReference<Transaction>> m_AssociatedTransactions;
		private KBObjectWeakReference<Transaction> m_BestAssociatedTransaction;

		private BaseCollection<TableRelation> m_SuperordinatedTables;
		private BaseCollection<TableRelation> m_SubordinatedTables;

		/// <summary>
		/// Table-specific resolvers are inserted at position 0, so they come first in each
		/// property's resolver list. Each is added only when the base definition already has that
		/// property.
		/// </summary>
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			if (propDefinition.Contains("Folder"))
				propDefinition["Folder"].Resolvers.Insert(new TableModuleDefaultResolver(), 0);
			if (propDefinition.Contains("Name"))
				propDefinition["Name"].Resolvers.Insert(new Elderen.Common.Resolvers.Handlers.TableNameAfterSetHandler(), 0);

			PropDefinition prop;
			// OriginalDescription and OriginalName are hidden and flagged out of export and
			// import, so they stay local to this knowledge base.
			prop = new PropDefinition(m_OriginalDescription, typeof(string));
			prop.Resolvers.Add(new InvisibleResolver());
			prop.AddFlag("FlagExport", "false");
			prop.AddFlag("FlagImport", "false");
			propDefinition.Add(prop);

			prop = new PropDefinition(m_OriginalName, typeof(string));
			prop.Resolvers.Add(new InvisibleResolver());
			prop.AddFlag("FlagExport", "false");
			prop.AddFlag("FlagImport", "false");
			propDefinition.Add(prop);
			
			// HasCustomName is hidden too, but it gets no export/import flags. GetCustomInfo
			// clears it explicitly instead.
			prop = new PropDefinition("HasCustomName", typeof(bool));
			prop.Resolvers.Add(new InvisibleResolver());
			propDefinition.Add(prop);

			if (propDefinition.Contains("Description"))
				propDefinition["Description"].Resolvers.Insert(new TableDescriptionDefaultResolver(), 0);

			if (propDefinition.Contains("ObjectVisibility"))
				propDefinition["ObjectVisibility"].Resolvers.Insert(new TableObjectVisibilityDefaultResolver(), 0);
		}

		public const string m_OriginalDescription = "OriginalDescription";
		public string OriginalDescription
		{
			get { return GetPropertyValue<string>(m_OriginalDescription); }
			set { SetPropertyValue(m_OriginalDescription, value); }
		}

		public const string m_OriginalName = "OriginalName";
		public string OriginalName
		{
			get { return GetPropertyValue<string>(m_OriginalName); }
			set { SetPropertyValue(m_OriginalName, value); }
		}

		/// <summary>
		/// Sets the hidden original name on first use. While the name is not yet marked custom, an
		/// import moves OriginalName along with Name. Any other difference marks the name as
		/// custom, and this method never clears that mark. Example: OriginalName "CUST" and Name
		/// changed to "CLIENT" outside an import sets HasCustomName.
		/// </summary>
		public void CheckNameCustomization()
		{
			if (String.IsNullOrEmpty(OriginalName))
			{
				OriginalName = this.Name;
			}

			if (!HasCustomName)
			{
				if (GetPropertyValue<bool>("IsImporting"))
				{
					OriginalName = this.Name;
				}
				else
				{
					if (this.Name != OriginalName)
					{
						HasCustomName = true;
					}
				}
			}
		}

		private bool HasCustomName
		{
			get { return GetPropertyValue<bool>("HasCustomName"); }
			set { SetPropertyValue("HasCustomName", value); }
		}
		
		/// <summary>
		/// OriginalName is assigned before Name so both already agree, and a later
		/// CheckNameCustomization will not count this name as a customization.
		/// </summary>
		public void SetInitialName(string name)
		{
			OriginalName = name;
			Name = name;
		}

		/// <summary>
		/// Returns true as soon as `other` can access any associated transaction. A table with no
		/// associated transactions is never accessible.
		/// </summary>
		public bool IsAccessibleFrom(KBObject other)
		{
			foreach (Transaction trn in AssociatedTransactions)
			{
				if (other.CanAccess(trn))
					return true;
			}
			return false;
		}
		
		public override int SignificantNameLength
		{
			get { return this.Model.GetPropertyValue<int>("TBLNAME_LEN"); }
		}

		/// <summary>
		/// Requires a leading letter or underscore, then only letters, digits or underscores. For
		/// example, "_Cust1" passes and "1Cust" fails.
		/// </summary>
		private static readonly Regex m_RegexValidateName = new Regex(@"^[_a-zA-Z][a-zA-Z0-9_]*$", RegexOptions.IgnoreCase);
		protected override Regex RegexValidateName
		{
			get { return m_RegexValidateName; }
		}

		public static Table GetWithKey(KBModel model, IList<EntityKey> primaryKey)
		{
			return CalroRaServices.Tables.GetTableWithKey(model, primaryKey);
		}

		public static IList<Table> GetWithKeyAttribute(KBModel model, EntityKey att)
		{
			return CalroRaServices.Tables.GetTablesWithKeyAttribute(model, att);		
		}

		/// <summary>
		/// Builds a new table with the same name and every attribute. It keeps only the default
		/// form of indexes whose source is not User, so user-defined indexes are left out.
		/// </summary>
		public Table GetDefault()
		{
			Table def = Table.Create(Model);
			def.Name = this.Name;
			foreach (TableAttribute att in TableStructure.Attributes)
			{
				def.TableStructure.Attributes.Add(att);
			}

			foreach (TableIndex idx in TableIndexes.Indexes)
			{
				if (idx.Index.Source != IndexSource.User)
				{
					Index defIndex = idx.Index.GetDefault();
					def.TableIndexes.AddIndex(defIndex);
				}
			}

			return def;
		}

		#region CustomInfo

		/// <summary>
		/// Clones this table through an XML round trip. It keeps the name only when it was
		/// customized, clears the customization flag, and adds the custom-info form of each index
		/// whose TryGetCustomInfo succeeds.
		/// </summary>
		public Table GetCustomInfo()
		{
			Table custom = Table.Create(Model);
			custom.DeserializeFromXml(this.SerializeToXml());

			if (HasCustomName)
			{
				custom.Name = this.Name;
			}
			else
			{
				custom.SilentResetProperty("Name");
			}

			custom.SilentResetProperty("HasCustomName");

			foreach (Index fkCustom in TableIndexes.Indexes.Select(i => i.Index))
			{
				Index fkDefault;
				if (fkCustom.TryGetCustomInfo(out fkDefault))
				{
					custom.TableIndexes.AddIndex(fkDefault);
				}
			}

			return custom;
		}

		/// <summary>
		/// Exports the default version of this table to a temporary file and imports it back into
		/// this object, replacing its content with the default. It then saves.
		/// </summary>
		public void ResetCustomInfo()
		{
			IKnowledgeManagerService kms = Jalnora.Architecture.Common.Services.Services.TryGetService<IKnowledgeManagerService>();

			string path = System.IO.Path.GetTempFileName();
			kms.Export(this.Model, Enumerable.Repeat(this.GetDefault(), 1), path, ExportOptions.SilentDefault);
			kms.ImportInObject(path, this);

			this.Save();
		}

		/// <summary>
		/// Custom info counts as present when its content differs from a freshly created empty
		/// table. The tables are distinct objects, hence CompareEvenIfDifferentObjects.
		/// </summary>
		public bool HasCustomInfo()
		{
			IComparerService s = Jalnora.Architecture.Common.Services.Services.TryGetService<IComparerService>();

			// En este caso no ignoro el nombre porque podría no ser customizado y ser válido.
			CompareObjectOptions options = CompareObjectOptions.Default;
			options.CompareEvenIfDifferentObjects = true;
			
			Table custom = this.GetCustomInfo();
			// An empty description is reset so that a blank string alone is not reported as a
			// difference from the empty table.
			if (string.IsNullOrEmpty(custom.GetPropertyValue<string>("Description")))
				custom.SilentResetProperty("Description");

			Table emptyCustom = this.EmptyCustomInfo();
			return !s.AreEqualInContent(custom, emptyCustom, options);
		}
		
		private Table EmptyCustomInfo()
		{
			return Table.Create(this.Model);
		}

		/// <summary>
		/// Regenerates and saves the name of each index found by partial name with
		/// TemporalIndexPrefix, without creating new versions. A failed save does not stop the
		/// loop. The result is true when at least one save failed, not when all succeeded.
		/// </summary>
		public static bool RenameTemporaryIndexNames(KBModel model)
		{
			bool renameFailed = false;

			IKBModelObjects<Index> entities = model.GetObjects<Index>();
			IEnumerable<Index> indexes = entities.GetByPartialName(TemporalIndexPrefix);

            foreach (Index idx in indexes)
			{
				idx.CreateIndexName();

				SavePreferences saveOptions = new SavePreferences();
				saveOptions.CreateNewVersion = false;

				try
				{
					EntityManager.Save(idx, saveOptions);
				}
				catch
				{
					renameFailed = true;
				}
			}

			return renameFailed;
		}

		#endregion

		/// <summary>
		/// Index.IgnoreDuplicateNamesInSameTable is static. It is turned on only for the base save
		/// and restored in finally, even when the save throws.
		/// </summary>
		public override void Save(KBObjectSavePreferences preferences)
		{
			bool oldIgnoreDuplicateChange = Index.IgnoreDuplicateNamesInSameTable;
			Index.IgnoreDuplicateNamesInSameTable = true;
			try
			{
				base.Save(preferences);
			}
			finally
			{
				Index.IgnoreDuplicateNamesInSameTable = oldIgnoreDuplicateChange;
			}
		}
		
		/// <summary>
		/// Devuelve el próximo id de índice a la secuencia indexId.
		/// Esto es, obtiene el id más pequeño entre los ids de los índices existentes que son mayores o iguales a indexId.
		/// Si la secuencia es vacía, devuelve 0.
		/// </summary>
		/// <param name="indexId">Un id que pertenece a un índice existente, o bien un número menor a los números de los índices existentes.</param>
		/// <returns>El menor id de índice mayor o igual a indexId.</returns>
		/// <remarks>
		/// Esta función puede utilizarse para iterar sobre los índices de una tabla, considerando que hay huecos en la secuencia de ids.
		/// La secuencia debe iniciarse con un valor de indexId menor al próximo índice deseado, por ejemplo 0, que si es un id usado no importa ya que aún no se tomó a la fecha.
		/// El valor indexId = 0 se usa cuando a la fecha no hay índices de la tabla (válidos o no).
		/// </remarks>
		public int GetNextIndexId(int indexId)
		{
			// Zero doubles as "nothing found". A smaller match replaces the current one, so the
			// minimum Id that is at least indexId wins. Example: ids {2, 5, 9} with indexId 3 give
			// 5, and indexId 10 gives 0.
			int id = 0;
			foreach (TableIndex tableIndex in this.TableIndexes.Indexes) {
				if (tableIndex.Index != null && tableIndex.Index.Id >= indexId) {
					if ((id == 0) || (tableIndex.Index.Id <= id)) 
						id = tableIndex.Index.Id;
				}
			}
				
			return id;
		}

		/// <summary>
		/// Each read returns a new read-only collection over the cached weak references.
		/// </summary>
		public IBaseCollection<Transaction> AssociatedTransactions
		{
			get
			{
				if (m_AssociatedTransactions == null)
				{
					m_AssociatedTransactions = CalroRaServices.Tables.GetAssociatedTransactions(this).Select(trn => new KBObjectWeakReference<Transaction>(trn)).ToList();
				}
				return new BaseCollection<Transaction>(m_AssociatedTransactions.Select(w_trn => w_trn.Instance)).AsReadOnly();
			}
		}

		public Transaction BestAssociatedTransaction
		{
			get
			{
				// A null result is not cached, so later reads query the service again until a
				// transaction is found.
				if (m_BestAssociatedTransaction == null)
				{
					Transaction trn = CalroRaServices.Tables.GetBestAssociatedTransaction(Model, Key);
					if (trn == null)
						return null;

					m_BestAssociatedTransaction = new KBObjectWeakReference<Transaction>(trn);
				}

				return m_BestAssociatedTransaction.Instance;
			}
		}

		#region IRelatedKBObjects Members

		/// <summary>
		/// Both returns a new read-only collection holding subordinated relations first, then
		/// superordinated ones. Any other RelationType value throws.
		/// </summary>
		public IBaseCollection<TableRelation> GetRelatedTables(RelationType type)
		{
			if (type == RelationType.Subordination)
			{
				return SubordinatedTables;
			}
			if (type == RelationType.Superordination)
			{
				return SuperordinatedTables;
			}
			if (type == RelationType.Both)
			{
				BaseCollection<TableRelation> tables = new BaseCollection<TableRelation>();
				tables.AddRange(SubordinatedTables);
				tables.AddRange(SuperordinatedTables);
				return tables.AsReadOnly();
			}
			throw new GxException(Resources.Messages.FormatUnexpectedEnum("RelationType", type));
		}

		/// <summary>
		/// Loaded once from the relations service. Callers get a read-only view of the cached
		/// collection.
		/// </summary>
		public IBaseCollection<TableRelation> SuperordinatedTables
		{
			get 
			{
				if (m_SuperordinatedTables == null)
				{
					m_SuperordinatedTables = new BaseCollection<TableRelation>(
						CalroRaServices.TableRelations.GetSuperordinated(this));
				}
				return m_SuperordinatedTables.AsReadOnly();
			}
		}

		public IBaseCollection<TableRelation> SubordinatedTables
		{
			get
			{
				if (m_SubordinatedTables == null)
				{
					m_SubordinatedTables = new BaseCollection<TableRelation>(
						CalroRaServices.TableRelations.GetSubordinated(this));
				}
				return m_SubordinatedTables.AsReadOnly();
			}
		}

		public string RelatedObjectsCategory
		{
			get { return Resources.Messages.AssociatedTransactions; }
		}

		/// <summary>
		/// Lazy iterator: AssociatedTransactions is read only when enumeration starts.
		/// </summary>
		public IEnumerable<KBObject> RelatedObjects
		{
			get
			{
				foreach (Transaction transaction in AssociatedTransactions)
				{
					yield return transaction;
				}
			}
		}
		#endregion

		#region IAttributeContainer Members


		/// <summary>
		/// Returns the attribute objects in the order the table structure lists them.
		/// </summary>
		public List<IKBObject> GetAttributes()
		{
			List<IKBObject> attributes = new List<IKBObject>();
			foreach (TableAttribute tableAttribute in TableStructure.Attributes)
			{
				attributes.Add(tableAttribute.Attribute);
			}
			return attributes;
		}

		#endregion

		/// <summary>
		/// Partial-name pattern that RenameTemporaryIndexNames uses to find indexes with temporary
		/// names.
		/// </summary>
		private const string TemporalIndexPrefix = "_I";

		public Table(KBModel model) : base(model, typeof(Table).GUID) { }
		public static Table Create(KBModel model) { return KBObject.Create<Table>(model); }
		public static Table Get(KBModel model, int id) { return model.GetObjects<Table>().Get(id); }
		public static Table Get(KBModel model, string name) { return model.GetObjects<Table>().GetByName(name).FirstOrDefault(); }
		public static EntityKey GetKey(KBModel model, string name) { return model.GetObjects<Table>().GetKeysByName(name).FirstOrDefault(); }
		public static Table Get(KBModel model, Guid guid) { return model.GetObjects<Table>().Get(guid); }
		public static IEnumerable<EntityKey> GetKeys(KBModel model) { return model.GetObjects<Table>().GetKeys(); }
		public static IEnumerable<Table> GetAll(KBModel model) { return model.GetObjects<Table>(); }
		public static IEnumerable<Table> GetAll(Module module) { return module.Model.GetObjects<Table>().GetAll(module); }
		/// <summary>
		/// Both part accessors use `as`, so they return null if the stored part has a different
		/// type.
		/// </summary>
		public TableStructurePart TableStructure { get { return Parts[PartType.TableStructure] as TableStructurePart; } }
		public TableIndexesPart TableIndexes { get { return Parts[PartType.TableIndexes] as TableIndexesPart; } }

		/// <summary>
		/// The first call starts the text as the full name plus "(" and the mode. Later calls add
		/// ", " and their mode. The closing ")" is left to the caller.
		/// </summary>
		internal static void AccessTableAgregateMode (string mode, string _fullName, ref StringBuilder _sb)
		{
			if (_sb == null)
			{
				_sb = new StringBuilder();
				_sb.Append(_fullName);
				_sb.Append("(");
			}
			else
			{
				_sb.Append(", ");
			}
			_sb.Append(mode);
		}
	}
}
