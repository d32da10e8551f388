/*
 * An undoable editor command that merges an auto-defined variable into another variable item and
 * removes the auto-defined one. Do snapshots the target variable, copies the auto-defined
 * variable's property values onto the target, then deletes the source item through a nested
 * CmdDeleteItem. Undo reverses these steps in the opposite order: it restores the deleted item,
 * then installs the snapshot as the target's data. The snapshot field also marks that Do has run.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Variables.Items;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Editors.Variables.Commands
{
    internal class CmdDefineAutodefinedVariableItem : StructCommand
    {
        private VariableItem m_AutoDefItem;
        private VariableItem m_IntoItem;
        private Variable m_BackupVariable;
        private CmdDeleteItem m_DeleteCmd;


        public CmdDefineAutodefinedVariableItem(VariableItem autoDef, VariableItem into) : base("Define autodefined Variable")
        {
            m_AutoDefItem = autoDef;
            m_IntoItem = into;
        }

        public override bool Do(StructEditor editor)
        {
            VariablesEditor variablesEditor = editor as VariablesEditor;

            // A non-null backup means Do already ran without an Undo, so a second Do is refused.
            if ((variablesEditor == null) || (m_AutoDefItem == null) || (m_IntoItem == null) || m_BackupVariable != null)
                return false;

            // Duplicate-name checking stays off while properties change, and the finally block
            // turns it back on after success, failure or an exception.
            variablesEditor.IgnoreNameDuplicateCheck = true;

            try
            {
                // The snapshot holds only the target's non-default properties, plus a unique name
                // derived from the source when the target is unnamed; Undo installs this object
                // unchanged.
                m_BackupVariable = new Variable(m_IntoItem.Variable.Part);
                if (string.IsNullOrEmpty(m_IntoItem.Variable.Name))
                    m_BackupVariable.Name = variablesEditor.GetUniqueVariableName(m_AutoDefItem.Variable.Name); //Si no tiene nombre no modificar cuando cambie el nombre

                foreach (var p in m_IntoItem.Variable.Properties)
                {
                    if (!m_IntoItem.Variable.IsPropertyDefault(p.Name))
                    {
                        m_BackupVariable.SilentSetPropertyValue(p.Name, p.Value);
                    }
                }               

                List<string> propDefault=new List<string>();

                // Example: the target has X=5, and the source has Y=3 with X at its default.
                // Afterwards the target has Y=3 and X reset, while the snapshot keeps X=5. The
                // auto-defined marker is skipped, so the target keeps its own value.
                foreach (var p in m_AutoDefItem.Variable.Properties)
                {
                    if (p.Name == "idIsAutoDefinedVariable")
                        continue;
                    if (!m_AutoDefItem.Variable.IsPropertyDefault(p.Name))
                    {
                        m_IntoItem.Variable.SilentSetPropertyValue(p.Name, p.Value);
                    }
                    else
                    {
                        if (!m_IntoItem.Variable.IsPropertyDefault(p.Name))
                        {
                            //Dar el valor por defecto.
                            propDefault.Add(p.Name);
                        }
                    }
                }

                if (propDefault.Count>0)
                {
                    foreach (var p in propDefault)
                    {
                        m_IntoItem.Variable.ResetProperty(p);
                    }
                }

                // The command's result is the delete's result; the delete command is kept so Undo
                // can reverse it.
                m_DeleteCmd = new CmdDeleteItem(m_AutoDefItem);
                return m_DeleteCmd.Do(editor);
            }
            catch (Exception ex)
            {
                Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
                return false;
            }
            finally
            {
                variablesEditor.IgnoreNameDuplicateCheck = false;
            }
        }
        public override bool Undo(StructEditor editor)
        {
            VariablesEditor variablesEditor = editor as VariablesEditor;
            if (variablesEditor == null)
                return false;

            variablesEditor.IgnoreNameDuplicateCheck = true;
            try
            {
                bool result = true;
                // The deleted item is restored before the target's data is replaced; if the
                // delete's Undo fails, the result is false, but the data swap still happens.
                if (m_DeleteCmd != null)
                {
                    result &= m_DeleteCmd.Undo(editor);
                    m_DeleteCmd = null;
                }

                
                if (m_BackupVariable != null)
                {
                    m_IntoItem.Data = m_BackupVariable;
                    m_BackupVariable = null;
                }
                return result;
            }
            catch (Exception ex)
            {
                Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
                return false;
            }
            finally
            {
                variablesEditor.IgnoreNameDuplicateCheck = false;
            }
        }
        public override IList<StructItem> ItemsAffected()
        {
            return new List<StructItem>(new StructItem[] { m_AutoDefItem, m_IntoItem });
        }
    }
}
