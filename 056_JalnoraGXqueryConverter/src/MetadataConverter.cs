using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Jalnora.GXquery.Converter;
using Jalnora.Elderen.Common;
using Jalnora.GXplorer.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Runtime;
using Jalnora.Architecture.Common.Diagnostics;
using System.IO;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Services;
using System.ComponentModel;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts.Diagram;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXquery.Converter
{
    public class MetadataConverter
    {

        private const int TASK_PROCESS_EE_ID = 20001;
        private const int TASK_IMPORT_CONNECTION_PROPERTIES_ID = 20002;
        private const int TASK_IMPORT_USER_GROUPS_ID = 20003;
        private const int TASK_IMPORT_USERS_ID = 20004;
        private const int TASK_IMPORT_USER_PREFERENCES_ID = 20005;
        private const int TASK_IMPORT_QUERY_GROUPS_ID = 20006;
        private const int TASK_IMPORT_QUERIES_ID = 20007;
        private const int TASK_IMPORT_ATTRIBUTES_TREE_ID = 20008;
        private const int TASK_IMPORT_PERMISSIONS_ID = 20009;

        private const string METADATA_ADMIN_ROLE_GUID = "55158BE0-10DC-482b-9172-83188E6A879B";

        /// <summary>
        /// Diccionario de correspondencias entre Nodo_id y nombre del carpeta GeneXus.
        /// </summary>
        Dictionary<int, string> m_folderDictionary;

        /// <summary>
        /// Diccionario de correspondencias entre CnsMod_id y nombre de la consulta GeneXus.
        /// </summary>
        Dictionary<int, string> m_queryDictionary;

        /// <summary>
        /// Diccionario de correspondencias entre Usu_Id y GUID del usuario GeneXus.
        /// </summary>
        Dictionary<string, string> m_userDictionary;

        /// <summary>
        /// Diccionario de correspondencias entre Usu_Id y GUID del grupo GeneXus.
        /// </summary>
        Dictionary<string, string> m_groupDictionary;

        /// <summary>
        /// Diccionario de correspondencias entre Grm_id y nombre del objeto GeneXus (Atributo o grupo de atributos).
        /// </summary>
        Dictionary<short, string> m_validGroupNamesDictionary;

        /// <summary>
        /// Lista de usuarios que no pueden crear consultas.
        /// </summary>
        List<string> m_usersDisableNewQueries;

        /// <summary>
        /// Id. de la última tarea conversión.
        /// </summary>
        int m_lastTask;

        /// <summary>
        /// Nombre de la última sección iniciada en la vista Output.
        /// </summary>
        string m_lastSection;

        /// <summary>
        /// Lista con las tareas que implementa el conversor.
        /// </summary>
        public IEnumerable<IKBConversionTask> Tasks
        {
            get
            {
                List<IKBConversionTask> lstTasks = new List<IKBConversionTask>();
                GXqueryConversionTask t;
                
                t = new GXqueryConversionTask();
                t.ID = TASK_PROCESS_EE_ID;
                t.Description = Messages.ProcessExtensibleEntities;
                lstTasks.Add(t);

                t = new GXqueryConversionTask();
                t.ID = TASK_IMPORT_CONNECTION_PROPERTIES_ID;
                t.Description = Messages.ImportConnectionProperties;
                lstTasks.Add(t);

                t = new GXqueryConversionTask();
                t.ID = TASK_IMPORT_USER_GROUPS_ID;
                t.Description = Messages.ImportUserGroups;
                lstTasks.Add(t);

                t = new GXqueryConversionTask();
                t.ID = TASK_IMPORT_USERS_ID;
                t.Description = Messages.ImportUsers;
                lstTasks.Add(t);

                t = new GXqueryConversionTask();
                t.ID = TASK_IMPORT_USER_PREFERENCES_ID;
                t.Description = Messages.ImportUserPreferences;
                lstTasks.Add(t);

                t = new GXqueryConversionTask();
                t.ID = TASK_IMPORT_QUERY_GROUPS_ID;
                t.Description = Messages.ImportQueryGroups;
                lstTasks.Add(t);

                t = new GXqueryConversionTask();
                t.ID = TASK_IMPORT_QUERIES_ID;
                t.Description = Messages.ImportQueries;
                lstTasks.Add(t);

                t = new GXqueryConversionTask();
                t.ID = TASK_IMPORT_ATTRIBUTES_TREE_ID;
                t.Description = Messages.ImportAttributesTree;
                lstTasks.Add(t);

                t = new GXqueryConversionTask();
                t.ID = TASK_IMPORT_PERMISSIONS_ID;
                t.Description = Messages.ImportPermissions;
                lstTasks.Add(t);

                return lstTasks;
            }
        }
        
        public void Prueba()
        {
            string kbDir = @"C:\Borrar\desaint\Agenda\KB";
            string gpmFile = @"C:\Borrar\desaint\Contratos (Nuevo)\GXplData.gpm";

            IKBConversionProgressListener listener = null;
            KnowledgeBase kb = KBManager.OpenKB(kbDir);
            bool firstKBWithProperties = true;

            using (TextWriter kboPropertiesWriter = GetTextWriter(gpmFile, "KBObjectProperties.json"))
            {
                ImportQueries(kb, listener, gpmFile, kboPropertiesWriter, ref firstKBWithProperties);
            }
        }

        /// <summary>
        /// Ejecuta las tareas de converison GXquery 3.0 a KB GeneXus
        /// </summary>
        /// <param name="kb">Base de conocimiento</param>
        /// <param name="listener">Manejador de eventos de GeneXus</param>
        /// <returns>Verdadero si la conversión finalizó correctamente</returns>
        public bool ExecuteTasks(KnowledgeBase kb, IKBConversionProgressListener listener, string gpcFile, string gpmFile)
        {
            bool ret = true;
            
            try
            {
                // The order of these steps matters, because later steps read dictionaries filled
                // by earlier ones. ImportUserGroups fills m_groupDictionary, which ImportUsers
                // reads. ImportUsers fills m_userDictionary, which preferences, folder and query
                // owners, and permissions read. ImportAllUserPreferences fills
                // m_usersDisableNewQueries. Folders and queries fill m_folderDictionary and
                // m_queryDictionary, which sharing permissions read. The attribute tree fills
                // m_validGroupNamesDictionary, which attribute permissions read.
                ProcessExtensibleEntities(kb, listener, gpmFile);
                ImportConnectionProperties(kb, listener, gpmFile);
                ImportUserGroups(listener, gpcFile, gpmFile);
                ImportUsers(listener, gpcFile, gpmFile);
                ImportAllUserPreferences(listener, gpmFile);

                // Folders and queries share one JSON array of owner records. The writer and the
                // first-item flag are passed by ref to both steps, so the second step keeps
                // placing commas correctly.
                using (TextWriter kboPropertiesWriter = GetTextWriter(gpmFile, "KBObjectProperties.json"))
                {
                    bool firstKBOWithProperties = true;
                    
                    kboPropertiesWriter.Write("[");

                    ImportQueryGroups(kb, listener, gpmFile, kboPropertiesWriter, ref firstKBOWithProperties);
                    ImportQueries(kb, listener, gpmFile, kboPropertiesWriter, ref firstKBOWithProperties);

                    kboPropertiesWriter.Write("]");
                }

                ImportAttributesTree(listener, gpmFile);
                ImportPermissions(kb, listener, gpcFile, gpmFile);
            }
            catch (Exception e)
            {
                ret = false;
                NotifyStep(listener, new GXqueryConversionStep(m_lastTask, 10, 0, KBConversionTaskState.Error));
                // A cancel is recognised only by comparing the message text with
                // Messages.UserCancelled. A cancel prints no stack trace.
                bool userCanceled = e.Message == Messages.UserCancelled;
                if (!userCanceled)
                {
                    PrintException(e);
                }
                CommonServices.Output.EndSection(m_lastSection, false);
            }

            return ret;
        }

        /// <summary>
        /// Imprime en la ventana Errors una excepción.
        /// </summary>
        /// <param name="ex">Excepción.</param>
        private void PrintException(Exception ex)
        {
            CommonServices.Output.AddLine("");
            CommonServices.Output.AddErrorLine(ex.Message);
            CommonServices.Output.AddLine(ex.StackTrace);
            // Every inner exception is printed after a separator. ValidationException prints its
            // FullMessage, which carries more detail than Message.
            for (Exception ie = ex.InnerException; ie != null; ie = ie.InnerException)
            {
                CommonServices.Output.AddLine("---------------------------------");
                if (ie is ValidationException)
                {
                    CommonServices.Output.AddLine((ie as ValidationException).FullMessage);
                }
                else
                {
                    CommonServices.Output.AddLine(ie.Message);
                }
                CommonServices.Output.AddLine(ie.StackTrace);
            }
            CommonServices.Output.AddLine("");
        }

        #region NotifyStep

        /// <summary>
        /// Reports progress and turns a cancel request into an exception. With a null listener
        /// nothing is reported, m_lastTask is not updated, and cancelling is not possible.
        /// </summary>
        private void NotifyStep(IKBConversionProgressListener listener, GXqueryConversionStep step)
        {
            if (listener != null)
            {
                // ExecuteTasks reads this value to mark the failed task, so it must be set before
                // calling the listener.
                m_lastTask = step.ID;
                listener.NotifyStep(step);
                if (step.Cancel)
                {
                    // ExecuteTasks tells a cancel apart from other failures by this exact message.
                    throw new Exception(Messages.UserCancelled);
                }
            }
        }

        #endregion

        #region ImportQueryGroups

        private void ImportQueryGroups(KnowledgeBase kb, IKBConversionProgressListener listener, string gpmFile, TextWriter kboPropertiesWriter, ref bool firstKBOWithProperties)
        {
            bool anyWarning = false;
            List<string> warningList;
            string errDsc;

            m_lastSection = Messages.ImportQueryGroups;
            CommonServices.Output.StartSection(m_lastSection);

            //-------------------------------------------
            GXqueryConversionStep step = new GXqueryConversionStep(TASK_IMPORT_QUERY_GROUPS_ID, 0, 0, KBConversionTaskState.Running);
            NotifyStep(listener, step);
            //-------------------------------------------

            List<Nodo_row> queryGroups;

            bool ok = GXquery30Helper.GetQueryGroups(gpmFile, out queryGroups, out errDsc);
            if (ok)
            {
                //-------------------------------------------
                int total = queryGroups.Count;
                step.Total = total;
                NotifyStep(listener, step);
                //-------------------------------------------

                m_folderDictionary = new Dictionary<int, string>();

                // Progress reports use the zero-based item index. After the loop, Current is set
                // to Total so the bar ends full.
                for (int i = 0; i < total; i++)
                {
                    // First pass: create every folder directly under the root. A child row can
                    // come before its parent row, so parent folders cannot be set yet.
                    ok = ImportQueryGroup(gpmFile, kboPropertiesWriter, ref firstKBOWithProperties, kb.DesignModel, queryGroups[i], out warningList, out errDsc);
                    anyWarning = anyWarning || warningList.Count > 0;

                    if (!ok)
                    {
                        CommonServices.Output.AddErrorLine(errDsc);
                    }
                    else if (warningList.Count > 0)
                    {
                        foreach (string warningMsg in warningList)
                        {
                            CommonServices.Output.AddWarningLine(warningMsg);
                        }
                    }

                    //-------------------------------------------
                    step.Current = i;
                    NotifyStep(listener, step);
                    //-------------------------------------------
                }

                //------------------------------------------------
                //-Así como está ahora, creo todas las carpetas en el primer souce
                //-y en el segundo solo seteo las carpetas padre correspondientes.
                //------------------------------------------------
                for (int i = 0; i < total; i++)
                {
                    // Second pass: every folder now exists and is registered in
                    // m_folderDictionary, so each one can be moved under its real parent. A node
                    // with no parent rows stays under the root.
                    ok = SetParentFolder(gpmFile, kb.DesignModel, queryGroups[i], out warningList, out errDsc);
                    anyWarning = anyWarning || warningList.Count > 0;

                    if (!ok)
                    {
                        CommonServices.Output.AddErrorLine(errDsc);
                    }
                    else if (warningList.Count > 0)
                    {
                        foreach (string warningMsg in warningList)
                        {
                            CommonServices.Output.AddWarningLine(warningMsg);
                        }
                    }
                }
            }

            //------------------------------------------------
            step.Current = step.Total;
            // Final state priority: Error if the last check failed, otherwise Warning if any item
            // produced warnings, otherwise OK.
            step.State = !ok ? KBConversionTaskState.Error : anyWarning ? KBConversionTaskState.Warning : KBConversionTaskState.OK;
            NotifyStep(listener, step);
            //------------------------------------------------

            CommonServices.Output.EndSection(m_lastSection, ok);
        }

        #endregion

        #region ImportQueries

        private void ImportQueries(KnowledgeBase kb, IKBConversionProgressListener listener, string gpmFile, TextWriter kboPropertiesWriter, ref bool firstKBOWithProperties)
        {
            bool anyWarning = false;
            List<string> warningList;
            string errDsc;

            m_lastSection = Messages.ImportQueries;
            CommonServices.Output.StartSection(m_lastSection);

            //-------------------------------------------
            GXqueryConversionStep step = new GXqueryConversionStep(TASK_IMPORT_QUERIES_ID, 0, 0, KBConversionTaskState.Running);
            NotifyStep(listener, step);
            //-------------------------------------------

            List<CnsMod_row> queries;

            bool ok = GXquery30Helper.GetCatalogedQueries(gpmFile, out queries, out errDsc);
            if (ok)
            {
                //-------------------------------------------
                int total = queries.Count;
                step.Total = total;
                NotifyStep(listener, step);
                //-------------------------------------------

                m_queryDictionary = new Dictionary<int, string>();

                for (int i = 0; i < total; i++)
                {
                    ok = ImportQuery(gpmFile, kboPropertiesWriter, ref firstKBOWithProperties, kb.DesignModel, queries[i], out warningList, out errDsc);
                    anyWarning = anyWarning || warningList.Count > 0; 
                    
                    if (!ok)
                    {
                        CommonServices.Output.AddErrorLine(errDsc);
                    }
                    else if (warningList.Count > 0)
                    {
                        foreach (string warningMsg in warningList)
                        {
                            CommonServices.Output.AddWarningLine(warningMsg);
                        }
                    }

                    //-------------------------------------------
                    step.Current = i;
                    NotifyStep(listener, step);
                    //-------------------------------------------
                }
            }

            //------------------------------------------------
            step.Current = step.Total;
            step.State = !ok ? KBConversionTaskState.Error : anyWarning ? KBConversionTaskState.Warning : KBConversionTaskState.OK;
            NotifyStep(listener, step);
            //------------------------------------------------

            CommonServices.Output.EndSection(m_lastSection, ok);
        }

        #endregion

        #region Extensible Entities

        private void ProcessExtensibleEntities(KnowledgeBase kb, IKBConversionProgressListener listener, string gpmFile)
        {
            bool anyWarning = false;
            List<string> warningList;
            string errDsc;

            m_lastSection = Messages.ProcessExtensibleEntities;
            CommonServices.Output.StartSection(m_lastSection);

            //-------------------------------------------
            GXqueryConversionStep step = new GXqueryConversionStep(TASK_PROCESS_EE_ID, 0, 0, KBConversionTaskState.Running);
            NotifyStep(listener, step);
            //-------------------------------------------


            List<CnsMod_row> extensibleEntities;

            bool ok = GXquery30Helper.GetExtensibleEntities(gpmFile, out extensibleEntities, out errDsc);
            if (ok)
            {
                //-------------------------------------------
                int total = extensibleEntities.Count;
                step.Total = total;
                NotifyStep(listener, step);
                //-------------------------------------------

                for (int i = 0; i < total; i++)
                {
                    ok = ProcessExtensibleEntity(kb.DesignModel, extensibleEntities[i], out warningList, out errDsc);
                    anyWarning = anyWarning || warningList.Count > 0; 
                 
                    if (!ok)
                    {
                        CommonServices.Output.AddErrorLine(errDsc);
                    }
                    else if (warningList.Count > 0)
                    {
                        foreach (string warningMsg in warningList)
                        {
                            CommonServices.Output.AddWarningLine(warningMsg);
                        }
                    }

                    //-------------------------------------------
                    step.Current = i;
                    NotifyStep(listener, step);
                    //-------------------------------------------
                }
            }

            //------------------------------------------------
            step.Current = step.Total;
            step.State = !ok ? KBConversionTaskState.Error : anyWarning ? KBConversionTaskState.Warning : KBConversionTaskState.OK;
            NotifyStep(listener, step);
            //------------------------------------------------

            CommonServices.Output.EndSection(m_lastSection, ok);
        }

        private bool ProcessExtensibleEntity(KBModel model, CnsMod_row entity, out List<string> warningList, out string errDsc)
        {
            CommonServices.Output.AddLine("Processing entity \"" + entity.NodTit + "\"...");

            errDsc = "";
            warningList = new List<string>();

            // The transaction must already exist under this name. It is renamed and retitled, not
            // created.
            Transaction t = Transaction.Get(model, "T" + entity.CnsHtm);
            // For example, CnsNom "Ventas 2020" gives "Ventas2020_GXquery_Extensible_Entity".
            t.Name = getValidName(entity.CnsNom) + "_GXquery_Extensible_Entity";
            t.Description = entity.NodTit;
            t.Save();
            
            return true;
        }

        #endregion

        #region ImportConnectionProperties

        private void ImportConnectionProperties(KnowledgeBase kb, IKBConversionProgressListener listener, string gpmFile)
        {
            bool anyWarning = false; 
            List<string> warningList;
            string errDsc;

            m_lastSection = Messages.ImportConnectionProperties;
            CommonServices.Output.StartSection(m_lastSection);

            //-------------------------------------------
            GXqueryConversionStep step = new GXqueryConversionStep(TASK_IMPORT_CONNECTION_PROPERTIES_ID, 0, 0, KBConversionTaskState.Running);
            NotifyStep(listener, step);
            //-------------------------------------------

            List<Par_row> connectionProperties;

            bool ok = GXquery30Helper.GetPreferences(gpmFile, out connectionProperties, out errDsc);
            if (ok)
            {
                int total = connectionProperties.Count;
                step.Total = total;
                NotifyStep(listener, step);

                //------------------------------------------------
                //-Busco el primer DataStore y seteo las propiedades.
                //------------------------------------------------
                GxDataStore ds = null;
                // Only the first data store of the target model gets the imported settings, and it
                // is switched to ADO.NET access. With no data store, nothing is written and the
                // step still reports success.
                KBModel m = kb.DesignModel.Environment.TargetModel;
                foreach (GxDataStore d in m.GetAs<Jalnora.Elderen.Common.BeldeLia>().DataStores)
                {
                    ds = d;
                    break;
                }
                if (ds != null)
                {
                    PropertyDescriptorCollection dsProperties = ds.GetPropertiesExtender().GetProperties();
                    dsProperties["ACCESS_TECHNO"].SetValue(ds, "ADONET");
                    for (int i = 0; i < total; i++)
                    {
                        ok = ImportConnectionProperty(ds, dsProperties, connectionProperties[i], out warningList, out errDsc);
                        anyWarning = anyWarning || warningList.Count > 0;

                        if (!ok)
                        {
                            CommonServices.Output.AddErrorLine(errDsc);
                        }
                        else if (warningList.Count > 0)
                        {
                            foreach (string warningMsg in warningList)
                            {
                                CommonServices.Output.AddWarningLine(warningMsg);
                            }
                        }

                        //-------------------------------------------
                        step.Current = i;
                        NotifyStep(listener, step);
                        //-------------------------------------------
                    }
                    m.Save();
                }
            }


            //------------------------------------------------
            step.Current = step.Total;
            step.State = !ok ? KBConversionTaskState.Error : anyWarning ? KBConversionTaskState.Warning : KBConversionTaskState.OK;
            NotifyStep(listener, step);
            //------------------------------------------------

            CommonServices.Output.EndSection(m_lastSection, ok);
        }

        private bool ImportConnectionProperty(GxDataStore ds, PropertyDescriptorCollection dataStoreProperties, Par_row property, out List<string> warningList, out string errDsc)
        {
            errDsc = "";
            warningList = new List<string>();

            // Only DWT, MDP and MDU are read. Other ids are ignored. A non-numeric DWT throws and
            // stops the whole conversion.
            switch(property.ParId)
            {
                case "DWT":
                    dataStoreProperties["WAIT_RECORD"].SetValue(ds, Convert.ToInt32(property.ParValDef));
                    break;
                case "MDP":
                    dataStoreProperties["USER_PASSWORD"].SetValue(ds, Decrypt(property.ParValDef));
                    break;
                case "MDU":
                    dataStoreProperties["USER_ID"].SetValue(ds, property.ParValDef);
                    break;
            }

            return true;
        }

        #endregion

        #region ImportUsers

        private void ImportUsers(IKBConversionProgressListener listener, string gpcFile, string gpmFile)
        {
            bool anyWarning = false;
            List<string> warningList;
            string errDsc;

            m_lastSection = Messages.ImportUsers;
            CommonServices.Output.StartSection(m_lastSection);

            //-------------------------------------------
            GXqueryConversionStep step = new GXqueryConversionStep(TASK_IMPORT_USERS_ID, 0, 0, KBConversionTaskState.Running);
            NotifyStep(listener, step);
            //-------------------------------------------

            List<Usu_row> users;

            bool ok = GXquery30Helper.GetUsers(gpcFile, out users, out errDsc);
            if (ok)
            {
                UsuSup_row administratorUser;
                ok = GXquery30Helper.GetAdministratorUser(gpcFile, out administratorUser, out errDsc);

                if (ok)
                {
                    //-------------------------------------------
                    int total = users.Count;
                    step.Total = total;
                    NotifyStep(listener, step);
                    //-------------------------------------------

                    using (TextWriter usersWriter = GetTextWriter(gpmFile, "Users.json"))
                    {
                        using (TextWriter userRolesWriter = GetTextWriter(gpmFile, "UserRoles.json"))
                        {
                            usersWriter.Write("[");
                            userRolesWriter.Write("[");

                            m_userDictionary = new Dictionary<string, string>();

                            bool firstUserWithRole = true;

                            // Every user is written to Users.json, so the comma is placed by
                            // index. UserRoles.json skips some users and uses its own first-item
                            // flag instead.
                            for (int i = 0; i < total; i++)
                            {
                                if (i != 0)
                                {
                                    usersWriter.Write(",");
                                }

                                ok = ImportUser(gpcFile, usersWriter, userRolesWriter, users[i], administratorUser, ref firstUserWithRole, out warningList, out errDsc);
                                anyWarning = anyWarning || warningList.Count > 0;

                                if (!ok)
                                {
                                    CommonServices.Output.AddErrorLine(errDsc);
                                }
                                else if (warningList.Count > 0)
                                {
                                    foreach (string warningMsg in warningList)
                                    {
                                        CommonServices.Output.AddWarningLine(warningMsg);
                                    }
                                }


                                //-------------------------------------------
                                step.Current = i;
                                NotifyStep(listener, step);
                                //-------------------------------------------
                            }

                            usersWriter.Write("]");
                            userRolesWriter.Write("]");
                        }
                    }
                }

                //------------------------------------------------
                step.Current = step.Total;
                step.State = !ok ? KBConversionTaskState.Error : anyWarning ? KBConversionTaskState.Warning : KBConversionTaskState.OK;
                NotifyStep(listener, step);
                //------------------------------------------------
            }

            CommonServices.Output.EndSection(m_lastSection, ok);
        }

        private void ImportUserGroups(IKBConversionProgressListener listener, string gpcFile, string gpmFile)
        {
            bool anyWarning = false;
            List<string> warningList;
            string errDsc;

            m_lastSection = Messages.ImportUserGroups;
            CommonServices.Output.StartSection(m_lastSection);

            //-------------------------------------------
            GXqueryConversionStep step = new GXqueryConversionStep(TASK_IMPORT_USER_GROUPS_ID, 0, 0, KBConversionTaskState.Running);
            NotifyStep(listener, step);
            //-------------------------------------------

            List<Usu_row> groups;

            bool ok = GXquery30Helper.GetUserGroups(gpcFile, out groups, out errDsc);
            if (ok)
            {
                //-------------------------------------------
                int total = groups.Count;
                step.Total = total;
                NotifyStep(listener, step);
                //-------------------------------------------

                using (TextWriter rolesWriter = GetTextWriter(gpmFile, "Roles.json"))
                {
                    // The administrator role is written first, so every regular role after it can
                    // always be preceded by a comma.
                    rolesWriter.Write("[");

                    Usu_row metadataAdministratorGroup = new Usu_row();
                    metadataAdministratorGroup.UsuId = "Metadata administrator";
                    metadataAdministratorGroup.UsuNom = "Metadata administrator";

                    ok = ImportUserGroup(gpcFile, rolesWriter, metadataAdministratorGroup, METADATA_ADMIN_ROLE_GUID, out warningList, out errDsc);
                    
                    if (ok)
                    {
                        // The dictionary is created only after the administrator role succeeds.
                        // ImportUsers reads it, so a failure here makes user import fail too.
                        m_groupDictionary = new Dictionary<string, string>();

                        for (int i = 0; i < total; i++)
                        {
                            rolesWriter.Write(",");

                            ok = ImportUserGroup(gpcFile, rolesWriter, groups[i], "", out warningList, out errDsc);
                            anyWarning = anyWarning || warningList.Count > 0;

                            if (!ok)
                            {
                                CommonServices.Output.AddErrorLine(errDsc);
                            }
                            else if (warningList.Count > 0)
                            {
                                foreach (string warningMsg in warningList)
                                {
                                    CommonServices.Output.AddWarningLine(warningMsg);
                                }
                            }

                            //-------------------------------------------
                            step.Current = i;
                            NotifyStep(listener, step);
                            //-------------------------------------------
                        }
                    }

                    rolesWriter.Write("]");
                }

                //------------------------------------------------
                step.Current = step.Total;
                step.State = !ok ? KBConversionTaskState.Error : anyWarning ? KBConversionTaskState.Warning : KBConversionTaskState.OK;
                NotifyStep(listener, step);
                //------------------------------------------------
            }

            CommonServices.Output.EndSection(m_lastSection, ok);
        }

        #endregion

        #region ImportUserPreferences

        private void ImportAllUserPreferences(IKBConversionProgressListener listener, string gpmFile)
        {
            bool anyWarning = false;
            List<string> warningList;
            string errDsc;

            m_usersDisableNewQueries = new List<string>();

            m_lastSection = Messages.ImportUserPreferences;
            CommonServices.Output.StartSection(m_lastSection);

            //-------------------------------------------
            GXqueryConversionStep step = new GXqueryConversionStep(TASK_IMPORT_USER_PREFERENCES_ID, 0, 0, KBConversionTaskState.Running);
            NotifyStep(listener, step);
            //-------------------------------------------

            List<Usu_row> usersWPreferences;

            bool ok = GXquery30Helper.GetUsersOrGroupsWithPreferences(gpmFile, out usersWPreferences, out errDsc);
            if (ok)
            {
                //-------------------------------------------
                int total = usersWPreferences.Count;
                step.Total = total;
                NotifyStep(listener, step);
                //-------------------------------------------

                using (TextWriter userPreferencesWriter = GetTextWriter(gpmFile, "UserPreferences.json"))
                {
                    userPreferencesWriter.Write("[");

                    bool firstUserWithPreferences = true;

                    for (int i = 0; i < total; i++)
                    {
                        //-------------------------------------------
                        //-La solapa GeneXus Preferences solo
                        //-aparece para usuarios existentes.
                        //-------------------------------------------
                        if (m_userDictionary.ContainsKey(usersWPreferences[i].UsuId))
                        {
                            if (firstUserWithPreferences)
                            {
                                firstUserWithPreferences = false;
                            }
                            else
                            {
                                userPreferencesWriter.Write(",");
                            }
                            
                            ok = ImportOneUserPreferences(gpmFile, userPreferencesWriter, usersWPreferences[i], out warningList, out errDsc);
                            anyWarning = anyWarning || warningList.Count > 0;

                            if (!ok)
                            {
                                CommonServices.Output.AddErrorLine(errDsc);
                            }
                            else if (warningList.Count > 0)
                            {
                                foreach (string warningMsg in warningList)
                                {
                                    CommonServices.Output.AddWarningLine(warningMsg);
                                }
                            }

                            //-------------------------------------------
                            step.Current = i;
                            NotifyStep(listener, step);
                            //-------------------------------------------
                        }
                    }

                    userPreferencesWriter.Write("]");
                }

                //------------------------------------------------
                step.Current = step.Total;
                step.State = !ok ? KBConversionTaskState.Error : anyWarning ? KBConversionTaskState.Warning : KBConversionTaskState.OK;
                NotifyStep(listener, step);
                //------------------------------------------------
            }

            CommonServices.Output.EndSection(m_lastSection, ok);
        }

        #endregion

        #region ImportAttributesTree

        private void ImportAttributesTree(IKBConversionProgressListener listener, string gpmFile)
        {
            bool anyWarning = false;
            List<string> warningList;
            string errDsc;

            m_lastSection = Messages.ImportAttributesTree;
            CommonServices.Output.StartSection(m_lastSection);

            //-------------------------------------------
            GXqueryConversionStep step = new GXqueryConversionStep(TASK_IMPORT_ATTRIBUTES_TREE_ID, 0, 0, KBConversionTaskState.Running);
            NotifyStep(listener, step);
            //-------------------------------------------

            List<Grm_row> grms;

            bool ok = GXquery30Helper.GetAttributesAndGroups(gpmFile, out grms, out errDsc);
            if (ok)
            {
                //-------------------------------------------
                int total = grms.Count;
                step.Total = total;
                NotifyStep(listener, step);
                //-------------------------------------------

                GenerateValidAttGroupNames(grms);

                using (TextWriter writer = GetTextWriter(gpmFile, "AttributesTree.json"))
                {
                    writer.Write("[");

                    bool firstGrm = true;

                    for (int i = 0; i < total; i++)
                    {
                        ok = ImportAttributeOrGroup(gpmFile, writer, grms[i], ref firstGrm, out warningList, out errDsc);
                        anyWarning = anyWarning || warningList.Count > 0;

                        if (!ok)
                        {
                            CommonServices.Output.AddErrorLine(errDsc);
                        }
                        else if (warningList.Count > 0)
                        {
                            foreach (string warningMsg in warningList)
                            {
                                CommonServices.Output.AddWarningLine(warningMsg);
                            }
                        }

                        //-------------------------------------------
                        step.Current = i;
                        NotifyStep(listener, step);
                        //-------------------------------------------
                    }

                    writer.Write("]");
                }

                //------------------------------------------------
                step.Current = step.Total;
                step.State = !ok ? KBConversionTaskState.Error : anyWarning ? KBConversionTaskState.Warning : KBConversionTaskState.OK;
                NotifyStep(listener, step);
                //------------------------------------------------
            }

            CommonServices.Output.EndSection(m_lastSection, ok);
        }
        
        /// <summary>
        /// Names every non-"U" group Folder1, Folder2 and so on, in row order. The numbering
        /// depends only on the rows returned, so it must run before both the tree export and the
        /// permission export.
        /// </summary>
        private void GenerateValidAttGroupNames(List<Grm_row> grms)
        {
            m_validGroupNamesDictionary = new Dictionary<short, string>();
            
            string validGroupName;

            foreach (Grm_row row in grms)
            {
                if (row.GrmTpo == "G" && row.GrmCat != "U")
                {
                    validGroupName = "Folder" + (m_validGroupNamesDictionary.Count + 1).ToString().Trim();
                    // This throws if two rows share the same GrmId.
                    m_validGroupNamesDictionary.Add(row.GrmId, validGroupName);                    
                }                
            }
        }

        #endregion

        #region ImportPermissions

        private void ImportPermissions(KnowledgeBase kb, IKBConversionProgressListener listener, string gpcFile, string gpmFile)
        {
            bool anyWarning = false;
            List<string> warningList;
            string errDsc;

            m_lastSection = Messages.ImportPermissions;
            CommonServices.Output.StartSection(m_lastSection);

            //-------------------------------------------
            GXqueryConversionStep step = new GXqueryConversionStep(TASK_IMPORT_PERMISSIONS_ID, 0, 0, KBConversionTaskState.Running);
            NotifyStep(listener, step);
            //-------------------------------------------

            List<DerGrp_row> permissions;
            
            bool ok = GXquery30Helper.GetPermissionsOverAttributes(gpmFile, out permissions, out errDsc);
            if(ok)
            {
                List<NodDer_row> shares;

                ok = GXquery30Helper.GetQueriesSharing(gpmFile, out shares, out errDsc);
                if (ok)
                {
                    // Progress covers three lists run one after another, and Current is offset by
                    // the lengths of the earlier lists.
                    int total = permissions.Count + shares.Count + m_usersDisableNewQueries.Count;
                    step.Total = total;
                    NotifyStep(listener, step);

                    using (TextWriter writer = GetTextWriter(gpmFile, "Permissions.json"))
                    {
                        writer.Write("[");
                        
                        // One flag shared by all three loops keeps the commas right across the
                        // single Permissions.json array.
                        bool firstPermission = true;

                        for (int i = 0; i < permissions.Count; i++)
                        {
                            ok = ImportPermissionOverAttribute(gpmFile, kb.DesignModel, writer, permissions[i], ref firstPermission, out warningList, out errDsc);
                            anyWarning = anyWarning || warningList.Count > 0;

                            if (!ok)
                            {
                                CommonServices.Output.AddErrorLine(errDsc);
                            }
                            else if (warningList.Count > 0)
                            {
                                foreach (string warningMsg in warningList)
                                {
                                    CommonServices.Output.AddWarningLine(warningMsg);
                                }
                            }

                            //-------------------------------------------
                            step.Current = i;
                            NotifyStep(listener, step);
                            //-------------------------------------------
                        }

                        for (int i = 0; i < shares.Count; i++)
                        {
                            ok = ImportSharingOverQuery(writer, shares[i], ref firstPermission, out warningList, out errDsc);
                            anyWarning = anyWarning || warningList.Count > 0;

                            if (!ok)
                            {
                                CommonServices.Output.AddErrorLine(errDsc);
                            }
                            else if (warningList.Count > 0)
                            {
                                foreach (string warningMsg in warningList)
                                {
                                    CommonServices.Output.AddWarningLine(warningMsg);
                                }
                            }

                            //-------------------------------------------
                            step.Current = permissions.Count + i;
                            NotifyStep(listener, step);
                            //-------------------------------------------
                        }

                        for (int i = 0; i < m_usersDisableNewQueries.Count; i++)
                        {
                            ok = ImportNewQueryRestriction(writer, m_usersDisableNewQueries[i], ref firstPermission, out warningList, out errDsc);
                            anyWarning = anyWarning || warningList.Count > 0;

                            if (!ok)
                            {
                                CommonServices.Output.AddErrorLine(errDsc);
                            }
                            else if (warningList.Count > 0)
                            {
                                foreach (string warningMsg in warningList)
                                {
                                    CommonServices.Output.AddWarningLine(warningMsg);
                                }
                            }

                            //-------------------------------------------
                            step.Current = permissions.Count + shares.Count + i;
                            NotifyStep(listener, step);
                            //-------------------------------------------
                        }

                        writer.Write("]");
                    }

                    //------------------------------------------------
                    step.Current = step.Total;
                    step.State = !ok ? KBConversionTaskState.Error : anyWarning ? KBConversionTaskState.Warning : KBConversionTaskState.OK;
                    NotifyStep(listener, step);
                    //------------------------------------------------
                }
            }

            CommonServices.Output.EndSection(m_lastSection, ok);
        }

        #endregion


        #region Auxiliares

        /// <summary>
        /// Retorna un TextWriter con el nombre y path deseado.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="fileName">Nombre del archivo a generar.</param>
        /// <returns>TextWriter con el nombre y path deseado.</returns>
        private TextWriter GetTextWriter(string gpmFile, string fileName)
        {
            // Output files go next to the metadata file and replace any file already there.
            string outputFile = Path.Combine(Path.GetDirectoryName(gpmFile), fileName);
            if (File.Exists(outputFile))
            {
                File.Delete(outputFile);
            }
            return File.CreateText(outputFile);
        }
        
        /// <summary>
        /// Crea en la KB la carpeta correspondiente a una carpeta de GXQuery 3.0
        /// </summary>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="folder">Nodo con el nombre de la carpeta en GXquery</param>
        /// <param name="warningList">Lista con los warnings</param>
        /// <param name="errDsc">Descripción del error</param>
        /// <returns>Resultado de la foperación</returns>
        private bool ImportQueryGroup(string gpmFile, TextWriter kboPropertiesWriter, ref bool firstKBOWithProperties, KBModel model, Nodo_row folder, out List<string> warningList, out string errDsc)
        {
            bool ok = true;
            errDsc = "";
            warningList = new List<string>();

            // Node 1 is the tree root, which has no folder of its own. It is never added to
            // m_folderDictionary, and GetFolderByNodId maps id 1 straight to the KB root folder
            // instead.
            if (folder.NodId != 1)  //Escondo el nodo que no tiene su correspondiente en GeneXus.
            {
                CommonServices.Output.AddLine("Importing query group \"" + folder.NodTit + "\"...");

                Folder f = new Folder(model);
                f.Name = getValidKBObjectName(model, folder.NodTit, typeof(Folder).GUID);
                f.Description = folder.NodTit;
                f.Parent = Folder.GetRoot(model);
                // The folder is registered under its final name, including any "_n" suffix. Later
                // lookups by node id must find exactly this name.
                m_folderDictionary.Add(folder.NodId, f.Name);
                f.Save();

                // Owners are written by GUID. This indexer throws if the folder owner was not
                // imported as a user, so ImportUsers must run before this.
                WriteKBObjectOwner(kboPropertiesWriter, f, m_userDictionary[folder.UsuIdDue], ref firstKBOWithProperties);
            }

            return ok;
        }
        
        /// <summary>
        /// Setea la carpeta padre dado un nodo con el nombre de la carpeta en GXquery
        /// </summary>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="folder">Nodo con el nombre de la carpeta en GXquery</param>
        /// <param name="warningList">Lista con los warnings</param>
        /// <param name="errDsc">Descripción del error</param>
        /// <returns>Resultado de la foperación</returns>
        private bool SetParentFolder(string gpmFile, KBModel model, Nodo_row folder, out List<string> warningList, out string errDsc)
        {
            warningList = new List<string>();

            List<NodoCmp_row> parentFolder;
            bool ok = GXquery30Helper.GetParentFolder(gpmFile, folder.NodId, out parentFolder, out errDsc);

            if (ok)
            {
                Folder f = GetFolderByNodId(model, folder.NodId);
                
                if (parentFolder.Count > 0)
                {
                    // A KB folder has only one parent. When the source lists several, the first
                    // one wins and a warning is logged.
                    if (parentFolder.Count > 1)
                    {
                        warningList.Add(string.Format(Messages.MultipleParentsRemoved, "folder", folder.NodTit));
                    }

                    Folder parent = GetFolderByNodId(model, parentFolder[0].NodIdCmp);

                    f.Parent = parent;
                    f.Save();
                }
            }

            return ok;
        }
        
        /// <summary>
        /// Cambia los caracteres de un nombre de un objecto GXquery 3.0 por caracteres válidos en GeneXus 
        /// </summary>
        /// <param name="baseName">Nombre base</param>
        /// <returns>Nombre válido</returns>
        private string getValidName(string baseName)
        {
            string ret = "";
            bool validChar, firstChar = true;

            // Keeps only ASCII letters anywhere, plus digits and '_' after the first character.
            // The first-character check ends after the first character even when it is dropped.
            // For example, "1st Query" gives "stQuery" and "_9a" gives "9a". Empty or all-invalid
            // input gives "".
            foreach (char c in baseName.ToCharArray())
            {
                validChar = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9' && !firstChar) || (c == '_' && !firstChar);
                if (validChar)
                {
                    ret += c;
                }
                firstChar = false;
            }
            
            return ret;
        }
        
        /// <summary>
        /// Retorna un nombre válido de objeto KB dado un nombre base que puede ser inválido.
        /// </summary>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="baseName">Nombre base</param>
        /// <param name="KBObjectType">Tipo de objeto</param>
        /// <returns>Devuelve un nombre válido</returns>
        private string getValidKBObjectName(KBModel model, string baseName, Guid KBObjectType)
        {
            string validName = getValidName(baseName);
            int i = -1;
            string testName;

            do
            {
                i++;
                testName = validName + (i == 0 ? "" : "_" + i.ToString().Trim());
            }
            while (!isValidKBObjectName(model, testName, KBObjectType));
 
            return testName;
        }

        /// <summary>
        /// Retorna verdadero si el nombre de objeto KB indicado es válido.
        /// </summary>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="KBObjectName">Nombre a testear</param>
        /// <param name="KBObjectType">Tipo de objeto</param>
        /// <returns>Resultado de la test del nombre indicado.</returns>
        private bool isValidKBObjectName(KBModel model, string KBObjectName, Guid KBObjectType)
        {

            KBObject kbo = KBObject.Create(model, KBObjectType);
            try
            {
                kbo.Name = KBObjectName;
                kbo.ValidateName();     //Se verifica el formato del nombre (no es override)
                return true;
            }
            catch(Exception)
            {
                return false;
            }

            
        }
        
        /// <summary>
        /// Transforma una consulta del GXQuery 3.0 (CnsMod_row) en una consulta de GeneXus.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="query">Consulta del GXQuery 3.0 a transformar.</param>
        /// <param name="warningList">Lista de warnings generados al transformar la consulta.</param>
        /// <param name="errDsc">Descripción del error generado al transformar la consulta.</param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool ImportQuery(string gpmFile, TextWriter kboPropertiesWriter, ref bool firstKBOWithProperties, KBModel model, CnsMod_row query, out List<string> warningList, out string errDsc)
        {
            CommonServices.Output.AddLine("Importing query \"" + query.NodTit + "\"...");

            errDsc = "";
            warningList = new List<string>();
            bool ok = true;

            //-------------------------------------------
            //-Operaciones del Source
            //-------------------------------------------
            try
            {
                QueryObject qry = new QueryObject(model);
                qry.Name = getValidKBObjectName(model,query.CnsNom, typeof(QueryObject).GUID);
                qry.Description = query.NodTit;

                //-----------------------------------------------
                //-Setea la carpeta donde se almacenará la consulta
                //-----------------------------------------------
                List<NodoCmp_row> folderList = new List<NodoCmp_row>();
                
                if (ok)
                {
                    ok = GXquery30Helper.GetParentFolder(gpmFile, query.NodId, out folderList, out errDsc);
                }
                
                if (folderList.Count > 0)
                {
                    if (folderList.Count > 1)
                    {
                        warningList.Add(string.Format(Messages.MultipleParentsRemoved, "query", query.NodTit));
                    }
                    qry.Parent = GetFolderByNodId(model, folderList[0].NodIdCmp);
                }
                else
                {
                    qry.Parent = Folder.GetRoot(model);
                }

                // Any value other than "N" turns subtotals on. An empty flag also counts as on.
                bool showSubtotals = query.CnsTotFlg != "N";
            
                if (query.CnsPivFlg == "N")
                {
                    warningList.Add(Messages.AllowPivotingNotImplementedYet);
                }
                
                if (ok)
                {
                    // This must run before FillOutputFormats. Parameter types are inferred while
                    // the structure is being built.
                    ok = FillStructure(gpmFile, model, qry, query.CnsId, showSubtotals, warningList, out errDsc);    
                }

                if (ok)
                {
                    ok = FillOutputFormats(gpmFile, qry, query, out errDsc);
                }

                if (ok)
                {
                    // The query is registered and saved only when the whole structure converted
                    // without error. A failed query leaves no owner record and no dictionary
                    // entry, so sharing rules on it cannot be resolved later.
                    WriteKBObjectOwner(kboPropertiesWriter, qry, m_userDictionary[query.UsuIdDue], ref firstKBOWithProperties);
                    m_queryDictionary.Add(query.NodId, qry.Name);
                    qry.Save();
                }
            }
            catch (Exception e)
            {
                ok = false;
                errDsc = e.Message;
            }

            return ok;
        }

        private void WriteKBObjectOwner(TextWriter kboPropertiesWriter, KBObject obj, string ownerGUID, ref bool firstKBOWithProperties)
        {
            if (firstKBOWithProperties)
            {
                firstKBOWithProperties = false;
            }
            else
            {
                kboPropertiesWriter.Write(",");
            }

            // One owner record per object: {"KBObjectType":..., "KBObjectName":..., "Id":"Owner",
            // "Value":<user GUID>}.
            string kboProperties = string.Format("{{\"KBObjectType\":\"{0}\",\"KBObjectName\":\"{1}\",\"Id\":\"Owner\",\"Value\":\"{2}\"}}", obj.Type.ToString(), obj.Name, ownerGUID);
            kboPropertiesWriter.Write(kboProperties);
        }

        /// <summary>
        /// Retorna la carpeta GeneXus dado su Nodo_id en GXquery 30.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="NodId"></param>
        /// <returns></returns>
        private Folder GetFolderByNodId(KBModel model, int NodId)
        {
            if (NodId == 1)
            {
                return Folder.GetRoot(model);
            }
            return Folder.Get(model, m_folderDictionary[NodId]);
        }
        
        /// <summary>
        /// Completa la estructura de la consulta en GeneXus a partir de una record en GXQuery 3.0.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="qry">Consulta a completar.</param>
        /// <param name="cnsId">Id. de la consulta en GXquery (CnsMod_id).</param>
        /// <param name="warningList">Lista de warnings generados en la conversión.</param>
        /// <param name="errDsc">Descripción del error generado en la conversión.</param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool FillStructure(string gpmFile, KBModel model, QueryObject qry, int cnsId, bool showSubtotals, List<string> warningList, out string errDsc)
        {
            bool ok = true;
            List<string> notRequiredParameters = new List<string>();
            // Maps each raw GXquery parameter id (as it appears in values, starting with "@") to
            // the unique GeneXus parameter name created for it.
            Dictionary<string, string> validParameterNames = new Dictionary<string, string>();
            List<string> allQeDescriptions = new List<string>();
            errDsc = "";

            if (ok)
            {
                ok = InsertQueryParameters(gpmFile, qry, cnsId, warningList, out notRequiredParameters, out validParameterNames, out errDsc);
            }

            if (ok)
            {
                ok = InsertQueryDimensions(gpmFile, model, qry, cnsId, showSubtotals, validParameterNames, allQeDescriptions, warningList, out errDsc);
            }

            if (ok)
            {
                ok = InsertQueryMeasures(gpmFile, model, qry, cnsId, notRequiredParameters, validParameterNames, allQeDescriptions, warningList, out errDsc);
            }

            if (ok)
            {
                ok = InsertQueryFilters(gpmFile, model, qry, cnsId, notRequiredParameters, validParameterNames, warningList, out errDsc);
            }

            if (ok)
            {
                ok = UpdateParameterValues(gpmFile, qry, cnsId, warningList, validParameterNames, out errDsc);
            }

            return ok;
        }

        /// <summary>
        /// Carga los outputs formats de la consulta dada.
        /// </summary>
        /// <param name="gpmFile"></param>
        /// <param name="qry"></param>
        /// <param name="query"></param>
        /// <param name="errDsc"></param>
        /// <returns></returns>
        private bool FillOutputFormats(string gpmFile, QueryObject qry, CnsMod_row query, out string errDsc)
        {
            errDsc = "";
            // A destination of "P" gives the grid with its UI. Anything else gives the grid alone.
            qry.QueryStructurePart.DefaultOutputFormat.OutputType = query.CnsDst == "P" ? OutputType.GridUI : OutputType.GridOnly;

            List<Chart_row> charts;

            bool ok = GXquery30Helper.GetCharts(gpmFile, query.NodId, out charts, out errDsc);
            if (ok)
            {
                int i = 0;
                QueryOutputFormat of;
                foreach (Chart_row c in charts)
                {
                    i++;
                    of = qry.QueryStructurePart.NewOutputFormat();
                    // Chart output formats are numbered Chart1, Chart2 and so on, in the order
                    // they were read.
                    of.Id = "Chart" + i.ToString().Trim();
                    of.OutputType = TranslateChartType(c.Type);
                    of.Title = c.Title;
                }
            }

            return ok;
        }

        /// <summary>
        /// Pasa un OutputType de un modelo a otro.
        /// </summary>
        /// <param name="chartType"></param>
        /// <returns></returns>
        private OutputType TranslateChartType(string chartType)
        {
            switch(chartType){
                case "chChartTypeColumnClustered":
                    return OutputType.ColumnClustered;
                case "chChartTypeColumnClustered3D":         //Hay un problema con los 3D
                case "chChartTypeColumn3D":
                    return OutputType.Column3D;
                    
                case "chChartTypeColumnStacked":
                case "chChartTypeColumnStacked100":         //Hay un problema con los 100
                    return OutputType.ColumnStacked;
                case "chChartTypeColumnStacked3D":         //Hay un problema con los 3D
                case "chChartTypeColumnStacked1003D":         //Hay un problema con los 100 y los 3D
                    return OutputType.ColumnStacked3D;
                    
                case "chChartTypeBarClustered":
                case "chChartTypeBar3D":                         //Hay un problema con los 3D
                case "chChartTypeBarClustered3D":         //Hay un problema con los 3D
                    return OutputType.BarClustered;
                    
                case "chChartTypeBarStacked":
                case "chChartTypeBarStacked100":            //Hay un problema con los 100
                case "chChartTypeBarStacked3D":            //Hay un problema con los 3D
                case "chChartTypeBarStacked1003D":            //Hay un problema con los 100 y los 3D
                    return OutputType.BarStacked;
                    
                case "chChartTypeLine":
                case "chChartTypeLineMarkers":
                case "chChartTypeLineStacked":
                case "chChartTypeLineStackedMarkers":
                case "chChartTypeLineStacked100":         //Hay un problema con los 100
                case "chChartTypeLineStacked100Markers":    //Hay un problema con los 100
                case "chChartTypeSmoothLine":
                case "chChartTypeSmoothLineMarkers":
                case "chChartTypeSmoothLineStacked":
                case "chChartTypeSmoothLineStackedMarkers":
                case "chChartTypeSmoothLineStacked100":         //Hay un problema con los 100
                case "chChartTypeSmoothLineStacked100Markers":  //Hay un problema con los 100
                case "chChartTypeLine3D":                         //Hay un problema con los 3D
                case "chChartTypeLineOverlapped3D":             //Hay un problema con los 3D
                case "chChartTypeLineStacked3D":                //Hay un problema con los 3D
                case "chChartTypeLineStacked1003D":             //Hay un problema con los 100 y los 3D
                    return OutputType.LineChart;
                    
                case "chChartTypeArea":
                case "chChartTypeArea3D":                         //Hay un problema con los 3D
                case "chChartTypeAreaOverlapped3D":             //Hay un problema con los 3D
                    return OutputType.AreaChart;
                case "chChartTypeAreaStacked":
                case "chChartTypeAreaStacked100":         //Hay un problema con los 100
                case "chChartTypeAreaStacked3D":                //Hay un problema con los 3D
                case "chChartTypeAreaStacked1003D":             //Hay un problema con los 100 y los 3D
                    return OutputType.AreaStacked;
                    
                case "chChartTypePie":
                case "chChartTypePieExploded":
                case "chChartTypePieStacked":
                    return OutputType.PieChart;
                case "chChartTypePie3D":         //Hay un problema con los 3D
                case "chChartTypePieExploded3D":         //Hay un problema con los 3D
                    return OutputType.Pie3Dchart;
                    
                case "chChartTypeDoughnut":
                case "chChartTypeDoughnutExploded":
                    return OutputType.DoughtnutChart;
                    
                case "chChartTypeRadarLine":
                case "chChartTypeRadarLineMarkers":
                case "chChartTypeRadarLineFilled":
                case "chChartTypeRadarSmoothLine":
                case "chChartTypeRadarSmoothLineMarkers":
                    return OutputType.ColumnClustered;
                    
                // Any chart type not listed, including an empty one, becomes a clustered column
                // chart.
                default:
                    return OutputType.ColumnClustered;
            }
        }
        
        /// <summary>
        /// Completa la parte de parámetros de una consulta.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="qry">Consulta a completar.</param>
        /// <param name="cnsId">Id. de la consulta en GXquery (CnsMod_id).</param>
        /// <param name="warningList"></param>
        /// <param name="notRequiredParameters">Retorna la lista de parámetros opcionales.</param>
        /// <param name="validParameterNames"></param>
        /// <param name="errDsc">Descripción del error generado en la inserción.</param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool InsertQueryParameters(string gpmFile, QueryObject qry, int cnsId, List<string> warningList, out List<string> notRequiredParameters, out Dictionary<string, string> validParameterNames, out string errDsc)
        {
            notRequiredParameters = new List<string>();
            validParameterNames = new Dictionary<string, string>();

            List<CnsPar_row> parameters;
            
            bool ok = GXquery30Helper.GetQueryParameters(gpmFile, cnsId, out parameters, out errDsc);
            // Sort order comes from CnsPar_row's comparer. It decides which duplicate gets the
            // plain name and which gets "_1".
            parameters.Sort();

            if (ok)
            {
                string validName;
                QueryParameter parameter;

                foreach (CnsPar_row p in parameters)
                {
                    validName = getValidParameterName(qry, p.CnsParId);

                    parameter = new QueryParameter(qry.QueryStructurePart);
                    qry.QueryStructurePart.Parameters.Add(parameter);

                    parameter.Name = validName;
                    // When the description just repeats the id, the cleaned-up name is shown
                    // instead of the raw id.
                    parameter.Description = p.CnsParId == p.CnsParDsc ? parameter.Name : p.CnsParDsc;
                    parameter.Type = eDBType.UNDEFINED;
                    // Only "S" marks a parameter as required. Any other value, including empty,
                    // makes it optional.
                    if (p.CnsParReq != "S")
                    {
                        // Names are stored in upper case. IsNotRequiredParameter upper-cases
                        // before comparing, so the match ignores case.
                        notRequiredParameters.Add(parameter.Name.ToUpper());
                    }

                    if (p.CnsParHelp != "")
                    {
                        warningList.Add(string.Format(Messages.ParameterHelpNotImplementedYet, parameter.Name));
                    }

                    // This throws if two source parameters share the same CnsParId.
                    validParameterNames.Add(p.CnsParId, parameter.Name);
                }
            }
            return ok;
        }

        /// <summary>
        /// Genera un nombre de parámetro válido a partir
        /// del parámetro de GXQuery y chequea que no exista
        /// en la consulta, si existiera le agrega strings consecutivos.
        /// </summary>
        /// <param name="qry">Consulta</param>
        /// <param name="baseName">Nombre base</param>
        /// <returns>Nombre válido en formato string</returns>
        private string getValidParameterName(QueryObject qry, string baseName)
        {
            string validName = getValidName(baseName);

            int i = -1;
            string testName;

            do
            {
                i++;
                testName = validName + (i == 0 ? "" : "_" + i.ToString().Trim());
            }
            while (qry.QueryStructurePart.GetParameter(testName) != null);

            return testName;
        }

        /// <summary>
        /// Actualiza los valores de los parámetros la consulta GXQuery dada.
        /// </summary>
        /// <param name="qry"></param>
        /// <param name="cnsId"></param>
        /// <param name="errDsc"></param>
        /// <returns></returns>
        private bool UpdateParameterValues(string gpmFile, QueryObject qry, int cnsId, List<string> warningList, Dictionary<string, string> validParameterNames, out string errDsc)
        {
            List<CnsPar_row> parameters;
            
            // The parameters are read again because their types are only known after dimensions,
            // measures and filters have been built.
            bool ok = GXquery30Helper.GetQueryParameters(gpmFile, cnsId, out parameters, out errDsc);
            if (ok)
            {
                QueryParameter p;
                
                foreach (CnsPar_row row in parameters)
                {
                    // Looks up the name assigned in InsertQueryParameters. This assumes the same
                    // rows come back for the same cnsId.
                    p = qry.QueryStructurePart.GetParameter(validParameterNames[row.CnsParId]);

                    if (p.Type == eDBType.UNDEFINED)
                    {
                        warningList.Add(string.Format(Messages.ParameterTypeNotDetermined, p.Name));
                    }
                    else
                    {
                        // Date parameters store their default in ValueDate. All other types use
                        // Value.
                        if (p.Type == eDBType.DATE || p.Type == eDBType.DATETIME)
                        {
                            p.ValueDate = MakeConstant(p.Type, row.CnsParVal, true, qry.QueryStructurePart.Parameters, validParameterNames);
                        }
                        else
                        {
                            p.Value = MakeConstant(p.Type, row.CnsParVal, true, qry.QueryStructurePart.Parameters, validParameterNames);
                        }
                    }

                }
            }

            return ok;
        }

        /// <summary>
        /// Verifica que el nombre de la elemento no se repita con los anteriores agregados en la
        /// consulta actual, en caso de encontrar repetidos se le asigna el nuevo nombre + su número.
        /// </summary>
        /// <param name="qeDescriptions">Nombres alamacenados de las elementos de la consulta</param>
        /// <param name="element">Elemento a verificar su nombre</param>
        private void ValidateQueryElementDescription(List<string> qeDescriptions, QueryElement element)
        {
            bool salir = false;
            int count = 0;

            do
            {
                string testName = element.Description + (count == 0 ? "" : Convert.ToString(count).Trim());
                if (qeDescriptions.IndexOf(testName) < 0)
                {
                    salir = true;
                    qeDescriptions.Add(testName);
                    if (count != 0)
                    {
                        // The description is marked as non-default only when it had to be changed,
                        // so a generated description is not overwritten by a default later.
                        element.IsDescriptionDefault = false;
                        element.Description = testName;
                    }
                }
                else
                {
                    count++;
                }
            }
            while (!salir);
        }
        
        /// <summary>
        /// Completa la parte de dimensiones de una consulta.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="qry">Consulta a completar.</param>
        /// <param name="cnsId">Id. de la consulta en GXquery (CnsMod_id).</param>
        /// <param name="warningList">Lista de warnings generados en la conversión.</param>
        /// <param name="errDsc">Descripción del error generado en la conversión.</param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool InsertQueryDimensions(string gpmFile, KBModel model, QueryObject qry, int cnsId, bool showSubtotals, Dictionary<string, string> validParameterNames, List<string> qeDescriptions, List<string> warningList, out string errDsc)
        {
            List<CnsDim_row> dimensions;

            bool ok = GXquery30Helper.GetQueryDimensions(gpmFile, cnsId, out dimensions, out errDsc);
            if (ok)
            {
                dimensions.Sort();

                Attribute att;
                string attName;
                QueryElement qe;
                bool okAux;
                List<CnsRgo_row> orderValues;

                foreach (CnsDim_row d in dimensions)
                {
                    // Dimensions refer to attributes by name (MedId).
                    att = Attribute.Get(model, d.MedId);
                    attName = att.Name;

                    // An element whose formula is rejected is dropped with a warning rather than
                    // failing the query.
                    okAux = NewQueryElement(qry.QueryStructurePart, attName, out qe, out errDsc);

                    if (okAux)
                    {
                        if (d.EjeDscDef == "N" )
                        {
                            qe.Description = d.EjeDsc;
                            qe.IsDescriptionDefault = false;
                        }

                        //------------------------------------------
                        //-Hay que validar las descripciones ya seteadas
                        //-para ver que no haya elementos repetidos.
                        //------------------------------------------

                        ValidateQueryElementDescription(qeDescriptions, qe);

                        // Axis comes from EjeId ranges: 1 to 100 are columns, 101 to 200 are rows,
                        // 201 to 254 are header. Anything else, including 0, is hidden.
                        if (d.EjeId >= 1 && d.EjeId <= 100)
                        {
                            qe.Format.Axis = QueryElementAxis.Columns;
                        }
                        else if (d.EjeId >= 101 && d.EjeId <= 200)
                        {
                            qe.Format.Axis = QueryElementAxis.Rows;
                        }
                        else if (d.EjeId >= 201 && d.EjeId <= 254)
                        {
                            qe.Format.Axis = QueryElementAxis.Header;
                        }
                        else
                        {
                            qe.Format.Axis = QueryElementAxis.Hidden;
                        }

                        // Marked explicit so the chosen axis is kept rather than recomputed.
                        qe.Format.IsAxisDefault = false;

                        if (!showSubtotals)
                        {
                            qe.Format.Subtotals = QueryElementSubtotals.None;
                        }

                        // DimOrdTpo "D" with DimOrdAscD "A" or "D" gives a plain sort. "U" gives a
                        // custom order list. Any other combination leaves the default order.
                        if (d.DimOrdTpo == "D" && d.DimOrdAscD == "A")
                        {
                            qe.Format.OrderType = QueryElementOrderType.Ascending;
                        }
                        else if (d.DimOrdTpo == "D" && d.DimOrdAscD == "D")
                        {
                            qe.Format.OrderType = QueryElementOrderType.Descending;
                        }
                        else if (d.DimOrdTpo == "U")
                        {
                            qe.Format.OrderType = QueryElementOrderType.Custom;

                            ok = GXquery30Helper.GetRanges(gpmFile, cnsId, d.CndRgoDim, out orderValues, out errDsc);                            
                            orderValues.Sort();
                            
                            if (ok)
                            {
                                string orderValuesStr = "";
                                
                                foreach (CnsRgo_row v in orderValues)
                                {
                                    string orderValue = v.RgoInsId.Trim();
                                    // Parameter references ("@...") are dropped from the custom
                                    // order, because the order list must hold constants only.
                                    if (!orderValue.StartsWith("@"))    //Los valores de orden parámetros se ignoran porque la lista debe tener constantes
                                    {
                                        orderValuesStr += (orderValuesStr == "" ? "" : ",") + MakeConstant(qe.Attribute != null ? att.Type : eDBType.NUMERIC, orderValue, true, qry.QueryStructurePart.Parameters, validParameterNames);        
                                    }
                                }

                                // Result looks like ["UY","AR"] for a character attribute, or
                                // [3,1,2] for a numeric one.
                                qe.Format.OrderValues = "[" + orderValuesStr + "]";
                            }
                        }
                    }
                    else
                    {
                        warningList.Add(string.Format(Messages.ElementIgnored, attName, errDsc));                        
                    }
                }
            }

            return ok;
        }
        
        /// <summary>
        /// Completa la parte de filtros de una consulta.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="qry">Consulta a completar.</param>
        /// <param name="cnsId">Id. de la consulta en GXquery (CnsMod_id).</param>
        /// <param name="notRequiredParameters">Nombres de parámetros no requeridos en la consulta.</param>
        /// <param name="warningList">Lista de warnings generados en la conversión.</param>
        /// <param name="errDsc">Descripción del error generado en la conversión.</param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool InsertQueryFilters(string gpmFile, KBModel model, QueryObject qry, int cnsId, List<string> notRequiredParameters, Dictionary<string, string> validParameterNames, List<string> warningList, out string errDsc)
        {
            List<CnsDim_row> dimensions, filters;
            List<CnsDim_row> lstCnsDims = new List<CnsDim_row>();

            bool ok = GXquery30Helper.GetQueryDimensions(gpmFile, cnsId, out dimensions, out errDsc);
            if (ok)
            {
                ok = GXquery30Helper.GetQueryFilters(gpmFile, cnsId, out filters, out errDsc);
                if (ok)
                {
                    // Filters placed on dimension rows and on separate filter rows are merged into
                    // one AND group at the top of the query.
                    lstCnsDims.AddRange(dimensions);
                    lstCnsDims.AddRange(filters);
                    
                    string mainOp = "AND";
                    ArrayList mainFilterGroup;
                    //Generamos un ArrayList con un filter group conteniendo todos los filtros
                    //de todas las medidas
                    ok = GetFilterGroupFromLstFilters(gpmFile, model, qry, cnsId, lstCnsDims, mainOp, notRequiredParameters, validParameterNames, warningList, out mainFilterGroup, out errDsc);
                    
                    if (ok)
                    {
                        string advCond;
                        //Generamos el filtro correspondiente a la condición avanzada.
                        ok = GetQueryAdvCondition(gpmFile, cnsId, qry, out advCond, out errDsc);
                        if (ok)
                        {
                                //Agregamos el filtro al filter group
                            if (advCond != "")
                            {
                                // The advanced condition is added as a raw formula string.
                                // NewFilterGroup parses it, and if parsing fails it is dropped
                                // with a warning.
                                mainFilterGroup.Add(advCond);
                            }

                            qry.QueryStructurePart.Filter = NewFilterGroup(qry.QueryStructurePart, mainFilterGroup, warningList);
                        }
                    }
                }
            }
            return ok;
        }

        /// <summary>
        /// Retorna el filtro correspondiente a la condición avanzada de la consulta.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="cnsId">Id. de la consulta en GXquery (CnsMod_id).</param>
        /// <param name="qry">Consulta.</param>
        /// <param name="advCond">Condición avanzada.</param>
        /// <param name="errDsc">Descripción del error si ocurriera uno.</param>
        /// <returns>True si no hubo errores en la operación.</returns>
        private bool GetQueryAdvCondition(string gpmFile, int cnsId, QueryObject qry, out string advCond, out string errDsc)
        {
            bool ok = GXquery30Helper.GetQueryAdvCond(gpmFile, cnsId, out advCond, out errDsc);
            
            if (ok && advCond != "")         //La condición avanzada está cargada
            {
                foreach (QueryParameter p in qry.QueryStructurePart.Parameters)     //Se cambia el prefijo de los parámetros
                {
                    // Converts GXquery parameter syntax to GeneXus syntax. For example, "@Desde"
                    // becomes "&Desde".
                    if (advCond.IndexOf("@" + p.Name) >= 0)
                    {
                        advCond = advCond.Replace("@" + p.Name, "&" + p.Name);
                    }
                }


                // Date literals are rewritten after the parameter prefixes have been changed.
                advCond = FixDateFilters(qry, advCond);
            }

            return ok;
        }

        /// <summary>
        /// Scans tokens for "&lt;date attribute&gt; &lt;comparison&gt; &lt;constant&gt;" and
        /// rewrites the constant into GeneXus #yyyy-mm-dd# form. The tokens are then joined back
        /// with single spaces, so the original spacing is not kept.
        /// </summary>
        private string FixDateFilters(QueryObject qry, string advCond)
        {
            string newAdvCond = "";

            QueryLanguageParser pr = new QueryLanguageParser(qry.QueryStructurePart, ParserType.QueryEntityFormula);            
            List<string> tokens = pr.StringToTokens(advCond);
            // The loop stops two tokens before the end, so tokens[i+1] and tokens[i+2] always
            // exist.
            for (int i = 0; i < tokens.Count - 2; i++)
            {
                string token = tokens[i];
                Attribute att = Attribute.Get(qry.Model, token);
                if (att != null)
                {
                    if ((att.Type == eDBType.DATE) || (att.Type == eDBType.DATETIME))
                    {
                        string operator1 = tokens[i + 1];
                        if ((operator1 == "=") || (operator1 == "<") || (operator1 == ">") || (operator1 == "<=") || (operator1 == ">=") || (operator1 == "<>"))
                        {
                            string dateConstant = tokens[i + 2];
                            bool constantIsDateTime = false;
                            // A constant shorter than 10 characters is treated as split across
                            // three tokens. When at least two more tokens follow, they are
                            // appended to the constant and blanked out. The blanked tokens still
                            // add a space each when the string is rebuilt.
                            if ((dateConstant.Length < 10) && (i + 4 < tokens.Count))
                            {
                                constantIsDateTime = true;
                                dateConstant += tokens[i + 3] + tokens[i + 4];
                            }

                            dateConstant = FixDateConstant(dateConstant);
                            tokens[i + 2] = dateConstant;
                            if (constantIsDateTime)
                            {
                                tokens[i + 3] = "";
                                tokens[i + 4] = "";
                            }
                        }
                    }
                }
            }
            foreach(string s in tokens)
            {
                newAdvCond += (newAdvCond == "" ? "" : " ") + s;
            }
            return newAdvCond;
        }

        /// <summary>
        /// Turns a 10-character date in quotes into #yyyy-mm-dd#. Quotes are removed, and "." and
        /// "/" become "-". If the first part has 4 digits, it is already year first. If the first
        /// part is over 12, it is read as day-month-year. Otherwise it is read as month-day-year.
        /// For example, '25/12/2020' gives #2020-12-25# and '03/04/2020' gives #2020-03-04#. Any
        /// other length, or any parse failure, returns the input unchanged.
        /// </summary>
        private string FixDateConstant(string constant)
        {
            string ret;
            try
            {
                string ss = constant.Replace("'", "").Replace(".", "-").Replace("/", "-");
                if (ss.Length == 10)
                {
                    string[] ee = ss.Split('-');
                    if (ee[0].Length == 4)
                    {
                        ss = ee[0] + "-" + ee[1] + "-" + ee[2];
                    }
                    else
                    {
                        if (int.Parse(ee[0]) > 12)
                        {
                            ss = ee[2] + "-" + ee[1] + "-" + ee[0];
                        }
                        else
                        {
                            if (int.Parse(ee[1]) > 12)
                            {
                                ss = ee[2] + "-" + ee[0] + "-" + ee[1];
                            }
                            else
                            {
                                ss = ee[2] + "-" + ee[0] + "-" + ee[1];
                            }
                        }
                    }

                    ret = "#" + ss + "#";
                }
                else
                {
                    ret = constant;
                }
            }
            catch(Exception)
            {
                ret = constant;
            }

            return ret;
        }

        /// <summary>
        /// Retorna un filter group en forma de string con condiciones de filtro de rangos con operador mainOp
        /// del attributo indicado en formula.
        /// </summary>
        /// <param name="gpmFile">Path del archivo de donde recuperar los records de referencia a la consulta.</param>
        /// <param name="model">Modelo del diseño del cubo al que pertenece la consulta.</param>
        /// <param name="cnsId">Identificador de la consulta a la que pertenecen los filtros.</param>
        /// <param name="filters">Filtros a comprobar.</param>
        /// <param name="mainOp">Operador a utlizar para combinar los rangos.</param>
        /// <param name="notRequiredParameters">Parámetros que no son específicamente requeridos en la edición de la consulta convertida.</param>
        /// <param name="warningList">Lista de warnings generados en la conversión.</param>
        /// <param name="mainFilterGroup">Filter group donde se cargarán los filtros.</param>
        /// <param name="errDsc">Descripción del error si hubo.</param>
        /// <returns>True si no hubo errores en la conversión.</returns>
        private bool GetFilterGroupFromLstFilters(string gpmFile, KBModel model, QueryObject qry, int cnsId, List<CnsDim_row> filters, string mainOp, List<string> notRequiredParameters, Dictionary<string, string> validParameterNames, List<string> warningList, out ArrayList mainFilterGroup, out string errDsc)
        {
            bool ok = true;
            errDsc = "";

            Attribute att;
            string targetName;
            eDBType targetType;
            ArrayList groupAux;
            string operator1;

            ArrayList newFilterGroup = new ArrayList();
            newFilterGroup.Add("AND");
            mainFilterGroup = newFilterGroup;
            
            foreach (CnsDim_row f in filters)
            {
                // A row with "T"/"T" has no filter and adds nothing.
                if ((f.DimTpoSel == "T") && (f.DimFncSel == "T"))      //La medida no posee filtros
                {
                    continue;
                }
                
                att = Attribute.Get(model, f.MedId);
                // When the attribute is missing, the name is empty and the type is treated as
                // numeric.
                targetName = att != null ? att.Name : "";
                targetType = att != null ? att.Type : eDBType.NUMERIC;
                
                ok = GetFilterGroupFromRanges(gpmFile, model, cnsId, targetName, targetType, f.DimTpoSel, f.DimFncSel, f.CndRgoDim, qry.QueryStructurePart.Parameters, notRequiredParameters, validParameterNames, warningList, out groupAux, out errDsc);
                if (!ok)
                {
                    break;
                }
                
                // GetFilterGroupFromRanges always puts "AND" at index 0, so the mainOp branch is
                // the one that runs for "AND".
                operator1 = (string)groupAux[0];

                if (operator1 == mainOp)
                {
                    for (int i = 1; i < groupAux.Count; i++)
                    {
                        mainFilterGroup.Add(groupAux[i]);
                    }
                }
                else
                { 
                    //Entre los filtros de una misma medida, se supone que todos los filtros
                    //son enlazados por el mismo tipo de operador.
                    throw new NotImplementedException("VER QUE PASA EN ESTE CASO");
                }
            }

            return ok;
        }
        
        /// <summary>
        /// Retorna un filter group en forma de string con condiciones de filtro de rangos con operador mainOp
        /// del attributo indicado en formula.
        /// </summary>
        /// <param name="gpmFile">Path del archivo de donde recuperar los records de referencia a la consulta.</param>
        /// <param name="model">Modelo del diseño del cubo al que pertenece la consulta.</param>
        /// <param name="cnsId">Identificador de la consulta a la que pertenecen los filtros.</param>
        /// <param name="targetName">Nombre del attributo a filtrar.</param>
        /// <param name="targetType">Tipo de dato del attributo a filtrar.</param>
        /// <param name="dimTpoSel">Atributo del filtro de la consulta.</param>
        /// <param name="dimFncSel">Atributo del filtro de la consulta.</param>
        /// <param name="cndRgoDim">Identificador del conjunto de rangos del filtro en la consulta.</param>
        /// <param name="notRequiredParameters">Parámetros que no son específicamente requeridos en la edición de la consulta convertida.</param>
        /// <param name="warningList">Lista de warnings generados en la conversión.</param>
        /// <param name="filterGroup">Filter group donde se cargarán los filtros.</param>
        /// <param name="errDsc">Descripción del error si hubo.</param>
        /// <returns>True si no hubo errores en la conversión.</returns>
        private bool GetFilterGroupFromRanges(string gpmFile, KBModel model, int cnsId, 
            string targetName, eDBType targetType, string dimTpoSel, string dimFncSel, short cndRgoDim,
            IList<QueryParameter> paramLst, List<string> notRequiredParameters, Dictionary<string, string> validParameterNames,
            List<string> warningList, out ArrayList filterGroup, out string errDsc)
        {
            List<CnsRgo_row> ranges;

            ArrayList newFilterGroup = new ArrayList();
            newFilterGroup.Add("AND");
            filterGroup = newFilterGroup;

            bool ok = GXquery30Helper.GetRanges(gpmFile, cnsId, cndRgoDim, out ranges, out errDsc);
            if (ok)
            {
                // DimTpoSel "L" is a value list. "T" with DimFncSel "A" is a set of ranges. "T"
                // with "Q" is a set of subqueries. Any other pair produces an empty AND group.
                if (dimTpoSel == "L") //Lista de valores.
                {
                    filterGroup.Add(GetListFilter(targetName, targetType, ranges, paramLst, notRequiredParameters, validParameterNames, warningList));
                    
                }
                else if (dimTpoSel == "T" && dimFncSel == "A")  //Rango.
                {
                    List<string> rangesDistinct, otherRanges;
                    ok = GetRangeFilters(gpmFile, model, targetName, targetType, ranges, paramLst, notRequiredParameters, validParameterNames, warningList, out rangesDistinct, out otherRanges, out errDsc);
                    if (ok)
                    {   //Si todos los filtros del rango son distintos de la misma medida,
                        //se le asignan todos los filtros a la medida.
                        if (otherRanges.Count == 1)
                        {
                            rangesDistinct.AddRange(otherRanges);
                            otherRanges.Clear();
                        }

                        foreach (string f in rangesDistinct)
                        {
                            filterGroup.Add(f);
                        }

                        ArrayList aux;
                        if (otherRanges.Count > 0)
                        {
                            aux = new ArrayList();
                            aux.Add("OR");
                            foreach (string f in otherRanges)
                            {
                                aux.Add(f);
                            }
                            filterGroup.Add(aux);
                        }
                    }
                }
                else if (dimTpoSel == "T" && dimFncSel == "Q")  //Subquery.
                {
                    List<string> queryFilters;
                    string joinWith;
                    ok = GetSubQueryFilters(gpmFile, model, targetName, targetType, ranges, paramLst, validParameterNames, out queryFilters, out joinWith, warningList, out errDsc);
                    if (ok && queryFilters.Count > 0)
                    {
                        // Subquery filters are ANDed when the stored join says AND or when there
                        // is only one. Otherwise they go into a nested OR group.
                        if (joinWith == "AND" || queryFilters.Count == 1)
                        {
                            foreach(string f in queryFilters)
                            {
                                filterGroup.Add(f);
                            }
                        }
                        else
                        {
                            ArrayList aux = new ArrayList();
                            aux.Add("OR");
                            foreach(string f in queryFilters)
                            {
                                aux.Add(f);
                            }
                            filterGroup.Add(aux);
                        }
                    }
                }
            }

            return ok;
        }
        
        /// <summary>
        /// Retorna un filtro con forma de lista de valores para el attributo del filtro.
        /// </summary>
        /// <param name="targetName">Nombre del attributo a filtrar.</param>
        /// <param name="targetType">Tipo de dato del attributo a filtrar.</param>
        /// <param name="ranges">Registros ma'estros de los límites del filtro.</param>
        /// <param name="paramLst">Parámetros de la consulta.</param>
        /// <param name="notRequiredParameters">Parámetros que no son específicamente requeridos en la edición de la consulta convertida.</param>
        /// <param name="warningList">Lista de warnings generados en la conversión.</param>
        /// <returns>Filtro (string) generado.</returns>
        private string GetListFilter(string targetName, eDBType targetType, List<CnsRgo_row> ranges, IList<QueryParameter> paramLst, List<string> notRequiredParameters, Dictionary<string, string> validParameterNames, List<string> warningList)
        {
            string listValues = "";
            string operator1 = "=";
            string value;
            foreach (CnsRgo_row r in ranges)
            {
                if (r.RgoInsId != "###NULL###")
                {
                    operator1 = r.RgoOprRel;
                    value = MakeConstant(targetType, r.RgoInsId, true, paramLst, validParameterNames);
                    listValues += (listValues == "" ? "" : ", ") + value;
                    
                    // A list cannot express "skip when empty", so an optional parameter used here
                    // is treated as required and a warning says so.
                    if (IsNotRequiredParameter(value, paramLst, notRequiredParameters))
                    {
                        warningList.Add(string.Format(Messages.NotRequiredParameterAsRequired, value)); 
                    }
                }
                else    //Null
                {
                    warningList.Add(Messages.NullValueInListIgnored); 
                }
            }

            return targetName + (operator1 == "=" ? "" : " not") + " in [" + listValues + "]";
        }
        
        /// <summary>
        /// Retorna un filtro con forma de rango para el attributo del filtro.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="targetName">Nombre del attributo a filtrar.</param>
        /// <param name="targetType">Tipo de dato del attributo a filtrar.</param>
        /// <param name="ranges">Registros maestros de los límites del filtro.</param>
        /// <param name="paramLst">Parámetros de la consulta.</param>
        /// <param name="rangesDistinct">Retorna la lista de rangos diferentes.</param>
        /// <param name="otherRanges">Retorna la lista de demás rangos.</param>
        /// <param name="warningList">Lista de warnings generados en la conversión.</param>
        /// <param name="errDsc">Descripción del error si hubo.</param>
        /// <returns>True si no hubo errores en la conversión.</returns>
        /// <remarks>En esta versión no se soportan filtros con rangos de fecha que se resuelven en GXquery por reglas del WWLib.</remarks>
        private bool GetRangeFilters(string gpmFile, KBModel model, string targetName, eDBType targetType, List<CnsRgo_row> ranges, IList<QueryParameter> paramLst, List<string> notRequiredParameters, Dictionary<string, string> validParameterNames, List<string> warningList, out List<string> rangesDistinct, out List<string> otherRanges, out string errDsc)
        {
            bool ok = true;
            errDsc = "";


            rangesDistinct = new List<string>();
            otherRanges = new List<string>();

            string filterValue, constant1, constant2;
            foreach (CnsRgo_row r in ranges)
            {
                filterValue = "";

                if (r.RgoOprRel != "IN")
                {
                    // The "###NULL###" marker becomes an IS NULL test instead of a constant.
                    if (r.RgoInsId != "###NULL###")
                    {
                        constant1 = "";

                        ok = MakeConstantAdvanced(gpmFile, model, targetType, r.RgoInsId, paramLst, validParameterNames, warningList, out constant1, out errDsc);
                        
                        if (!ok)
                        {
                            break;
                        }

                        filterValue = targetName + " " + r.RgoOprRel + " " + constant1;
                        if (IsNotRequiredParameter(constant1, paramLst, notRequiredParameters))
                        {
                            filterValue += " when not " + constant1 + ".IsEmpty()";
                        }

                    }
                    else
                    {
                        filterValue = targetName + " IS NULL";
                    }
                }
                else
                {
                    constant1 = "";
                    constant2 = "";

                    if (ok)
                    {
                        ok = MakeConstantAdvanced(gpmFile, model, targetType, r.RgoInsId, paramLst, validParameterNames, warningList, out constant1, out errDsc);    //Desde
                    }

                    if (ok)
                    {
                        ok = MakeConstantAdvanced(gpmFile, model, targetType, r.RgoIns1Id, paramLst, validParameterNames, warningList, out constant2, out errDsc);     //Hasta
                    }

                    if (!ok)
                    {
                        break;
                    }

                    // For example, Date in [#2020-01-01# to &Hasta]. A between range cannot take a
                    // "when" guard, so optional parameters only raise a warning.
                    filterValue = targetName + " in [" + constant1 + " to " + constant2 + "]";

                    if (IsNotRequiredParameter(constant1, paramLst, notRequiredParameters))
                    {
                        warningList.Add(string.Format(Messages.NotRequiredParameterAsRequired, constant1)); 
                    }

                    if (IsNotRequiredParameter(constant2, paramLst, notRequiredParameters))
                    {
                        warningList.Add(string.Format(Messages.NotRequiredParameterAsRequired, constant2)); 
                    }
                }

                if (!ok)
                {
                    break;
                }

                // A row is classed by its operator, so an "IN" between range always ends up in
                // otherRanges.
                if (r.RgoOprRel == "<>")
                {
                    rangesDistinct.Add(filterValue);
                }
                else
                {
                    otherRanges.Add(filterValue);
                }
            }

            return ok;
        }

        /// <summary>
        /// Retorna verdadero si el valor es el nombre de un parámetro no requerido en la consulta.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="paramLst"></param>
        /// <param name="notRequiredParameters"></param>
        /// <returns></returns>
        private bool IsNotRequiredParameter(string value, IList<QueryParameter> paramLst, List<string> notRequiredParameters)
        {
            // value is expected in GeneXus form ("&Name"). The first character is cut before
            // comparing with the upper-case list.
            if (GenericHelper.isParameter(paramLst, value))
            {
                string parameterName = value.Substring(1, value.Length - 1).ToUpper();
                if (notRequiredParameters.Contains(parameterName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Retorna un filtro con forma de subquery para el attributo del filtro.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="targetName">Nombre del attributo a filtrar.</param>
        /// <param name="targetType">Tipo de dato del attributo a filtrar.</param>
        /// <param name="ranges">Registros maestros de los límites del filtro.</param>
        /// <param name="paramLst">Parámetros de la consulta.</param>
        /// <param name="queryFilters">Retorna la lista de filtros de las queries.</param>
        /// <param name="joinQueriesWith">Retorna el tipo de join a utilizar en los filtros.</param>
        /// <param name="errDsc">Descripción del error si hubo.</param>
        /// <returns>True si no hubo errores en la conversión.</returns>
        private bool GetSubQueryFilters(string gpmFile, KBModel model, string targetName, eDBType targetType, List<CnsRgo_row> ranges, IList<QueryParameter> paramLst, Dictionary<string, string> validParameterNames, out List<string> queryFilters, out string joinQueriesWith, List<string> warningList, out string errDsc)
        {
            bool ok = true;
            errDsc = "";

            queryFilters = new List<string>();
            joinQueriesWith = "OR";

            string filterValue, constant1;
            foreach (CnsRgo_row r in ranges)
            {
                // Each row overwrites the join word, so the last row's RgoInsDsc decides AND or OR
                // for all subqueries.
                joinQueriesWith = r.RgoInsDsc;

                filterValue = "";

                // Rows with any operator other than "SS" add an empty string filter.
                if (r.RgoOprRel == "SS")
                {
                    ok = MakeConstantAdvanced(gpmFile, model, targetType, r.RgoInsId, paramLst, validParameterNames, warningList, out constant1, out errDsc);
                    
                    if (!ok)
                    {
                        break;
                    }
                    
                    filterValue = targetName + " in [" + constant1 + "]";
                }

                queryFilters.Add(filterValue);
            }

            return ok;
        }

        /// <summary>
        /// Genera una constante o una subquery según su prefijo devolviendolo en string.
        /// </summary>
        /// <param name="gpmFile"></param>
        /// <param name="model"></param>
        /// <param name="type"></param>
        /// <param name="value"></param>
        /// <param name="paramLst"></param>
        /// <param name="warningList"></param>
        /// <param name="constant"></param>
        /// <param name="errDsc"></param>
        /// <returns></returns>
        private bool MakeConstantAdvanced(string gpmFile, KBModel model, eDBType type, string value, IList<QueryParameter> paramLst, Dictionary<string, string> validParameterNames, List<string> warningList, out string constant, out string errDsc)
        {
            bool ok = true;
            errDsc = "";
            constant = "";

            // "###Qry(42)###" stands for another query by CnsMod id. Its structure is built into a
            // temporary QueryObject that is never saved, and is then written out as "formula
            // where(filter)". If the id does not parse, query 0 is used.
            if (value.StartsWith("###Qry(") && value.EndsWith(")###"))     //El valor es una subquery.
            {
                string idStr = value.Replace("###Qry(", "").Replace(")###", "");
                int cnsID;
                int.TryParse(idStr, out cnsID);
                
                QueryObject qry = new QueryObject(model);
                ok = FillStructure(gpmFile, model, qry, cnsID, true, warningList, out errDsc);
                if (ok)
                {
                    constant = QueryToString(qry);
                }
            }
            else
            {
                constant = MakeConstant(type, value, true, paramLst, validParameterNames);
            }

            return ok;
        }
        
        /// <summary>
        /// Retorna la constte del tipo del atributo con formato en string.
        /// </summary>
        /// <param name="type">Tipo del atributo.</param>
        /// <param name="value">Valor de la constante.</param>
        /// <param name="paramLst">Parámetros de la consulta (para detectar parámetros y convertirlos a estilo GeneXus 10).</param>
        /// <param name="isInlineConstant">Indica si la constante se encontrará en línea.</param>
        /// <returns>Constante con su formato o nombre inlined en string.</returns>
        private string MakeConstant(eDBType type, string value, bool isInlineConstant, IList<QueryParameter> paramLst, Dictionary<string, string> validParameterNames)
        {
            // A parameter reference resolves to its GeneXus name. It also fixes that parameter's
            // type to the type of the value's context. This is the only place parameter types are
            // set.
            if (value.StartsWith("@"))    //parámetro
            {
                // This throws if the id is not among the query's parameters. validParameterNames
                // can be null only when the value never starts with "@".
                string paramName = validParameterNames[value];

                // With no parameter list, as in permission values, a parameter falls through and
                // is formatted as a plain constant of the given type.
                if (paramLst != null)
                {
                    if (GenericHelper.isParameter(paramLst, "&" + paramName))
                    {
                        QueryStructurePart qsp = paramLst[0].Structure;
                        QueryParameter param = qsp.GetParameter(paramName);

                        param.Type = type ;
                        return "&" + paramName;
                    }
                }
            }
            
            switch (type)
            {
                case eDBType.NUMERIC:
                case eDBType.INTEGER:
                    return RemoveZeroes(value);
                    
                case eDBType.CHARACTER:
                case eDBType.BLOB:  //Hay un problema con los atributos de tipo BLOB
                case eDBType.VARCHAR:
                    // isInlineConstant false drops the delimiters. Permission values are written
                    // that way because they get their own quoting.
                    string charDelimiter = isInlineConstant ? "\"" : "";
                    return charDelimiter + value.Trim() + charDelimiter;
                    
                case eDBType.DATE:
                case eDBType.DATETIME:
                    string timeDelimiter = isInlineConstant ? "#": "";
                    return timeDelimiter + value.Replace("/", "-") + timeDelimiter;
                    
                case eDBType.BOOLEAN:
                    // Only "TRUE" (any case) or "1" give true. Everything else, including empty,
                    // gives false.
                    return value.Trim().ToUpper() == "TRUE" || value.Trim() == "1" ? "true" : "false";
                    
                case eDBType.UNDEFINED:
                default:
                    return value.Trim();
            }
        }

        /// <summary>
        /// Retora una representación de un número real o entero sin ceros a la izquierda
        /// y observando los decimales.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string RemoveZeroes(string value)
        {
            bool isNegative = value.StartsWith("-");

            // Every "-" is removed, not just a leading one. The sign is put back only from the
            // first character.
            string number = value.Replace("-", "").Replace("0", " ");
            if (number.IndexOf(".") >= 0)
            {
                number = number.Trim().Replace(" ", "0");    //Es necesario preservar los ceros después de un punto.
            }
            else
            {
                number = number.TrimStart().Replace(" ", "0");
            }
            if (number.EndsWith("."))
            {
                // A bare trailing point, as left by "5.0", is removed. Because Replace removes
                // every ".", this only happens when the point is the last character.
                number = number.Replace(".", "");
            }
            if (isNegative)
            {
                number = "-" + number;
            }
            
            if (number == "")
            {
                number = "0";
            }

            return number;
        }
        
        /// <summary>
        /// Completa la parte de medidas de una consulta.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="model">Modelo del diseño al que pertenece el cubo.</param>
        /// <param name="qry">Consulta a completar.</param>
        /// <param name="cnsId">Id. de la consulta en GXquery (CnsMod_id).</param>
        /// <param name="notRequiredParameters">Nombres de parámetros no requeridos en la consulta.</param>
        /// <param name="qeDescriptions">Nombres de los elementos de la consulta generada. Se usa para verificar que ninguno se repita.</param>
        /// <param name="warningList">Lista de warnings generados en la conversión.</param>
        /// <param name="errDsc">Descripción del error generado en la conversión.</param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool InsertQueryMeasures(string gpmFile, KBModel model, QueryObject qry, int cnsId, List<string> notRequiredParameters, Dictionary<string, string> validParameterNames, List<string> qeDescriptions, List<string> warningList, out string errDsc)
        {
            List<CnsSub_row> measures;

            bool ok = GXquery30Helper.GetQueryMeasures(gpmFile, cnsId, out measures, out errDsc);
            if (ok)
            {
                measures.Sort();

                Attribute att;
                string formula, attName;
                eDBType type;
                List<CnsFnc_row> aggDimensions;
                CnsFnc_row agwDimensionsForPonderation;
                Attribute att1;
                string dimList, filters, filterCondRanges;
                List<CnsDim_row> measureFilters;
                ArrayList parms;
                QueryElement qe;
                bool okAux;
                List<CnsSem_row> highLighters;

                foreach (CnsSub_row m in measures)
                {
                    // Measure attribute is looked up by name. Every branch below reads att.Name or
                    // att.Type, so a missing attribute throws and is caught in ImportQuery.
                    att = Attribute.Get(model, m.MedId);

                    formula = "";
                    switch (m.OprSqlId)
                    {
                        // MIX is summed here and flagged as a percentage further down.
                        case "SUM":
                        case "MIX":
                            formula = "Sum(" + att.Name +")";
                            break;
                            
                        case "CNT":
                            formula = "Count(" + att.Name + ")";
                            break;
                            
                        case "AVG":
                            formula = "Average(" + att.Name + ")";
                            break;
                        
                        case "NON":
                            formula = att.Name;
                            break;
                    }

                    // With VarCndAgr "S", the condition range applies to the aggregated value
                    // itself. The target name is empty and the type is numeric, so the result is a
                    // bare comparison such as "> 100".
                    attName = m.VarCndAgr == "S" ? "" : att.Name;
                    type = m.VarCndAgr == "S" ? eDBType.NUMERIC : att.Type;

                    // Only AVG, CNT and MIX take grouping attributes. For example, "Average(Price)
                    // By (Country, Year) WeightedBy (Qty)".
                    if (m.OprSqlId == "AVG" || m.OprSqlId == "CNT" || m.OprSqlId == "MIX")
                    {
                        ok = GXquery30Helper.GetMeasureAggDimensions(gpmFile, cnsId, m.SubCnsId, out aggDimensions, out errDsc);
                        if (ok && aggDimensions.Count > 0)
                        {
                            switch (m.OprSqlId)
                            {
                                case "AVG":
                                    formula += " By (" + MakeAggDimensionList(model, aggDimensions) + ")";
                                    ok = GXquery30Helper.GetMeasurePonderationMeasure(gpmFile, cnsId, m.SubCnsId, out agwDimensionsForPonderation, out errDsc);
                                    if (ok && agwDimensionsForPonderation != null)    //La medida es ponderada
                                    {
                                        att1 = Attribute.Get(model, agwDimensionsForPonderation.MedId);
                                        formula += " WeightedBy (" + att1.Name + ")";
                                    }
                                    break;

                                case "CNT":
                                    formula += " DefinedBy (" + MakeAggDimensionList(model, aggDimensions) + ")";
                                    break;
                                    
                                case "MIX":
                                    bool isValidMix = true;
                                    ok = CheckValidMix(gpmFile, cnsId, aggDimensions, out isValidMix, out errDsc);
                                    // A percentage whose grouping attributes differ from the query
                                    // dimensions cannot be kept. The measure is still added and a
                                    // warning lists the attributes dropped.
                                    if (ok && !isValidMix)
                                    {
                                        dimList = MakeAggDimensionList(model, aggDimensions);
                                        warningList.Add(string.Format(Messages.PercentageAttsIgnored, dimList, m.SubCnsDsc)); 
                                    }
                                    break;
                            }
                        }
                    }
                   
                    if (ok)
                    {
                        ok = GXquery30Helper.GetMeasureFilters(gpmFile, cnsId, m.SubCnsId, out measureFilters, out errDsc);

                        if (ok)
                        {
                            filters = "";
                            if (measureFilters.Count > 0)
                            {
                                ok = GetFilterGroupFromLstFilters(gpmFile, model, qry, cnsId, measureFilters, "AND", notRequiredParameters, validParameterNames, warningList, out parms, out errDsc);
                                if (ok)
                                {
                                    filters = FilterGroupToStr(parms);
                                }
                            }
                            
                            if (ok)
                            {
                                filterCondRanges = "";
                                if (m.CndRgoVar != 0)
                                {
                                    ok = GetFilterGroupFromRanges(gpmFile, model, cnsId, attName, type, "T", "A", m.CndRgoVar, qry.QueryStructurePart.Parameters, notRequiredParameters, validParameterNames, warningList, out parms, out errDsc);
                                    if (ok)
                                    {
                                        filterCondRanges = FilterGroupToStr(parms);
                                    }
                                }

                                if (ok)
                                {
                                    if (filters != "" || filterCondRanges != "")
                                    {
                                        // Measure filters and the value condition are combined as
                                        // "(f) AND (c)". For example, "Sum(Amount) where ((Year =
                                        // 2020) AND (> 100))".
                                        formula += " where (" + MakeSingleFilter(filters, filterCondRanges) +")";
                                    }

                                    okAux = NewQueryElement(qry.QueryStructurePart, formula, out qe, out errDsc);
                                    
                                    if (okAux)
                                    {
                                        qe.Description = m.SubCnsDsc;
                                        qe.IsDescriptionDefault = false;
        
                                        //------------------------------------------
                                        //-Hay que validar las descripciones ya seteadas
                                        //-para ver que no haya elementos repetidos.
                                        //------------------------------------------
                                        ValidateQueryElementDescription(qeDescriptions, qe);

                                        if (m.OprSqlId == "MIX")
                                        {
                                            qe.Percentage = true;
                                        }

                                        // Only SubCnsEje 4 shows the measure as a fact. Every
                                        // other value hides it.
                                        if (m.SubCnsEje == 4)
                                        {
                                            qe.Format.Axis = QueryElementAxis.Facts;
                                        }
                                        else
                                        {
                                            qe.Format.Axis = QueryElementAxis.Hidden;
                                        }
                                        qe.Format.IsAxisDefault = false;

                                        ok = GXquery30Helper.GetHighLighters(gpmFile, cnsId, m.SubCnsId, out highLighters, out errDsc);
                                        if (ok)
                                        {
                                            string conditionalStyles = "";
                                            highLighters.Sort();
                                            foreach (CnsSem_row hl in highLighters)
                                            {
                                                string op = "\"Operator\":\"" + TranslateOperator(hl.SubSemOpr) + "\"";
                                                
                                                string cn1, cn2;
                                                // Conditional styles cannot refer to parameters. A
                                                // parameter bound is replaced by "0" and a warning
                                                // is logged.
                                                if (GenericHelper.isParameter(qry.QueryStructurePart.Parameters, hl.SubSemCte.Replace("@", "&")))
                                                {
                                                    cn1 = "0";
                                                    warningList.Add(Messages.ConditionalStylesWithParametersNotImplementedYet);
                                                }
                                                else
                                                {
                                                    cn1 = hl.SubSemCte;
                                                }
                                                
                                                if (GenericHelper.isParameter(qry.QueryStructurePart.Parameters, hl.SubSemCt2.Replace("@", "&")))
                                                {
                                                    cn2 = "0";
                                                    warningList.Add(Messages.ConditionalStylesWithParametersNotImplementedYet);
                                                }
                                                else
                                                {
                                                    cn2 = hl.SubSemCt2;
                                                }
                                                
                                                string v1 = "\"Value1\":\"" + cn1 + "\"";
                                                string v2 = "\"Value2\":\"" + cn2 + "\"";
                                                string st = "\"Style\":\"color:" + TranslateColor(hl.SubSemCol) + ";backgroundColor:" + TranslateColor(hl.SubSemBak) + "\"";

                                                // Value2 is written only for the "IN" between
                                                // operator. The result is a JSON array of objects
                                                // with Operator, Value1, optional Value2 and Style.
                                                conditionalStyles += (conditionalStyles == "" ? "" : ",") + "{" + op + "," + v1 + (hl.SubSemOpr == "IN" ? "," + v2 : "") + "," + st + "}";
                                            }
                                            qe.Format.ConditionalStyles = "[" + conditionalStyles + "]";
                                            // A picture is set only when the source has one other
                                            // than "General". It is also skipped when highlighters
                                            // could not be read.
                                            if (m.VarPic != "" && m.VarPic != "General")
                                            {
                                                qe.Format.Picture = TranslatePicture(m.VarPic);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        warningList.Add(string.Format(Messages.ElementIgnored, formula, errDsc));                        
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return ok;
        }

        /// <summary>
        /// Retorna false si existe algún atributo de agregación cuya asignación de agragación es incorrecta
        /// (por ejemplo si está asignado a una medida pero no forma parte del cubo.
        /// </summary>
        /// <param name="gpmFile"></param>
        /// <param name="cnsId"></param>
        /// <param name="aggDimensions"></param>
        /// <param name="isValidMix"></param>
        /// <param name="errDsc"></param>
        /// <returns></returns>
        private bool CheckValidMix(string gpmFile, int cnsId, List<CnsFnc_row> aggDimensions, out bool isValidMix, out string errDsc)
        {
            isValidMix = true;
            List<CnsDim_row> dimensions;
            bool ok = GXquery30Helper.GetQueryDimensions(gpmFile, cnsId, out dimensions, out errDsc);
            if (ok)
            {
                if (aggDimensions.Count != dimensions.Count)
                {
                    isValidMix = false;
                }
                else
                {
                    bool found;
                    foreach (CnsFnc_row i in aggDimensions)
                    {
                        found = false;
                        foreach (CnsDim_row j in dimensions)
                        {
                            if (j.MedId == i.MedId)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            isValidMix = false;
                            break;
                        }
                    }
                }
            }
            
            return ok;
        }

        /// <summary>
        /// Devuelve un color en el formato de GeneXus a partir del formato de GX Query.
        /// </summary>
        /// <param name="color">Color en el formato de GX Query.</param>
        /// <returns>Color en formato de GeneXus.</returns>
        private string TranslateColor(int color)
        {
            string c = string.Format("{0:X}", color).PadLeft(6, '0');
            return "#" + c.Substring(4,2) + c.Substring(2,2) + c.Substring(0,2);
        }

        /// <summary>
        /// For example, "#,##0.00" becomes "Z,ZZ9.99".
        /// </summary>
        private string TranslatePicture(string picture)
        {
            return picture.Replace("#", "Z").Replace("0", "9");
        }

        /// <summary>
        /// Pasa un operador de un modelo a otro.
        /// </summary>
        /// <param name="op"></param>
        /// <returns></returns>
        private string TranslateOperator(string op)
        {
            switch(op)
            {
                case "=":
                    return "EQ";
                case "<":
                    return "LT";
                case ">":
                    return "GT";
                case "<=":
                    return "LE";
                case ">=":
                    return "GE";
                case "<>":
                    return "NE";
                case "IN":
                    return "IN";
                default:
                    // Unknown operators become EQ.
                    return "EQ";
            }
        }
        
        /// <summary>
        /// Retorna un string con un solo filtro efectuando
        /// las operaciones necesarias entre filter1 y filter2.
        /// </summary>
        /// <param name="filter1"></param>
        /// <param name="filter2"></param>
        /// <returns></returns>
        private string MakeSingleFilter(string filter1, string filter2)
        {
            if (filter1 == "")
                return filter2;
            if (filter2 == "")
                return filter1;

            return "(" + filter1 + ") AND (" + filter2 + ")";
        }
        
        /// <summary>
        /// Converts a built QueryFilterGroup back to formula text. A group with a single child is
        /// unwrapped. Other groups join each child in parentheses with AND or OR. An empty group
        /// gives "".
        /// </summary>
        private string FilterGroupToStr(QueryFilterGroup filterGroup)
        {
            if (filterGroup.OtherFiltersChilds.Count == 1 && filterGroup.FilterGroupChilds.Count == 0)
            {
                return filterGroup.OtherFiltersChilds[0].GetFormula();
            }
            else if (filterGroup.OtherFiltersChilds.Count == 0 && filterGroup.FilterGroupChilds.Count == 1)
            {
                return FilterGroupToStr(filterGroup.FilterGroupChilds[0]);
            }
            else
            {

                string ret = "";
                string joinOp = filterGroup.Operator == "id_AND" ? "AND": "OR";

                for (int i = 0; i < filterGroup.OtherFiltersChilds.Count; i++)
                {
                    ret += ret == "" ? "" : " " + joinOp + " ";
                    ret += "(" + filterGroup.OtherFiltersChilds[i].GetFormula() + ")";
                }
                
                for (int i = 0; i < filterGroup.FilterGroupChilds.Count; i++)
                {
                    ret += ret == "" ?  "" : " " + joinOp + " ";
                    ret +=  "(" + FilterGroupToStr(filterGroup.FilterGroupChilds[i]) + ")";
                }
                
                return ret;
            }
        }
        
        /// <summary>
        /// Retorna un string correspondiente al ArrayList (que representa un FilterGroup) de parámetro.
        /// </summary>
        /// <param name="filterGroup">FilterGroup expresado en ArrayList a convertir a string.</param>
        /// <returns>String que representa al FilterGroup.</returns>
        private string FilterGroupToStr(ArrayList filterGroup)
        {
            // A two-item group, meaning an operator and one child, is unwrapped without
            // parentheses.
            if (filterGroup.Count == 2)     //Son FilterGroups de 2 elementos.
            {
                if (filterGroup[1] is string)
                {
                    return (string)filterGroup[1];
                }
                else
                {
                    return FilterGroupToStr((ArrayList)filterGroup[1]);
                }
            }

            string ret = "";
            string joinOp = "";             

            //
            //(AND, (AND, A), (OR, B, D, E), f, g)
            //
            for (int i = 0; i < filterGroup.Count; i++)
            {   //En la posición 0 siempre se encuentra el operador.
                //Las posiciones superiores pueden tener un filter o un filterGroup.
                if (i == 0)
                {
                    joinOp = (string)filterGroup[i];
                }
                else
                {
                    string aux;
                    if(filterGroup[i] is string)
                    {
                        aux = (string)filterGroup[i];
                    }
                    else    //Es un ArrayList
                    {
                        aux = FilterGroupToStr((ArrayList)filterGroup[i]);
                    }

                    ret += (ret == "" ? "" : " " + joinOp + " ");
                    ret += "(" + aux + ")";
                }
            }
                
            return ret;

        }

        /// <summary>
        /// Retorna el string de la consulta de parámetro.
        /// </summary>
        /// <param name="qry"></param>
        /// <returns></returns>
        private string QueryToString(QueryObject qry)
        {
            string ret = "";
            // Only the first element is used. This assumes the subquery has at least one element;
            // an empty list throws.
            QueryElement qe = qry.QueryStructurePart.Elements[0];
            if (qe != null)
            {
                string filter = FilterGroupToStr(qry.QueryStructurePart.Filter);
                // The filter is written as text a second time here; the local variable is only
                // used for the empty check.
                ret = qe.GetFormula() + (filter != "" ? " where(" + FilterGroupToStr(qry.QueryStructurePart.Filter) + ")" : "");
            }
            return ret;
        }
        
        /// <summary>
        /// Retorna una lista de nombres de atributos separados por coma.
        /// </summary>
        /// <param name="model">Modelo del diseño al que pertenecen los atributos.</param>
        /// <param name="aggDimensions">Dimensions a partir de las cuales obtener los atributos.</param>
        /// <returns>Lista de atributos en formato string.</returns>
        private string MakeAggDimensionList(KBModel model, List<CnsFnc_row> aggDimensions)
        {
            string dimList = "";
            Attribute att;
            foreach (CnsFnc_row row in aggDimensions)
            {
                att = Attribute.Get(model, row.MedId);
                // Attribute names are joined with ", " in row order, for example "Country, Year".
                dimList += (dimList == "" ? "" : ", ") + att.Name;
            }

            return dimList;
        }

        /// <summary>
        /// Crea un nuevo elemento de la consulta.
        /// </summary>
        /// <param name="part">Parte de la consulta a la que agregar el elemento.</param>
        /// <param name="formula">Formula del elemento.</param>
        /// <param name="qeAux">Retorna el elemento agregado o null si hubo un error.</param>
        /// <param name="errDsc">Descripción del error si ocurrió.</param>
        /// <returns>True si no hubo errores en la adición.</returns>
        private bool NewQueryElement(QueryStructurePart part, string formula, out QueryElement qeAux, out string errDsc)
        {
            // The element is added before SetFormula because SetFormula receives the element list.
            // On failure the last element, which is this one, is removed so the list is unchanged.
            qeAux = new QueryElement(part, true);
            part.Elements.Add(qeAux);
            
            try
            {
                qeAux.SetFormula(formula, part.Elements, out qeAux);
                errDsc = "";
                return true;
            }
            catch(Exception e)
            {
                errDsc = e.Message;
                part.Elements.Remove(part.Elements[part.Elements.Count - 1]);
                qeAux = null;
                return false;
            }
        }
        
        /// <summary>
        /// Retorna un QueryFilterGroup a partir de un filter group expresado en ArrayList.
        /// </summary>
        /// <param name="part">Parte de la consulta a la que pertenece el filter group.</param>
        /// <param name="filterGroup">Filter group expresado como ArrayList.</param>
        /// <param name="warningList"></param>
        /// <returns>QueryFilterGroup generado.</returns>
        private QueryFilterGroup NewFilterGroup(QueryStructurePart part, ArrayList filterGroup, List<string> warningList)
        {
            QueryFilterGroup ret = new QueryFilterGroup(part);
            
            for (int i = 0; i < filterGroup.Count; i++)
            {
                if (i == 0)   //El primero es el operador.
                {
                    // Any operator other than "AND" maps to id_OR.
                    ret.Operator = (string)filterGroup[i] == "AND" ? "id_AND" : "id_OR";
                }
                else
                {
                    if (filterGroup[i] is string)   //El parámetro es un filtro.
                    {
                        QueryElement qeAux = new QueryElement(part, false);
                        ret.OtherFiltersChilds.Add(qeAux);
                        try
                        {
                            qeAux.SetFormula((string)filterGroup[i], ret.OtherFiltersChilds, out qeAux);
                        }
                        catch(Exception e)
                        {
                            // A filter that does not parse is dropped with a warning, and its
                            // siblings are kept.
                            ret.OtherFiltersChilds.RemoveAt(ret.OtherFiltersChilds.Count - 1);
                            warningList.Add(string.Format(Messages.FilterIgnored, filterGroup[i], e.Message));
                        }
                    }
                    else    //El parámetro es un filter group.
                    {
                        // Nested ArrayLists become nested filter groups in the same order.
                        QueryFilterGroup filterGroupAux = NewFilterGroup(part, (ArrayList)filterGroup[i], warningList);    //Carga de forma recursiva los sub filter groups.
                        ret.FilterGroupChilds.Add(filterGroupAux);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Imprime las carpetas existentes en GXQuery 3.0 en el destino indicado.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="writer">Writer donde cargar los registros de la lista de carpetas.</param>
        /// <param name="grm">Registro maestro con la info de la carpeta.</param>
        /// <param name="firstGrm"></param>
        /// <param name="warningList">Lista de warnings generados durante la conversión.</param>
        /// <param name="errDsc">Descripción del error generado en la conversión.</param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool ImportAttributeOrGroup(string gpmFile, TextWriter writer, Grm_row grm, ref bool firstGrm, out List<string> warningList, out string errDsc)
        {
            errDsc = "";
            warningList = new List<string>();
            
            // Groups with GrmCat "U" are not brought over. They get no folder name in
            // GenerateValidAttGroupNames, so they must be skipped before any lookup.
            if (grm.GrmTpo == "G" && grm.GrmCat == "U")
            {
                warningList.Add(string.Format(Messages.UserGroupsNotImplemented, grm.GrmDsc)); 
                return true;
            }

            CommonServices.Output.AddLine("Importing " + (grm.GrmTpo == "I" ? "attribute" : "attribute group") + " \"" + grm.GrmDsc + "\"...");

            string categories = "";

            //-------------------------------------------
            //-Operaciones del Source
            //-------------------------------------------
            List<Grm_row> attGrms = new List<Grm_row>();
            bool ok = GXquery30Helper.GetAttributeGroups(gpmFile, grm.GrmId, out attGrms, out errDsc);
            
            if (ok)
            {
                foreach (Grm_row g in attGrms)
                {
                    categories += categories == "" ? "" : ",";
                    // This throws if an attribute belongs to a "U" group, because those have no
                    // generated name.
                    categories += "\"" + m_validGroupNamesDictionary[g.GrmId] + "\"";
                }
                categories = "[" + categories + "]";

                string type = grm.GrmTpo == "I" ? /*Attribute*/"adbb33c9-0906-4971-833c-998de27e0676" : /*Group*/"00000000-0000-0000-0000-000000000006";
                // Attributes keep their own name. Groups get the generated FolderN name, since
                // source group descriptions may not be valid names.
                string name = grm.GrmTpo == "I" ? grm.GrmMedNom : m_validGroupNamesDictionary[grm.GrmId];
                

                string group = String.Format("{{\"Type\":\"{0}\",\"Name\":\"{1}\",\"Description\":\"{2}\",\"Categories\":{3}}}", type, name, grm.GrmMedNom, categories);

                if (firstGrm)
                {
                    firstGrm = false;
                }
                else
                {
                    writer.Write(",");
                }

                writer.Write(group);
            }

            return ok;
        }

        private bool ImportUser(string gpcFile, TextWriter usersWriter, TextWriter userRolesWriter, Usu_row user, UsuSup_row usuSup, ref bool firstUserWithRole, out List<string> warningList, out string errDsc)
        {
            CommonServices.Output.AddLine("Importing user \"" + user.UsuId + "\"...");

            errDsc = "";
            warningList = new List<string>();
            
            //-------------------------------------------
            //-Datos de usuarios
            //-------------------------------------------
            string userGUID = Guid.NewGuid().ToString();
            string email = getValidName(user.UsuId) + "@users.example";
            string newUser = String.Format("{{\"Type\":\"User\",\"GUID\":\"{0}\",\"Name\":\"{1}\",\"FirstName\":\"{2}\",\"EMail\":\"{3}\"}}", userGUID, getValidName(user.UsuId), user.UsuNom, email);
            // A new random GUID is generated on every run, so the JSON files from one run only
            // match each other. This throws if two source users share the same id.
            m_userDictionary.Add(user.UsuId, userGUID);
            usersWriter.Write(newUser);


            //-------------------------------------------
            //-Datos de roles de usuarios
            //-------------------------------------------
            string groups = "";

            List<UsuGpo_row> userGroups = new List<UsuGpo_row>();
            
            bool ok = GetUserGroups(gpcFile, user.UsuId, ref userGroups, out errDsc);
            
            if (ok)
            {
                // A UserRoles record is written only for users with at least one group, or for the
                // supervisor user.
                if (userGroups.Count > 0 || user.UsuId == usuSup.UsuIdSup)
                {
                    //-------------------------------------------
                    //-Buscamos los IDs de los grupos
                    //-------------------------------------------
                    foreach (UsuGpo_row row in userGroups)
                    {
                        // Group GUIDs come from m_groupDictionary, so ImportUserGroups must run
                        // first. A group reached through two nesting paths is listed twice.
                        groups += (groups == "" ? "" : ",") + "\"" + m_groupDictionary[row.UsuIdGpo] + "\"";
                    }

                    if (user.UsuId == usuSup.UsuIdSup)
                    {
                        // The supervisor user always also gets the fixed metadata administrator
                        // role written by ImportUserGroups.
                        groups += (groups == "" ? "" : ",") + "\"" + /*Metadata administrator*/"55158BE0-10DC-482b-9172-83188E6A879B" + "\"";
                    }

                    groups = "[" + groups + "]";

                    string userRoles = String.Format("{{\"UserGUID\":\"{0}\",\"Roles\":{1}}}", userGUID, groups);

                    if (firstUserWithRole)
                    {
                        firstUserWithRole = false;
                    }
                    else
                    {
                        userRolesWriter.Write(",");
                    }
                    
                    userRolesWriter.Write(userRoles);
                }
            }
                        
            return ok;
        }

        private bool ImportUserGroup(string gpcFile, TextWriter writer, Usu_row group, string groupGuid, out List<string> warningList, out string errDsc)
        {
            CommonServices.Output.AddLine("Importing user group \"" + group.UsuId + "\"...");

            errDsc = "";
            warningList = new List<string>();
            
            // An empty GUID means a regular group. Its GUID is derived from its id and registered.
            // The administrator role passes a fixed GUID and is not added to the dictionary.
            if (groupGuid == "")
            {
                groupGuid = GroupIdToGUID(group.UsuId);
                m_groupDictionary.Add(group.UsuId, groupGuid);
            }

            string newRole = String.Format("{{\"Type\":\"Role\",\"GUID\":\"{0}\",\"Name\":\"{1}\",\"Description\":\"{2}\"}}", groupGuid, group.UsuId, group.UsuNom);
            writer.Write(newRole);
            
            return true;
        }

        /// <summary>
        /// Genera un GUID a partir del id de un grupo de GXQuery.
        /// </summary>
        /// <param name="groupId">Id. del grupo.</param>
        /// <returns>GUID generado.</returns>
        private string GroupIdToGUID(string groupId)
        {
            string  guid = groupId.PadRight(32, '0');
            guid = guid.Substring(0, 8) + "-" + guid.Substring(8,4) + "-" + guid.Substring(12,4) + "-" + guid.Substring(16,4) + "-" + guid.Substring(20,12);
            //Se reemplazan los espacios.
            return guid.Replace(" ", "0");
        }

        /// <summary>
        /// Imprime las preferencias de un usuario particular en el destino indicado.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="writer">Writer donde cargar el registro de las preferencias del usuario.</param>
        /// <param name="user">Registro maestro con la info del usuario.</param>
        /// <param name="warningList">Lista de warnings generados durante la conversión.</param>
        /// <param name="errDsc">Descripción del error generado en la conversión.</param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool ImportOneUserPreferences(string gpmFile, TextWriter writer, Usu_row user, out List<string> warningList, out string errDsc)
        {
            CommonServices.Output.AddLine("Importing user preferences for \"" + user.UsuId + "\"...");

            errDsc = "";
            warningList = new List<string>();
            
            //-------------------------------------------
            //-Operaciones del Source
            //-------------------------------------------
            List<ParUsu_row> userPreferences=new List<ParUsu_row>();

            bool ok = GXquery30Helper.GetUserPreferences(gpmFile, user.UsuId, out userPreferences, out errDsc);
            
            if (ok)
            {
                string preferences = "";
                string propertyId, propertyValue, property;

                foreach (ParUsu_row row in userPreferences)
                {
                    switch (row.ParId)
                    {
                        // LNG has its spaces removed. ADO "N" means show by Name, and anything
                        // else means Description. DNQ "S" does not become a preference; it records
                        // the user for the Task_NewQuery permission written by ImportPermissions.
                        case "LNG":
                            propertyId = "Language";
                            propertyValue = row.ParUsuVal.Replace(" ", "");
                            break;
                        case "ADO":
                            propertyId = "ShowObjectsBy";
                            propertyValue = row.ParUsuVal == "N" ? "Name" : "Description";
                            break;
                        case "DNQ":
                            propertyId = "";
                            propertyValue = "";
                            if (row.ParUsuVal == "S")
                            {
                                m_usersDisableNewQueries.Add(user.UsuId);
                            }
                            break;
                        default:
                            propertyId = "";
                            propertyValue = "";
                            break;
                    }

                    // Unknown ids and empty values are left out, so the result can be an empty
                    // array.
                    if (propertyId != "" && propertyValue != "")
                    {
                        property = String.Format("{{\"Id\":\"{0}\",\"Value\":\"{1}\"}}", propertyId, propertyValue);
                        preferences += (preferences == "" ? "" : ",") + property;
                    }
                }

                preferences = "[" + preferences + "]";

                string userPreferencesStr = String.Format("{{\"UserGUID\":\"{0}\",\"Preferences\":{1}}}", m_userDictionary[user.UsuId], preferences);
                
                writer.Write(userPreferencesStr);
            }

            return ok;
        }

        /// <summary>
        /// Imprime los permisos de un usuario/grupo sobre una dimensión en el destino indicado.
        /// </summary>
        /// <param name="gpmFile">Path del source GXquery del cual se recupera la información.</param>
        /// <param name="model">Modelo del diseño</param>
        /// <param name="writer">Writer donde cargar los registros de permisos.</param>
        /// <param name="permission">Registros maestros con la info de los permisos en la dimensión.</param>
        /// <param name="warningList">Lista de warnings generados durante la conversión.</param>
        /// <param name="errDsc">Descripción del error generado en la conversión.</param>
        /// <param name="firstPermission"></param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool ImportPermissionOverAttribute(string gpmFile, KBModel model, TextWriter writer, DerGrp_row permission, ref bool firstPermission, out List<string> warningList, out string errDsc)
        {
            errDsc = "";
            warningList = new List<string>();

            // The id is checked as a group first, then as a user. Ids that are neither are skipped
            // silently and count as success.
            string type = m_groupDictionary.ContainsKey(permission.UsuId) ? "G" : (m_userDictionary.ContainsKey(permission.UsuId) ? "I" : "");

            if (type == "G" || type == "I")
            {
                CommonServices.Output.AddLine("Importing permission for \"" + permission.UsuId + "\"...");

                string properties = "";

                List<DerRst_row> restrictions;
                bool ok = GXquery30Helper.GetPermissionRestrictions(gpmFile, permission.UsuId, permission.GrmIdVar, out restrictions, out errDsc);

                if (ok)
                {
                    string values;
                    List<DerVal_row> partialRestrictionValues;
                    Attribute att;
                    string property;


                    foreach (DerRst_row row in restrictions)
                    {
                        values = "";
                        
                        if (row.GrmRst == "P")
                        {
                            ok = GXquery30Helper.GetPartialRestricionValues(gpmFile, permission.UsuId, permission.GrmIdVar, row.GrmIdDim, out partialRestrictionValues, out errDsc);

                            if (ok)
                            {
                                att = Attribute.Get(model, row.GrmMedNom);
                                foreach (DerVal_row partialRestrictionValue in partialRestrictionValues)
                                {
                                    // Values are formatted without delimiters and wrapped in
                                    // escaped quotes (\"), because the whole definition is stored
                                    // as a JSON string inside "Value".
                                    values += (values == "" ? "" : ",") + @"\""" + MakeConstant(att.Type, partialRestrictionValue.GrmRstVal, false, null, null) + @"\""";
                                }
                            }
                        }

                        values = "[" + values + "]";

                        // The verbatim string writes \" around keys, giving escaped JSON such as
                        // {\"Type\":\"Partial\",\"Required\":true,\"Values\":[\"UY\"]}. Only "T"
                        // means Total, and only "S" means required.
                        string propertyDef = String.Format(@"{{\""Type\"":\""{0}\"",\""Required\"":{1},\""Values\"":{2}}}", (row.GrmRst == "T" ? "Total" : "Partial"), (row.GrmDimReq == "S" ? "true" : "false"), values);
                        property = String.Format(@"{{""Id"":""{0}"",""Value"":""{1}""}}", row.GrmMedNom, propertyDef);

                        properties += (properties == "" ? "" : ",") + property;
                    }
                    
                    properties = "[" + properties + "]";
                }

                if (ok)
                {
                    string gamObjectType = type == "G" ? "Role" : "User";
                    string gamObjectGUID = type == "G" ? m_groupDictionary[permission.UsuId] : m_userDictionary[permission.UsuId];
                    // Attribute id 1 is the whole attribute tree and maps to "1AllAttributes".
                    // Other ids use the attribute name, or the generated FolderN name for groups.
                    string gamObjectPermission = GetKBObjectPermissionName(permission.GrmTpo == "G" ? KBObjectType.AttributeFolder : KBObjectType.Attribute, permission.GrmIdVar == 1 ? "1AllAttributes" : (permission.GrmTpo == "I" ? permission.GrmMedNom : m_validGroupNamesDictionary[permission.GrmIdVar]), KBObjectPermission.View);

                    string gamDimensionPermission = String.Format("{{\"GAMObjectType\":\"{0}\",\"GAMObjectGUID\":\"{1}\",\"PermissionName\":\"{2}\",\"Properties\":{3}}}", gamObjectType, gamObjectGUID, gamObjectPermission, properties);
                    if (firstPermission)
                    {
                        firstPermission = false;
                    }
                    else
                    {
                        writer.Write(",");
                    }
                    writer.Write(gamDimensionPermission);
                }

                return ok;
            }

            return true;
        }
        
        /// <summary>
        /// Imprime los permisos de un usuario/grupo para diseñar consultas en caso de que
        /// fuera cpoj datos, en el destino indicado.
        /// </summary>
        /// <param name="writer">Writer donde cargar los registros de permisos.</param>
        /// <param name="usuId">Id. del usuario o grupo.</param>
        /// <param name="warningList">Lista de warnings generados durante la conversión.</param>
        /// <param name="errDsc">Descripción del error generado en la conversión.</param>
        /// <param name="firstPermission"></param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool ImportNewQueryRestriction(TextWriter writer, string usuId, ref bool firstPermission, out List<string> warningList, out string errDsc)
        {
            errDsc = "";
            warningList = new List<string>();

            string type = m_groupDictionary.ContainsKey(usuId) ? "G" : (m_userDictionary.ContainsKey(usuId) ? "I" : "");
            
            if (type == "G" || type == "I")
            {
                CommonServices.Output.AddLine("Importing permission for \"" + usuId + "\"...");

                string gamObjectType = type == "G" ? "Role" : "User";
                string gamObjectGUID = type == "G" ? m_groupDictionary[usuId] : m_userDictionary[usuId];
                string gamObjectPermission = "Task_NewQuery";

                string gamDimensionPermission = String.Format("{{\"GAMObjectType\":\"{0}\",\"GAMObjectGUID\":\"{1}\",\"PermissionName\":\"{2}\"}}", gamObjectType, gamObjectGUID, gamObjectPermission);
                if (firstPermission)
                {
                    firstPermission = false;
                }
                else
                {
                    writer.Write(",");
                }
                writer.Write(gamDimensionPermission);
            }

            return true;
        }

        /// <summary>
        /// Imprime los permisos de un compartidos sobre una consulta o carpeta en el destino indicado.
        /// </summary>
        /// <param name="writer">Writer donde cargar los registros de permisos.</param>
        /// <param name="share">Registros maestros con la info de los permisos en la dimensión.</param>
        /// <param name="warningList">Lista de warnings generados durante la conversión.</param>
        /// <param name="errDsc">Descripción del error generado en la conversión.</param>
        /// <param name="firstPermission"></param>
        /// <returns>True si la conversión se dio sin que haya errores.</returns>
        private bool ImportSharingOverQuery(TextWriter writer, NodDer_row share, ref bool firstPermission, out List<string> warningList, out string errDsc)
        {
            errDsc = "";
            warningList = new List<string>();
            
            // Entries that share with the owner or with nobody are skipped.
            if (share.UsuIdSeg != share.UsuIdDue && share.UsuIdSeg != "")
            {
                string type = m_groupDictionary.ContainsKey(share.UsuIdSeg) ? "G" : (m_userDictionary.ContainsKey(share.UsuIdSeg) ? "I" : "");

                if (type == "G" || type == "I")
                {
                    CommonServices.Output.AddLine("Importing query sharing for \"" + share.UsuIdSeg + "\"...");

                    string gamObjectType = type == "G" ? "Role" : "User";
                    string gamObjectGUID = type == "G" ? m_groupDictionary[share.UsuIdSeg] : m_userDictionary[share.UsuIdSeg];
                    string gamPropertyDef = "{{\"GAMObjectType\":\"{0}\",\"GAMObjectGUID\":\"{1}\",\"PermissionName\":\"{2}\"}}"; 
                    KBObjectType kboType = share.NodTpoSeg == "G" ? KBObjectType.QueryFolder : KBObjectType.Query;
                    // This throws if the shared folder or query was not imported, because the name
                    // must be in the dictionaries filled earlier.
                    string kboName = share.NodTpoSeg == "G" ? m_folderDictionary[share.NodIdSeg] : m_queryDictionary[share.NodIdSeg];
                    KBObjectPermission kboPermission = share.NodDerTpo == "M" ? KBObjectPermission.Modify : KBObjectPermission.View;
                    string gamObjectPermission = GetKBObjectPermissionName(kboType, kboName, kboPermission);
                    string gamPermission = string.Format(gamPropertyDef, gamObjectType, gamObjectGUID, gamObjectPermission);
                    if (firstPermission)
                    {
                        firstPermission = false;
                    }
                    else
                    {
                        writer.Write(",");
                    }
                    writer.Write(gamPermission);

                    // A Modify grant also writes a View grant. One entry was just written, so the
                    // comma is always needed here.
                    if (share.NodDerTpo == "M")     //Si se comparte con permiso de modificación, se carga también el permiso de vista.
                    {
                        gamObjectPermission = GetKBObjectPermissionName(kboType, kboName, KBObjectPermission.View);
                        gamPermission = string.Format(gamPropertyDef, gamObjectType, gamObjectGUID, gamObjectPermission);
                        writer.Write(",");
                        writer.Write(gamPermission);
                    }
                }
            }

            return true;
        }

        private enum KBObjectType
        {
            Query,
            QueryFolder,
            Attribute,
            AttributeFolder
        }

        private enum KBObjectPermission
        {
            View,
            Modify
        }

        /// <summary>
        /// Retorna el nombre de un permiso para un objeto en la KB.
        /// </summary>
        /// <returns>Nombre del permiso.</returns>
        private string GetKBObjectPermissionName(KBObjectType kbObjectType, string kbObjectName, KBObjectPermission kbObjectPermission)
        {
            // Builds a name such as "Query_Sales_View" or "AttributeFolder_Folder2_View". The enum
            // member names are part of the permission names, so renaming them changes the output.
            return Enum.GetName(typeof(KBObjectType), kbObjectType) + "_" + kbObjectName + "_" + Enum.GetName(typeof(KBObjectPermission), kbObjectPermission);
        }

        /// <summary>
        /// Retorna el nombre de un permiso para una tarea en la KB.
        /// </summary>
        /// <returns>Nombre del permiso.</returns>
        private string GetTaskPermissionName(KBObjectType kbObjectType, string kbObjectName, KBObjectPermission kbObjectPermission)
        {
            return "Task_NewQuery";
        }

        private string Decrypt(string s)
        {
          string cryptString;
          string key;
          key = "DECRYPTION_KEY_PLACEHOLDER";
          string ret = "";

          key.ToCharArray();
          s.ToCharArray();

          byte[] keyCode = System.Text.Encoding.Default.GetBytes(key);
          byte[] ss = System.Text.Encoding.Default.GetBytes(s);

          int lenpwd = s.Length; 
          int auxCaracter = 0;

          for (int i = 1; i <= lenpwd; i++)
          {
              int aux1 = ss[i -1] - keyCode[i - 1] - auxCaracter;

              int aux2;
              if (aux1 > 0)
              {
                aux2 = aux1 < 256 ? aux1: aux1-256;
              }
              else
              {
                aux2 = aux1 + 256;
              }

              char c = (char) aux2;

              byte j = ss[i - 1];
              auxCaracter = j - System.Convert.ToInt16(j / 72) * 72;

              ret += c;
          }
          return ret;
        }

        /// <summary>
        /// Collects the user's groups and, recursively, the groups those groups belong to, so
        /// nested membership is flattened into one list. The first failure stops the recursion and
        /// its error is returned.
        /// </summary>
        private bool GetUserGroups(string gpcFile, string usuId, ref List<UsuGpo_row> groups, out string errDsc)
        {
            List<UsuGpo_row> userGroups;
            bool ok = GXquery30Helper.GetUserGroups(gpcFile, usuId, out userGroups, out errDsc);
            
            if (ok)
            {
                groups.AddRange(userGroups);

                //Obtiene los grupos de los grupos
                foreach (UsuGpo_row row in userGroups)
                {
                    ok = GetUserGroups(gpcFile, row.UsuIdGpo, ref groups, out errDsc);
                    if (!ok)
                    {
                        break;
                    }
                }
            }

            return ok;
        }

        #endregion
    }
}
