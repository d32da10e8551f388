/*
 * Exports a knowledge base model to a remote query service and opens that service's web interface
 * through the shell. The export can either upload XML documents through m_helper40 or pack them
 * into a local zip file. ExportToGXquery is the entry point: it checks the host version, logs in
 * when sending, and collects the keys of domains, attributes, transactions, data views, tables,
 * groups, languages and selected queries. It then runs ExportMain twice, once for the full object
 * set and once for attribute formulas only, and finally writes data store connection properties.
 * Objects are pruned while the knowledge manager enumerates them: attributes that no table
 * references or whose formula reaches a UDP are dropped from transactions and queries, and forms,
 * categories and formulas are stripped or reset. Attribute validity is memoized per upper-cased
 * name in two dictionaries shared by every export run on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using System.Xml;
using System.IO;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Elderen.Common.Parts;
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Entities;
using System.ComponentModel;
using Jalnora.Udm.Framework.SQL;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.GXquery.Common
{
    /// <summary>
    /// Implements the communication between the GeneXus IDE and the GXquery Addin
    /// </summary>
    public class Services
    {
        /// <summary>
        /// Client for the remote service; the credential checks, the metadata name check, the
        /// upload, the import request, the logout and the Encrypt64 transformation of data store
        /// values all go through this one helper built from the base URL.
        /// </summary>
        private GXquery40Helper m_helper40;
        /// <summary>
        /// Language names whose language objects are added to every export; a statically targeted
        /// translation language outside this list is added separately by AddKeysForValidLanguages.
        /// </summary>
        private List<string> m_validLanguages = new List<string> { "English", "Spanish", "Portuguese", "Italian", "Japanese", "SimplifiedChinese", "TraditionalChinese", "German" };
        /// <summary>
        /// Memo of IsValidAttribute keyed by the upper-cased attribute name, so "Price" and "PRICE"
        /// share one entry; nothing in this class clears it, so answers persist across every export
        /// made by this instance.
        /// </summary>
        private Dictionary<string, bool> m_validAttributesCache = new Dictionary<string, bool>();
        /// <summary>
        /// Memo of IsFormulaUDP with the same upper-cased keys; an entry is added only after the
        /// walk over that attribute's formula has finished.
        /// </summary>
        private Dictionary<string, bool> m_udpAttributesCache = new Dictionary<string, bool>();

        /// <summary>
        /// Creates a new instance of the class
        /// </summary>
        /// <param name="baseURL">The base URL of the GXquery Services</param>
        public Services(string baseURL)
        {
            // Every later call shares this helper, so the base URL stays fixed for the instance's
            // lifetime.
            m_helper40 = new GXquery40Helper(baseURL);
        }

        /// <summary>
        /// Starts the GXquery Interface
        /// </summary>
        /// <param name="user">GXquery User</param>
        /// <param name="pwd">GXquery Password</param>
        /// <param name="metaId">GXquery Metadata Guid</param>
        public void OpenGXquery(string user, string pwd, string metaId)
        {
            // The helper checks the credentials and metadata id for the open command before
            // anything is launched; if the check fails, nothing is opened and the caller gets no
            // error back.
            if (m_helper40.GXqueryServicesOK(user, pwd, metaId, GXquery40Helper.ExtensionCommands.OpenGXquery, false))
            {
                // Process.Start with a URL lets the shell open it with its default handler; no
                // object is passed, so the interface opens at the metadata level.
                Process.Start(m_helper40.GetGXqueryURL(metaId, user, pwd, null));
            }
        }

        /// <summary>
        /// Starts the GXquery Interface for a specific KBObject
        /// </summary>
        /// <param name="user">GXquery User</param>
        /// <param name="pwd">GXquery Password</param>
        /// <param name="metaId">GXquery Metadata Guid</param>
        /// <param name="selectedObject">KBObject selected for GXquery</param>
        public void OpenInGXquery(string user, string pwd, string metaId, KBObject selectedObject)
        {
            // Same credential check as OpenGXquery, but made with the OpenInGXquery command.
            if (m_helper40.GXqueryServicesOK(user, pwd, metaId, GXquery40Helper.ExtensionCommands.OpenInGXquery, false))
            {
                // Only query objects go on to the URL; any other selection, or null, ends the call
                // silently after the check.
                if ((selectedObject != null) && (selectedObject is QueryObject))
                {
                    // Passing the object lets the helper build a URL that points at that query
                    // inside the metadata.
                    Process.Start(m_helper40.GetGXqueryURL(metaId, user, pwd, selectedObject));
                }
            }
        }

        /// <summary>
        /// Performs the export process of the KBModel to a zip file
        /// </summary>
        /// <param name="designModel">Active Design Model</param>
        /// <param name="workingModel">Active Working Model</param>
        /// <param name="selectedQueries">List of queries to export</param>
        /// <param name="metaName">Name of exported file</param>
        /// <param name="fileName">File to export</param>
        /// <param name="tempExportDir">Directory used for temporary files</param>
        /// <param name="logging">Indicates whether logging is turned on</param>
        /// <returns>true if export ok, false otherwise</returns>
        public bool MakeExportFile(KBModel designModel, KBModel workingModel, List<string> selectedQueries, string metaName, string fileName, string tempExportDir, bool logging)
        {
            // Delegates with empty user, password, metadata id and repository, isNewMetadata true
            // and sendToGXquery false. As a result, no login or name check runs, and the private
            // MakeExportFile overload writes the zip to fileName.
            return ExportToGXquery(designModel, workingModel, "", "", true, "", metaName, "", selectedQueries, false, fileName, tempExportDir, logging);
        }

        /// <summary>
        /// Performs the export process of the KBModel to GXquery
        /// </summary>
        /// <param name="designModel">Active Design Model</param>
        /// <param name="workingModel">Active Working Model</param>
        /// <param name="user">GXquery user</param>
        /// <param name="pwd">GXquery password</param>
        /// <param name="isNewMetadata">Indicates that a new metadata will be created in the GXquery repository</param>
        /// <param name="metaId">Id of an existing metadata to overwrite</param>
        /// <param name="metaName">Name for the uploaded file</param>
        /// <param name="repositoryId">GXquery repository id</param>
        /// <param name="selectedQueries">List of queries to export</param>
        /// <param name="sendToGXquery">Defines if the model is sent to the GXquery repository or just saved to disk</param>
        /// <param name="fileName">File to export</param>
        /// <param name="tempExportDir">Directory used for temporary files</param>
        /// <param name="logging">Indicates whether logging is turned on</param>
        /// <returns>true if export ok, false otherwise</returns>
        public bool ExportToGXquery(KBModel designModel, KBModel workingModel, string user, string pwd, bool isNewMetadata, string metaId, string metaName, string repositoryId, List<string> selectedQueries, bool sendToGXquery, string fileName, string tempExportDir, bool logging)
        {
            #region configuracion de log

            // The log file sits in the knowledge base folder, so repeated runs write to the same
            // path.
            string FileNameLog = "GXqueryExport.log";

            // Created on every call, but only started and attached when logging is true.
            Logger log = new Logger();
            // Once attached as an output listener, the logger receives every line sent to
            // CommonServices.Output during the export; the finally block detaches it.
            if (logging) { log.StartLogging(Path.Combine(designModel.KB.Location, FileNameLog)); CommonServices.Output.AddListener(log); }

            #endregion

            // Everything from the version check to logout runs inside this try, so any exception
            // turns into a false result rather than propagating.
            try
            {
                //Valido 2.2
                bool validVersion;
                // Reused below as the error carrier: the version check, the metadata name check
                // and the import request all write into it, and any non-empty value at the end
                // makes the result false.
                string errDsc = "";
                // Fails only when the entry assembly reports the matching product name with a
                // major/minor pair other than 10.2; other hosts pass.
                ValidateGeneXusVersion(!sendToGXquery, out validVersion, out errDsc);

                // An invalid host skips the login, the export and the logout and only writes the
                // error line. When tempExportDir is empty, a GUID-named subfolder of the user
                // application data path is used, so repeated runs never share a folder.
                if (validVersion)
                {
                    //Si no se especifico el nombre del directorio lo genero en el directorio temporal
                    if (tempExportDir == "")
                    {
                        //agrego el guid para que pueda ejecutarse más de una vez
                        tempExportDir = Path.Combine(GetPathForTempFiles(), Guid.NewGuid().ToString());
                    }

                    //Genero el informe de exportacion
                    string name = Messages.GenerateExport;
                    // The section opened here is closed with the final ok value after logout.
                    CommonServices.Output.StartSection(name);

                    // Starts true; the export steps and the combined check further down are what
                    // can turn it false.
                    bool ok = true;

                    //Me logueo a gxquery

                    bool webServicesCallSucceeded = sendToGXquery ? m_helper40.GXqueryServicesOK(user, pwd, metaId, isNewMetadata ? GXquery40Helper.ExtensionCommands.OpenGXquery : GXquery40Helper.ExtensionCommands.InsertGXquery, true) : true;
                    // When sending, the login uses the OpenGXquery command for a new metadata and
                    // InsertGXquery when overwriting metaId; for a file-only export the login is
                    // skipped and counted as successful.
                    if (webServicesCallSucceeded)
                    {
                        // The name check runs only for a new metadata that is being sent;
                        // overwriting or writing a file keeps this true.
                        bool NameValido = true;
                        //Valido si el nombre de la metadata ya existe

                        if (isNewMetadata)
                        {
                            //Valido que no exista metadata con ese nombre
                            if (sendToGXquery) NameValido = m_helper40.VerifyMetaName(metaName, out errDsc);
                        }

                        // A taken name or a failed check leaves errDsc filled and skips all export
                        // work, so no keys are gathered.
                        if (NameValido)
                        {
                            //Obtengo las llavas de los objetos a exportar
                            List<EntityKey> ObjectKeysToExport = GetObjectKeysToExport(designModel, selectedQueries);

                            // The KB entity GUID names the temporary XML files, so exports of
                            // different knowledge bases use different temporary paths.
                            string kbId = ((Entity)workingModel.KB.Properties).Guid.ToString();

                            // Sending builds all three XML documents as strings in memory; the
                            // file branch writes them into a temporary folder that is then zipped.
                            if (sendToGXquery)
                            {
                                // ok is true only if both the object pass and the formula pass
                                // succeeded.
                                ok = GetExportXMLs(designModel, workingModel, kbId, ObjectKeysToExport, out string exportXML, out string formulasXML, out string datastoresXML);

                                // The collation travels with the XML in the upload. The upload
                                // returns a file URI that the import request below uses, and the
                                // import request writes the resulting id back into metaId.
                                string collation = GetDatabaseCollation(designModel.KB);
                                // ***********************
                                // ** Mando el resultado a GXquery
                                m_helper40.SendExportToGXquery(isNewMetadata, metaName, exportXML, formulasXML, datastoresXML, collation, out string fileURI);

                                // ** Realizo el pedido de importacion
                                m_helper40.SubmitImportMetadata(metaId, metaName, repositoryId, fileURI, out errDsc, out metaId);
                            }
                            else ok = MakeExportFile(designModel, workingModel, kbId, ObjectKeysToExport, tempExportDir, fileName, metaName);
                        }
                        else
                        {
                            // Reports the name check error; ok stays true here, but the non-empty
                            // errDsc forces the result to false below.
                            CommonServices.Output.AddErrorLine(errDsc);
                        }
                    }

                    // The result is true only when the login succeeded or was skipped, no step
                    // left text in errDsc, and ok is still true; for example, an upload followed
                    // by an import error message returns false.
                    if (!(webServicesCallSucceeded && (errDsc == "") && !(ok == false)))
                        ok = false;

                    //Nos deslogueamos
                    m_helper40.Logout();

                    // Closes the report section with the final outcome, after the logout.
                    CommonServices.Output.EndSection(name, ok);

                    return ok;
                }
                else
                {
                    CommonServices.Output.AddErrorLine(errDsc);
                    // The version failure returns before the output section is opened, so no
                    // section is left to close.
                    return false;
                }
            }
            catch (Exception e)
            {
                // An exception from login, key gathering, export, zip or upload lands here; its
                // message goes to the output and the method returns false instead of throwing.
                CommonServices.Output.AddErrorLine(e.Message);
     
                if (logging)
                {
                    // The full exception reaches the log file only when logging was turned on.
                    log.LogException(e);
                }
                return false;
            }
            finally
            {
                // Runs on every path, including the early version failure, so the listener does
                // not stay attached after this call.
                if (logging)
                {
                    // The listener is removed before the log is closed, so no output line reaches
                    // a closed logger.
                    CommonServices.Output.RemoveListener(log); 
                    log.EndLogging();
                }
            }
        }


        /// <summary>
        /// Gets the list of metadatas registered in GXquery
        /// </summary>
        public Dictionary<string, string> GetMetadatas()
        {
            // Returned exactly as the helper builds it; nothing is cached here.
            return m_helper40.GetMetadatas();
        }

        /// <summary>
        /// Gets the list of repositories registered in GXquery
        /// </summary>
        public Dictionary<string, string> GetRepositories()
        {
            // Returned exactly as the helper builds it; nothing is cached here.
            return m_helper40.GetRepositories();
        }
        #region Métodos de validación de Versión incorrecta de GeneXus y ejecución desde GeneXus

        /// <summary>
        /// Reads the version of the entry assembly, the executable hosting this code, not the
        /// version of this library.
        /// </summary>
        private void GetGeneXusVersion(out int version, out int evolution, out int upgrade, out bool isGeneXus)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();

            // The product major, minor and build parts of the file version resource become
            // version, evolution and upgrade; for example, a product version 10.2.5 yields 10, 2
            // and 5.
            FileVersionInfo fi = FileVersionInfo.GetVersionInfo(assembly.Location);

            version = fi.ProductMajorPart;
            evolution = fi.ProductMinorPart;
            upgrade = fi.ProductBuildPart;

            // Exact, case-sensitive comparison; any other product name marks the host as one that
            // is not checked.
            isGeneXus = fi.ProductName == "GeneXus";
        }

        /// <summary>
        /// Version gate for the export; it reports validity and an error text instead of throwing.
        /// </summary>
        private void ValidateGeneXusVersion(bool checkUpgrade, out bool isValid, out string errDsc)
        {
            int version, evolution, upgrade;
            bool isGeneXus;

            GetGeneXusVersion(out version, out evolution, out upgrade, out isGeneXus);

            if (isGeneXus)
            {
                // Only major 10 with minor 2 is accepted; 10.3 or 11.2 fail, and the build number
                // plays no part.
                if ((version == 10) && (evolution == 2))
                {
                    isValid = true;
                    errDsc = "";
                }
                else
                {
                    isValid = false;
                    // The message is formatted with the minor number 2 as its argument.
                    errDsc = String.Format(Messages.WrongGeneXusVersion, 2.ToString());
                }
            }
            else
            {
                // A host with another product name is accepted without any version check.
                isValid = true;
                errDsc = "";
            }
        }

        #endregion

        #region Manejo de objetos a exportar

        /// <summary>
        /// Builds the ordered key list that both export passes walk: domains, attributes,
        /// transactions, data views, tables, groups and languages first, then each selected query,
        /// and finally the distinct folders that hold those queries.
        /// </summary>
        private List<EntityKey> GetObjectKeysToExport(KBModel model, List<string> selectedQueries)
        {
            List<EntityKey> listResult = new List<EntityKey>();
            // Folders gathered while walking the queries, compared by Id so that a folder shared
            // by several selected queries is added only once.
            List<KBObject> folders = new List<KBObject>();
            AddAllDomainKeysToList(ref listResult, model);
            AddAllKeysForObjTypeToList(ref listResult, ObjClass.Attribute, model);
            AddAllKeysForObjTypeToList(ref listResult, ObjClass.Transaction, model);
            AddAllKeysForObjTypeToList(ref listResult, ObjClass.DataView, model);
            AddAllKeysForObjTypeToList(ref listResult, ObjClass.Table, model);
            AddAllKeysForObjTypeToList(ref listResult, ObjClass.Group, model);
            AddKeysForValidLanguages(ref listResult, model);

            // With an empty selection, the export carries only the structural objects and no
            // queries or folders.
            if (selectedQueries.Count > 0)
            {
                foreach (string queryGuid in selectedQueries)
                {
                    // Each entry is a query GUID string, looked up among query objects of the
                    // design model.
                    KBObject query = model.Objects.Get(QueryObject.GuidType(), queryGuid);
                    KBObject queryFolder = query.Parent;
                    listResult.Add(query.Key);

                    // A folder whose own parent is null (the root) is not added; only nested
                    // folders go in.
                    if (queryFolder.Parent != null)
                    {
                        bool found = false;

                        foreach (KBObject indFolder in folders)
                        {
                            if (indFolder.Id == queryFolder.Id)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            folders.Add(queryFolder);
                        }
                    }
                }

                // Folder keys come after all query keys; for queries A and B in folder F the tail
                // of the list reads A, B, F.
                foreach (KBObject indFold in folders)
                {
                    listResult.Add(indFold.Key);
                }
            }

            return listResult;
        }

        /// <summary>
        /// Agrega a la lista recibida las llaves de cada uno de los lenguajes que soporta Knowledge
        /// </summary>
        private void AddKeysForValidLanguages(ref List<EntityKey> listResult, KBModel model)
        {
            // Translation settings are read from the target model of the KB version's environment,
            // not from the model passed in.
            KBModel environment = model.KBVersion.GetEnvironment().TargetModel;
            // With static translation, the target language has to be exported even when it is
            // outside m_validLanguages.
            if (environment.GetPropertyValue<string>("TranslationType") == "Static")
            {
                LanguageReference languageReference = environment.GetPropertyValue<LanguageReference>("idTRANSLATE_TO_LANGUAGE");
                if (languageReference != null)
                {
                    // The language object is fetched from the design model using the key stored in
                    // the environment property.
                    Language lang = Jalnora.Architecture.Common.Objects.KBObject.Get(model, languageReference.ObjKey) as Language;
                    // If the target language is in the list, the loop below adds it anyway, so
                    // skipping it here avoids a duplicate key.
                    if (!m_validLanguages.Contains(lang.Name))
                    {
                        listResult.Add(languageReference.ObjKey);
                    }
                }
            }

            foreach (Language lang in Language.GetAll(model))
            {
                if (m_validLanguages.Contains(lang.Name))
                {
                    listResult.Add(lang.Key);
                }
            }
        }

        /// <summary>
        /// Agrega a la lista la llave de todos los objetos de un cierto tipo
        /// </summary>
        private void AddAllKeysForObjTypeToList(ref List<EntityKey> listResult, Guid objClass, KBModel model)
        {
            // Adds every object of the given class, with no filtering.
            foreach (KBObject obj in model.Objects.GetAll(objClass))
            {
                listResult.Add(obj.Key);
            }
        }

        /// <summary>
        /// Agrega la llave de todos los dominios a la lista recibida
        /// </summary>
        private void AddAllDomainKeysToList(ref List<EntityKey> listResult, KBModel model)
        {
            foreach (KBObject obj in model.Objects.GetAll(ObjClass.Domain))
            {
                Domain dom = obj as Domain;
                // Domains based on SDT or on any of the numeric type codes listed here are left
                // out; every other domain key is added.
                if (dom.Type != eDBType.SDT &&
                    (int)dom.Type != 247 &&
                    (int)dom.Type != 248 &&
                    (int)dom.Type != 250 &&
                    (int)dom.Type != 251 &&
                    (int)dom.Type != 252 &&
                    (int)dom.Type != 254 &&
                    (int)dom.Type != 255 &&
                    (int)dom.Type != 256 &&
                    (int)dom.Type != 257)
                {
                    listResult.Add(obj.Key);
                }
            }
        }

        /// <summary>
        /// Lazy iterator handed straight to the knowledge manager export. The edits below are made
        /// on design model objects one at a time, as the export pulls each object.
        /// </summary>
        private IEnumerable<KBObject> GetObjectToExport(KBModel model, List<EntityKey> objKeys)
        {
            // Root folder that transactions, data views and groups are moved under.
            Jalnora.Architecture.Common.Objects.Folder mainFolder = Jalnora.Architecture.Common.Objects.Folder.GetRoot(model);
            foreach (EntityKey key in objKeys)
            {
                // Keys come from GetObjectKeysToExport, so each one resolves in this same design
                // model.
                KBObject objectInModel = model.Objects.Get(key);
                // Categories are stripped before the validity check, so even objects that are
                // later skipped lose them.
                DeleteKBObjectCategories(objectInModel);
                bool itemIsValid = true;

                if (objectInModel is Transaction)
                {
                    Transaction trn = objectInModel as Transaction;
                    // Invalid attributes are removed first, so a transaction whose attributes were
                    // all invalid ends up empty and is rejected by IsValidTransaction.
                    DeleteNonValidAttributesFromTransaction(trn.Structure);
                    itemIsValid = IsValidTransaction(trn);

                    if (itemIsValid)
                    {
                        // Marking these parts as default drops their custom content, leaving the
                        // structure and the forms handled below.
                        trn.Documentation.IsDefault = true;
                        trn.Events.IsDefault = true;
                        trn.Rules.IsDefault = true;
                        trn.Variables.IsDefault = true;
                        trn.Help.IsDefault = true;
                        trn.WebForm.EditableContent = "";

                        // The Windows form is pruned down to empty level definitions after the web
                        // form content has been cleared.
                        DeleteWinFormInTransaction(trn.WinForm);
                        

                        // Moving objects to the root folder flattens the folder layout of the
                        // export.
                        if (objectInModel.Parent != mainFolder)
                        {
                            objectInModel.Parent = mainFolder;
                        }
                    }
                }
                else if (objectInModel is DataView)
                {
                    DataView dv = objectInModel as DataView;
                    dv.Documentation.IsDefault = true;
                    if (objectInModel.Parent != mainFolder)
                    {
                        objectInModel.Parent = mainFolder;
                    }
                }
                else if (objectInModel is Group)
                {
                    // Groups get no pruning; they are only moved to the root folder.
                    if (objectInModel.Parent != mainFolder)
                    {
                        objectInModel.Parent = mainFolder;
                    }
                }
                else if (objectInModel is Jalnora.Elderen.Common.Objects.Attribute)
                {
                    Jalnora.Elderen.Common.Objects.Attribute att = objectInModel as Jalnora.Elderen.Common.Objects.Attribute;
                    // Attributes that no table references, or that depend on a UDP formula, are
                    // skipped entirely.
                    itemIsValid = IsValidAttribute(att);
                    if (itemIsValid)
                    {
                        //Reseteo algunas propiedades
                        att.ResetProperty("AttValueRange");
                        att.ResetProperty("ATT_INITIAL_VALUE");
                        att.ResetProperty("AttRegEx");
                        att.ResetProperty("ControlItemValues");
                        att.ResetProperty("ControlItemDescription");

                        //y la formula se la cambio por una que manda el NullValue de ese atributo
                        if (att.Formula != null)
                        {
                            // The formula is replaced, not removed, so the attribute stays a
                            // formula attribute. For example, Total with formula Price * Qty
                            // becomes NullValue(Total), parsed against an empty attribute
                            // collection.
                            att.Formula = Formula.Parse("NullValue(" + att.Name + ")", att, new Jalnora.Elderen.Common.Collections.AttributeCollection());
                        }
                    }
                }
                else if (objectInModel is QueryObject)
                {
                    // Queries are never marked invalid: each one is yielded after the elements
                    // that use invalid attributes have been removed.
                    QueryObject query = objectInModel as QueryObject;
                    DeleteNonValidAttributesFromQuery(query.QueryStructurePart);
                }

                // Skipped objects are neither reported nor yielded.
                if (!itemIsValid)
                {
                    continue;
                }

                // Each yielded object is reported by type and name as it is handed to the export.
                CommonServices.Output.AddLine(string.Format(Messages.ProcessingObject, objectInModel.TypeDescriptor.Name, objectInModel.Name));
                // Processes pending window messages so that the output and the user interface
                // refresh between objects.
                Application.DoEvents();
                yield return objectInModel;
            }
        }

        /// <summary>
        /// The categories are copied first because removing them while enumerating obj.Categories
        /// would change the collection being walked.
        /// </summary>
        private void DeleteKBObjectCategories(KBObject obj)
        {
            //Recupero la lista de categorias
            List<KBCategory> categories = new List<KBCategory>();
            foreach (KBCategory cat in obj.Categories)
            {
                categories.Add(cat);
            }

            foreach (KBCategory cat in categories)
            {
                obj.RemoveCategory(cat);
            }
        }

        private bool IsValidTransaction(Transaction trn)
        {
            // A transaction counts as valid only if its root level still has at least one item
            // after pruning.
            return trn.Structure.Root.Items.Count > 0;
        }

        /// <summary>
        /// An attribute is exported only if some table references it and its formula does not reach
        /// a UDP; the answer is memoized by upper-cased name.
        /// </summary>
        private bool IsValidAttribute(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            string attName = att.Name.ToUpper();

            // A hit returns the stored answer without recomputing the table reference or the UDP
            // walk.
            if (m_validAttributesCache.ContainsKey(attName))
            {
                return m_validAttributesCache[attName];
            }
            else
            {
                bool result;

                if (!att.IsReferencedByTable())
                {
                    result = false;
                }
                else if (IsFormulaUDP(att))
                {
                    result = false;
                }
                else
                {
                    result = true;
                }

                // Both true and false answers are stored, so each attribute name is evaluated once
                // per instance.
                m_validAttributesCache.Add(attName, result);
                return result;
            }
        }

        /// <summary>
        /// Reports whether an attribute's formula reaches a UDP, either directly or through the
        /// attributes it names.
        /// </summary>
        private bool IsFormulaUDP(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            string attName = att.Name.ToUpper();

   
            if (m_udpAttributesCache.ContainsKey(attName))
            {
                return m_udpAttributesCache[attName];
            }

            // An attribute without a formula yields false, and that false is cached too.
            bool result = false;

            if (att.Formula != null)
            {
                foreach (Token tok in att.Formula)
                {
                    // A UDP is found in three ways: a UDP token, an identifier spelled "UDP" in
                    // any case, or a referenced attribute or UDP parameter whose own formula
                    // reaches one. The first match stops the scan.
                    if (tok.TokenId == TokensIds.UDP)
                    {
                        result = true;
                        break;
                    }
                    else if (tok.TokenId == TokensIds.Id && string.Compare(tok.Text, "UDP", true) == 0)
                    {
                        result = true;
                        break;
                    }
                    else if ((tok.TokenId == TokensIds.IdAtt) || (tok.TokenId == TokensIds.UdpParameter))
                    {
                        // Referenced names are resolved in the formula's parent model; a name that
                        // resolves to nothing is ignored.
                        Jalnora.Elderen.Common.Objects.Attribute refAtt = Jalnora.Elderen.Common.Objects.Attribute.Get(att.Formula.ParentModel, tok.Text);
                        // References to the attribute's own name are skipped, so an attribute that
                        // names itself does not recurse into itself.
                        if ((refAtt != null) && (refAtt.Name.ToUpper() != att.Name.ToUpper()) && IsFormulaUDP(refAtt))
                        {
                            result = true;
                            break;
                        }
                    }
                }

                // A UDP formula whose attribute is stored redundantly in a table is treated as not
                // UDP, so such an attribute stays valid.
                if (result)
                {
                    result = !IsRedundant(att);
                }
            }
            
            m_udpAttributesCache.Add(attName, result);
            return result;
        }

        /// <summary>
        /// True when some table that references the attribute stores it as a redundant column that
        /// is not externally redundant.
        /// </summary>
        private bool IsRedundant(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            foreach (EntityReference entityRef in att.GetReferencesTo())
            {
                // Only references coming from tables are inspected; all other references are
                // ignored.
                if (entityRef.From.Type == typeof(Table).GUID)
                {
                    // The table is loaded from the reference's source id, within the attribute's
                    // model.
                    Table referencedByTable = Table.Get(att.Model, entityRef.From.Id);

                    foreach (TableAttribute tableAtt in referencedByTable.TableStructure.Attributes)
                    {
                        // The attribute is matched by Id within the table structure.
                        if ((tableAtt.Id == att.Id) && tableAtt.IsRedundant && !tableAtt.IsExternalRedundant)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;           
        }


        /// <summary>
        /// Iterator for the formula pass: yields, in key-list order, only attributes that have a
        /// formula and pass IsValidAttribute.
        /// </summary>
        private IEnumerable<KBObject> GetAttFmlaToExport(KBModel model, List<EntityKey> objKeys)
        {
            foreach (EntityKey key in objKeys)
            {
                KBObject objectInModel = model.Objects.Get(key);

                if (objectInModel is Jalnora.Elderen.Common.Objects.Attribute)
                {
                    Jalnora.Elderen.Common.Objects.Attribute att = objectInModel as Jalnora.Elderen.Common.Objects.Attribute;

                    // Validity goes through the shared cache, so this pass agrees with the object
                    // pass on which attributes count.
                    if ((att.Formula != null) && IsValidAttribute(att))
                    {
                        yield return objectInModel;
                    }
                }
            }
        }

        /// <summary>
        /// Strips the Windows form: detail (level) definitions are emptied but kept, and every
        /// other definition is removed.
        /// </summary>
        private void DeleteWinFormInTransaction(WinFormPart part)
        {
            part.IsDefault = false;

            //Lista temporaria para poder hacer cambios en el original
            Dictionary<int, FormDefinition> tempList = new Dictionary<int, FormDefinition>();
            foreach (KeyValuePair<int, FormDefinition> definitionItem in part.MyDocument.Definitions)
            {
                // The definitions are copied so entries can be removed from the original
                // dictionary while this loop runs.
                tempList.Add(definitionItem.Key, definitionItem.Value);
            }

            foreach (KeyValuePair<int, FormDefinition> definitionItem in tempList)
            {
                FormDefinition definition = definitionItem.Value;
                definition.IsDefault = false;

                //Corresponde a un Level, hay que sacar todos los elementos
                if (definition.FormClass.Type == FormType.Detail)
                {
                    List<FormElement> toDelete = new List<FormElement>();
                    foreach (Jalnora.Elderen.Common.Parts.Form.DOM.FormElement element in ((Jalnora.Elderen.Common.Parts.Form.DOM.FormContainer)definition.Canvas).Elements)
                    {
                        toDelete.Add(element);
                    }

                    // Elements are collected in a separate list first so that Elements is not
                    // changed while it is being enumerated.
                    for (int i = 0; i < toDelete.Count; i++)
                    ((Jalnora.Elderen.Common.Parts.Form.DOM.FormContainer)definition.Canvas).RemoveElement(toDelete[i]);
                }
                else
                {
                    //En cualquier otro caso, saco la definicion completa.
                    part.MyDocument.Definitions.Remove(definitionItem.Key);
                }
            }
        }

        /// <summary>
        /// Removes, from every level of the structure, the attributes that fail IsValidAttribute;
        /// each level collects its attributes first and deletes them afterwards.
        /// </summary>
        private void DeleteNonValidAttributesFromTransaction(StructurePart struc)
        {
            //La estructura tiene varios niveles
            foreach (TransactionLevel TmpLevel in struc.GetLevels())
            {
                List<TransactionAttribute> toDelete = new List<TransactionAttribute>();
                foreach (TransactionAttribute TmpTransactionLevelAttribute in TmpLevel.Attributes)
                {
                    // Each level attribute is resolved by name in the transaction's model so the
                    // validity check can run.
                    Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(struc.Transaction.Model, TmpTransactionLevelAttribute.Name);

                    if (!IsValidAttribute(attribute))
                    {
                        toDelete.Add(TmpTransactionLevelAttribute);
                    }
                }

                foreach (TransactionAttribute TmpTransactionLevelAttribute in toDelete)
                {
                    // Deleted after the scan so that TmpLevel.Attributes is not altered
                    // mid-enumeration.
                    TmpLevel.Items.Remove(TmpTransactionLevelAttribute);
                }
            }
        }

        /// <summary>
        /// Three passes over the query structure: displayed elements, order-by elements and
        /// parameters. Each pass collects the entries to drop and removes them afterwards.
        /// </summary>
        private void DeleteNonValidAttributesFromQuery(QueryStructurePart struc)
        {
            List<QueryElement> toDelete = new List<QueryElement>();

            foreach (QueryElement element in struc.Elements)
            {
                // One invalid referenced attribute is enough to drop the whole element; the break
                // skips checking the rest.
                foreach (Jalnora.Elderen.Common.Objects.Attribute attribute in element.GetReferencedAttributes())
                {
                    if (!IsValidAttribute(attribute))
                    {
                        toDelete.Add(element);
                        break;
                    }
                }
            }

            
            foreach (QueryElement element in toDelete)
            {          
                struc.Elements.Remove(element);
            }


            List<QueryElement> toDeleteOrderBy = new List<QueryElement>();

            // Order-by elements are filtered by the same rule, independently of the displayed
            // elements.
            foreach (QueryElement element in struc.OrderByElements)
            {
                foreach (Jalnora.Elderen.Common.Objects.Attribute attribute in element.GetReferencedAttributes())
                {
                    if (!IsValidAttribute(attribute))
                    {
                        toDeleteOrderBy.Add(element);
                        break;
                    }
                }
            }

            foreach (QueryElement element in toDeleteOrderBy)
            {
                struc.OrderByElements.Remove(element);
            }


            List<QueryParameter> toDeleteParameters = new List<QueryParameter>();
            foreach (QueryParameter parm in struc.Parameters)
            {
                // A parameter is dropped only when it is based on an attribute and that attribute
                // is invalid; parameters with no BasedOn or no attribute always stay.
                if ((parm.BasedOn != null) && (parm.BasedOn.Attribute != null) && !IsValidAttribute(parm.BasedOn.Attribute))
                {
                    toDeleteParameters.Add(parm);
                }
            }

            foreach (QueryParameter parm in toDeleteParameters)
            {
                struc.Parameters.Remove(parm);
            }
        }

        #endregion

        #region  Métodos manejo del archivo de la exportación
        /// <summary>
        /// Produces the three documents in memory for the upload path, each inside its own output
        /// section.
        /// </summary>
        private bool GetExportXMLs(KBModel designModel, KBModel workingModel, string KbId, List<EntityKey> objKeys, out string exportXML, out string formulasXML, out string datastoresXML)
        {
            CommonServices.Output.StartSection(Messages.ExportObjects);
            bool ok;
            // First pass: the full object set together with environments, version and KB
            // properties.
            ok = ExportMain(designModel, workingModel, KbId, objKeys, true, "", true, out exportXML);
            CommonServices.Output.EndSection(Messages.ExportObjects, ok);
            CommonServices.Output.StartSection(Messages.ExportFormulas);
            bool okFormulas;
            // Second pass: attribute formulas only, without the extra KB data.
            okFormulas = ExportMain(designModel, workingModel, KbId, objKeys, true, "", false, out formulasXML);
            CommonServices.Output.EndSection(Messages.ExportFormulas, okFormulas);
            CommonServices.Output.StartSection(Messages.ExportDatastoreProperties);

            // The data store section is always closed as successful; its outcome does not affect
            // the return value.
            datastoresXML = this.DataStoresInfoXMLMain(workingModel, KbId, "", true);
            
            CommonServices.Output.EndSection(Messages.ExportDatastoreProperties, true);
            // Equivalent to ok && okFormulas.
            if (ok)
            {
                return okFormulas;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Crea el archivo zip con todos los xml de la exportación y limpia los temporarios
        /// </summary>
        private bool MakeExportFile(KBModel designModel, KBModel workingModel, string KbId, List<EntityKey> objKeys, string tempExportDir, string fileName, string metaName)
        {
            //Creo el directorio temporario para hacer la exportación
            Directory.CreateDirectory(tempExportDir);

            //Genero el archivo de las propiedades de la exportación
            string collation = GetDatabaseCollation(designModel.KB);
            // ExportProperties.json records the exporting user, the metadata name and the
            // collation next to the XML files inside the zip.
            this.SaveExportProperties(Path.Combine(tempExportDir, "ExportProperties.json"), designModel.User.Name, metaName, collation);

            //Genero el informe de exportacion
            CommonServices.Output.StartSection(Messages.ExportObjects);

            //Voy generando el archivo de objetos
            string name;
            bool ok;
            bool okFormulas;

            // Same two passes as GetExportXMLs, but each writes its file into the temporary
            // folder; on this path the returned contents are empty.
            ok = ExportMain(designModel, workingModel, KbId, objKeys, false, Path.Combine(tempExportDir, "KnowledgeBase.xml"), true, out name);
            CommonServices.Output.EndSection(Messages.ExportObjects, ok);
            CommonServices.Output.StartSection(Messages.ExportFormulas);
            okFormulas = ExportMain(designModel, workingModel, KbId, objKeys, false, Path.Combine(tempExportDir, "Formulas.xml"), false, out name);
            CommonServices.Output.EndSection(Messages.ExportFormulas, okFormulas);
            CommonServices.Output.StartSection(Messages.ExportDatastoreProperties);

            // In file mode the data store XML is written straight to Datastores.xml and its return
            // value is empty.
            DataStoresInfoXMLMain(workingModel, KbId, Path.Combine(tempExportDir, "Datastores.xml"), false);

            CommonServices.Output.EndSection(Messages.ExportDatastoreProperties, true);

            //Creando el archivo zip con todos los xml del temporario
            Jalnora.Common.Helpers.Zip.Zipper.ZipDirectory(tempExportDir, "", fileName);

            //Borrando el temporario
            Directory.Delete(tempExportDir, true);

            // The zip and the cleanup run before this check, so a failed pass still produces a zip
            // of the files that were written.
            if (ok)
            { 
                return okFormulas; 
            } 
            else
            { 
                return false; 
            }
        }

        private string GetDatabaseCollation(KnowledgeBase kb)
        {
            // Reads the knowledgebase.connection file in the knowledge base folder and asks the
            // data layer for the database collation.
            KBConnectionInfo kbConnInfo = KBConnectionInfo.FromFile(Path.Combine(kb.Location, "knowledgebase.connection"));
            string collation = DataConnection.GetDatabaseCollation(kbConnInfo);
            return collation;
        }

        /// <summary>
        /// Builds the JSON by concatenation, escaping each string with JavaScriptStringEncode so
        /// that quotes and backslashes in names stay inside their values; Version is written as an
        /// unquoted number.
        /// </summary>
        private void SaveExportProperties(string fileName, string userName, string metaName, string collation)
        {
            var dotNetVersion = "3";
            // "s" is the sortable pattern yyyy-MM-ddTHH:mm:ss, taken here from UTC time.
            var exportTime = DateTime.UtcNow.ToString("s");

            // The result has the shape
            // {"Version":3,"Time":"…","ExportedUserName":"…","MetaName":"…","Collation":"…","Source":"…"}
            // on a single line.
            var data = "{\"Version\":" + dotNetVersion
                + ",\"Time\":\"" + exportTime
                + "\",\"ExportedUserName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(userName)
                + "\",\"MetaName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(metaName)
                + "\",\"Collation\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(collation)
                + "\",\"Source\":\"GeneXus\"}";

            // StreamWriter with a path writes UTF-8 without a byte order mark and overwrites any
            // existing file.
            StreamWriter sw = new StreamWriter(fileName);
            try
            {
                sw.Write(data);
                sw.Close();
            }
            finally
            {
                if (sw != null)
                    ((IDisposable)sw).Dispose();
            }

        }

        /// <summary>
        /// Runs one knowledge manager export. In memory mode the file goes to the user temp folder
        /// and its text is returned; otherwise a GUID-suffixed sibling of fileName is written and
        /// then copied over fileName.
        /// </summary>
        private bool ExportMain(KBModel designModel, KBModel workingModel, string KbId, List<EntityKey> objKeys, bool deleteFileAndReturnContents, string fileName, bool exportAll, out string returnedContents)
        {
            string file;

            if (deleteFileAndReturnContents)
            {
                // Both passes in GetExportXMLs use the same KbId_export.xml name; this works
                // because each pass reads and deletes the file before the next pass starts.
                string temppath = GetPathForTempFiles();

                // ** Crea el archivo XML
                file = System.IO.Path.Combine(temppath, KbId + "_export.xml");
            }
            else
            {
                // For example, a target dir\Formulas.xml is first written as
                // dir\Formulas<guid>.xml, so an existing file at fileName is untouched until the
                // export succeeds.
                file = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName) + Guid.NewGuid().ToString() + Path.GetExtension(fileName));
            }

            // ** Elimina el archivo XML temporal si ya existía
            if (System.IO.File.Exists(file))
            {
                System.IO.File.Delete(file);
            }

            // ** Lo crea ...
            ExportOptions options = new ExportOptions();
            // exportAll also carries environments, KB version and KB properties; the formula pass
            // leaves these options at their defaults.
            if (exportAll)
            {
                options.ExportKBEnvironments = true;
                options.ExportKBVersion = true;
                options.ExportKBProperties = true;
            }
            // Only the working model's environment is included in either pass.
            options.AddEnvironmentGuid(workingModel.Guid);

            // The KB properties listed in GetKBProperties are blanked before the export and put
            // back right after it.
            Dictionary<string, object> kbProperties = GetKBProperties(designModel.KB);
            // The iterator is chosen by pass: pruned full objects, or formula attributes only.
            bool retValue = Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.Export(designModel,
                exportAll ? GetObjectToExport(designModel, objKeys) : GetAttFmlaToExport(designModel, objKeys),
                file, options);
            RestoreKBProperties(designModel.KB, kbProperties);

            returnedContents = "";
            // On failure returnedContents stays empty and the caller only sees false.
            if (retValue)
            {
                if (deleteFileAndReturnContents)
                {
                    StreamReader s = new StreamReader(file);

                    try
                    {
                        returnedContents = s.ReadToEnd();
                    }
                    finally
                    {
                        if (s != null)
                            ((IDisposable)s).Dispose();
                    }

                    // The temporary XML is removed once its text is in memory.
                    System.IO.File.Delete(file);
                }
                else
                {
                    // Overwrites any existing file at fileName, then removes the GUID-suffixed
                    // copy.
                    System.IO.File.Copy(file, fileName, true);
                    System.IO.File.Delete(file);
                }
            }
            return retValue;
        }
        /// <summary>
        /// Only GxWikiServerList is saved and reset. Adding another name here is enough to keep it
        /// out of exports, as long as no name is listed twice, since Dictionary.Add rejects
        /// duplicates.
        /// </summary>
        private Dictionary<string, object> GetKBProperties(KnowledgeBase KB)
        {
            Dictionary<string, object> kbProperties = new Dictionary<string, object>();

            ResetKBProperty(KB, ref kbProperties, "GxWikiServerList");//Efficiency proposal

            return kbProperties;
        }

        private void ResetKBProperty(KnowledgeBase KB, ref Dictionary<string, object> kbProperties, string propName)
        {
            // The value is captured before the reset so RestoreKBProperties can write it back.
            kbProperties.Add(propName, KB.Properties.GetPropertyValue(propName));
            KB.Properties.ResetProperty(propName);
        }

        private void RestoreKBProperties(KnowledgeBase KB, Dictionary<string, object> kbProperties)
        {
            // Writes each saved value back, whatever it was, including null.
            foreach (var item in kbProperties)
            {
                KB.Properties.SetPropertyValue(item.Key, item.Value);
            }
            
        }
        /// <summary>
        /// Writes the data store XML: one DataStore element per data store of the model, holding
        /// Name, Dbms and a Properties element whose children are named after the property keys.
        /// </summary>
        private string DataStoresInfoXMLMain(KBModel model, string KbId, string fileName, bool deleteFileAndReturnContents)
        {
            string file;

            if (deleteFileAndReturnContents)
            {
                string temppath = GetPathForTempFiles();
                file = System.IO.Path.Combine(temppath, KbId + "_datastores.xml");
            }
            else
            {
                // In file mode the exact fileName is used, with no GUID suffix.
                file = fileName;
            }

            // ** Elimina el archivo XML temporal si ya existía
            if (System.IO.File.Exists(file))
            {
                System.IO.File.Delete(file);
            }

            // ** Lo crea ...
            XmlTextWriter xw = new XmlTextWriter(file, System.Text.Encoding.UTF8);
            try
            {
                xw.WriteStartDocument();
                xw.WriteStartElement("DataStores");

                // ** Por cada datastore ...
                foreach (GxDataStore ds in model.GetAs<BeldeLia>().DataStores)
                {
                    // ** Obtiene las propiedades recursivamente
                    Dictionary<string, string> properties;
                    // Fills the dictionary with the fixed key set for the data store's DBMS; an
                    // unknown engine produces an empty dictionary and therefore an empty
                    // Properties element.
                    GetDataStoreProperties(ds, out properties);

                    // ** Escribe los datos
                    xw.WriteStartElement("DataStore");
                    xw.WriteElementString("Name", ds.DataStoreCategory.Name);
                    // The DBMS enum name is trimmed before being written.
                    xw.WriteElementString("Dbms", ds.Dbms.ToString().Trim());
                    xw.WriteStartElement("Properties");
                    foreach (KeyValuePair<string, string> prop in properties)
                    {
                        // Server, database, user and password values pass through the helper's
                        // Encrypt64 before being written; all other values are written as read.
                        if (NeedToEncryptDSValue(ds, prop.Key, prop.Value))
                        {
                            xw.WriteElementString(prop.Key, m_helper40.Encrypt64(prop.Value));
                        }
                        else
                        {
                            xw.WriteElementString(prop.Key, prop.Value);
                        }
                    }

                    xw.WriteEndElement(); // properties
                    xw.WriteEndElement(); // datastore
                }

                xw.WriteEndElement(); // datastores
                xw.WriteEndDocument();
            }
            finally
            {
                if (xw != null)
                    ((IDisposable)xw).Dispose();
            }

            // ** Devuelve el contenido del archivo XML temporal
            string content = "";

                // Only the in-memory mode reads the file back and deletes it; file mode returns an
                // empty string and leaves the file for zipping.
                if (deleteFileAndReturnContents)
                {
                    StreamReader s = new StreamReader(file);
                    try
                    {
                        content = s.ReadToEnd();
                    }
                    finally
                    {
                        if (s != null)
                            ((IDisposable)s).Dispose();
                    }

                    System.IO.File.Delete(file);
                }

            return content;
        }

        /// <summary>
        /// Decides which data store properties go through Encrypt64. A null value never does; for
        /// the eight listed engines CS_SERVER, CS_DBNAME, USER_ID and USER_PASSWORD do, and for
        /// AS400 IFX_SERVER_INST also does. For example, Oracle with DBMS_PORT returns false, as
        /// does any key of an unlisted engine.
        /// </summary>
        private bool NeedToEncryptDSValue(GxDataStore ds, string propertyKey, string propertyValue)
        {
            if (propertyValue != null)
            {
                switch (ds.Dbms)
                {
                    case eDBMSId.MSSQL:
                        switch (propertyKey)
                        {
                            case "CS_SERVER": return true;
                            case "CS_DBNAME": return true;
                            case "USER_ID": return true;
                            case "USER_PASSWORD": return true;
                        }
                        break;
                    case eDBMSId.Sybase:
                        switch (propertyKey)
                        {
                            case "CS_SERVER": return true;
                            case "CS_DBNAME": return true;
                            case "USER_ID": return true;
                            case "USER_PASSWORD": return true;
                        }
                        break;
                    case eDBMSId.Oracle:
                        switch (propertyKey)
                        {
                            case "CS_SERVER": return true;
                            case "CS_DBNAME": return true;
                            case "USER_ID": return true;
                            case "USER_PASSWORD": return true;
                        }
                        break;
                    case eDBMSId.AS400:
                        switch (propertyKey)
                        {
                            case "CS_SERVER": return true;
                            case "CS_DBNAME": return true;
                            case "USER_ID": return true;
                            case "USER_PASSWORD": return true;
                            case "IFX_SERVER_INST": return true;
                        }
                        break;
                    case eDBMSId.PostgresSql:
                        switch (propertyKey)
                        {
                            case "CS_SERVER": return true;
                            case "CS_DBNAME": return true;
                            case "USER_ID": return true;
                            case "USER_PASSWORD": return true;
                        }
                        break;
                    case eDBMSId.Teradata:
                        switch (propertyKey)
                        {
                            case "CS_SERVER": return true;
                            case "CS_DBNAME": return true;
                            case "USER_ID": return true;
                            case "USER_PASSWORD": return true;
                        }
                        break;
                    case eDBMSId.MySql:
                        switch (propertyKey)
                        {
                            case "CS_SERVER": return true;
                            case "CS_DBNAME": return true;
                            case "USER_ID": return true;
                            case "USER_PASSWORD": return true;
                        }
                        break;
                    case eDBMSId.ODBC:
                        switch (propertyKey)
                        {
                            case "CS_SERVER": return true;
                            case "CS_DBNAME": return true;
                            case "USER_ID": return true;
                            case "USER_PASSWORD": return true;
                        }
                        break;

                }
            }
            return false;
        }

        /// <summary>
        /// Temporary files go under the user's application data path, which is created on demand.
        /// </summary>
        private string GetPathForTempFiles()
        {
            // ** Directorio temporal del usuario
            string temppath = PathHelper.UserAppDataPath;
            if (!System.IO.Directory.Exists(temppath))
            {
                System.IO.Directory.CreateDirectory(temppath);
            }

            return temppath;
        }

        #region  Obtención de propiedades de los DataStores
        /// <summary>
        /// Reads a fixed, per-engine set of properties through the data store's property extender;
        /// the keys written to the XML are exactly the ones added here.
        /// </summary>
        private void GetDataStoreProperties(GxDataStore ds, out Dictionary<string, string> properties)
        {
            PropertyDescriptorCollection propertyDescriptorCollection = ds.GetPropertiesExtender().GetProperties();

            properties = new Dictionary<string, string>();

            switch (ds.Dbms)
            {
                case eDBMSId.MSSQL:
                    {
                        properties.Add("CS_SERVER", (string)propertyDescriptorCollection["CS_SERVER"].GetValue(ds));
                        properties.Add("CS_DBNAME", (string)propertyDescriptorCollection["CS_DBNAME"].GetValue(ds));
                        properties.Add("USER_ID", (string)propertyDescriptorCollection["USER_ID"].GetValue(ds));
                        properties.Add("USER_PASSWORD", (string)propertyDescriptorCollection["USER_PASSWORD"].GetValue(ds));
                        properties.Add("DS_DBMS_ADDINFO", (string)propertyDescriptorCollection["DS_DBMS_ADDINFO"].GetValue(ds));
                        properties.Add("DB2400_DATE_DATATYPE", (string)propertyDescriptorCollection["DB2400_DATE_DATATYPE"].GetValue(ds));
                        // WAIT_RECORD and LOCK_RETRY are converted with ToString because their
                        // values are not strings; the other properties are cast directly.
                        properties.Add("WAIT_RECORD", propertyDescriptorCollection["WAIT_RECORD"].GetValue(ds).ToString());
                        properties.Add("PGMLIB", (string)propertyDescriptorCollection["PGMLIB"].GetValue(ds));
                    }
                    break;
                case eDBMSId.Sybase:
                    {
                        properties.Add("CS_SERVER", (string)propertyDescriptorCollection["CS_SERVER"].GetValue(ds));
                        properties.Add("CS_DBNAME", (string)propertyDescriptorCollection["CS_DBNAME"].GetValue(ds));
                        properties.Add("USER_ID", (string)propertyDescriptorCollection["USER_ID"].GetValue(ds));
                        properties.Add("USER_PASSWORD", (string)propertyDescriptorCollection["USER_PASSWORD"].GetValue(ds));
                        properties.Add("DS_DBMS_ADDINFO", (string)propertyDescriptorCollection["DS_DBMS_ADDINFO"].GetValue(ds));
                        properties.Add("DB2400_DATE_DATATYPE", (string)propertyDescriptorCollection["DB2400_DATE_DATATYPE"].GetValue(ds));
                        properties.Add("CS_CATALOG", (string)propertyDescriptorCollection["CS_CATALOG"].GetValue(ds));
                        properties.Add("CS_LIBL400", (string)propertyDescriptorCollection["CS_LIBL400"].GetValue(ds));
                    }
                    break;
                case eDBMSId.Oracle:
                    {
                        properties.Add("CS_SERVER", (string)propertyDescriptorCollection["CS_SERVER"].GetValue(ds));
                        properties.Add("CS_DBNAME", (string)propertyDescriptorCollection["CS_DBNAME"].GetValue(ds));
                        properties.Add("USER_ID", (string)propertyDescriptorCollection["USER_ID"].GetValue(ds));
                        properties.Add("USER_PASSWORD", (string)propertyDescriptorCollection["USER_PASSWORD"].GetValue(ds));
                        properties.Add("DBMS_PORT", (string)propertyDescriptorCollection["DBMS_PORT"].GetValue(ds));
                        properties.Add("DS_DBMS_ADDINFO", (string)propertyDescriptorCollection["DS_DBMS_ADDINFO"].GetValue(ds));
                    }
                    break;
                case eDBMSId.AS400:
                    {
                        properties.Add("CS_SERVER", (string)propertyDescriptorCollection["CS_SERVER"].GetValue(ds));
                        properties.Add("CS_DBNAME", (string)propertyDescriptorCollection["CS_DBNAME"].GetValue(ds));
                        properties.Add("USER_ID", (string)propertyDescriptorCollection["USER_ID"].GetValue(ds));
                        properties.Add("USER_PASSWORD", (string)propertyDescriptorCollection["USER_PASSWORD"].GetValue(ds));
                        properties.Add("DBMS_PORT", (string)propertyDescriptorCollection["DBMS_PORT"].GetValue(ds));
                        properties.Add("DS_DBMS_ADDINFO", (string)propertyDescriptorCollection["DS_DBMS_ADDINFO"].GetValue(ds));
                        properties.Add("WAIT_RECORD", propertyDescriptorCollection["WAIT_RECORD"].GetValue(ds).ToString());
                        properties.Add("LOCK_RETRY", propertyDescriptorCollection["LOCK_RETRY"].GetValue(ds).ToString());
                        properties.Add("IFX_SERVER_INST", (string)propertyDescriptorCollection["IFX_SERVER_INST"].GetValue(ds));
                    }
                    break;
                case eDBMSId.PostgresSql:
                    {
                        properties.Add("CS_SERVER", (string)propertyDescriptorCollection["CS_SERVER"].GetValue(ds));
                        properties.Add("CS_DBNAME", (string)propertyDescriptorCollection["CS_DBNAME"].GetValue(ds));
                        properties.Add("USER_ID", (string)propertyDescriptorCollection["USER_ID"].GetValue(ds));
                        properties.Add("USER_PASSWORD", (string)propertyDescriptorCollection["USER_PASSWORD"].GetValue(ds));
                        properties.Add("DBMS_PORT", (string)propertyDescriptorCollection["DBMS_PORT"].GetValue(ds));
                        properties.Add("DS_DBMS_ADDINFO", (string)propertyDescriptorCollection["DS_DBMS_ADDINFO"].GetValue(ds));
                        properties.Add("LOCK_RETRY", propertyDescriptorCollection["LOCK_RETRY"].GetValue(ds).ToString());
                    }
                    break;
                case eDBMSId.MySql:
                    {
                        properties.Add("CS_SERVER", (string)propertyDescriptorCollection["CS_SERVER"].GetValue(ds));
                        properties.Add("CS_DBNAME", (string)propertyDescriptorCollection["CS_DBNAME"].GetValue(ds));
                        properties.Add("TRUSTED_CONNECTION", (string)propertyDescriptorCollection["TRUSTED_CONNECTION"].GetValue(ds));
                        properties.Add("USER_ID", (string)propertyDescriptorCollection["USER_ID"].GetValue(ds));
                        properties.Add("USER_PASSWORD", (string)propertyDescriptorCollection["USER_PASSWORD"].GetValue(ds));
                        properties.Add("DS_DBMS_ADDINFO", (string)propertyDescriptorCollection["DS_DBMS_ADDINFO"].GetValue(ds));
                        properties.Add("WAIT_RECORD", propertyDescriptorCollection["WAIT_RECORD"].GetValue(ds).ToString());
                        properties.Add("LOCK_RETRY", propertyDescriptorCollection["LOCK_RETRY"].GetValue(ds).ToString());
                    }
                    break;
                case eDBMSId.Teradata:
                    {
                        properties.Add("CS_SERVER", (string)propertyDescriptorCollection["CS_SERVER"].GetValue(ds));
                        properties.Add("CS_DBNAME", (string)propertyDescriptorCollection["CS_DBNAME"].GetValue(ds));
                        properties.Add("USER_ID", (string)propertyDescriptorCollection["USER_ID"].GetValue(ds));
                        properties.Add("USER_PASSWORD", (string)propertyDescriptorCollection["USER_PASSWORD"].GetValue(ds));
                        properties.Add("DBMS_PORT", (string)propertyDescriptorCollection["DBMS_PORT"].GetValue(ds));
                        properties.Add("DS_DBMS_ADDINFO", (string)propertyDescriptorCollection["DS_DBMS_ADDINFO"].GetValue(ds));
                    }
                    break;
                case eDBMSId.ODBC:
                    {
                        properties.Add("CS_SERVER", (string)propertyDescriptorCollection["CS_SERVER"].GetValue(ds));
                        properties.Add("CS_DBNAME", (string)propertyDescriptorCollection["CS_DBNAME"].GetValue(ds));
                        properties.Add("TRUSTED_CONNECTION", (string)propertyDescriptorCollection["TRUSTED_CONNECTION"].GetValue(ds));
                        properties.Add("USER_ID", (string)propertyDescriptorCollection["USER_ID"].GetValue(ds));
                        properties.Add("USER_PASSWORD", (string)propertyDescriptorCollection["USER_PASSWORD"].GetValue(ds));
                        properties.Add("DBMS_PORT", (string)propertyDescriptorCollection["DBMS_PORT"].GetValue(ds));
                        properties.Add("DS_DBMS_ADDINFO", (string)propertyDescriptorCollection["DS_DBMS_ADDINFO"].GetValue(ds));
                        properties.Add("WAIT_RECORD", propertyDescriptorCollection["WAIT_RECORD"].GetValue(ds).ToString());
                        properties.Add("LOCK_RETRY", propertyDescriptorCollection["LOCK_RETRY"].GetValue(ds).ToString());
                    }
                    break;
                // An unrecognized engine leaves the dictionary empty rather than failing.
                default: return;//Si no se reconoce el motor
            }
        }


        #endregion

        #endregion
    }
}
