/*
 * Imports pattern instances from XML files into a knowledge base model. ImportFiles opens an
 * output section, checks the caller's parameters against the pattern's import helper, imports the
 * pattern's resources, and then passes each file to ImportFile. ImportFile loads the XML and sends
 * it down the parented or the standalone path. Both paths let the helper convert the document,
 * read it into a PatternInstance, repair object references that failed to deserialize, save, apply
 * the pattern, and delete objects the helper reports obsolete. IsInstanceFile probes a file
 * without importing it and returns what it finds in an OldInstanceFileInfo.
 * InstanceImportTypeMapper maps short legacy type codes to object class GUIDs through a table
 * filled once under a lock.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;

using Jalnora.Architecture.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Engine
{
    /// <summary>
    /// Stateless entry point for instance import. Every method works only on its arguments, so
    /// calls from separate imports share no state here.
    /// </summary>
    internal static class InstanceImport
    {
        /// <summary>
        /// Returns true only when parameter validation, resource import and every file succeed. If
        /// one file fails, its error is written to the output and the loop moves on to the next
        /// file. If validation or resource import fails, no file is tried at all.
        /// </summary>
        public static bool ImportFiles(KBModel model, PatternDefinition pattern, ICollection<String> filenames, PropertiesObject parameters)
        {
            bool success = true;

            // The same two titles are passed to EndSection in the finally block, so the section is
            // closed on every exit path.
            CommonServices.Output.StartSection(
                String.Format("Pattern instance import ({0})", pattern.Description),
                Messages.FormatSectionPatternImport(pattern.Description));

            try
            {
                ValidateParameters(pattern, parameters);

                ResourceManager.ImportResources(model.GetDesignModel(), pattern);

                foreach (String filename in filenames)
                {
                    CommonServices.Output.AddLine(Messages.FormatImportingInstanceFile(filename));

                    try
                    {
                        // The ImportModule parameter is resolved and cast to Module inside the
                        // per-file try. A missing or non-module value therefore fails each file on
                        // its own and does not end the whole run.
                        Module importModule = (Module)(parameters.GetPropertyValue<KBObjectReference>("ImportModule").GetKBObject(model));
                        ImportFile(model, importModule, pattern, filename, parameters);
                    }
                    catch (Exception ex)
                    {
                        CommonServices.Output.AddErrorLine(ex);
                        success = false;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(ex);
                success = false;
            }

            finally
            {
                // The success flag reaches EndSection so the section is closed as failed when any
                // error was caught above.
                CommonServices.Output.EndSection(String.Format("Pattern instance import ({0})", pattern.Description), Messages.FormatSectionPatternImport(pattern.Description), success);
            }

            return success;
        }

        /// <summary>
        /// Any failure after the filename check is logged in its original form and rethrown as a
        /// PatternException that names the pattern and the file, with the original as inner
        /// exception. The empty-filename check sits outside the try, so its ArgumentNullException
        /// is not wrapped.
        /// </summary>
        private static void ImportFile(KBModel model, Module baseModule, PatternDefinition pattern, String filename, PropertiesObject parameters)
        {
            if (String.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            try
            {
                if (!File.Exists(filename))
                {
                    throw new FileNotFoundException(Messages.FormatImportErrorFileNotFound(filename));
                }

                // The helper is created before the XML is loaded, so a pattern without an import
                // helper fails even for a well-formed file.
                IPatternImportHelper helper = CreateHelper(pattern);

                Version version;
                XmlDocument document = LoadXmlDocument(filename, out version);
                // Parameters travel with the file wrapper so helper callbacks can read them.
                OldInstanceFile instanceFile = new OldInstanceFile(filename, document, version, parameters);

                // Any pattern that declares parent types takes the parented path. That path can
                // still fall back to the standalone import.
                if (pattern.ParentTypes.Count > 0)
                {
                    ImportParentedInstance(model, baseModule, pattern, helper, instanceFile);
                }
                else
                {
                    ImportStandaloneInstance(model, baseModule, pattern, helper, instanceFile);
                }
            }
            catch (Exception ex)
            {
                PatternException pex = new PatternException(Messages.FormatImportErrorBase(pattern.Description, filename), ex);
                ExceptionManager.LogException(ex);
                throw pex;
            }
        }

        /// <summary>
        /// Checks parameters only when the helper reports that it needs them and returns a non-null
        /// list. Each required name must have a descriptor, and the descriptor's current value must
        /// pass IsValidValue. A null value is reported in the message as Messages.Unknown.
        /// </summary>
        private static void ValidateParameters(PatternDefinition pattern, PropertiesObject parameters)
        {
            PropDefinitionCollection requiredParams;

            // The collection stays unchecked when RequiresParameters returns false, even if it
            // hands back definitions.
            if (CreateHelper(pattern).RequiresParameters(out requiredParams) && requiredParams != null)
            {
                if (parameters == null)
                {
                    throw new PatternException(Messages.FormatImportErrorNoParameters(pattern.Description));
                }

                foreach (PropDefinition paramDef in requiredParams)
                {
                    Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor paramDesc = parameters.GetPropertyDescriptor(paramDef.Name);

                    if (paramDesc == null)
                    {
                        throw new PatternException(Messages.FormatImportErrorParameterMissing(pattern.Description, paramDef.Name));
                    }

                    Object paramValue = paramDesc.Value;

                    if (!paramDesc.IsValidValue(paramValue))
                    {
                        throw new PatternException(Messages.FormatImportErrorParameterInvalid(pattern.Description, paramDef.Name, (paramValue ?? Messages.Unknown)));
                    }
                }
            }
        }

        /// <summary>
        /// Central helper lookup for the import paths. A null pattern and a pattern whose
        /// implementation yields no helper are both turned into exceptions, so callers never get
        /// null.
        /// </summary>
        private static IPatternImportHelper CreateHelper(PatternDefinition pattern)
        {
            if (pattern == null)
            {
                throw new ArgumentNullException("pattern");
            }

            IPatternImportHelper helper = pattern.PatternImplementation.GetImportHelper();

            if (helper == null)
            {
                throw new PatternDefinitionException(Messages.ImportErrorNoHelper);
            }

            return helper;
        }

        /// <summary>
        /// Returns true when the file exists and passes the root and first-child checks in
        /// LoadXmlDocument. A null helper or an unresolved parent still gives true. A missing file
        /// or any exception gives false, and the exception is traced rather than rethrown.
        /// instanceInfo may already be set when a later step throws, so callers must test the
        /// return value.
        /// </summary>
        public static bool IsInstanceFile(KBModel model, PatternDefinition pattern, String filename, Module baseModule, out OldInstanceFileInfo instanceInfo)
        {
            instanceInfo = null;

            try
            {
                if (!File.Exists(filename))
                {
                    return false;
                }

                Version version;
                XmlDocument document = LoadXmlDocument(filename, out version);
                instanceInfo = new OldInstanceFileInfo(pattern, filename);

                IPatternImportHelper helper = pattern.PatternImplementation.GetImportHelper();

                if (helper != null)
                {
                    // Parameters are passed as null because probing happens before the user
                    // supplies any.
                    OldInstanceFile instanceFile = new OldInstanceFile(filename, document, version, null);
                    KBObjectNameKey parentObjectKey = helper.GetParentObject(model, baseModule, instanceFile);

                    if (parentObjectKey != null)
                    {
                        // Uses the same prefix-tolerant lookup as the import, so probe and import
                        // resolve the same parent.
                        instanceInfo.ParentObject = GetObject(parentObjectKey, baseModule);

                        if (instanceInfo.ParentObject != null)
                        {
                            instanceInfo.CurrentInstance = PatternInstance.Get(instanceInfo.ParentObject, pattern.Id);
                        }
                    }
                    else
                    {
                        // The standalone lookup runs only for patterns that are not parented.
                        // CurrentInstance stays null when no instance with that name exists yet.
                        QualifiedName standaloneInstanceName;

                        if (!pattern.IsParented && helper.IsStandaloneInstance(model, baseModule, instanceFile, out standaloneInstanceName))
                        {
                            instanceInfo.CurrentInstance = PatternInstance.Get(model, pattern.Id, standaloneInstanceName);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                TraceManager.Error("Could not resolve IsInstanceFile", ex);
                return false;
            }
        }

        /// <summary>
        /// Returns a new document whose root is the first child of the file's Pattern element, and
        /// reports the file's version. Only that element and its subtree are copied, so any later
        /// siblings under Pattern are dropped.
        /// </summary>
        private static XmlDocument LoadXmlDocument(String filename, out Version version)
        {
            XmlDocument document = new XmlDocument();
            // A null resolver stops Load from fetching external DTDs or entities that the file
            // refers to.
            document.XmlResolver = null;

            try
            {
                document.Load(filename);
            }
            catch (Exception ex)
            {
                // Parse and IO errors become one PatternException, with the cause kept as inner
                // exception.
                throw new PatternException(Messages.ImportErrorLoadXml, ex);
            }

            if (document.DocumentElement.Name != "Pattern")
            {
                throw new PatternException(Messages.ImportErrorNotAnInstanceFile);
            }

            // A missing Version attribute yields VersionString.Zero rather than an error, so
            // unversioned files still load.
            if (document.DocumentElement.Attributes["Version"] != null)
            {
                version = VersionString.Parse(document.DocumentElement.Attributes["Version"].Value);
            }
            else
            {
                version = VersionString.Zero;
            }

            XmlElement element = (XmlElement)document.DocumentElement.FirstChild;

            if (element == null)
            {
                throw new PatternException(Messages.ImportErrorNotAnInstanceFile);
            }

            // Importing into a fresh document detaches the element from the file's wrapper.
            // Helpers and the reader then see the instance element as DocumentElement.
            XmlDocument newDocument = new XmlDocument();
            XmlNode newElement = newDocument.ImportNode(element, true);
            newDocument.AppendChild(newElement);

            return newDocument;
        }

        /// <summary>
        /// Resolves the parent object from the helper's key, then requires that the parent has a
        /// PatternVirtualPart with an item for this pattern. The order of the steps matters.
        /// ConvertDocument must rewrite instanceFile.Document before ReadInstance reads it.
        /// PostConvertInstance sees the populated instance, and saving comes last.
        /// </summary>
        private static void ImportParentedInstance(KBModel model, Module baseModule, PatternDefinition pattern, IPatternImportHelper helper, OldInstanceFile instanceFile)
        {
            QualifiedName notUsed;

            // A pattern with parent types that is not marked parented may still hold a standalone
            // instance. In that case the standalone import handles the file instead.
            if (!pattern.IsParented && helper.IsStandaloneInstance(model, baseModule, instanceFile, out notUsed))
            {
                ImportStandaloneInstance(model, baseModule, pattern, helper, instanceFile);
                return;
            }

            KBObjectNameKey parentObjectKey = helper.GetParentObject(model, baseModule, instanceFile);

            if (parentObjectKey == null)
            {
                throw new PatternException(Messages.ImportErrorNoParentObject);
            }

            KBObject parentObject = GetObject(parentObjectKey, baseModule);

            if (parentObject == null)
            {
                throw new PatternException(Messages.FormatImportErrorParentObjectNotFound(parentObjectKey.GetFullName()));
            }

            PatternVirtualPart virtualPart = parentObject.Parts.Get<PatternVirtualPart>();

            if (virtualPart == null)
            {
                throw new PatternException(Messages.FormatImportErrorParentNotSupported(parentObject.GetFullName()));
            }

            PatternVirtualPartItem currentItem = virtualPart.GetPatternItem(pattern);

            if (currentItem == null)
            {
                throw new PatternException(Messages.FormatImportErrorParentNotSupported(parentObject.GetFullName()));
            }

            // The pattern item is marked as applied before its instance is filled and the parent
            // saved with it.
            currentItem.ApplyPattern = true;

            helper.ConvertDocument(instanceFile);

            ReadInstance(helper, baseModule, currentItem.PatternInstance, instanceFile.Document);
            helper.PostConvertInstance(currentItem.PatternInstance, instanceFile);

            SaveInstance(helper, parentObject, baseModule, currentItem.PatternInstance, instanceFile);
        }

        /// <summary>
        /// Requires the helper to report a standalone name. If an instance of this pattern with
        /// that name exists, it is reused and overwritten. If not, a new instance is created with
        /// that name.
        /// </summary>
        private static void ImportStandaloneInstance(KBModel model, Module baseModule, PatternDefinition pattern, IPatternImportHelper helper, OldInstanceFile instanceFile)
        {
            QualifiedName standaloneInstanceName;

            if (!helper.IsStandaloneInstance(model, baseModule, instanceFile, out standaloneInstanceName) || standaloneInstanceName == null)
            {
                throw new PatternException(Messages.ImportErrorNotAStandaloneInstance);
            }

            PatternInstance currentInstance = PatternInstance.Get(model, pattern.Id, standaloneInstanceName);

            if (currentInstance == null)
            {
                currentInstance = new PatternInstance(model, pattern.Id);

                // The module is taken from the qualified name first. If that cannot be resolved,
                // baseModule is used, and if baseModule is null, the model's root module.
                Module module = standaloneInstanceName.GetModule(model);

                if (module == null)
                {
                    module = (baseModule ?? model.RootModule);
                }

                currentInstance.Module = module;
                currentInstance.Name = standaloneInstanceName.ObjectName;
            }

            helper.ConvertDocument(instanceFile);

            ReadInstance(helper, baseModule, currentInstance, instanceFile.Document);
            helper.PostConvertInstance(currentInstance, instanceFile);

            SaveInstance(helper, null, baseModule, currentInstance, instanceFile);
        }

        private static void ReadInstance(IPatternImportHelper helper, Module baseModule, PatternInstance instance, XmlDocument document)
        {
            PatternBasePart.ReadFrom(instance.PatternPart, document, helper.InstanceVersion, SerializationFormat.ImportExport);

            foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//*"))
            {
                foreach (SpecificationAttribute attribute in element.Specification.Attributes)
                {
                    if (attribute.IsReferenceType() && attribute.GetValue(element) == null)
                    {
                        if (element.Attributes.GetDeserializationErrorValue(attribute) != null || attribute.GetBaseValue(element) != null)
                        {
                            PatternElementAttributePosition position = new PatternElementAttributePosition(element, attribute);
                            TryFixReference(element, position, baseModule);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The source text is the raw value that failed to deserialize or, if there is none, the
        /// KeyString of the base reference. A parsed key with a type goes straight to GetObject.
        /// Returns true only after an object was found and stored in the attribute.
        /// </summary>
        private static bool TryFixReference(PatternInstanceElement element, PatternElementAttributePosition position, Module baseModule)
        {
            KBObject referencedObject = null;
            KBObjectNameKey referencedObjectKey = null;

            String value = element.Attributes.GetDeserializationErrorValue(position.Attribute);

            if (value == null && position.Attribute.GetBaseValue<KBObjectReference>(element) != null)
            {
                value = position.Attribute.GetBaseValue<KBObjectReference>(element).KeyString;
            }

            if (value != null && KBObjectNameKey.TryParse(value, element.Instance.Model, out referencedObjectKey))
            {
                // An empty type GUID means the key carried only a name. Each object type the
                // attribute's reference info allows is tried in order, and the first match wins.
                if (referencedObjectKey.Type == Guid.Empty)
                {
                    foreach (KBObjectDescriptor descriptor in position.Attribute.GetReferenceInfo().Types)
                    {
                        // The name is qualified with baseModule, while the key's own module is
                        // passed to GetObject as the module for its prefix retries.
                        referencedObject = GetObject(new KBObjectNameKey(element.Instance.Model, descriptor.Id, new QualifiedName(baseModule, referencedObjectKey.ObjectName)),
                            referencedObjectKey.QualifiedName.GetModule(element.Instance.Model));
                        
                        if (referencedObject != null)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    referencedObject = GetObject(referencedObjectKey, baseModule);                    
                }
            }

            if (referencedObject != null)
            {
                KBObjectNameKey referencedObjectKey2 = new KBObjectNameKey(referencedObject);
                // The resolved object is stored by attribute name, so the element now holds a real
                // reference in place of the failed value.
                element.Attributes.SetPropertyValue(position.Attribute.Name, referencedObject);
                return true;
            }

            return false;
        }

        /// <summary>
        /// First tries an exact lookup by model, type and qualified name. Only when that misses and
        /// the type descriptor defines a compatibility prefix does it retry with name variants.
        /// Procedures also try the prefix "R". The retries are qualified with baseModule, not with
        /// the key's module. Returns null when nothing matches.
        /// </summary>
        internal static KBObject GetObject(KBObjectNameKey key, Module baseModule)
        {
            KBObject referencedObject = KBObject.Get(key.Model, key.Type, key.QualifiedName);
            String originalName = key.ObjectName;
            
            if (referencedObject == null &&
                key.TypeDescriptor != null && !String.IsNullOrEmpty(key.TypeDescriptor.CompatibilityPrefix))
            {
                List<String> possiblePrefixes = new List<String>();
            
                possiblePrefixes.Add(key.TypeDescriptor.CompatibilityPrefix);

                if (key.Type == ObjClass.Procedure)
                {
                    possiblePrefixes.Add("R");
                }

                foreach (String prefix in possiblePrefixes)
                {
                    // With a prefix X and the name Orders, the first retry looks up XOrders.
                    String currentName = prefix + originalName;
                    QualifiedName qn = new QualifiedName(baseModule, currentName);
                    referencedObject = KBObject.Get(key.Model, key.Type, qn);

                    // For the name XOrders, the second retry strips the prefix and looks up
                    // Orders. The length test keeps the stripped name from being empty when the
                    // name equals the prefix.
                    if (referencedObject == null && originalName.Length > prefix.Length && originalName.StartsWith(prefix))
                    {
                        currentName = originalName.Substring(prefix.Length);
                        qn = new QualifiedName(baseModule, currentName);
                        referencedObject = KBObject.Get(key.Model, key.Type, qn);
                    }

                    if (referencedObject != null)
                    {
                        break;
                    }
                }
            }
            
            return referencedObject;
        }

        /// <summary>
        /// Validates first and throws with the collected error text, so nothing invalid is saved. A
        /// parented instance is saved by saving its parent object. A standalone instance is saved
        /// by itself. The pattern is then applied explicitly, and obsolete objects are removed
        /// last.
        /// </summary>
        private static void SaveInstance(IPatternImportHelper helper, KBObject parentObject, Module baseModule, PatternInstance instance, OldInstanceFile instanceFile)
        {
            OutputMessages messages = new OutputMessages();

            if (!instance.Validate(messages))
            {
                throw new PatternException(Messages.FormatImportErrorValidateInstance(messages.ErrorText));
            }

            if (parentObject != null)
            {
                try
                {
                    //Added to save time during imports
                    parentObject.Flags["SkipApplyPattern"] = true;
                    // The flag is set before Save so the parent's own save does not trigger an
                    // apply. The explicit ApplyPattern call below then runs it once with import
                    // settings.
                    parentObject.Save();
                }
                catch (ValidationException ex)
                {
                    // A ValidationException carries output whose error text goes into the message.
                    // Other failures get a message without it.
                    throw new PatternException(Messages.FormatImportErrorSaveParentObjectEx(instance.Name, parentObject.GetFullName(), ex.Output.ErrorText), ex);
                }
                catch (Exception ex)
                {
                    throw new PatternException(Messages.FormatImportErrorSaveParentObject(instance.Name, parentObject.GetFullName()), ex);
                }                
            }
            else
            {
                try
                {
                    instance.Save();
                }
                catch (Exception ex)
                {
                    throw new PatternException(Messages.FormatImportErrorSaveInstance(instance.Name), ex);
                }
            }

            ApplySettings settings = new ApplySettings();

            // No new output section is opened because ImportFiles already has one open.
            settings.OutputSection = false;
            settings.ImportingInstance = true;
            settings.ForceDefault = true;

            Package.My.ApplyPattern(instance, settings);

            RemoveObsoleteObjects(helper, instance, baseModule, instanceFile);
        }

        /// <summary>
        /// Resolves each key the helper reports through GetObject. Keys that match nothing are
        /// skipped without error. All found objects are listed in the output and then passed to a
        /// single Delete call. When nothing is found, nothing is logged or deleted.
        /// </summary>
        private static void RemoveObsoleteObjects(IPatternImportHelper helper, PatternInstance instance, Module baseModule, OldInstanceFile instanceFile)
        {
            List<KBObject> objectsToRemove = new List<KBObject>();

            foreach (KBObjectNameKey objectKey in helper.GetObsoleteObjects(instance, instanceFile))
            {
                KBObject kbObject = GetObject(objectKey, baseModule);

                if (kbObject != null)
                {
                    objectsToRemove.Add(kbObject);
                }
            }

            if (objectsToRemove.Count > 0)
            {
                // Full names are joined with ", " into one output line.
                List<String> nameList = objectsToRemove.ConvertAll<String>(delegate(KBObject kbObject) { return kbObject.GetFullName(); });

                CommonServices.Output.AddLine(Messages.FormatImportDeletingObjects(String.Join(", ", nameList.ToArray())));

                KBObject.Delete(objectsToRemove);
            }
        }
    }

    /// <summary>
    /// Result of IsInstanceFile. Pattern and filename are fixed at construction, while the parent
    /// object and the current instance are set afterwards only from inside the assembly. Either can
    /// stay null when the probe could not resolve it.
    /// </summary>
    internal class OldInstanceFileInfo
    {
        private PatternDefinition m_Pattern;
        private String m_Filename;
        private KBObject m_ParentObject;
        private PatternInstance m_CurrentInstance;

        internal OldInstanceFileInfo(PatternDefinition pattern, String filename)
        {
            this.m_Pattern = pattern;
            this.m_Filename = filename;
        }

        public String Filename
        {
            get { return this.m_Filename; }
        }

        public KBObject ParentObject
        {
            get { return this.m_ParentObject; }
            internal set { this.m_ParentObject = value; }
        }

        public PatternInstance CurrentInstance
        {
            get { return this.m_CurrentInstance; }
            internal set { this.m_CurrentInstance = value; }
        }
    }

    /// <summary>
    /// Maps legacy lowercase type codes to ObjClass GUIDs. Several codes share a target: prc and
    /// rpt both map to Procedure, and wkp and pmt both map to WorkPanel. The dictionary uses the
    /// default comparer, so lookups are case-sensitive.
    /// </summary>
    internal static class InstanceImportTypeMapper
    {
        private static Dictionary<String, Guid> s_Types = new Dictionary<String, Guid>();

        /// <summary>
        /// Fills the table on first use. The Count check makes later calls return at once. Monitor
        /// locks are re-entrant, so taking the lock again while TryConvert already holds it does
        /// not block.
        /// </summary>
        private static void Initialize()
        {
            lock (s_Types)
            {
                if (s_Types.Count > 0)
                {
                    return;
                }

				s_Types.Add("trn", ObjClass.Transaction);
				s_Types.Add("prc", ObjClass.Procedure);
				s_Types.Add("rpt", ObjClass.Procedure);
				s_Types.Add("mnu", ObjClass.Menu);
				s_Types.Add("wkp", ObjClass.WorkPanel);
				s_Types.Add("att", ObjClass.Attribute);
				s_Types.Add("dv", ObjClass.DataView);
				s_Types.Add("tbl", ObjClass.Table);
				s_Types.Add("fld", ObjClass.Folder);
				s_Types.Add("grp", ObjClass.Group);
				s_Types.Add("dom", ObjClass.Domain);
				s_Types.Add("pmt", ObjClass.WorkPanel);
				s_Types.Add("wbp", ObjClass.WebPanel);
				s_Types.Add("xpg", ObjClass.ExternalObject);
				s_Types.Add("mbr", ObjClass.Menubar);
				s_Types.Add("thm", ObjClass.Theme);
                s_Types.Add("sdt", ObjClass.SDT);
                s_Types.Add("lng", ObjClass.Language);
            }
        }

        /// <summary>
        /// Returns false with Guid.Empty for an unknown code. A null code makes the dictionary
        /// throw ArgumentNullException. Initialize runs inside the same lock, so no reader sees a
        /// half-filled table.
        /// </summary>
        public static Boolean TryConvert(String oldType, out Guid newType)
        {
            lock (s_Types)
            {
                Initialize();
                return s_Types.TryGetValue(oldType, out newType);
            }
        }
    }
}
