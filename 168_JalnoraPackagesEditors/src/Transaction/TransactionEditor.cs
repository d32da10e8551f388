/*
 * Edits a transaction's structure as a tree of level and attribute items in a grid, on top of the
 * StructPartEditor base. Loading builds the item tree from the structure part with
 * TrnEditorAdapter.Construct, and saving writes it back with Deconstruct once nullable and
 * redundant cell values are copied into each TransactionAttribute. Before the document is saved,
 * every changed attribute is saved on its own with its formula detached; the ones that had a
 * formula are then saved a second time with it restored. Knowledge base event handlers track
 * groups that are saved or deleted. They collect affected attributes in m_ToRefreshAtts before the
 * change and reload them afterwards, so the editor never holds stale attribute objects. Each menu
 * command is registered as an execute handler paired with a query handler that sets its text and
 * enabled state.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Properties;

using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.UIElements;
using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Common.Controls;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Editors.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Structure;

using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Location;
using System.Drawing;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Packages.Editors.Transaction.Items;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Extensibility;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Packages.Editors.Transaction.Commands;
using Jalnora.Packages.Editors.Formula;
using Jalnora.Packages.Common.Objects;

namespace Jalnora.Packages.Editors.Transaction
{
	/// <summary>
	/// Grid editor whose items are levels and attributes of the transaction held by its
	/// DocumentPart; most behaviour comes from overriding base hooks.
	/// </summary>
	public class TransactionEditor : StructPartEditor
	{
        #region components

        /// <summary>
        /// Designer container, created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        #endregion

        /// <summary>
        /// Transaction attributes whose underlying attribute must be reloaded after a group change.
        /// OnBeforeSaveDocument and OnBeforeDeleteKBObject add to it, and AfterSaveGroup reloads
        /// every entry and then clears it; duplicates are not filtered.
        /// </summary>
        private List<TransactionAttribute> m_ToRefreshAtts = new List<TransactionAttribute>();

        public TransactionEditor()
        {
            // Only creates the components container; columns, icons, editors and commands are
            // supplied later through the Define overrides.
            InitializeComponent();      
        }

        protected override void DefineSettings(StructEditorSettings settings)
        {
            // Base settings are applied first so the EditOnEnter value set below overrides
            // whatever the base chose.
            base.DefineSettings(settings);
            settings.EditOnEnter = true;
        }

        #region Definición de columnas, íconos y editores para cada item

        protected override void DefineColumns(StructEditorColumns columns)
        {
            base.DefineColumns(columns);

            // The name is required and must be unique among kindred items; the grid enforces both
            // flags, not this class.
            StructColumn colName = columns.Add("Name", Messages.MMName, true, true, 100);
            colName.IsValueRequired = true;
            colName.IsValueUniqueAmongKindred = true;

            columns.Add("Type", Messages.MMType, true, true, 80);

            columns.Add("Description", Messages.MMDescription, false, true, 100);

            columns.Add("Formula", Messages.MMFormula, false, true, 100);

            columns.Add("IsNullable", Messages.TrnColumnNullable, false, true, 10);

            columns.Add("Redundant", Messages.TrnColumnRedundant, false, false, 10);

            // Esta columna no es visible, pero nos permite saber los posibles detalles de un atributo
            StructColumn details = columns.Add("Details", "Details", false, false, 15);
            // With TabStop off, keyboard navigation skips the hidden details column.
            details.TabStop = false;

            // A throwaway attribute in the current model is built only to read property
            // descriptors; each property gets a column only if its descriptor exists, because
            // AddPropertyColumn skips unknown names.
            Genexus.Common.Objects.Attribute genAtt = Genexus.Common.Objects.Attribute.Create(UIServices.KB.CurrentModel);
            AddPropertyColumn(columns, genAtt, "HORIZONTAL_DESCRIPTION");
            AddPropertyColumn(columns, genAtt, "VERTICAL_DESCRIPTION");
            AddPropertyColumn(columns, genAtt, "ContextualTitle");
            AddPropertyColumn(columns, genAtt, "AUTONUMBER");
            AddPropertyColumn(columns, genAtt, "AUTONUMBER_START");
            AddPropertyColumn(columns, genAtt, "AUTONUMBER_STEP");
            AddPropertyColumn(columns, genAtt, "ATT_INITIAL_VALUE");

            // A temporary transaction named "TMP" and a TransactionAttribute with a null attribute
            // exist only so the IncludeInForms descriptor can be read from its Properties; neither
            // object is used after this method.
            Genexus.Common.Objects.Transaction tmpTable = new Genexus.Common.Objects.Transaction(UIServices.KB.CurrentModel);
            tmpTable.Name = "TMP";
            TransactionAttribute transAtt = new TransactionAttribute(tmpTable.Structure, (Genexus.Common.Objects.Attribute)null);
            AddPropertyColumn(columns, transAtt.Properties, "IncludeInForms");            
        }

        /// <summary>
        /// Looks up the descriptor by name and adds a column keyed by the descriptor's Name with
        /// its DisplayName as header; when the property does not exist no column is added and no
        /// error is raised.
        /// </summary>
        private void AddPropertyColumn(StructEditorColumns columns, PropertiesObject baseObject, string propName)
        {
            PropertyDescriptor pd = baseObject.GetPropertyDescriptor(propName);
            if (pd != null)
            {
                columns.Add(pd.Name, pd.DisplayName, false);            
            }
        }

        protected override void DefineIcons(StructEditorIcons icons)
        {
            // Base icons are registered first; each line below maps an ItemImage value to one
            // bitmap, and the root uses the transaction image from the common resources while all
            // others come from the UI resources.
            base.DefineIcons(icons);

            icons.Add(ItemImage.Root, Jalnora.Elderen.Common.Resources.Images.Transaction);
            icons.Add(ItemImage.Level, Jalnora.Elderen.UI.Resources.Images.StructureLevel);
            icons.Add(ItemImage.Attribute, Jalnora.Elderen.UI.Resources.Images.StructureItem);
            icons.Add(ItemImage.AttributeKey, Jalnora.Elderen.UI.Resources.Images.AttributeKey);
            icons.Add(ItemImage.AttributeSubtype, Jalnora.Elderen.UI.Resources.Images.AttributeSubtype);
            icons.Add(ItemImage.AttributeKeySubtype, Jalnora.Elderen.UI.Resources.Images.AttributeKeySubtype);
            icons.Add(ItemImage.AttributeFormula, Jalnora.Elderen.UI.Resources.Images.AttributeFormula);
            icons.Add(ItemImage.AttributeRedundant, Jalnora.Elderen.UI.Resources.Images.AttributeRedundant);
            icons.Add(ItemImage.AttributeFormulaRedundant, Jalnora.Elderen.UI.Resources.Images.AttributeFormulaRedundant);
            icons.Add(ItemImage.AttributeInferred, Jalnora.Elderen.UI.Resources.Images.AttributeInferred);
            icons.Add(ItemImage.AttributeSubtypeInferred, Jalnora.Elderen.UI.Resources.Images.AttributeSubtypeInferred);
            icons.Add(ItemImage.AttributeFormulaInferred, Jalnora.Elderen.UI.Resources.Images.AttributeFormulaInferred);
            icons.Add(ItemImage.AttributeFormulaImage, Jalnora.Elderen.UI.Resources.Images.AttributeFormulaImage);
            icons.Add(ItemImage.AttributeForeign, Jalnora.Elderen.UI.Resources.Images.AttributeForeign);
            icons.Add(ItemImage.AttributeKeyForeign, Jalnora.Elderen.UI.Resources.Images.AttributeKeyForeign);
            icons.Add(ItemImage.AttributeSubtypeForeign, Jalnora.Elderen.UI.Resources.Images.AttributeSubtypeForeign);
            icons.Add(ItemImage.AttributeKeySubtypeForeign, Jalnora.Elderen.UI.Resources.Images.AttributeKeySubtypeForeign);
            icons.Add(ItemImage.AttributeDescription, Jalnora.Elderen.UI.Resources.Images.AttributeDescription);
            icons.Add(ItemImage.AttributeKeyDescription, Jalnora.Elderen.UI.Resources.Images.AttributeKeyDescription);
            icons.Add(ItemImage.AttributeKeySubtypeDescription, Jalnora.Elderen.UI.Resources.Images.AttributeKeySubtypeDescription);
            icons.Add(ItemImage.AttributeFormulaDescription, Jalnora.Elderen.UI.Resources.Images.AttributeFormulaDescription);
            icons.Add(ItemImage.AttributeKeySubtypeForeignDescription, Jalnora.Elderen.UI.Resources.Images.AttributeKeySubtypeForeignDescription);
            icons.Add(ItemImage.AttributeInferredDescription, Jalnora.Elderen.UI.Resources.Images.AttributeInferredDescription);
            icons.Add(ItemImage.AttributeSubtypeInferredDescription, Jalnora.Elderen.UI.Resources.Images.AttributeSubtypeInferredDescription);
            icons.Add(ItemImage.AttributeForeignDescription, Jalnora.Elderen.UI.Resources.Images.AttributeForeignDescription);
            icons.Add(ItemImage.AttributeKeyForeignDescription, Jalnora.Elderen.UI.Resources.Images.AttributeKeyForeignDescription);
            icons.Add(ItemImage.AttributeSubtypeForeignDescription, Jalnora.Elderen.UI.Resources.Images.AttributeSubtypeForeignDescription);
            icons.Add(ItemImage.AttributeFormulaSubtypeInferred, Jalnora.Elderen.UI.Resources.Images.AttributeFormulaSubtypeInferred);
            icons.Add(ItemImage.AttributeImage, Jalnora.Elderen.UI.Resources.Images.AttributeImage);
        }

        protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
        {
            // Editors are keyed by item kind and column, so a cell with no entry here falls back
            // to whatever the base registered.
            base.DefineItemEditors(itemEditors);

            // Supplies attribute objects as the autocomplete options for the attribute Name cell;
            // the level Name editor below gets no provider.
            KBObjectOptionProvider<Genexus.Common.Objects.Attribute> opProvider = new KBObjectOptionProvider<Genexus.Common.Objects.Attribute>();
            itemEditors.Add(ItemKind.Attribute, "Name", new AutocompleteItemEditor<IKBObject>(this, opProvider));
            itemEditors.Add(ItemKind.Attribute, "Type", new DataTypeItemEditor(this, typeof(Genexus.Common.Objects.Attribute)));
            itemEditors.Add(ItemKind.Attribute, "Formula", new FormulaItemEditor(this));
            itemEditors.Add(ItemKind.Level, "Name", new AutocompleteItemEditor(this));
        }

        #endregion

        #region Definición de comandos

        protected override void DefineCommands(CommandDelegator commands)
        {
            // Each command key is bound to an execute delegate and a query delegate that reports
            // enabled state, visibility and text.
            base.DefineCommands(commands);

            commands.AddCommand(CommandKeys.TransactionEditor.InsertAttribute, 
                ExecuteInsertAttribute, QueryExecuteInsertAttributeAndSetText);

            commands.AddCommand(CommandKeys.TransactionEditor.InsertLevel, 
                ExecuteInsertLevel, QueryExecuteInsertLevel);

            commands.AddCommand(CommandKeys.TransactionEditor.InsertSiblingLevel, 
                ExecuteInsertSiblingLevel, QueryExecuteInsertSiblingLevel);

            commands.AddCommand(CommandKeys.TransactionEditor.ToggleKey, 
                ExecuteToggleKeySelected, QueryExecuteToggleKeySelected);

            commands.AddCommand(CommandKeys.TransactionEditor.IndentNewLevel,
                ExecuteIndentNewLevel, QueryExecuteIndentNewLevel);

            commands.AddCommand(CommandKeys.TransactionEditor.ToggleDescriptionAttribute,
                ExecuteToggleDescriptionAttribute, QueryExecuteToggleDescriptionAttribute);
            commands.AddCommand(CommandKeys.TransactionEditor.DefaultLevelDescriptionAttribute,
                ExecuteDefaultLevelDescriptionAttribute, QueryExecuteDefaultLevelDescriptionAttribute);
            commands.AddCommand(CommandKeys.TransactionEditor.ClearLevelDescriptionAttribute,
                ExecuteClearLevelDescriptionAttribute, QueryExecuteClearLevelDescriptionAttribute);

            commands.AddCommand(CommandKeys.TransactionEditor.ToggleImageAttribute,
                ExecuteToggleImageAttribute, QueryExecuteToggleImageAttribute);
            commands.AddCommand(CommandKeys.TransactionEditor.DefaultLevelImageAttribute,
                ExecuteDefaultLevelImageAttribute, QueryExecuteDefaultLevelImageAttribute);
            commands.AddCommand(CommandKeys.TransactionEditor.ClearLevelImageAttribute,
                ExecuteClearLevelImageAttribute, QueryExecuteClearLevelImageAttribute);

            commands.AddCommand(CommandKeys.TransactionEditor.CreateBCFromAttributes,
                ExecuteCreateBCFromAttributes, QuerySelectionCreateBC);

            commands.AddCommand(CommandKeys.TransactionEditor.OpenVariableType, ExecuteOpenVariableType, QueryOpenVariableType);
            commands.AddCommand(CommandKeys.TransactionEditor.OpenContainingGroup, ExecuteOpenGroup, QueryOpenGroup);

            // The three selection commands share one generic insert routine that differs only in
            // the object type offered, and they share one enable query.
            commands.AddCommand(CommandKeys.IxroRen.SelectAttributes, (data) => ExecuteSelectAndInsert<Genexus.Common.Objects.Attribute>(), QueryExecuteInsertAttributeFromObject);
            commands.AddCommand(CommandKeys.IxroRen.SelectDomains, (data) => ExecuteSelectAndInsert<Genexus.Common.Objects.Domain>(), QueryExecuteInsertAttributeFromObject);
            commands.AddCommand(CommandKeys.IxroRen.SelectObjects, (data) => ExecuteSelectAndInsert<Genexus.Common.Objects.Transaction>(), QueryExecuteInsertAttributeFromObject);
        }

        #endregion

        #region Miembros y Getters útiles

        //Getter a propiedad clave, pues hace el cast del documentPart (mucho más feliz)
        internal Genexus.Common.Objects.Transaction Transaction
        {
            // Re-read on every access; the as-cast yields null when the structure's KBObject is
            // not a transaction.
            get
            {
                return Structure.KBObject as Genexus.Common.Objects.Transaction;
            }
        }

        internal Genexus.Common.Parts.StructurePart Structure
        {
            // El DocumentPart.GetData es el StructurePart propiamente dicho.
            get
            {
                // Evaluated on each access, so it always reflects the part's current data; null
                // when that data is not a StructurePart.
                return DocumentPart.GetData() as Genexus.Common.Parts.StructurePart;
            }
        }

        #endregion

        #region Construcción de items y carga del StructurePart

        /// <summary>
        /// Factory used by the base when it needs a new item: attributes and levels get the
        /// transaction-specific item classes, and every other kind is left to the base.
        /// </summary>
        protected override StructItem CreateItem(StructItemKind kind)
        {
            if (kind == ItemKind.Attribute)
                return new AttributeItem(this);
            else if (kind == ItemKind.Level)
                return new LevelItem(this);

            return base.CreateItem(kind);
        }

        /// <summary>
        /// A new level item gets a fresh TransactionLevel bound to the current structure and
        /// reports success; other kinds are initialised by the base.
        /// </summary>
        protected override bool InitializeItemData(StructItem item)
        {
            if (item.Kind == ItemKind.Level)
            {
                TransactionLevel level = new TransactionLevel(this.Structure);
                (item as LevelItem).InitializeLevel(level);
                return true;
            }

            return base.InitializeItemData(item);
        }

        /// <summary>
        /// Called by the base when the part is (re)loaded; rebuilds the whole item tree.
        /// </summary>
        protected override void LoadFromPart()
        {
            LoadStructure(this.Structure);
        }

        private void LoadStructure(StructurePart structure)
        {
            // The adapter turns the current structure into a tree of StructItems and returns its
            // root.
            TrnEditorAdapter tree = new TrnEditorAdapter(this, this.Structure);
            StructItem root = tree.Construct();

            // When m_OpenInfoRootLevel is set, the editor is rooted at the item whose
            // SelectionObject matches it, and that item is detached from its parent so it acts as
            // the root. The field is cleared only when a match is found, so later loads show the
            // full tree; with no match the full tree is shown and the field stays set.
            if (m_OpenInfoRootLevel != null)
            {
                StructItem item = root.GetAllItems().FirstOrDefault(i => i.SelectionObject == m_OpenInfoRootLevel);
                if (item != null)
                {
                    root = item;
                    root.Parent = null;
                    m_OpenInfoRootLevel = null;
                }
            }

            // The chosen root, either the full tree or the sub-level, replaces the editor content
            // at the root position.
            InsertItem(StructPosition.Root(), root);
        }

        #endregion

        #region Actualización de los cambios

        public override void BeforeSaveDocument()
        {
            // SaveAttributes is an iterator, so ToList forces every attribute to be saved here
            // without its formula before any is saved again. The list holds only the items that
            // had a formula, and ReprocessAttributes saves them a second time with the formula in
            // place.
            var attItems = SaveAttributes(GetAllItems<AttributeItem>(ItemKind.Attribute)).ToList();
            ReprocessAttributes(attItems);
        }

        protected override void SaveToPart()
        {
            // Called by the base to write editor state back to the part.
            UpdateTransactionStructure();
        }

        /// <summary>
        /// Lazy: nothing is saved until the sequence is enumerated. Items with no attribute or with
        /// Mode.NotSet are skipped, and only the items whose attribute carried a formula are
        /// yielded back.
        /// </summary>
        private IEnumerable<AttributeItem> SaveAttributes(IEnumerable<AttributeItem> attItems)
        {
            foreach (AttributeItem att in attItems)
            {
                if (att.Attribute != null && att.Attribute.Mode != Mode.NotSet)
                {
                    Genexus.Common.Objects.Formula formula = null;
                    if (att.Attribute.Formula != null)
                    {
                        // Se saca la formula para no grabarla y que la grabe su parte correspondiente.
                        // Si queda la formula en el objeto para su grabación se genera un error en el 
                        // momento en que se quiere trabajar en una nueva versión
                        // y además sería trabajar dos veces la misma formula
                        formula = att.Attribute.Formula;
                        att.Attribute.Formula = null;
                    }

                    // At this point the attribute is saved with its Formula property set to null.
                    SaveAttribute(att.Attribute);

                    if (formula != null)
                    {
                        // Se restablece la formula para que cuando se vuelva a grabar
                        // la estructura la recupere y pueda hacer un CRUD adecuado.
                        // Un dato para tener en cuenta es que en este caso la formula
                        // es una nueva instancia a la ya asignada originalmente en el atributo
                        att.Attribute.Formula = formula;
                        // The item is yielded only after its formula is restored, so the caller
                        // sees attributes in their full state.
                        yield return att;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the nullable and redundant cells into each TransactionAttribute, then rewrites
        /// the structure from the item tree. A cell that is missing or not readable leaves the
        /// stored value unchanged.
        /// </summary>
        private void UpdateTransactionStructure()
        {
            foreach (AttributeItem att in GetAllItems<AttributeItem>(ItemKind.Attribute))
            {
                AttributeNullableCell cell1 = att.Cells.GetCell<AttributeNullableCell>("IsNullable");
                if (cell1 != null && cell1.CanRead())
                {
                    // The cell value is unboxed directly to the IsNullableValue enum, so the cell
                    // must hold that type.
                    att.TransactionAttribute.IsNullable = (TableAttribute.IsNullableValue)cell1.Value;
                }

                AttributeRedundantCell cell2 = att.Cells.GetCell<AttributeRedundantCell>("Redundant");
                if (cell2 != null && cell2.CanRead())
                {
                    att.TransactionAttribute.IsRedundant = (bool)cell2.Value;
                }
            }

            // A new adapter over the current structure writes the tree rooted at GetRootItem back
            // into it, the reverse of Construct in LoadStructure.
            TrnEditorAdapter adapter = new TrnEditorAdapter(this, this.Structure);
            adapter.Deconstruct(GetRootItem());				
        }

        /// <summary>
        /// Second save pass for attributes whose formula was detached during the first pass; items
        /// whose attribute is null are skipped.
        /// </summary>
        private void ReprocessAttributes(IList<AttributeItem> attItems)
        {
            foreach (AttributeItem att in attItems)
            {
                if (att.Attribute != null)
                    SaveAttribute(att.Attribute);
            }
        }

        /// <summary>
        /// Saves one attribute and rethrows any failure as an exception whose message is prefixed
        /// with the attribute's full name, giving text of the form "&lt;full name&gt;: &lt;error
        /// text&gt;".
        /// </summary>
        private void SaveAttribute(Genexus.Common.Objects.Attribute attribute)
        {
            try
            {
                UIServices.Objects.Save(attribute);
            }
            catch (ValidationException e)
            {
                //Esto es porque la excepción de Validation no tiene mensajes con datos sobre los objetos q intentó grabar.
                throw new GxException(attribute.GetFullName() + ": " + e.Output.ErrorText, e);
            }
            catch (Exception e)
            {
                // Only the general path logs the original and drops it as inner exception; the
                // validation path above keeps it as inner and uses the validation output text.
                ExceptionManager.LogException(e); //Así va a estar en el log.
                throw new GxException(attribute.GetFullName() + ": " + e.Message);
            }
        }

        #endregion

        #region EVENTOS

        [EventSubscription("event://KnowledgeBase/BeforeSaveDocument")]
        public void OnBeforeSaveDocument(object source, DocumentEventArgs args)
        {
            // Reacts only when another document is being saved, this editor has no unsaved
            // changes, and that document is a group.
            if (args.Document != null && !Document.Dirty && args.Document.Key != Document.Key && args.Document.Key.Type == Genexus.Common.ObjClass.Group)
            {
                //Como se va a guardar un grupo, entonces hay que refrescar los atributos que existen en la Transaction, 
                //porque se estan guardando los cambios del grupo que los contiene, luego, no son exactamente, los mismos objetos.
                foreach (Genexus.Common.Objects.Attribute att in (args.Document.Object as Genexus.Common.Objects.Group).GetAttributes())
                {
                    // Only the group's attributes that this transaction actually uses are queued
                    // for reload.
                    TransactionAttribute transAtt = Structure.GetAttribute(att);
                    if (transAtt != null)
                    {
                        m_ToRefreshAtts.Add(transAtt);
                    }
                }
            }
        }

        /// <summary>
        /// Queues the affected attributes before a group is deleted, while its attribute list is
        /// still readable; unlike the save handler, this runs whatever the editor's dirty state.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/BeforeDeleteKBObject")]
        public void OnBeforeDeleteKBObject(object source, KBObjectEventArgs args)
        {
            if (args.KBObject.Type == Genexus.Common.ObjClass.Group)
            {

                foreach (Genexus.Common.Objects.Attribute att in (args.KBObject as Genexus.Common.Objects.Group).GetAttributes())
                {
                    TransactionAttribute transAtt = Structure.GetAttribute(att);
                    if (transAtt != null)
                    {
                        m_ToRefreshAtts.Add(transAtt);
                    }
                }
            }
        }


        [EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
        public void OnAfterDeleteKBObject(object source, KBObjectEventArgs args)
        {
            // Skipped entirely while the knowledge base is importing; otherwise the queued
            // attributes are reloaded and level normalization is refreshed.
            if (!BLServices.KnowledgeManager.GetIsImporting(args.KB) && args.KBObject.Type == Genexus.Common.ObjClass.Group)
            {
                Genexus.Common.Objects.Group att = args.KBObject as Genexus.Common.Objects.Group;
                // The group that was just deleted is passed here, so its attributes and the queued
                // list are both reloaded.
                AfterSaveGroup(att);
                UpdateIcons();
            }
        }


        [EventSubscription("event://KnowledgeBase/AfterSaveDocument")]
        public void OnAfterSaveDocument(object source, DocumentEventArgs args)
        {
            // Same guard as the before-save handler: another document, and no unsaved changes
            // here.
            if (args.Document != null && !Document.Dirty && args.Document.Key != Document.Key)
            {
                // Transaction saves only refresh icons, because normalization of these levels can
                // depend on other transactions; group saves also reload attribute objects first.
                if (args.Document.Key.Type == Genexus.Common.ObjClass.Transaction || args.Document.Key.Type == Genexus.Common.ObjClass.Group)
                {
                    if (args.Document.Key.Type == Genexus.Common.ObjClass.Group)
                    {
                        Genexus.Common.Objects.Group grp = args.Document.Object as Genexus.Common.Objects.Group;
                        AfterSaveGroup(grp);
                    }
                    UpdateIcons();
                }
            }
        }

        /// <summary>
        /// Replaces stale attribute references in two passes, first the group's current attributes
        /// and then the queued ones, and finally empties the queue so entries are not reloaded
        /// twice.
        /// </summary>
        private void AfterSaveGroup(Genexus.Common.Objects.Group grp)
        {
            //Como se va a guardar un grupo, entonces hay que refrescar los atributos que existen en la Transaction, 
            //porque se estan guardando los cambios del grupo que los contiene, luego, no son exactamente, los mismos objetos.
            foreach (Genexus.Common.Objects.Attribute att in grp.GetAttributes())
            {
                TransactionAttribute transAtt = Structure.GetAttribute(att);
                if (transAtt != null)
                {
                    // Reloading by model and key gets the instance now stored in the knowledge
                    // base instead of the one the editor held.
                    transAtt.Attribute = KBObject.Get(att.Model, att.Key) as Genexus.Common.Objects.Attribute;
                }
            }

            //Actualizo los atributos que quedaron huerfanos porque fueron borrados.
            foreach(TransactionAttribute transAtt in m_ToRefreshAtts)
            {
                // The reload uses the TransactionAttribute's own model and key; the as-cast gives
                // null when the fetched object is not an attribute.
                transAtt.Attribute = KBObject.Get(transAtt.Model, transAtt.Key) as Genexus.Common.Objects.Attribute;
            }
            m_ToRefreshAtts.Clear();
        }

        private void UpdateIcons()
        {
            // BeginUpdate and EndUpdate bracket the refresh, and the try/finally makes EndUpdate
            // run even if a level throws.
            BeginUpdate();
            try
            {
                // Each level first recomputes normalization data; only levels with a matching
                // LevelItem in the tree then refresh their display.
                foreach (TransactionLevel lvl in this.Structure.GetLevels())
                {
                    lvl.AfterNormalization();
                    LevelItem item = GetItemWithData<LevelItem>(lvl);
                    if (item != null)
                        item.RefreshNormalizationInfo();
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Refreshes normalization info of every shown level after this editor's own document is
        /// saved; unlike UpdateIcons it does not call AfterNormalization first.
        /// </summary>
        protected override void OnAfterSaveDocument(DocumentEventArgs args)
        {
            BeginUpdate();
            base.OnAfterSaveDocument(args);

            try
            {
                foreach (TransactionLevel lvl in this.Structure.GetLevels())
                {
                    LevelItem levelItem = GetItemWithData<LevelItem>(lvl);
                    if (levelItem != null)
                        levelItem.RefreshNormalizationInfo();
                }                
            }
            finally
            {
                EndUpdate();
            }
        }

        #endregion

        #region Comandos Ejecutables

        #region Open

        //Nos interesa acceder al tipo de variable del atributo seleccionado (básico o superado).
        //Este comando es llamado desde TrnEditor y tendra el atributo seleccionado en el SenderContext
        //ni bien se lo llama. Ese atributo será el recibido por args (CommandData).
        private bool QueryOpenVariableType(CommandData commandData, ref CommandStatus status)
        {
            // Returns true for any attribute context so the command counts as handled; it is
            // enabled only when the attribute has a supertype or a base domain, with the supertype
            // taking precedence.
            if (commandData.Context is Genexus.Common.Objects.Attribute)
            {
                Genexus.Common.Objects.Attribute currentAtt = commandData.Context as Genexus.Common.Objects.Attribute;
                if (currentAtt != null)
                {
                    IKBObject type = (currentAtt.SuperType != null) ? (IKBObject)currentAtt.SuperType : currentAtt.DomainBasedOn;

                    if (type != null)
                    {
                        // The menu text carries the resolved type's name.
                        status.Text = Messages.FormatOpenVariableType(type.Name);
                        status.Enable();
                    }

                    return true;
                }
            }
            return false;
        }

        //Nos interesa acceder al grupo que contiene el atributo seleccionado.
        //Este comando es llamado desde TrnEditor y tendra el atributo seleccionado en el SenderContext
        //ni bien se lo llama. Ese atributo será el recibido por args (CommandData).
        private bool ExecuteOpenGroup(CommandData commandData)
        {
            if (commandData.Context is Genexus.Common.Objects.Attribute)
            {
                Genexus.Common.Objects.Attribute currentAtt = commandData.Context as Genexus.Common.Objects.Attribute;
                if (currentAtt != null)
                {
                    List<Genexus.Common.Objects.Group> list = Genexus.Common.Objects.Group.GetWithAttribute(currentAtt);
                    if (list.Count > 1)
                    {
                        using (OpenMultiDocumentDialog dlg = new OpenMultiDocumentDialog())
                        {
                            dlg.Documents = list.Cast<KBObject>().ToList();
                            dlg.ShowDialog(this);
                        }
                    }
                    else if (list.Count == 1)
                    {
                        UIServices.DocumentManager.OpenDocument(list[0], OpenDocumentOptions.ObjectVersion);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The text is set for any attribute context, but the command is enabled only when the
        /// attribute has a supertype.
        /// </summary>
        private bool QueryOpenGroup(CommandData commandData, ref CommandStatus status)
        {
            if (commandData.Context is Genexus.Common.Objects.Attribute)
            {
                status.Text = Messages.OpenGroup;
                Genexus.Common.Objects.Attribute currentAtt = commandData.Context as Genexus.Common.Objects.Attribute;
                if (currentAtt != null)
                {
                    //Si es superado, habilito el menú.
                    if (currentAtt.SuperType != null)
                    {
                        status.Enable();
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Selects the supertype or, failing that, the base domain, using the same precedence as
        /// QueryOpenVariableType; every path returns false.
        /// </summary>
        private bool ExecuteOpenVariableType(CommandData commandData)
        {
            if (commandData.Context is Genexus.Common.Objects.Attribute)
            {
                Genexus.Common.Objects.Attribute currentAtt = commandData.Context as Genexus.Common.Objects.Attribute;
                if (currentAtt != null)
                {
                    if (currentAtt.SuperType != null)
                    {
                        Selection.SetSelection(currentAtt.SuperType, null);
                    }
                    else if (currentAtt.DomainBasedOn != null)
                    {
                        Selection.SetSelection(currentAtt.DomainBasedOn, null);
                    }
                }
            }
            return false;
        }

        #endregion


        /// <summary>
        /// Right-clicking an item picks a menu of MainPackage: "TrnContextRoot" for the root,
        /// otherwise "TrnContext" followed by the kind's string form, or nothing appended when Kind
        /// is null. Clicking empty space falls back to the base.
        /// </summary>
        protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
        {
            if (args.ClickedItem != null)
            {
                packageId = typeof(MainPackage).GUID;

                if (args.ClickedItem.IsRoot())
                    menuId = "TrnContextRoot";
                else
                    menuId = "TrnContext" + args.ClickedItem.Kind?.ToString();

                return true;
            }
            return base.GetContextMenu(args, out packageId, out menuId);
        }

        //Para que se pueda llamar desde los formula editors.
        internal void InternalOnAfterInsertItem(AttributeItem item)
        {
            // Calls the base handler directly, so the attribute defaults applied by this class's
            // override below are not run for items inserted this way.
            base.OnAfterInsertItem(new StructItemEventArgs(item));
        }

        /// <summary>
        /// After an attribute is inserted, it copies redundant and nullable flags from the level
        /// table's matching attribute, marks foreign or inferred class, and lets a non-root level
        /// react to its first member.
        /// </summary>
        protected override void OnAfterInsertItem(StructItemEventArgs args)
        {
            base.OnAfterInsertItem(args);

            /* Cuando se inserta un atributo con el comando, se setean algunos valores, 
            * tomando como ejemplos alguinas propiedades de atributos existentes de los niveles. */
            if (args.Item.Kind == ItemKind.Attribute)
            {
                AttributeItem item = (AttributeItem)args.Item;
                LevelItem lvl = args.Item.Parent as LevelItem;
                TransactionLevel level = lvl.Data as TransactionLevel;
                // Levels without an associated table keep the item's default flags.
                if (level != null && level.AssociatedTable != null)
                {
                    TableAttribute atLevel = level.AssociatedTable.TableStructure.GetAttribute(item.Attribute);
                    if (atLevel != null)
                    {
                        item.IsRedundant = atLevel.IsRedundant;
                        item.IsNullable = atLevel.IsNullable;
                    }
                }

                // Class flags are set only for attributes not in edit mode that some table
                // references, and never for key items.
                if (item.Attribute.Mode != Mode.Edit && item.Attribute.IsReferencedByTable())
                {
                    if (!item.IsKey && item.Attribute.Class == Genexus.Common.AttributeClass.Foreign)
                    {
                        item.IsForeignKey = true;
                    }

                    if (!item.IsKey && item.Attribute.Class == Genexus.Common.AttributeClass.Inferred)
                    {
                        item.IsInferred = true;
                    }
                }

                // A non-null parent means the level is not the root; a count of one means the item
                // just inserted is the level's only member.
                if (lvl.Parent != null && lvl.Items.Count == 1)
                {
                    lvl.AfterInsertFirstMember(args.Item as AttributeItem);
                }
            }
        }

        #region En la selección de un item del Editor guardo la selección como punto actual.

        public override IPosition CurrentPosition
        {
            get
            {
                return base.CurrentPosition;
            }
            set
            {
                // A StructurePosition is resolved to the item bound to its data and selected; any
                // other position, or one with no matching item, goes to the base.
                if (value is StructurePosition)
                {
                    StructItem item = GetItemWithData<StructItem>(((StructurePosition)value).Item);
                    if (item != null)
                    {
                        SelectItem(item);
                        return;
                    }
                }
                base.CurrentPosition = value;
            }
        }

        #endregion

        // Chequea que no haya agregado previamente el atributo. La comparación es case insensitive.
        private bool IsAttributePresent(string attName)
        {
            // Scans every attribute item in the whole tree, not just one level; names compare
            // case-insensitively with the invariant culture, so "CustomerId" matches "customerid".
            // Items without an attribute are ignored.
            foreach (AttributeItem att in GetRootItem().GetAllItems(ItemKind.Attribute))
            {
                if (att.Attribute != null && string.Compare(att.Attribute.Name, attName, true, CultureInfo.InvariantCulture) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        private bool ExecuteSelectAndInsert<TKBObject>() where TKBObject : KBObject
        {
            // Create is offered only when the generic type's GUID equals the domain class
            // identifier, so only the domain selector can create new objects.
            SelectObjectOptions options = new SelectObjectOptions()
            {
                OptionsNameIdentifier = "TransactionEditor",
                SupportCreateAction = typeof(TKBObject).GUID == Genexus.Common.ObjClass.Domain,
            };
            options.ObjectTypes.Add(KBObjectDescriptor.Get<TKBObject>());

            // Selected objects are expanded to attributes and domains and inserted at the current
            // item, the same path drag and drop uses.
            return base.ExecuteInsertObjects(options, (objects) => DropAttributesAndDomains(CurrentItem, AttributesAndDomainsOf(objects)));
        }
        #region Insert Attributes

        private bool ExecuteInsertAttribute(CommandData commandData)
        {
            // Delegates to the base; the boolean argument is the one the base defines for
            // attribute insertion.
            return base.ExecuteInsertKind(ItemKind.Attribute, true);
        }

        private bool QueryExecuteInsertAttributeAndSetText(CommandData commandData, ref CommandStatus status)
        {
            // QueryExecuteInsertAttribute always returns true, so the text is always set here.
            if (QueryExecuteInsertAttribute(commandData, ref status))
            {
                status.Text = Messages.MMInsertAttribute;
                return true;
            }

            return false;
        }

        private bool QueryExecuteInsertAttribute(CommandData commandData, ref CommandStatus status)
        {
            // Always reports the command as handled; only the enabled state varies.
            status.Enable(CanExecuteInsertKind(ItemKind.Attribute));
            return true;
        }

        private bool QueryExecuteInsertAttributeFromObject(CommandData commandData, ref CommandStatus status)
        {
            this.QueryExecuteInsertAttribute(commandData, ref status);
            // When inserting attributes is not allowed here, the base text-insert query decides
            // the status instead; the result is always true.
            if (status.State != CommandState.Enabled)
            {
                this.QueryExecuteInsertText(commandData, ref status);
            }

            return true;
        }

        #endregion

        #region Insert Level

        private bool ExecuteInsertLevel(CommandData commandData)
        {
            // Only a successful level insertion is followed by the base's default insertion step.
            if (base.ExecuteInsertKind(ItemKind.Level, false))
            {
                base.ExecuteInsertDefault();
                return true;
            }
            return false;
        }

        private bool QueryExecuteInsertLevel(CommandData commandData, ref CommandStatus status)
        {
            status.Text = Messages.MMInsertLevel;
            status.Enable(CanExecuteInsertKind(ItemKind.Level));
            return true;
        }

        #endregion

        #region Insert Sibling Level

        private bool ExecuteInsertSiblingLevel(CommandData commandData)
        {
            // The target level is the current item if it is a level, otherwise the parent of a
            // current attribute; the new level goes after it, so both share a parent.
            if (CurrentItem != null)
            {
                StructItem current = null;
                if (CurrentItem.Kind == ItemKind.Level)
                {
                    current = CurrentItem;
                }
                else if (CurrentItem.Kind == ItemKind.Attribute && CurrentItem.Parent != null) // Atributo
                {
                    //Verifica que el current sea un nivel.
                    current = CurrentItem.Parent;
                }

                // The root level has no parent, so no sibling can be added next to it.
                if (current.Kind == ItemKind.Level && current.Parent != null)
                {
                    // Hace falta posicionar el nivel despues del seleccionado para que
                    // mantenga el mismo parent.
                    if (base.ExecuteInsertKind(ItemKind.Level, StructPosition.After(current), false))
                    {
                        base.ExecuteInsertDefault();
                        return true;
                    }
                }
            }
            return false;
        }

        private bool QueryExecuteInsertSiblingLevel(CommandData commandData, ref CommandStatus status)
        {
            status.Text = Messages.MMInsertSiblingLevel;

            // The root cannot have siblings. For example, an attribute whose parent is the root
            // has Parent.Parent null, so the command stays disabled; a single level or attribute
            // below a non-root level enables it.
            bool enable = CanExecuteInsertKind(ItemKind.Level)
                       && GetSelectedItems().Count == 1
                       && CurrentItem != null
                       && CurrentItem.Parent != null
                       && (CurrentItem.Kind == ItemKind.Level ||
                           (CurrentItem.Kind == ItemKind.Attribute && CurrentItem.Parent.Parent != null));

            status.Enable(enable);
            return true;
        }

        #endregion

        //Cuando se inserta un atributo a mano y se hace contra la raiz el comando InsertAttributeAction le pasa a la raiz como Item
        //por lo tanto, esta tiene que setear el atributo que sera Key
        protected override void OnBeforeInsertItem(StructItemCancelableEventArgs args)
        {
            // Runs before the base handler, so anything the base does with the item already sees
            // IsKey set.
            if (args.Item.Kind == ItemKind.Attribute)
            {
                if (args.Position.GetParent() != null && args.Position.GetParent().Items.Count == 0) //Si es el primer item del padre, se marca la key
                {
                    ((args.Item as AttributeItem)).IsKey = true;
                }
            }
            base.OnBeforeInsertItem(args);
        }

        #region Toggle Key

        private bool ExecuteToggleKeySelected(CommandData commandData)
        {
            // The operation filters the selection with CanToggleKey and runs ExecuteToggleKey on
            // each item that passes.
            EditorOperation operation = new EditorOperation(Messages.MMToggleKey, CanToggleKey, ExecuteToggleKey);
            return ExecuteOperationSelectedItems(operation);
        }

        private bool QueryExecuteToggleKeySelected(CommandData commandData, ref CommandStatus status)
        {
            // Enabled when at least one selected item passes the filter, even if others do not.
            status.Enable(GetSelectedItems(CanToggleKey).Count > 0);
            return true;
        }

        private bool ExecuteToggleKey(StructItem item)
        {
            // Each toggle goes through ExecuteCommand as a CmdToggleKey instead of setting IsKey
            // directly.
            return ExecuteCommand(new CmdToggleKey(item as AttributeItem));
        }

        private bool CanToggleKey(StructItem item)
        {
            // Formula attributes can never be toggled to or from key.
            return item is AttributeItem && !(item as AttributeItem).IsFormula;
        }

        #endregion Toggle Key

        #region Toggle Description Attribute

        private bool ExecuteToggleDescriptionAttribute(CommandData commandData)
        {
            // Needs exactly one selected attribute item; otherwise nothing runs and false is
            // returned.
            AttributeItem item = GetSingleSelectedItem<AttributeItem>();
            if (item != null)
                return ExecuteCommand(CmdSetDescriptionAttribute.Toggle(item));
            return false;
        }

        private bool ExecuteDefaultLevelDescriptionAttribute(CommandData commandData)
        {
            // The two level commands below take a single selected level and set the default or
            // clear the description attribute.
            LevelItem item = GetSingleSelectedItem<LevelItem>();
            if (item != null)
                return ExecuteCommand(CmdSetDescriptionAttribute.SetDefault(item));
            return false;
        }

        private bool ExecuteClearLevelDescriptionAttribute(CommandData commandData)
        {
            LevelItem item = GetSingleSelectedItem<LevelItem>();
            if (item != null)
                return ExecuteCommand(CmdSetDescriptionAttribute.Clear(item));
            return false;
        }

        private bool QueryExecuteToggleDescriptionAttribute(CommandData commandData, ref CommandStatus status)
        {
            status.Enable(GetSingleSelectedItem<AttributeItem>() != null);
            return true;
        }

        private bool QueryExecuteDefaultLevelDescriptionAttribute(CommandData commandData, ref CommandStatus status)
        {
            LevelItem item = GetSingleSelectedItem<LevelItem>();
            // Enabled only when the level does not already use the default description attribute.
            status.Enable(item != null && !item.IsDescriptionAttributeDefault);
            return true;
        }

        private bool QueryExecuteClearLevelDescriptionAttribute(CommandData commandData, ref CommandStatus status)
        {
            LevelItem item = GetSingleSelectedItem<LevelItem>();
            // Clearing is offered only when a description attribute is set.
            status.Enable(item != null && item.DescriptionAttribute != null);
            return true;
        }

        #endregion Toggle Description Attribute

        #region Toggle Image Attribute

        private bool ExecuteToggleImageAttribute(CommandData commandData)
        {
            // Same single-selection rule as the description toggle, using the image-attribute
            // command.
            AttributeItem item = GetSingleSelectedItem<AttributeItem>();
            if (item != null)
                return ExecuteCommand(CmdSetImageAttribute.Toggle(item));
            return false;
        }


        ///<summary>
        /// Nuevo command para generar una business component de los atributos seleccionados.
        ///</summary>
        ///<param name="commandData">Sender y parámetros del menú</param>
        ///<returns>true si se corrió el comando con éxito</returns>
        private bool ExecuteCreateBCFromAttributes(CommandData commandData)
        {
            List<StructItem> selectedItems = GetSelectedItems();
            Genexus.Common.Objects.Transaction bc = Genexus.Common.Objects.Transaction.Create(Transaction.Model);
            bool first = true;
            foreach (StructItem item in selectedItems)
            {
                AttributeItem attItem = item as AttributeItem;
                if (attItem != null)
                {
                    if (first)
                    {
                        string bcKeyName = Format.GetNameRoot(attItem.Attribute.Name);
                        bc.Name = bcKeyName;
                    }
                    TransactionAttribute transAtt = new TransactionAttribute(bc.Structure, attItem.Attribute);
                    transAtt.IsKey = first;
                    first = false;
                    bc.Structure.Root.AddAttribute(transAtt);
                }
            }

            // The new transaction is only handed to the document manager to open here.
            UIServices.DocumentManager.OpenDocument(bc, OpenDocumentOptions.CurrentVersion);
            return true;
        }

        private bool ExecuteDefaultLevelImageAttribute(CommandData commandData)
        {
            LevelItem item = GetSingleSelectedItem<LevelItem>();
            if (item != null)
                return ExecuteCommand(CmdSetImageAttribute.SetDefault(item));
            return false;
        }

        private bool ExecuteClearLevelImageAttribute(CommandData commandData)
        {
            LevelItem item = GetSingleSelectedItem<LevelItem>();
            if (item != null)
                return ExecuteCommand(CmdSetImageAttribute.Clear(item));
            return false;
        }

        private bool QueryExecuteToggleImageAttribute(CommandData commandData, ref CommandStatus status)
        {
            AttributeItem item = GetSingleSelectedItem<AttributeItem>();
            // Only a single selected attribute of BLOB type can be toggled as image attribute.
            status.Enable(item != null && item.Attribute != null && item.Attribute.Type == Genexus.Common.eDBType.BLOB);
            return true;
        }

        private bool QueryExecuteDefaultLevelImageAttribute(CommandData commandData, ref CommandStatus status)
        {
            LevelItem item = GetSingleSelectedItem<LevelItem>();
            // Enabled unless the level already uses its default image attribute.
            status.Enable(item != null && !item.IsImageAttributeDefault);
            return true;
        }

        private bool QueryExecuteClearLevelImageAttribute(CommandData commandData, ref CommandStatus status)
        {
            LevelItem item = GetSingleSelectedItem<LevelItem>();
            status.Enable(item != null && item.ImageAttribute != null);
            return true;
        }

        #endregion Toggle Image Attribute

        /// <summary>
        /// Controls visibility, not enablement: hidden as soon as any selected item is not an
        /// attribute, visible otherwise, which includes an empty selection.
        /// </summary>
        private bool QuerySelectionCreateBC(CommandData commandData, ref CommandStatus status)
        {
            foreach (StructItem item in GetSelectedItems())
            {
                if (!(item is AttributeItem))
                {
                    status.Visible(false);
                    return true;
                }
            }

            status.Visible(true);
            return true;
        }
        #region Indent New Level

        private bool ExecuteIndentNewLevel(CommandData commandData)
        {
            // Indenting is the base behaviour; CreateParentFor below makes the new parent a level.
            return base.ExecuteIndentSelected(commandData);
        }

        private bool QueryExecuteIndentNewLevel(CommandData commandData, ref CommandStatus status)
        {
            return base.QueryExecuteIndentSelected(commandData, ref status);
        }

        #endregion

        //Indent crea un parent de tipo level
        protected override StructItem CreateParentFor(StructItem item, ref StructPosition newPosition)
        {
            return base.CreateItem(ItemKind.Level, true);
        }

        #region Attribute Key

        /// <summary>
        /// Only the item currently being inserted becomes key, and only when its depth grew;
        /// repositioning existing attributes leaves their key flag alone.
        /// </summary>
        protected override void OnAfterRepositionItem(StructItemRepositionEventArgs args)
        {
            //Al indentar (profundizar en la jerarquía) un atributo se hace key.
            //pero no se cuando hacer esto en el indent sino a posteriori cuando se ha hecho el indent "realmente"
            //porque puede fallar, no se puede en el nivel raiz,...
            if (args.Item is AttributeItem && args.Item == Flags.EditingInsertedItem
                && args.NewPosition.GetDepth() > args.OldPosition.GetDepth())
            {
                (args.Item as AttributeItem).IsKey = true;
            }
        }

        #endregion

        #region Drag/Drop/Copy/Paste de atributos de o hacia "afuera"

        protected override StructItemKind GetDraggedDataKind(IDataObject data)
        {
            // Attributes, domains and transactions all drop as attribute items, because
            // transactions and domains are converted to attributes on drop.
            if (UIServices.DragAndDrop.HasObjects(data, Genexus.Common.ObjClass.Attribute, Genexus.Common.ObjClass.Domain, Genexus.Common.ObjClass.Transaction))
                return ItemKind.Attribute;

            return base.GetDraggedDataKind(data);
        }

        protected override bool DropData(StructItem dropOver, IDataObject data)
        {
            // The base gets the first chance, for example for items moved inside the editor; only
            // unhandled data is read as knowledge base objects.
            if (base.DropData(dropOver, data))
                return true;

            return InsertObjects(dropOver, UIServices.DragAndDrop.GetObjects(data), "Drop Attributes");
        }

        /// <summary>
        /// Dropping on nothing targets the root. When no attribute or domain results, false is
        /// returned before any macro is opened. Otherwise every insertion runs inside one named
        /// macro, and EndUpdateAndMacroCommand runs even on failure.
        /// </summary>
        private bool InsertObjects(StructItem dropOver, System.Collections.IEnumerable objects, string macroName)
        {
            if (dropOver == null)
                dropOver = GetRootItem();

            List<KBObject> list = AttributesAndDomainsOf(objects).ToList();

            if (list.Count == 0)
                return false;

            BeginUpdateAndMacroCommand(macroName);
            try
            {
                DropAttributesAndDomains(dropOver, list);
                return true;
            }
            finally
            {
                EndUpdateAndMacroCommand();
            }
        }

        /// <summary>
        /// Lazy filter: attributes and domains pass through unchanged, a transaction is replaced by
        /// the attributes of its root level only, so nested levels are not included, and any other
        /// object is dropped.
        /// </summary>
        private IEnumerable<KBObject> AttributesAndDomainsOf(System.Collections.IEnumerable objects)
        {
            //Unboxing obligatorio, porque no pasa conversion implicita.
            foreach (object o in objects)
            {
                if (o is Genexus.Common.Objects.Attribute)
                {
                    yield return (Genexus.Common.Objects.Attribute)o;
                }

                if (o is Genexus.Common.Objects.Domain)
                {
                    yield return (Genexus.Common.Objects.Domain)o;
                }

                if (o is Genexus.Common.Objects.Transaction)
                {
                    Genexus.Common.Objects.Transaction trn = (Genexus.Common.Objects.Transaction)o;
                    if (trn != null)
                    {
                        TransactionLevel level = trn.Structure.Root;

                        // En lugar de agregar la transaccion en si, agrego lo que se supone que el usuario
                        // realmente quiere, que son sus atributos.
                        foreach (TransactionAttribute att in level.Attributes)
                        {
                            yield return att.Attribute;
                        }
                    }
                }
            }
        }

        private void DropAttributesAndDomains(StructItem dropOver, IEnumerable<KBObject> items)
        {
            // Computed once per call from the first domain and reused for all later domains.
            string domainKeyName = null;

            // The insert point starts at the drop target and advances only when that target is an
            // attribute. Dropping on an attribute thus chains each new item after the previous one
            // and keeps the incoming order; dropping on a level inserts each one at the level's
            // own insert position.
            StructItem previousItem = dropOver;
            foreach (KBObject o in items)
            {
                StructCommand c = null;
                if (o is Genexus.Common.Objects.Attribute)
                {
                    // Attributes already anywhere in the tree are skipped by name, and this
                    // includes ones inserted earlier in the same loop, so a repeated attribute is
                    // added once.
                    if (!IsAttributePresent(o.Name))
                    {
                        c = new CmdAddAttribute(previousItem.GetInsertPositionFor(ItemKind.Attribute), (Genexus.Common.Objects.Attribute)o);
                    }
                }
                else if (o is Genexus.Common.Objects.Domain)
                {
                    if (domainKeyName == null)
                    {
                        LevelItem lvItem = dropOver as LevelItem;
                        if (lvItem == null)
                            lvItem = dropOver.Parent as LevelItem;
                        if (lvItem != null)
                            domainKeyName = lvItem.Level.Name.Length < 3 ? lvItem.Level.Name : lvItem.Level.Name.Substring(0, 3);
                        else
                            domainKeyName = (Transaction.Name.Length < 3 ? Transaction.Name : Transaction.Name.Substring(0, 3));
                    }

                    // Domains are never checked for duplicates; each one creates a new attribute
                    // named prefix plus domain name, based on the domain's key.
                    c = new CmdAddAttributeBasedOn(previousItem.GetInsertPositionFor(ItemKind.Attribute), domainKeyName + o.Name, o.Key);
                }

                if (c != null)
                {
                    ExecuteCommand(c);

                    if (previousItem.Kind == ItemKind.Attribute)
                    {
                        // The first affected item of the executed command becomes the anchor for
                        // the next insertion.
                        if (c.ItemsAffected().Count > 0)
                        {
                            previousItem = c.ItemsAffected().First();
                        }
                    }
                }
            }
        }
        protected override bool ExecutePaste(CommandData commandData)
        {
            // Pastes clipboard objects at the current item through the same path as drops, as a
            // macro named "Paste Attributes".
            return UIServices.Clipboard.HasObjects() && InsertObjects(CurrentItem, UIServices.Clipboard.GetObjects(), "Paste Attributes");
        }

        protected override bool QueryExecutePaste(CommandData commandData, ref CommandStatus status)
        {
            // While a cell is being edited the command is reported as not handled, so the editor's
            // normal paste handling applies.
            if (IsEditing())
                return false;

            // Enabled only when the clipboard holds attributes or transactions.
            status.Enable(UIServices.Clipboard.HasObjects(Genexus.Common.ObjClass.Attribute, Genexus.Common.ObjClass.Transaction));
            return true;
        }

        #endregion

        /// <summary>
        /// Collects the underlying attribute of every attribute item whose data is a
        /// TransactionAttribute, in tree order; items with other data are skipped.
        /// </summary>
        internal Genexus.Common.Collections.AttributeCollection GetAllAttributes()
        {
            Genexus.Common.Collections.AttributeCollection attributes = new Genexus.Common.Collections.AttributeCollection();

            foreach (StructItem item in GetAllItems(ItemKind.Attribute))
            {
                TransactionAttribute att = item.Data as TransactionAttribute;

                if (att != null)
                {
                    attributes.Add(att.Attribute);
                }
            }
            return attributes;
        }

        protected override bool GetCellTooltip(StructItem item, StructCell cell, ref string title, ref string text)
        {
            // The details tooltip shows for attribute items with an attribute, titled with the
            // item text and filled from the cell's information.
            if (item is AttributeItem && ((AttributeItem)item).Attribute != null && cell is AttributeDetailsCell)
            {
                title = item.Text;
                text = (cell as AttributeDetailsCell).GetInformation();
                return true;
            }

            if (cell is AttributeTypeCell)
            {
                // Type cells build their own title and text; their return value decides whether a
                // tooltip shows.
                return ((AttributeTypeCell)cell).GetTypeDetails(ref title, ref text);
            }

            // Any other cell uses the base tooltip.
            return base.GetCellTooltip(item, cell, ref title, ref text);
        }

        #region IDisposable Miembros

        /// <summary>
        /// Standard dispose pattern: the components container is released only on explicit
        /// disposal, then the base disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #endregion
           
        /// <summary>
        /// Creates the container that Dispose releases; no controls are added to it here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

    #endregion
}
