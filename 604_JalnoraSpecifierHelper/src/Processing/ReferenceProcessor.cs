/*
 * Reads cross-reference files written as Prolog facts and records the references they list on the
 * object they describe. Run holds a mutex obtained for the file mask while handing the mask to the
 * base class's ProcessFiles, which calls back into ProcessFile for each file. ProcessFile finds
 * the output object from the $outputObject fact, turns $a facts into references to named objects
 * and $p and $f facts into references by class and id. It saves the list on that object and on its
 * counterpart in the design model when there is one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Specifier.Helper.Requests;

namespace Jalnora.Specifier.Helper.Processing
{
    /// <summary>
    /// Processes the object references, reading the prolog facts files that describe them and
    /// creating the corresponding links between objects and external objects.
    /// </summary>
    public class ReferenceProcessor : PostProcessor
    {
        public const string k_FileMaskCLL = "*.cll";
        public const string k_FileMaskREF = "*.ref";

        /// <summary>
        /// Together with the model, this identifies the processor when BackgroundProcessor drops
        /// repeated requests, and it keys the mutex taken in Run.
        /// </summary>
        internal string fileMask;
        bool m_MessageNotifyAvailable;
        public ReferenceProcessor(KBModel model, IProgressListener progressListener, string fileMask) : this(model, progressListener, fileMask, true) { }
        public ReferenceProcessor(KBModel model, IProgressListener progressListener, string fileMask, bool notifyProcessing)
            : base(model, progressListener)
        {
            this.fileMask = fileMask;
            // Marking the message as already sent suppresses the one-time processing notification.
            if (!notifyProcessing)
                m_MessageNotifyAvailable = true;
        }

        public void Run()
        {
            using (WinteDaemon.GetWinteCriticalSectionReferenceProcessorMutex(fileMask))
            {
                ProcessFiles(fileMask, null, true);
            }
        }

        protected override object ProcessFile(string filename)
        {
            PrologFile referenceFile;
            bool fileOpened = false;
            try
            {
                // PrologFile.Parse already returns null when the file cannot be opened, so an
                // IOException here arose after the file was opened.
                referenceFile = PrologFile.Parse(filename);
            }
            catch (IOException)
            {
                FileInfo fi = new FileInfo(filename);
                // Tries to open the file again: if it cannot be opened now, the file is skipped
                // with null; if it can, the original exception is rethrown whether or not the
                // second parse succeeds.
                try
                {
                    FileStream fs = fi.Open(FileMode.Open, FileAccess.Read); fs.Close();
                    fileOpened = true;
                    PrologFile.Parse(filename);
                }
                catch (IOException)
                {
                    if (!fileOpened)
                        return null;
                }
                throw;
            }
            if (referenceFile == null)
                return null;

            // Sent at most once per processor instance, on the first file that parses.
            if (!m_MessageNotifyAvailable)
            {
                m_MessageNotifyAvailable = true;
                NotifyMessage("Procesing {0} cross references");
            }
        
            KBObject kbObject = refToOutputObj(referenceFile);
            if (kbObject != null)
            {
                List<EntityReferenceTo> references = new List<EntityReferenceTo>();
                foreach (PrologFact fact in referenceFile.GetFacts("$a"))
                {
                    EntityReferenceTo reference = CreateAttributeReference(kbObject.Model.Type, kbObject.Name, fact);
                    if(reference != null)
                        references.Add(reference);
                }
                
                foreach (PrologFact fact in referenceFile.GetFacts("$p").Concat(referenceFile.GetFacts("$f")))
                {
                    EntityReferenceTo reference = CreateEntityReference(fact);
                    if (reference != null)
                        references.Add(reference);
                }

                // For Domain objects the list passed along with the references holds
                // ReferenceType.Uses; for every other class it is empty.
                IEnumerable<ReferenceType> blackListRefTypes = (kbObject.Type == ObjClass.Domain) ? Enumerable.Repeat(ReferenceType.Uses, 1) : Enumerable.Empty<ReferenceType>();
                kbObject.SaveExternalReferences(references, blackListRefTypes);
                if (DesignModel != null)
                { //Clients might not have the design model loaded, as the DLL only has notion of the entity (not the model).
                    KBObject designObject = DesignModel.Objects.Get(kbObject.Key);
                    if (designObject != null)
                    {
                        designObject.SaveExternalReferences(references, blackListRefTypes);
                    }
                }
            }

            return kbObject;
        }

        /// <summary>
        /// Retrieves the output object of a given reference file
        /// </summary>
        private KBObject refToOutputObj(PrologFile referenceFile)
        {
            KBObject kbObject = null;
            PrologFact fact = referenceFile.GetFact("$outputObject");
            if (fact != null)
            {
                // Needs exactly three parameters: the short object class, parsed leniently, and
                // the object id, parsed with int.Parse, which throws on non-numeric text; the
                // third is not read.
                if (fact.Parameters.Count == 3)
                {
                    int intObjClass;
                    if (int.TryParse(fact.Parameters[0], out intObjClass))
                    {
                        Guid objClassGuid = ObjClass.FromShortObjClass(intObjClass);
                        kbObject = Model.Objects.Get(objClassGuid, int.Parse(fact.Parameters[1]));
                    }
                }
            }
            return kbObject;
        }

        /// <summary>
        /// Creates an EntityReferenceTo for an object reference fact
        /// </summary>
        private EntityReferenceTo CreateEntityReference(PrologFact fact)
        {
            if (fact != null)
            {
                if (fact.Name == "$p" || fact.Name == "$f")
                {
                    int intObjClass;
                    int idObject;
                    // Both parameters must be integers, the short object class and the object id;
                    // anything else gives no reference.
                    if ((fact.Parameters.Count == 2) && int.TryParse(fact.Parameters[0], out intObjClass) && int.TryParse(fact.Parameters[1], out idObject))
                    {
                        return new EntityReferenceTo(new EntityKey(ObjClass.FromShortObjClass(intObjClass), idObject), 1, ReferenceType.Uses);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Creates a reference at a given attribute according to its use (in the output object)
        /// </summary>
        private EntityReferenceTo CreateAttributeReference(ModelType modelType, string objectName, PrologFact fact)
        {
            if (fact != null && fact.Name == "$a" && fact.Parameters.Count == 4)
            {
                // Parameters are read as a name, a short class compared with SDPanel and passed to
                // Interop.GetObject, and a usage; the fourth is not read.
                if (fact.Parameters[2].Equals("indirect_unparsed_var", StringComparison.OrdinalIgnoreCase))
                {
                    return null; //Unsupported
                }
                else
                {
                    int attIdx;
                    bool isWrite = (fact.Parameters[2].Equals("write"));

                    //Search attribute several times (the NormeTra might be processing the attribute at the same time we try to find it,
                    //so we might need to retry a few times)
                    int retriesAmount = ((modelType == ModelType.DynamicModel) || !isWrite) ? 0 : 15;
                    // Write references in a non-dynamic model get up to 16 lookups with a 500 ms
                    // pause after each failed one but the last, about 7.5 seconds at most. Any
                    // other reference gets one lookup, though a failed one still pauses once. If
                    // the class parameter is not an integer no lookup is made.
                    for (int attempt = 0; attempt <= retriesAmount; attempt++)
                    {
                        if (int.TryParse(fact.Parameters[1], out attIdx))
                        {
                            KBObject entity = Interop.GetObject(Model.Id, attIdx, fact.Parameters[0]);
                            if ((entity == null) && (attempt != 15))
                            {
                                // An SDPanel write that is not found is abandoned at once, without
                                // pausing.
                                if ((attIdx == ObjClass.ToShortObjClass(ObjClass.SDPanel)) && (fact.Parameters[2].Equals("write")))
                                    break; //Skip SDPanel writes, as many were detected (due to the way SD forms are processed)
                                Thread.Sleep(500); //Wait a bit for NormeTra to finish processing pending item
                            }
                            else if (entity != null)
                                return new EntityReferenceTo(entity.Key, 1, ReferenceType.Uses);
                        }
                    }
                }
            }
            return null;
        }
        private bool IsDynTRN()
        {
            // True only when the design model's TargetLanguage property is exactly NET.
            return Interop.KB.DesignModel.GetPropertyValue<string>("TargetLanguage") == "NET";
        }
    }
}
