/*
 * Imports generators from XML into the model's generators part. Each Generator element is matched
 * to a GeneratorCategory by Guid, then by name. The element either updates the generator already
 * in the part for that category or adds a new one. A missing category only records an error unless
 * AllowMissingCategories is set, and the element is imported either way.
 */
using System;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.KMW
{
    public class Generators
    {
        public static void Read(KBModel designModel, GeneratorsPart envsPart, XPathNavigator envsNavig, OutputMessages messages, ImportOptions options)
        {
            if (envsNavig.MoveToFirstChild())
            {
                do
                {
                    if (envsNavig.Name.Equals("Generator"))
                    {
                        string envName = XPathNavHelper.ReadStr(envsNavig, "Name");
                        string guidStr = XPathNavHelper.ReadStr(envsNavig, "Guid");
                        var guid = Guid.Empty;
                        if (!string.IsNullOrEmpty(guidStr))
                            guid = new Guid(guidStr);
                        // The Generator element is read as an integer with 0 as the default
                        // argument and cast to GeneratorType. The cast does not check that the
                        // value names an enum member.
                        GeneratorType type = (GeneratorType)XPathNavHelper.ReadInt(envsNavig, "Generator", 0);

                        GxGenerator env = null;
                        GeneratorCategory cat = null;
                        if (guid != Guid.Empty)
                            cat = designModel.GetObjects<GeneratorCategory>().Get(guid);
                        if (cat == null && !string.IsNullOrEmpty(envName))
                            cat = designModel.Objects.Get(ObjClass.GeneratorCategory, new QualifiedName(ObjClass.GeneratorCategory, envName)) as GeneratorCategory;
                        if (cat == null && !options.AllowMissingCategories)
                        {
                            messages.Add(new OutputError(Messages.FormatMissingGeneratorCategory(envName ?? guidStr)));
                        }

                        if(cat != null)
                            env = envsPart.GetGenerator(cat.Name);
                        
                        if (env == null)
                        {
                            // A new generator keeps the element's Guid, or gets a fresh one when
                            // the Guid was absent or empty. Its name is the category's name, else
                            // the element's Name, else a generated one.
                            Guid g = guid != Guid.Empty ? guid : Guid.NewGuid();
                            if (cat != null)
                                env = envsPart.AddGenerator(cat.Name, type, g, !options.AllowMissingCategories);
                            else
                                env = envsPart.AddGenerator(!string.IsNullOrEmpty(envName) ? envName : GetValidGeneratorName(designModel), type, g, !options.AllowMissingCategories);
                        }
                        else
                        {
                            // A reused generator has its exportable properties reset and its
                            // generator type overwritten before the element's properties are read.
                            env.Properties.ResetExportablePropertiesOnly();
                            env.Generator = (int) type;
                        }
                        envsPart.Dirty = true;
                        env.Properties.DeserializeFromXml<KMString>(envsNavig, messages);
                    }
                }
                while (envsNavig.MoveToNext());
            }
        }

        /// <summary>
        /// Counts up from 1 until GeneratorN names no GeneratorCategory. For example, if Generator1
        /// exists and Generator2 does not, it returns Generator2.
        /// </summary>
        private static string GetValidGeneratorName(KBModel model)
        {
            int i = 1;
            while (model.Objects.Exists(ObjClass.GeneratorCategory, new QualifiedName(ObjClass.GeneratorCategory, "Generator" + i.ToString())))
                i++;
            return "Generator" + i.ToString();
        }        
    }
}
