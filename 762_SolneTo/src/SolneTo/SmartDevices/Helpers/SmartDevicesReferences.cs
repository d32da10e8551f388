/*
 * Records which knowledge-base objects a smart-device main object refers to, grouped by
 * object-type GUID, along with an optional offline database path, and turns that record into the
 * list of generated Java files an Android build needs. Load fills the record from object lists.
 * WriteFile saves it to a per-main-object .ref file under the metadata location, and ReadFile
 * restores it, so GetRequiredGeneratedFiles can run in a later step without the lists. When no
 * references are held, that method instead scans the mobile target's metadata folder. Per-object
 * file names come from each object's type and from references read from prolog document files and
 * pattern metadata JSON, which a small streaming JSON selector walks.
 */
namespace SolneTo.SmartDevices.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Jalnora.Udm.Framework;
    using Jalnora.Elderen.Common.Entities;
    using Jalnora.Elderen.Common.Helpers;
    using Jalnora.Elderen.Common.Build;
    using Jalnora.Elderen.Common;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common;
    using Jalnora.Common.Collections;
    using Jayrock.Json;
    using System.Linq;
    using Jalnora.Architecture.Common.Services;

    /// <summary>
    /// State is shared across calls: Load or ReadFile sets the map and the offline database name,
    /// and WriteFile and GetRequiredGeneratedFiles read them, so one of the first two must run
    /// before the others can reflect any objects.
    /// </summary>
    public class SmartDevicesReferences
    {
        /// <summary>
        /// Maps an object-type GUID to the qualified names of that type's objects. It is null until
        /// Load or ReadFile runs, and ReadFile sets it back to null when no reference file exists.
        /// </summary>
        IDictionary<Guid, IList<string>> m_files;
        /// <summary>
        /// Explicit offline database path; when it is null, the property below falls back to the
        /// map.
        /// </summary>
        string m_offlineDatabaseName;

        string OfflineDatabaseName
        {
            get
            {
                string offlineDatabaseName = m_offlineDatabaseName;

                // Falls back to the first name stored under the offline database type, so a path
                // is available when only the map was filled; the fallback result is not stored
                // back in the field.
                if (offlineDatabaseName == null && m_files != null && m_files.TryGetValue(ObjClass.OfflineDatabase, out IList<string> dbFile) && dbFile != null && dbFile.Count > 0)
                {
                    offlineDatabaseName = GetProjectPath(dbFile);
                }

                return offlineDatabaseName;
            }

            set => m_offlineDatabaseName = value;
        }

        /// <summary>
        /// Replaces any earlier map with a new one built from the given lists.
        /// </summary>
        public void Load(Dictionary<Guid, List<KBObject>> lists)
        {
            m_files = new Dictionary<Guid, IList<string>>();

            foreach (KeyValuePair<Guid, List<KBObject>> kba in lists)
            {
                // Only objects that pass IsValidType are kept, each stored as its qualified name
                // text.
                m_files.Add(kba.Key, kba.Value.Where((KBObject o) => IsValidType(o)).Select((KBObject o) => o.QualifiedName.ToString()).ToList());

                // The path is taken from the unfiltered list, so it is set even when IsValidType
                // rejects the object, for example one marked as coming from a library; a first
                // name of Sales.OfflineDb gives Sales\OfflineDb.
                if (kba.Key == ObjClass.OfflineDatabase)
                {
                    OfflineDatabaseName = GetProjectPath(kba.Value.Select(o => o.QualifiedName.ToString()).ToList());
                }
            }
        }

        /// <summary>
        /// Replaces each dot with a backslash in the first name only; null or empty input gives
        /// null, and later names are ignored.
        /// </summary>
        string GetProjectPath(IList<string> a)
        {
            if (a == null || a.Count == 0) return null;

            return a.First().Replace('.', '\\');
        }


        /// <summary>
        /// Rejects interfaces, domains whose REST_DOMAIN_PROPERTY is false, and offline databases
        /// whose user DLL property equals OFFLINEDATABASE_FROM_LIBRARY; every other object is kept.
        /// </summary>
        bool IsValidType(KBObject a)
        {
            if (a.IsInterface) return false;

            if (a.Type == ObjClass.Domain && !a.GetPropertyValue<bool>(Constants.REST_DOMAIN_PROPERTY)) return false;

            if (a.Type == ObjClass.OfflineDatabase && a.GetPropertyValue<string>(Constants.OFFLINEDATABASE_USERDLL_PROPERTY) == Constants.OFFLINEDATABASE_FROM_LIBRARY) return false;

            return true;
        }

        /// <summary>
        /// The main name is lowercased, so names that differ only in case share one file;
        /// Sales.Main gives SmartDevicesReferences_sales.main.ref.
        /// </summary>
        string GetMetadataReferenceFileName(KBModel model, string mainQualifiedName)
        {
            return Path.Combine(ApplicationMetadataGenerator.MetadataLocation(model), string.Format("SmartDevicesReferences_{0}.ref", mainQualifiedName.ToLower()));
        }

        /// <summary>
        /// Writes an optional block made of the PROJECT_GUID_TAG line, the offline database path
        /// and a blank line, then one block per type: the type GUID, one qualified name per line,
        /// and a blank line. ReadFile depends on this layout, so both must change together.
        /// </summary>
        public void WriteFile(KBModel model, string mainQualifiedName)
        {
            string metadataReferenceFileName = GetMetadataReferenceFileName(model, mainQualifiedName);

            // When there is nothing to record, a file left from an earlier run is deleted instead,
            // so a later ReadFile sees no references.
            if ((m_files != null && m_files.Count > 0) || (OfflineDatabaseName != null && OfflineDatabaseName.Length > 0))
            {
                using (TextWriter tw = new StreamWriter(metadataReferenceFileName))
                {
                    if (OfflineDatabaseName != null && OfflineDatabaseName.Length > 0)
                    {
                        tw.WriteLine(Constants.PROJECT_GUID_TAG);
                        tw.WriteLine(OfflineDatabaseName);
                        tw.WriteLine("");
                    }

                    foreach (KeyValuePair<Guid, IList<string>> objectType in m_files)
                    {
                        tw.WriteLine(objectType.Key.ToString());

                        foreach (string file in objectType.Value)
                        {
                            tw.WriteLine(file);
                        }

                        tw.WriteLine("");
                    }
                }
            }
            else if (File.Exists(metadataReferenceFileName))
            {
                File.Delete(metadataReferenceFileName);
            }
        }

        /// <summary>
        /// Rebuilds state from the layout WriteFile produces; a missing file clears both the map
        /// and the explicit offline database name. The stored name is only replaced when a tag line
        /// is found.
        /// </summary>
        public void ReadFile(KBModel model, string mainQualifiedName)
        {
            string metadataReferenceFileName = GetMetadataReferenceFileName(model, mainQualifiedName);

            if (!File.Exists(metadataReferenceFileName))
            {
                m_files = null;
                OfflineDatabaseName = null;
                return;
            }
            m_files = new Dictionary<Guid, IList<string>>();

            using (TextReader tr = new StreamReader(metadataReferenceFileName))
            {
                string line;
                IList<string> currentType = null;
                bool nextLineIsProjectName = false;

                while ((line = tr.ReadLine()) != null)
                {
                    // The line right after the tag is taken as the offline database path, whatever
                    // it contains.
                    if (nextLineIsProjectName)
                    {
                        OfflineDatabaseName = line;
                        nextLineIsProjectName = false;
                    }
                    else if (line == Constants.PROJECT_GUID_TAG)
                    {
                        // The tag check runs before the blank-line and block checks, so a line
                        // equal to the tag counts as a tag even inside a type block.
                        nextLineIsProjectName = true;
                    }
                    else if (string.IsNullOrWhiteSpace(line))
                    {
                        // A blank line ends the current type block, so the next non-blank line is
                        // expected to be a type GUID.
                        currentType = null;
                        continue;
                    }
                    else if (currentType == null)
                    {
                        Guid typeGuid;
                        // Outside a block, a line that is not a GUID is ignored, and so is every
                        // following line until one parses as a GUID.
                        if (Guid.TryParse(line, out typeGuid))
                        {
                            // A repeated type GUID replaces the earlier list instead of adding to
                            // it.
                            m_files[typeGuid] = currentType = new List<string>();
                            continue;
                        }
                    }
                    else
                    {
                        currentType.Add(line);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Lazily yields relative Java file names for an Android build, each at most once; other
        /// platforms get an empty sequence. As an iterator it reads disk and state only while the
        /// caller enumerates it.
        /// </summary>
        public IEnumerable<string> GetRequiredGeneratedFiles(KBModel model, string platform, bool offline, KBObjectData kbObjData)
        {
            var files = new HashSet<string>();

            if (platform != Constants.ANDROID_ENVIRONMENT)
            {
                yield break;
            }

            // Deduplicates without regard to case by storing lowercased names, while the caller
            // receives the casing of the first occurrence; Foo.java followed by foo.java yields
            // only Foo.java.
            Func<string, bool> AddFile = s =>
            {
                s = s.ToLower();
                if (files.Contains(s))
                {
                    return false;   //  skip if already has been added
                }
                else
                {
                    files.Add(s);
                    return true;
                }
            };

            // With recorded references, file names are derived per object instead of by scanning
            // disk.
            if (m_files != null && m_files.Count > 0)
            {
                foreach (KeyValuePair<Guid, IList<String>> objectType in m_files)
                {
                    foreach (string file in objectType.Value)
                    {
                        foreach (string generatedFile in GetObjectGeneratedFiles(model, objectType.Key, file))
                        {
                            if (AddFile(generatedFile))
                            {
                                yield return generatedFile;
                            }
                        }
                    }
                }

                // Offline builds add the offline database's support files and two log adapter
                // files; in this branch they are added only when references exist.
                if (offline)
                {
                    if (OfflineDatabaseName != null)
                    {
                        foreach (string file in new string[] { "empty.java", "dynamicprocedurerepository.java" })
                        {
                            // Double backslashes in the path are collapsed before joining, so
                            // Sales\\OfflineDb gives Sales\OfflineDb\empty.java.
                            string fileName = string.Format("{0}\\{1}", OfflineDatabaseName.Replace(@"\\", @"\"), file);
                            if (AddFile(fileName))
                            {
                                yield return fileName;
                            }
                        }
                    }

                    // These two names have no folder and are added even when no offline database
                    // path is known.
                    foreach (string file in new string[] { "AdapterLogAndroid.java", "ExceptionLogAndroid.java" })
                    {
                        if (AddFile(file))
                        {
                            yield return file;
                        }
                    }
                }
            }
            else
            {
                //  Return all files from target
                string patternDirectory = Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, "bin", ApplicationMetadataGenerator.METADATA_DIR_NAME);

                // Without references, every generated file matching the mask anywhere under the
                // metadata folder is returned; a module uses its qualified path plus .java, and
                // anything else uses a fixed mask.
                string mask;

                if (kbObjData?.Object is Module)
                    mask = string.Format("{0}.java", kbObjData.QualifiedPath);      //  agrupador
                else
                    mask = "{0}.Trn.java";

                foreach (string sFullName in Directory.GetFiles(patternDirectory, mask, SearchOption.AllDirectories))
                {
                    // Strips the folder and the separator after it to get a relative path; with
                    // folder C:\m, C:\m\a\b.java gives a\b.java.
                    var file = sFullName.Substring(patternDirectory.Length + 1);

                    // designmetadata\repository.java is left out whatever its casing, and names
                    // already seen are skipped.
                    if (file.ToLower() == Path.Combine("designmetadata", "repository.java") || !AddFile(file))
                    {
                        continue; //skip if already has been added
                    }

                    yield return file;
                }

                // Offline builds also get the design-metadata empty and device metadata files.
                if (offline)
                {
                    foreach (string file in new string[] { "designmetadata\\empty.java", "designmetadata\\devicemetadata.java" })
                    {
                        if (AddFile(file))
                        {
                            yield return file;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps one referenced object to the Java files generated for it, chosen by its type; types
        /// not handled below yield nothing.
        /// </summary>
        IEnumerable<string> GetObjectGeneratedFiles(KBModel model, Guid type, string qualifiedName)
        {
            // Constants.DOTS in the name become Constants.BACK_SLASH, giving the folder-style path
            // used for the main file name.
            string javaPackageName = qualifiedName.Replace(Constants.DOTS, Constants.BACK_SLASH);

            if (type == ObjClass.OfflineDatabase)
            {
                yield return GeneratorHelper.GetFileName(javaPackageName, GeneratorType.Java);
            }
            else if (type == ObjClass.Procedure || type == ObjClass.DataProvider)
            {
                string mainFileName = GeneratorHelper.GetFileName(javaPackageName, GeneratorType.Java);

                // The special procedure is matched by its lowercased name; if its Java file is
                // missing from the target's metadata folder, neither it nor its document
                // references are returned.
                if (type == ObjClass.Procedure && qualifiedName.ToLower() == Constants.GUID_SDT_PASSWORD_RECOVER_PROCEDURE)
                {
                    //If reference to default procedure but was not generated, returns nothing
                    if (!File.Exists(Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, "bin", ApplicationMetadataGenerator.METADATA_DIR_NAME, mainFileName)))
                        yield break;
                }

                yield return mainFileName;

                // Document references are looked up by the qualified name as given, because the
                // prolog file name embeds it in that form.
                foreach (string file in GetDocumentReferences(model, qualifiedName))
                {
                    yield return GeneratorHelper.GetFileName(file, GeneratorType.Java);
                }
            }
            else if (type == ObjClass.Transaction)
            {
                // Transactions are represented by their _not_bo variant, both for the main file
                // and for the document lookup.
                yield return GeneratorHelper.GetFileName(string.Format("{0}_not_bo", javaPackageName), GeneratorType.Java);

                foreach (string file in GetDocumentReferences(model, string.Format("{0}_not_bo", qualifiedName)))
                {
                    yield return GeneratorHelper.GetFileName(file, GeneratorType.Java);
                }
            }
            else if (type == ObjClass.SDPanel || type == ObjClass.WorkWithDevices)
            {
                // Panels and work-with objects read their Android pattern metadata JSON; if that
                // file does not exist, the object contributes no files.
                string metadataPath = Path.Combine(ApplicationMetadataGenerator.MetadataLocation(model), ModelHelper.GetPatterMetadataFileName(type, qualifiedName, Constants.ANDROID_ENVIRONMENT));

                if (File.Exists(metadataPath))
                {
                    foreach (string file in GetPatternMetadataReferences(model, metadataPath))
                    {
                        yield return GeneratorHelper.GetFileName(file, GeneratorType.Java);
                    }
                }
            }
        }

        /// <summary>
        /// Yields object paths, not file names; the caller turns each into a Java file name. Each
        /// selected JSON object arrives with its scalar members, keyed by member name.
        /// </summary>
        IEnumerable<string> GetPatternMetadataReferences(KBModel model, string metadataPath)
        {
            foreach (var expression in SelectObjectsFromJson(metadataPath
                    , "ConditionalContainsProperties[1].Value:Name"
                    , "ConditionalContainsProperties[1].Value:ParentContainsPropertiesModel.ParentContainsPropertiesModel.FullyQualifiedName"
                    , "PreDefinedConditionalContainsProperties.Value:Name"
                    , "PreProcess:ParentContainsPropertiesModel.ParentContainsPropertiesModel.FullyQualifiedName"
                    , "PosProcess:ParentContainsPropertiesModel.ParentContainsPropertiesModel.FullyQualifiedName"))
            {
                // The key is the member name of the matched object. Objects selected under the
                // PreProcess path or the first FullyQualifiedName path fall to the default case
                // and yield nothing here.
                switch (expression.Key)
                {
                    case "ConditionalContainsProperties[1].Value:Name":
                        // Skips entries that have an RTNSDT:Name member or lack the parent
                        // qualified name member; otherwise it yields the parent's path form and
                        // then that parent's document references.
                        if (expression.Value.ContainsKey("RTNSDT:Name")
                            || !expression.Value.TryGetValue(Constants.DOTNET_PROP_PARENT_FULLY_QUALIFIED_NAME_KEY, out string innerQualified))
                            break;
                        string qualified = innerQualified.Replace(Constants.DOTS, Constants.BACK_SLASH);
                        yield return qualified;
                        foreach (string file in GetDocumentReferences(model, innerQualified))
                        {
                            yield return file;
                        }
                        break;
                    case "PreDefinedConditionalContainsProperties.Value:Name":
                        // Each of the three listed members, where present, yields its value up to
                        // the last slash.
                        if (expression.Value.TryGetValue("PreDefinedConditionalContainsProperties.Value:ParentContainsPropertiesModel.ParentContainsPropertiesModel.FullyQualifiedName", out string outterQualified))
                            yield return GetParentPath(outterQualified);
                        if (expression.Value.TryGetValue("PreProcess:ParentContainsPropertiesModel.ParentContainsPropertiesModel.FullyQualifiedName", out outterQualified))
                            yield return GetParentPath(outterQualified);
                        if (expression.Value.TryGetValue("PosProcess:ParentContainsPropertiesModel.ParentContainsPropertiesModel.FullyQualifiedName", out outterQualified))
                            yield return GetParentPath(outterQualified);
                        break;
                    case "PosProcess:ParentContainsPropertiesModel.ParentContainsPropertiesModel.FullyQualifiedName":
                        // A PosProcess object yields only when it also holds the predefined parent
                        // qualified name member.
                        if (!expression.Value.TryGetValue("PreDefinedConditionalContainsProperties.Value:ParentContainsPropertiesModel.ParentContainsPropertiesModel.FullyQualifiedName", out string defaultReference))
                            break;
                        yield return GetParentPath(defaultReference);
                        break;
                    default:
                        break;
                };
            }
        }

        /// <summary>
        /// Returns the text before the last slash, or all of it when there is no slash; A/B/C gives
        /// A/B.
        /// </summary>
        static string GetParentPath(string a)
        {
            int posicion = a.LastIndexOf('/');

            if (posicion < 0)
            {
                return a;
            }
            else
            {
                return a.Substring(0, posicion);
            }
        }

        /// <summary>
        /// One tracked JSON object on the selector's stack: the member name it was reached through,
        /// the level it opened at, and a value map that exists only when the object matches a
        /// select path.
        /// </summary>
        class JsonNode
        {
            public string Name;
            public int Level;
            public IDictionary<string, string> Values;
        }

        /// <summary>
        /// Streams the JSON file and yields, for each object matching a select path, its member
        /// name and its scalar members. A path is a slash-separated chain of member names ending at
        /// the object, so A/B matches an object reached as member B of an object reached as member
        /// A.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, IDictionary<string, string>>> SelectObjectsFromJson(string jsonPath, params string[] selectPaths)
        {
            var stack = new List<JsonNode>();

            // A root entry with an empty name and level 1 stays at the bottom; the top-level
            // object opens at level 1, so its closing brace is matched against this entry, which
            // never yields.
            stack.Add(new JsonNode
            {
                Name = "",
                Level = 1
            });

            // Paths are reversed so they compare from the innermost stack entry outward: A/B
            // becomes [B, A].
            var paths = selectPaths.Select(s => s.Split('/').Reverse().ToArray()).ToArray();

            // Counts open objects and arrays; entries are pushed and popped by comparing this
            // value with the levels they opened at.
            int level = 0;
            using (TextReader textReader = new StreamReader(jsonPath))
            using (var jsonReader = new JsonTextReader(textReader))
            {
                while (jsonReader.Read())
                {
                    if (jsonReader.TokenClass.Equals(JsonTokenClass.Member))
                    {
                        var currentMember = jsonReader.Text;

                        if (jsonReader.Read())
                        {
                            if (jsonReader.TokenClass.Equals(JsonTokenClass.String)
                                || jsonReader.TokenClass.Equals(JsonTokenClass.Number)
                                || jsonReader.TokenClass.Equals(JsonTokenClass.Boolean))
                            {
                                // Scalars are kept only on the innermost tracked object and only
                                // while it is collecting; a repeated member keeps its last value,
                                // and nulls are dropped.
                                if (stack.Count > 0 && stack[0].Values != null)
                                {
                                    stack[0].Values[currentMember] = jsonReader.Text;
                                }
                            }
                            else if (jsonReader.TokenClass.Equals(JsonTokenClass.Null))
                            {
                            }
                            else if (jsonReader.TokenClass.Equals(JsonTokenClass.Array))
                            {
                                // For an array, the first element is read here. A non-empty array
                                // raises the level, and if that element is an object, the check
                                // below tracks it under the array's member name. An empty array's
                                // closing token is consumed without changing the level.
                                if (jsonReader.Read())
                                {
                                    if (!jsonReader.TokenClass.Equals(JsonTokenClass.EndArray))
                                        level++;
                                }
                            }
                            if (jsonReader.TokenClass.Equals(JsonTokenClass.Object))
                            {
                                level++;
                                var item = new JsonNode
                                {
                                    Name = currentMember,
                                    Level = level
                                };
                                stack.Insert(0, item);

                                // Take compares only as many entries as the path has segments;
                                // when the stack is shorter than the path, the lengths differ and
                                // SequenceEqual fails.
                                if (paths.Any(f => f.SequenceEqual(Enumerable.Select(stack.Take(f.Length), s => s.Name))))
                                {
                                    item.Values = new Dictionary<string, string>();
                                }
                            }
                        }
                    }
                    else if (jsonReader.TokenClass.Equals(JsonTokenClass.Object))
                    {
                        // An object that does not follow a member, such as a later array element,
                        // reuses the innermost entry and clears its map, so each element yields
                        // only its own members. The same dictionary instance is yielded for every
                        // element, so a caller must read it before the next element.
                        level++;
                        if (stack.Count > 0 && stack[0].Values != null)
                        {
                            stack[0].Values.Clear();
                        }
                    }
                    else if (jsonReader.TokenClass.Equals(JsonTokenClass.Array))
                    {
                        level++;
                    }
                    else if (jsonReader.TokenClass.Equals(JsonTokenClass.EndObject)
                        || jsonReader.TokenClass.Equals(JsonTokenClass.EndArray))
                    {
                        // Yields when the closing token is at the innermost entry's level, meaning
                        // that object has just ended.
                        if (stack.Count > 0 && stack[0].Level == level)
                        {
                            if (stack[0].Values != null)
                            {
                                yield return new KeyValuePair<string, IDictionary<string, string>>(stack[0].Name, stack[0].Values);
                            }
                        }

                        // Pops only when the level falls back to the parent's level. For member X
                        // holding [{..},{..}] in a parent at level 2, the array opens at 3 and
                        // each element at 4; each element's close yields and returns to 3, and the
                        // array's close returns to 2, which matches the parent, so X is popped.
                        level--;
                        if (stack.Count > 1 && stack[1].Level == level)
                        {
                            stack.RemoveAt(0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the prolog document record for objName under the target's documents folder and
        /// yields the names in the fourth parameter of each appobj fact. A missing file is reported
        /// to the output as an error and yields nothing.
        /// </summary>
        IEnumerable<string> GetDocumentReferences(KBModel model, string objName)
        {
            int generatorType = (int)GeneratorType.Java;

            // The name joins the numeric Java generator type, the model id and objName; a model id
            // of 5 and Sales.Proc give {type}_5_Sales.Proc.prolog.rec.
            string docFilename = Path.Combine(model.GetAs<BeldeLia>().TargetFullPath, "documents",
                string.Format("{0}_{1}_{2}.prolog.rec", generatorType, model.Id, objName));

            if (!File.Exists(docFilename))
            {
                CommonServices.Output.AddErrorLine(string.Format("Not found file {0}", docFilename));
                yield break;
            }

            // FileShare.ReadWrite allows reading while another handle still has the file open for
            // writing.
            using (FileStream fileStream = new FileStream(docFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (StreamReader reader = new StreamReader(fileStream))
                {
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine().Trim();

                        if (line.Length == 0) continue;

                        // Skips lines that do not parse, facts with another name, and facts with
                        // fewer than four parameters.
                        PrologFact pf = PrologFact.Parse(line);

                        if (pf == null) continue;

                        if (!pf.Name.Equals("appobj") || pf.Parameters.Count < 4)
                            continue;

                        string qualifiedValue = pf.Parameters[3].Trim();

                        //Check if the value is an array with items that use single quotes and non array items with single quotes/double/none
                        if (qualifiedValue.StartsWith("["))
                        {
                            // An opening bracket without a closing one is reported, and the line
                            // is skipped.
                            if (!qualifiedValue.EndsWith("]"))
                            {
                                CommonServices.Output.AddErrorLine(string.Format("Unexpected document filename. Expected to be an array \"{0}\" and does not end with \"]\".", docFilename));
                                continue;
                            }
                            qualifiedValue = qualifiedValue.Substring(1, qualifiedValue.Length - 2).Trim();
                            if (qualifiedValue.Length == 0) continue;
                            // Items are split on every comma without regard to quotes, then
                            // trimmed of spaces and quotes; ['A\\B', 'C'] yields A\B and C.
                            var values = qualifiedValue.Split(',');
                            for (int i = 0; i < values.Length; i++)
                            {
                                var arrayItemValue = TrimJsonValue(values[i]);
                                if (!IsJsonValue(arrayItemValue))
                                    continue;
                                yield return $"{ProcessDocumentFilename(arrayItemValue)}";
                            }
                            continue;
                        }

                        // A value that is not an array is handled like a single array item.
                        var value = TrimJsonValue(qualifiedValue);
                        if (!IsJsonValue(value)) continue;
                        yield return ProcessDocumentFilename(value);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Removes any number of spaces, single quotes and double quotes from both ends.
        /// </summary>
        static string TrimJsonValue(string a)
        {
            return a.Trim(' ', '\'', '"');
        }

        /// <summary>
        /// Rejects the literal two-double-quote text and anything starting with a backslash.
        /// </summary>
        static bool IsJsonValue(string a)
        {
            return a != "\"\"" && !(a.ToLower().StartsWith(@"\"));
        }

        /// <summary>
        /// Collapses each doubled backslash to one; A\\B\\C gives A\B\C.
        /// </summary>
        static string ProcessDocumentFilename(string a)
        {
            return a.Replace(@"\\", @"\");
        }
    }

}
