/*
 * Shows an external object's structure part as an editable tree of generic types, properties,
 * methods with their parameters, and events, with columns for name, type, collection flag and
 * description. LoadFromPart builds the whole tree from the EXOStructurePart through
 * ExternalObjectEditorAdapter.Construct, and SaveToPart passes the root back to the adapter's
 * Deconstruct. Between those two calls, the insert, reposition and delete hooks copy each tree
 * edit into the part's lists (ExternalGenericTypes, ExternalProperties, ExternalMethods,
 * ExternalEvents, or a method's parameters), so list order follows tree order. The insert commands
 * go through the base CanExecuteInsertKind/ExecuteInsertKind pair, which relies on CreateItem here
 * for the new item and its data.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Properties;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Help;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CodeGenerator;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Packages.Editors.ExternalObject.Items;
using Jalnora.Common.Collections;
using Jalnora.Common.Messages;
using Jalnora.Architecture.Language.Languages;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.CodeViewer;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Interfaces;
using Jalnora.Architecture.UI.Framework.Enums;
using Jalnora.Architecture.UI.Framework.DocumentCompare;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Architecture.Language;
using Jalnora.Common.Properties;
using Jalnora.Editors.Common;
using Jalnora.Elderen.Common.Helpers.RenameReferences;

namespace Jalnora.Packages.Editors.ExternalObject
{
    public class ExternalObjectStructureEditor : StructPartEditor
    {
        /// <summary>
        /// The object that owns the structure part; because of the `as` cast, this is null when
        /// KBObject is not an ExternalObject.
        /// </summary>
        internal Jalnora.Elderen.Common.Objects.ExternalObject ExternalObject
        {
            get { return Structure.KBObject as Jalnora.Elderen.Common.Objects.ExternalObject; }
        }

        /// <summary>
        /// Read again from DocumentPart on every access rather than cached; it is null when the
        /// part data is not an EXOStructurePart.
        /// </summary>
        internal EXOStructurePart Structure
        {
            get
            {
                return DocumentPart.GetData() as EXOStructurePart;
            }
        }

        /// <summary>
        /// Stays false unless Initialize finds the HideMembers flag.
        /// </summary>
        private bool m_HideMembers = false;
        public bool HideMembers
        {
            get { return m_HideMembers; }
        }

        public override void Initialize(OpenInformation info)
        {
            base.Initialize(info);
            // Only the presence of the key counts, and its value is never read; a null info or
            // null Flags leaves members shown.
            m_HideMembers = info != null && info.Flags != null && info.Flags.ContainsKey("HideMembers");
        }

        protected override void DefineCommands(CommandDelegator commands)
        {
            // The base commands are registered first, then five insert commands, each pairing an
            // execute handler with its enabled-state query.
            base.DefineCommands(commands);

            commands.AddCommand(CommandKeys.TransactionEditor.InsertGenericType, ExecuteInsertGenericType, QueryEnabledInsertGenericType);
            commands.AddCommand(CommandKeys.TransactionEditor.InsertProperty, ExecuteInsertProperty, QueryEnabledInsertProperty);
            commands.AddCommand(CommandKeys.TransactionEditor.InsertMethod, ExecuteInsertMethod, QueryEnabledInsertMethod);
            commands.AddCommand(CommandKeys.TransactionEditor.InsertEvent, ExecuteInsertEvent, QueryEnabledInsertEvent);
            commands.AddCommand(CommandKeys.TransactionEditor.InsertParameter, ExecuteInsertParameter, QueryEnabledInsertParameter);
        }

        #region Commands
        /// <summary>
        /// The enabled state comes entirely from the base CanExecuteInsertKind for the matching
        /// ItemKind; the same pattern repeats for the event, method, property and generic-type
        /// handlers below.
        /// </summary>
        private bool QueryEnabledInsertParameter(CommandData cmdData, ref CommandStatus status)
        {
            status.Enable(CanExecuteInsertKind(ItemKind.Parameter));
            return true;
        }

        private bool ExecuteInsertParameter(CommandData cmdData)
        {
            return ExecuteInsertKind(ItemKind.Parameter);
        }

        private bool QueryEnabledInsertEvent(CommandData cmdData, ref CommandStatus status)
        {
            status.Enable(CanExecuteInsertKind(ItemKind.Event));
            return true;
        }

        private bool ExecuteInsertEvent(CommandData cmdData)
        {
            return ExecuteInsertKind(ItemKind.Event);
        }

        private bool QueryEnabledInsertMethod(CommandData cmdData, ref CommandStatus status)
        {
            status.Enable(CanExecuteInsertKind(ItemKind.Method));
            return true;
        }

        private bool ExecuteInsertMethod(CommandData cmdData)
        {
            return ExecuteInsertKind(ItemKind.Method);
        }

        private bool QueryEnabledInsertProperty(CommandData cmdData, ref CommandStatus status)
        {
            status.Enable(CanExecuteInsertKind(ItemKind.Property));
            return true;
        }

        /// <summary>
        /// Returns true whatever ExecuteInsertKind reports; the generic-type handler does the same,
        /// while the parameter, event and method handlers pass the result through.
        /// </summary>
        private bool ExecuteInsertProperty(CommandData cmdData)
        {
            ExecuteInsertKind(ItemKind.Property);
            return true;
        }

        private bool QueryEnabledInsertGenericType(CommandData cmdData, ref CommandStatus status)
        {
            status.Enable(CanExecuteInsertKind(ItemKind.GenericType));
            return true;
        }

        private bool ExecuteInsertGenericType(CommandData cmdData)
        {
            ExecuteInsertKind(ItemKind.GenericType);
            return true;
        }
        #endregion

        /// <summary>
        /// The keys ExoItemType and ExoItemIsCollection are matched by name in
        /// ExternalObjectItem.CreateCell, and ExoItemType is the column the type item editors
        /// attach to, so renaming a key here breaks those links.
        /// </summary>
        protected override void DefineColumns(StructEditorColumns columns)
        {
            base.DefineColumns(columns);
            // The name column is the only one that requires a value.
            columns.Add("IntName", Messages.MMStructure, true, true, 300).IsValueRequired = true;
            columns.Add("ExoItemType", Messages.MMType, true, true, 60);
            columns.Add("ExoItemIsCollection", Messages.MMIsCollection, true, false, 30);
            columns.Add("ExoItemDesc", Messages.MMDescription, true, true, 100);
        }

        /// <summary>
        /// Any clicked item picks a menu from MainPackage: the root gets ExternalObjectRoot, and
        /// every other item gets ExternalObject followed by its kind as text, so a kind whose text
        /// is Method gives ExternalObjectMethod.
        /// </summary>
        protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
        {
            if (args.ClickedItem != null)
            {
                packageId = typeof(MainPackage).GUID;
                if (args.ClickedItem.IsRoot())
                    menuId = "ExternalObjectRoot";
                else
                    menuId = "ExternalObject" + args.ClickedItem.Kind;
                return true;
            }

            // Reached only when no item was clicked, and then the base editor chooses the menu.
            return base.GetContextMenu(args, out packageId, out menuId);
        }

        /// <summary>
        /// Each group node and its member items share an image; parameters have a single entry
        /// because they sit under their method rather than under a group.
        /// </summary>
        protected override void DefineIcons(StructEditorIcons icons)
        {
            base.DefineIcons(icons);

            icons.Add(ItemImage.Root, Jalnora.Elderen.Common.Resources.Images.ExternalObject);
            icons.Add(ItemImage.GenericTypes, Jalnora.Elderen.UI.Resources.Images.Domain);
            icons.Add(ItemImage.GenericType, Jalnora.Elderen.UI.Resources.Images.Domain);
            icons.Add(ItemImage.Properties, Jalnora.Elderen.UI.Resources.Images.Property);
            icons.Add(ItemImage.Property, Jalnora.Elderen.UI.Resources.Images.Property);
            icons.Add(ItemImage.Methods, Jalnora.Elderen.UI.Resources.Images.Method);
            icons.Add(ItemImage.Method, Jalnora.Elderen.UI.Resources.Images.Method);
            icons.Add(ItemImage.Parameter, Jalnora.Elderen.UI.Resources.Images.Pattern_Parameter);
            icons.Add(ItemImage.Events, Jalnora.Elderen.UI.Resources.Images.Event);
            icons.Add(ItemImage.Event, Jalnora.Elderen.UI.Resources.Images.Event);
        }

        /// <summary>
        /// Every member kind gets the same item editor on the type column; the type passed in
        /// decides whether declared generic types appear in its list.
        /// </summary>
        protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
        {
            base.DefineItemEditors(itemEditors);

            itemEditors.Add(ItemKind.GenericType, "ExoItemType", new DataTypeEXOItemEditor(this, typeof(ExternalObjectGenericType)));
            itemEditors.Add(ItemKind.Property, "ExoItemType", new DataTypeEXOItemEditor(this, typeof(ExternalObjectProperty)));
            itemEditors.Add(ItemKind.Method, "ExoItemType", new DataTypeEXOItemEditor(this, typeof(ExternalObjectMethod)));
            itemEditors.Add(ItemKind.Parameter, "ExoItemType", new DataTypeEXOItemEditor(this, typeof(ExternalObjectParameter)));
            itemEditors.Add(ItemKind.Event, "ExoItemType", new DataTypeEXOItemEditor(this, typeof(ExternalObjectEvent)));
        }

        /// <summary>
        /// Type picker for the type column. For generic-type rows it turns off domains and adds no
        /// generic types; for every other kind it appends the structure's generic types after the
        /// base entries.
        /// </summary>
        public class DataTypeEXOItemEditor : DataTypeItemEditor
        {
            private readonly bool m_AddGenericTypes;
            public DataTypeEXOItemEditor(StructEditor editor, Type objType)
                : base(editor, objType)
            {
                // False only for ExternalObjectGenericType, so a generic type's own combo never
                // offers generic types.
                m_AddGenericTypes = objType != typeof(ExternalObjectGenericType);
                if (!m_AddGenericTypes)
                    UseDomains = false;
            }

            protected override void CustomizeCombobox(DevExpress.XtraEditors.Repository.RepositoryItemComboBox combo)
            {
                // BeginUpdate and EndUpdate wrap both the base fill and the added entries, so the
                // combo is refreshed once instead of once per item.
                combo.Items.BeginUpdate();
                base.CustomizeCombobox(combo);
                if (m_AddGenericTypes)
                {
                    // The generic-types group is expected as the root's first child; if that child
                    // is something else, the cast yields null and nothing is added.
                    GenericTypesRootItem rootItems = Editor.GetRootItem().Items[0] as GenericTypesRootItem;
                    if (rootItems != null)
                    {
                        if (rootItems.Items.Count > 0)
                        {
                            // The header entry is added only when at least one generic type
                            // exists, and each generic type then gets one GENERIC_TYPE entry named
                            // by its item Text; with two generic types, T1 and T2, the list ends
                            // with the header followed by T1 and T2.
                            combo.Items.Add(new DataTypeCaps(eDBType.TABLE, new QualifiedName("===  Types  ===")));
                            foreach (StructItem item in rootItems.Items)
                            {
                                combo.Items.Add(new DataTypeCaps(eDBType.GENERIC_TYPE, new QualifiedName(item.Text), false, false, false, 0, 0));
                            }
                        }
                    }
                }
                combo.Items.EndUpdate();
            }
        }

        /// <summary>
        /// New data is bound to Structure but not yet added to its lists, because OnAfterInsertItem
        /// does that. Generic types take their Id from Structure.NextGenericTypeId. A parameter
        /// item is created without data, and ParameterItem.TypedObject creates it later from the
        /// parent method.
        /// </summary>
        protected override StructItem CreateItem(StructItemKind kind)
        {
            if (kind == ItemKind.GenericType)
            {
                ExternalObjectGenericType data = new ExternalObjectGenericType(Structure) { Id = Structure.NextGenericTypeId };
                return new GenericTypeItem(this, data);
            }
            else if (kind == ItemKind.Property)
            {
                ExternalObjectProperty data = new ExternalObjectProperty(Structure);
                return new PropertyItem(this, data);
            }
            else if (kind == ItemKind.Method)
            {
                ExternalObjectMethod data = new ExternalObjectMethod(Structure);
                return new MethodItem(this, data);
            }
            else if (kind == ItemKind.Parameter)
            {
                return new ParameterItem(this);
            }
            else if (kind == ItemKind.Event)
            {
                ExternalObjectEvent data = new ExternalObjectEvent(Structure);
                return new EventItem(this, data);
            }

            // Kinds not handled here, such as the group nodes, are left to the base editor.
            return base.CreateItem(kind);
        }

        /// <summary>
        /// Copies each inserted item into the part. A parameter is added through its own Method,
        /// which the lazily created ExternalObjectParameter receives from the parent method item.
        /// The base hook runs last, after the part already holds the new data.
        /// </summary>
        protected override void OnAfterInsertItem(StructItemEventArgs args)
        {
            if (args.Item.Kind == ItemKind.GenericType)
            {
                ExternalObjectGenericType genericType = args.Item.Data as ExternalObjectGenericType;
                Structure.ExternalGenericTypes.Add(genericType);
            }
            else if (args.Item.Kind == ItemKind.Property)
            {
                ExternalObjectProperty property = args.Item.Data as ExternalObjectProperty;
                Structure.ExternalProperties.Add(property);
            }
            else if (args.Item.Kind == ItemKind.Method)
            {
                ExternalObjectMethod method = args.Item.Data as ExternalObjectMethod;
                Structure.ExternalMethods.Add(method);
            }
            else if (args.Item.Kind == ItemKind.Parameter)
            {
                ExternalObjectParameter parameter = args.Item.Data as ExternalObjectParameter;
                parameter.Method.AddParameter(parameter);
            }
            else if (args.Item.Kind == ItemKind.Event)
            {
                ExternalObjectEvent objectEvent = args.Item.Data as ExternalObjectEvent;
                Structure.ExternalEvents.Add(objectEvent);
            }
            base.OnAfterInsertItem(args);
        }

        /// <summary>
        /// Does nothing when refItem is not in the list. The index of refItem is read after item is
        /// removed, so it matches the shortened list; for [A,B,C], moving C before A removes C to
        /// give [A,B], finds A at 0 and inserts, giving [C,A,B].
        /// </summary>
        public void MoveBefore<T>(IBaseCollection<T> coll, T refItem, T item)
        {
            if (coll.Contains(refItem))
            {
                coll.Remove(item);
                int index = coll.IndexOf(refItem);
                coll.Insert(index, item);
            }
        }

        /// <summary>
        /// The same removal-first rule applies here. For [A,B,C], moving A after C removes A to
        /// give [B,C]; C is at index 1, and since 1+1 equals Count 2, A is appended, giving
        /// [B,C,A]. When refItem is not last, A is inserted at index+1 instead.
        /// </summary>
        public void MoveAfter<T>(IBaseCollection<T> coll, T refItem, T item)
        {
            if (coll.Contains(refItem))
            {
                coll.Remove(item);
                int index = coll.IndexOf(refItem);
                if (index + 1 == coll.Count)
                {
                    coll.Add(item);
                }
                else
                {
                    coll.Insert(index + 1, item);
                }
            }
        }

        /// <summary>
        /// Only sibling-relative moves (InsertBeforeSiblingItem and InsertAfterSiblingItem) change
        /// the lists. Other reference types leave the lists alone, and so does a reference item
        /// whose data is of another type, such as a group node, because the `as` cast then gives
        /// null.
        /// </summary>
        protected override void OnAfterRepositionItem(StructItemRepositionEventArgs args)
        {
            if (args.Item.Kind == ItemKind.GenericType)
            {
                ExternalObjectGenericType gen = args.Item.Data as ExternalObjectGenericType;
                ExternalObjectGenericType refGen = args.NewPosition.RefItem.Data as ExternalObjectGenericType;
                if (refGen != null)
                {
                    if (args.NewPosition.RefType == RefTypeEnum.InsertBeforeSiblingItem)
                        MoveBefore<ExternalObjectGenericType>(Structure.ExternalGenericTypes, refGen, gen);
                    else if (args.NewPosition.RefType == RefTypeEnum.InsertAfterSiblingItem)
                        MoveAfter<ExternalObjectGenericType>(Structure.ExternalGenericTypes, refGen, gen);
                }
            }
            else if (args.Item.Kind == ItemKind.Property)
            {
                ExternalObjectProperty prop = args.Item.Data as ExternalObjectProperty;
                ExternalObjectProperty refProp = args.NewPosition.RefItem.Data as ExternalObjectProperty;
                if (refProp != null)
                {
                    if (args.NewPosition.RefType == RefTypeEnum.InsertBeforeSiblingItem)
                        MoveBefore<ExternalObjectProperty>(Structure.ExternalProperties, refProp, prop);
                    else if (args.NewPosition.RefType == RefTypeEnum.InsertAfterSiblingItem)
                        MoveAfter<ExternalObjectProperty>(Structure.ExternalProperties, refProp, prop);
                }
            }
            else if (args.Item.Kind == ItemKind.Method)
            {
                ExternalObjectMethod method = args.Item.Data as ExternalObjectMethod;
                ExternalObjectMethod refMethod = args.NewPosition.RefItem.Data as ExternalObjectMethod;
                if (refMethod != null)
                {
                    if (args.NewPosition.RefType == RefTypeEnum.InsertBeforeSiblingItem)
                        MoveBefore<ExternalObjectMethod>(Structure.ExternalMethods, refMethod, method);

                    else if (args.NewPosition.RefType == RefTypeEnum.InsertAfterSiblingItem)
                        MoveAfter<ExternalObjectMethod>(Structure.ExternalMethods, refMethod, method);
                }
            }
            else if (args.Item.Kind == ItemKind.Event)
            {
                ExternalObjectEvent objectEvent = args.Item.Data as ExternalObjectEvent;
                ExternalObjectEvent refEvent = args.NewPosition.RefItem.Data as ExternalObjectEvent;
                if (refEvent != null)
                {
                    if (args.NewPosition.RefType == RefTypeEnum.InsertBeforeSiblingItem)
                        MoveBefore<ExternalObjectEvent>(Structure.ExternalEvents, refEvent, objectEvent);

                    else if (args.NewPosition.RefType == RefTypeEnum.InsertAfterSiblingItem)
                        MoveAfter<ExternalObjectEvent>(Structure.ExternalEvents, refEvent, objectEvent);
                }
            }
            else if (args.Item.Kind == ItemKind.Parameter)
            {
                ExternalObjectParameter param = args.Item.Data as ExternalObjectParameter;
                ExternalObjectParameter refParameter = args.NewPosition.RefItem.Data as ExternalObjectParameter;
                if (refParameter != null)
                {
                    // A parameter dropped beside a parameter of a different method is first
                    // removed from its old method and given the new Method; the new method's
                    // MoveBefore or MoveAfter then places it next to refParameter.
                    if (refParameter.Method != param.Method)
                    {
                        param.Method.RemoveParameter(param);
                        param.Method = refParameter.Method;
                    }
                    if (args.NewPosition.RefType == RefTypeEnum.InsertBeforeSiblingItem)
                        param.Method.MoveBefore(refParameter, param);

                    else if (args.NewPosition.RefType == RefTypeEnum.InsertAfterSiblingItem)
                        param.Method.MoveAfter(refParameter, param);
                }
            }
            base.OnAfterRepositionItem(args);
        }

        /// <summary>
        /// The mirror of OnAfterInsertItem: the deleted item's data is removed from the matching
        /// list, or from its method for a parameter, before the base hook runs.
        /// </summary>
        protected override void OnAfterDeleteItem(StructItemEventArgs args)
        {
            if (args.Item.Kind == ItemKind.GenericType)
            {
                ExternalObjectGenericType genType = args.Item.Data as ExternalObjectGenericType;
                Structure.ExternalGenericTypes.Remove(genType);
            }
            else if (args.Item.Kind == ItemKind.Property)
            {
                ExternalObjectProperty prop = args.Item.Data as ExternalObjectProperty;
                Structure.ExternalProperties.Remove(prop);
            }
            else if (args.Item.Kind == ItemKind.Method)
            {
                ExternalObjectMethod meth = args.Item.Data as ExternalObjectMethod;
                Structure.ExternalMethods.Remove(meth);
            }
            else if (args.Item.Kind == ItemKind.Event)
            {
                ExternalObjectEvent evnt = args.Item.Data as ExternalObjectEvent;
                Structure.ExternalEvents.Remove(evnt);
            }
            else if (args.Item.Kind == ItemKind.Parameter)
            {
                ExternalObjectParameter param = args.Item.Data as ExternalObjectParameter;
                param.Method.RemoveParameter(param);
            }
            base.OnAfterDeleteItem(args);
        }

        /// <summary>
        /// Builds the whole tree from the part each time, and the adapter's root is placed at the
        /// root position.
        /// </summary>
        protected override void LoadFromPart()
        {
            LoadStructure();
        }

        private void LoadStructure()
        {
            ExternalObjectEditorAdapter adapter = new ExternalObjectEditorAdapter(this, Structure);            
            StructItem root = adapter.Construct();
            base.InsertItem(StructPosition.Root(), root);
        }
        /// <summary>
        /// The given root item is deleted and then inserted again at the root position, so the same
        /// item object is put back and shown afresh.
        /// </summary>
        internal void ReloadStructure(StructItem root)
        {
            base.DeleteItem(root);
            base.InsertItem(StructPosition.Root(), root);
        }

        /// <summary>
        /// Writes the current tree back into Structure through the adapter's Deconstruct, starting
        /// from the editor's root item.
        /// </summary>
        protected override void SaveToPart()
        {
            UpdateStructure();
        }

        private void UpdateStructure()
        {
            ExternalObjectEditorAdapter adapter = new ExternalObjectEditorAdapter(this, Structure);
            adapter.Deconstruct(GetRootItem());
        }

    }
}
