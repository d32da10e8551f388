/*
 * Turns a pattern instance into generated KB objects and generated files. GenerateObjects and
 * GenerateFiles pick the elements to work on. With a query expression they use every match when
 * Multiple is set, only the first match otherwise, and nothing when no element matches. Without a
 * query expression they use the root element. GenerateObject finds or creates the KB object,
 * renames it and updates its description, links it to the element and instance, and sets template
 * provider data on the object and its parts. GenerateFile renders a template into a file under the
 * KB's target path. Both return null when the result's Generate is false, and the collectors drop
 * those nulls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;

using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Definition;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;

using ObjectPart = Jalnora.Architecture.Common.Objects.KBObjectPart;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Templates;
using static Jalnora.Common.Helpers.Templates.Generator;
using Jalnora.Common.Resources;
using Jalnora.Packages.Patterns.Resources;
using System.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Engine
{
	internal static class PatternInstanceGenerator
	{
        public static IList<InstanceObject> GenerateObjects(IPatternBuildProcess buildProcess, PatternModel patternModel, PatternInstance instance, PatternObject patternObject, ApplySettings settings)
        {
            // Only the instance is checked; a null patternObject or settings would fail later with
            // a different exception.
            if (instance == null)
                throw new ArgumentNullException("instance");

            BaseCollection<InstanceObject> result = new BaseCollection<InstanceObject>();
            // A pattern object with no TypeDescriptor produces an empty list.
            if(patternObject.TypeDescriptor != null)
            {
                if (!string.IsNullOrEmpty(patternObject.QueryExpression))
                {
                    IBaseCollection<PatternInstanceElement> elements = instance.PatternPart.SelectElements(patternObject.QueryExpression);
                    if (elements.Count > 0)
                    {
                        if(patternObject.Multiple)
                        {
                            foreach(PatternInstanceElement element in elements)
                            {
                                InstanceObject generatedObject = GenerateObject(buildProcess, patternModel, patternObject, instance, element, settings);
                                if(generatedObject != null)
                                    result.Add(generatedObject);
                            }
                        }
                        else
                        {
                            InstanceObject generatedObject = GenerateObject(buildProcess, patternModel, patternObject, instance, elements[0], settings);
                            if (generatedObject != null)
                                result.Add(generatedObject);
                        }
                    }
                }
                else
                {
                    InstanceObject generatedObject = GenerateObject(buildProcess, patternModel, patternObject, instance, instance.PatternPart.RootElement, settings);
                    if (generatedObject != null)
                        result.Add(generatedObject);
                }
            }
            return result;
        }

		public static InstanceObject GenerateObject(IPatternBuildProcess buildProcess, PatternModel patternModel, PatternObject patternObject, PatternInstance instance, PatternInstanceElement element, ApplySettings settings)
        {
            InstanceObject result = new InstanceObject(patternObject, patternModel.BaseModel, instance, element);
            // The build process runs before Generate and Name are read, so anything it changes on
            // the result takes effect below.
            buildProcess.BeforeGenerateObject(instance, result);
            if (!result.Generate)
                return null;

            if (string.IsNullOrEmpty(result.Name))
                throw new PatternApplicationException(Jalnora.Packages.Patterns.Resources.Messages.PatternObjectNameEmpty);

            // A newly created object allows changes. An existing object keeps this true only when
            // it is still marked IsDefault.
            bool allowChanges = true;

            KBObject existentObject = GetObject(patternModel.Model, result, settings);

            if (existentObject == null)
            {
                // Global objects are never created here: if none is found, null is returned and
                // the object is left out of the result.
                if (patternObject.Global)
                    return null;
                existentObject = patternObject.TypeDescriptor.CreateInstance(patternModel.Model);
                existentObject.Name = result.Name;
                if (result.Description != null)
                    existentObject.Description = result.Description;
                existentObject.IsDefault = true;
                patternModel.AddObject(patternObject, existentObject);
            }
            else
            {
                // An existing object no longer marked IsDefault keeps allowChanges false, so the
                // template step below will not mark it default again.
                allowChanges = existentObject.IsDefault;
                if (existentObject.Name != result.Name)
                {
                    // The pattern model is told of the rename first. The flag then stores
                    // QualifiedName before Name is reassigned, so ConvertedNameFrom holds the old
                    // name; swapping these lines would record the new name.
                    patternModel.RenameObject(patternObject, existentObject, result.Name);
                    existentObject.Flags["ConvertedNameFrom"] = existentObject.QualifiedName.ToString();
                    existentObject.Name = result.Name;
                }
                // A null result description leaves the existing one untouched; it is only
                // overwritten by a different non-null value.
                if (result.Description != null && existentObject.Description != result.Description)
                {
                    existentObject.Description = result.Description;
                }
            }

            if (!patternObject.Global)
            {
                // This mapping is what GetObject reads first on a later run, so a renamed object
                // is still found through its element.
                element.Objects[patternObject] = existentObject;
            }

            if (!patternObject.Global)
            {
                DefaultProvider.SetObjectInstance(existentObject, instance, element, patternObject);
            }

            if (!string.IsNullOrEmpty(patternObject.Template))
            {
                // Provider data is stored under the pattern definition name. IsDefault is set only
                // when changes are allowed.
                existentObject.Default.SetProviderData(patternObject.Definition.Name, patternObject.Template);
                if (allowChanges)
                    existentObject.IsDefault = true;
            }

            existentObject.SetPropertyValue("IsGeneratedObject", true);

            if (patternObject.IsComponent)
            {
                existentObject.SetPropertyValue("IsObjectComponent", true);
            }

            foreach (PatternObjectPart partDesc in patternObject.Parts)
            {
                // Parts with an empty type GUID, or that the object does not have, are skipped.
                // ForceDefault additionally marks each matching part default.
                if (partDesc.Type != Guid.Empty && existentObject.Parts.ContainsKey(partDesc.Type))
                {
                    existentObject.Parts.SetDefaultProviderData(partDesc.Type, patternObject.Definition.Name, partDesc.Template);

                    if (settings.ForceDefault)
                        existentObject.Parts.SetIsDefault(partDesc.Type, true);
                }
            }

            // Part defaults are recalculated only when the pattern is not dynamic for this model.
            if (!PatternMode.IsDynamic(patternModel.Model, patternObject.Definition))
            {
                existentObject.Parts.RecalculateDefaults();
            }

            result.GeneratedObject = existentObject;

            return result;
        }

        /// <summary>
        /// Lookup order: during an import, InstanceImport decides alone. Otherwise the element's
        /// stored object is tried first, then a global object by GUID when it has a non-empty GUID,
        /// and finally the type plus qualified name.
        /// </summary>
        private static KBObject GetObject(KBModel model, InstanceObject instanceObject, ApplySettings settings)
        {
            if (settings.ImportingInstance)
            {
                return InstanceImport.GetObject(new KBObjectNameKey(model, instanceObject.Type, instanceObject.QualifiedName), instanceObject.QualifiedName.GetModule(model));
            }

            KBObject result;
            if (instanceObject.Element != null && instanceObject.Element.Objects.TryGetValue(model, instanceObject.Object, out result))
                return result;

            if (instanceObject.Object.Global && instanceObject.Guid != Guid.Empty)
                return model.Objects.Get(instanceObject.Guid);

            return model.Objects.Get(instanceObject.Type, instanceObject.QualifiedName);
        }

        public static IList<InstanceFile> GenerateFiles(IPatternBuildProcess buildProcess, PatternModel patternModel, PatternInstance instance, PatternFile patternFile, ApplySettings settings)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");

            BaseCollection<InstanceFile> result = new BaseCollection<InstanceFile>();
            // A file with no template produces an empty list.
            if (patternFile.Template != null)
            {
                if (!string.IsNullOrEmpty(patternFile.QueryExpression))
                {
                    IBaseCollection<PatternInstanceElement> elements = instance.PatternPart.SelectElements(patternFile.QueryExpression);
                    if (elements.Count > 0)
                    {
                        if(patternFile.Multiple)
                        {
                            foreach(PatternInstanceElement element in elements)
                            {
                                InstanceFile generatedFile = GenerateFile(buildProcess, patternModel, patternFile, instance, element, settings);
                                if(generatedFile != null)
                                    result.Add(generatedFile);
                            }
                        }
                        else
                        {
                            InstanceFile generatedFile = GenerateFile(buildProcess, patternModel, patternFile, instance, elements[0], settings);
                            if (generatedFile != null)
                                result.Add(generatedFile);
                        }
                    }
                }
                else
                {
                    InstanceFile generatedFile = GenerateFile(buildProcess, patternModel, patternFile, instance, instance.PatternPart.RootElement, settings);
                    if (generatedFile != null)
                        result.Add(generatedFile);
                }
            }
            return result;
        }

        public static InstanceFile GenerateFile(IPatternBuildProcess buildProcess, PatternModel patternModel, PatternFile patternFile, PatternInstance instance, PatternInstanceElement element, ApplySettings settings)
        {
            InstanceFile result = new InstanceFile(patternFile, patternModel.BaseModel, instance, element);
            if (!result.Generate)
                return null;

            if (string.IsNullOrEmpty(result.Name))
                throw new PatternApplicationException(Jalnora.Packages.Patterns.Resources.Messages.PatternObjectNameEmpty);

            // The output root is the KB location combined with the target model's TargetPath, and
            // templates are resolved under the definition's base path.
            KBModel model = instance.Model.Environment.TargetModel;
            string rootPath = Path.Combine(instance.KB.Location, model.TargetPath);
            string templatePath = instance.Definition.DefinitionBasePath;

            GeneratorParameters templateParameters = new GeneratorParameters();
            DefaultProvider.PrepareTemplateParameters(templateParameters);
            // An explicit encoding name replaces the one set by PrepareTemplateParameters only
            // when it is non-empty.
            if (result.Encoding != null && result.Encoding.Length > 0)
                templateParameters.Encoding = System.Text.Encoding.GetEncoding(result.Encoding);

            // The pattern's template helper adds its own parameters for this instance and element
            // after the defaults, so they can override them.
            instance.Definition.PatternImplementation.GetTemplateHelper().SetParameters(templateParameters, instance, element);

            string destinationFilePath = Path.Combine(rootPath, result.Output);
            // The destination directory is created when missing so that writing the output file
            // does not fail.
            if(!Directory.Exists(Path.GetDirectoryName(destinationFilePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(destinationFilePath));
            }

            List<string> errors;
            Jalnora.Common.Helpers.Templates.Generator.GenerateFile(Path.Combine(templatePath, patternFile.Template), destinationFilePath, templateParameters, out errors);
            // All template errors are joined with no separator into a single GxException; null or
            // empty errors count as success.
            if(errors != null && errors.Count > 0)
                throw new GxException(string.Join(string.Empty, errors));

            return result;
        }
    }
}
