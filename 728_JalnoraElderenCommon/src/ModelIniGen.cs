/*
 * Writes an INI-style text file describing a knowledge base's models for use outside the object
 * model. Generate(kb) picks the output path, skips writing when the file is newer than both the
 * design and target models, and retries IOException failures before giving up. When
 * ModelIniOnlyCurrent is set, only the target model and its design model are written, into a file
 * named after the target id, which is then copied over model.ini if the two differ. Each model
 * contributes category sections, property sections and per-data-store and per-generator preference
 * sections. WriteProperties turns each property into a key=value line, applying attribute and flag
 * rules, resolving object references, converting values and encoding password values.
 */
using System;
using System.IO;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;


using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common;
using System.Threading;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.IO;
using static Jalnora.Common.Properties.PropertyManager;
using DataStoreCategory = Jalnora.Elderen.Common.Objects.DataStoreCategory;

namespace Jalnora.Elderen.Common
{
    public class ModelIniGen
    {
        //Can't modified this key.
        private const string CRIPKEY = "MONKEYTHREEEIGTH";
        /// <summary>
        /// The array index is the integer written to the file for a TextColor value, so reordering
        /// entries changes the meaning of existing files.
        /// </summary>
        private static readonly System.Drawing.Color[] s_ColorMap = new System.Drawing.Color[] {
            System.Drawing.Color.Black,    //  0     Negro
            System.Drawing.Color.Maroon,   //  1     Granate
            System.Drawing.Color.Green,    //  2     Verde
            System.Drawing.Color.Olive,    //  3     Verde Oliva
            System.Drawing.Color.Navy,     //  4     Azul Marino
            System.Drawing.Color.Purple,   //  5     Purpura
            System.Drawing.Color.Teal,     //  6     Verde azulado oscuro
            System.Drawing.Color.Gray,     //  7     Gris
            System.Drawing.Color.Silver,   //  8     Plateado
            System.Drawing.Color.Red,      //  9     Rojo
            System.Drawing.Color.Lime,     //  10    Verde litmo
            System.Drawing.Color.Yellow,   //  11    Amarillo
            System.Drawing.Color.Blue,     //  12    Azul
            System.Drawing.Color.Fuchsia,  //  13    Magenta Fucsia
            System.Drawing.Color.Aqua,     //  14    Azul verdoso
            System.Drawing.Color.White};   //  15    Blanco
        #region Public methods

        public void Generate(KnowledgeBase kb)
        {
            int i = 0;
            string fileName;
            string fileNameMaster;
            bool ok = false;

            // The loop makes at most 10 attempts: failures 1 to 9 each sleep 500 ms, and the 10th
            // IOException is rethrown, so at most about 4.5 s is spent waiting.
            do
            {
                i++;
                KBModel design = kb.DesignModel;
                KBModel target = design.Environment.TargetModel;
                fileName = Path.Combine(kb.Location, "model.ini");
				fileNameMaster = fileName;

				if (HiddenFeatureFlag.ModelIniOnlyCurrent)
				{
					fileNameMaster = fileName;
					// The target id is padded to three digits, so a target with Id 7 writes
					// model.007.ini, while fileNameMaster keeps the path of model.ini.
					fileName = Path.Combine(kb.Location, String.Format("model.{0:D3}.ini", target.Id));
				}

                try
                {
                    if (!ShouldSkipGeneration(fileName, design, target))
                    {
                        using (StreamWriter fs = File.CreateText(fileName))
                        {
                            Generate(kb, target, fs, HiddenFeatureFlag.ModelIniOnlyCurrent);
                        }
                    }
                    // Set even when generation was skipped, because an up-to-date file counts as
                    // success and ends the retry loop.
                    ok = true;
                }
                catch (IOException)
                {
                    if (i >= 10)
                        throw;

                    Thread.Sleep(500);
                }
            }
            while (!ok);

            // The per-target file is mirrored into model.ini only after it was successfully
            // written or found to be current.
            if (ok && HiddenFeatureFlag.ModelIniOnlyCurrent && !String.IsNullOrEmpty(fileName))
                CopyIfNecessary(fileName, fileNameMaster);
        }

        static void CopyIfNecessary(string sourcePath, string destinationPath)
        {
            FileInfo sourceInfo = new FileInfo(sourcePath);
            FileInfo destinationInfo = new FileInfo(destinationPath);

            // The copy happens when the destination is missing or differs in size or UTC
            // last-write time, so an identical-looking destination is left untouched.
            if (!destinationInfo.Exists || sourceInfo.Length != destinationInfo.Length || sourceInfo.LastWriteTimeUtc != destinationInfo.LastWriteTimeUtc)
            {
                File.Copy(sourcePath, destinationPath, overwrite: true);
            }
        }

		bool ShouldSkipGeneration(string modelIniPath, KBModel design, KBModel target)
		{
			// The file is regenerated unless it exists and is strictly newer than both models'
			// timestamps; any error reading its time also forces regeneration.
			if (File.Exists(modelIniPath))
			{
				try
				{
					DateTime modelIniTime = File.GetLastWriteTimeUtc(modelIniPath);
					return modelIniTime > design.Timestamp && modelIniTime > target.Timestamp ;
				}
				catch (Exception)
				{
				}
			}
			return false;
		}

		private void Generate(KnowledgeBase kb, KBModel target, StreamWriter fs, bool onlyTarget)
        {
			IEnumerable<KBModel> modelIterator;
			// With onlyTarget set, the design model comes first and then the target; otherwise
			// every model in the KB is visited in collection order.
			if (onlyTarget)
			{
				modelIterator = new KBModel[] { target.GetDesignModel(), target };
			}
			else
			{
				modelIterator = kb.Models;
			}
			foreach (KBModel kbModel in modelIterator)
			{
				BeldeLia beldeLia = kbModel.GetAs<BeldeLia>();

				// Version models produce no sections.
				if (kbModel.Type == ModelType.Version)
					continue;

                // Only the KB-type model writes the generator-type and data-store-type catalogues,
                // and each ends with a Last entry holding the highest category id seen, or 0 when
                // there are none.
                if (kbModel.Type == ModelType.KB)
                {
                    int i = 0;

                    //Generator Types
                    fs.WriteLine("[GenTypes{0:D4}]", kbModel.Id);

                    foreach (GeneratorCategory cat in GeneratorCategory.GetCategories(kbModel))
                    {
						// The two trailing flags are 1 when this category is the target's default
						// environment or reorganization environment. For example, category 3 as
						// default but not reorg gives "GenType0003=<name> 1 0".
						fs.WriteLine("GenType{0:D4}={1} {2} {3}",
							cat.Id,
							cat.Name,
							target.GetPropertyValue<GxGeneratorReference>("DefaultEnvironment").Id == cat.Id ? 1 : 0,
							target.GetPropertyValue<GxGeneratorReference>("ReorgEnvironment").Id == cat.Id ? 1 : 0);

                        i = Math.Max(i, cat.Id);
                    }

                    fs.WriteLine("Last={0}", i);

                    //Data Stores Types
                    i = 0;
                    fs.WriteLine("[DataStores{0:D4}]", kbModel.Id);
                    foreach (DataStoreCategory cat in DataStoreCategory.GetCategories(kbModel))
                    {
                        fs.WriteLine("DataStore{0:D4}={1} {2}", cat.Id, cat.Name, cat.IsDefault == true ? 1 : 0);

                        if (i < cat.Id)
                            i = cat.Id;
                    }
                    fs.WriteLine("LastDS={0}", i);
                }

                fs.WriteLine("[MODEL {0:D3}]", kbModel.Id);
                // The model's own properties are written here and written again at the start of
                // its PREFERENCES section.
                WriteProperties(fs, beldeLia, beldeLia);
                
                fs.WriteLine("[Dss{0:D4}]", kbModel.Id);
                foreach (GxDataStore ds in beldeLia.DataStores)
                    fs.WriteLine("DatSto{0:D4}={1}", ds.Category.Id, ds.Dbms);

                //Preferences
                fs.WriteLine("[PREFERENCES {0:D3}]", kbModel.Id);
                WriteProperties(fs, beldeLia, beldeLia);
                WriteProperties(fs, beldeLia.DataStore, beldeLia);
                WriteProperties(fs, beldeLia.Generator, beldeLia);

                foreach (GxDataStore ds in beldeLia.DataStores)
                {
                    // The default data store's properties are already written through
                    // beldeLia.DataStore above, so only non-default stores get their own section,
                    // keyed by the two-digit category id.
                    if (!ds.Category.IsDefault)//Evito los llamados del data store por default.
                    {
                        fs.WriteLine("[PREFERENCES {0:D3} DS:{1:D2}]", kbModel.Id, ds.Category.Id);
                        WriteProperties(fs, ds, beldeLia);
                    }
                }

                fs.WriteLine("[Gens{0:D4}]", kbModel.Id);
                foreach (GxGenerator gen in beldeLia.Generators)
                    fs.WriteLine("Gen{0:D4}={1}", gen.Category.Id, gen.Generator);

                foreach (GxGenerator gen in beldeLia.Generators)
                {
                    if (!gen.Category.IsDefault)//Evito los llamados del defautl.
                    {
                        // Non-default generators get a section keyed by the generator value
                        // itself, not by the category id.
                        fs.WriteLine("[PREFERENCES {0:D3} {1:D2}]", kbModel.Id, gen.Generator);
                        WriteProperties(fs, gen, beldeLia);
                    }
                }
            }
        }

        /// <summary>
        /// Properties are enumerated through TypeDescriptor, so custom property descriptors
        /// supplied for obj are included. Properties marked IgnoreModelIniGeneration and those
        /// whose value is null produce no line.
        /// </summary>
        static void WriteProperties(TextWriter fs, object obj, BeldeLia beldeLia)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(obj);
            foreach (PropertyDescriptor prop in props)
            {
                if (prop.Attributes[typeof(IgnoreModelIniGenerationAttribute)] != null)//Ignore some properties.
                    continue;

                object value = prop.GetValue(obj);
                if (value == null) continue;

                // A property named Generator writes two lines taken from beldeLia, GeneratorReorg
                // and Generator, regardless of obj's own value.
                if (prop.Name == "Generator")
                {
                    value = beldeLia.ReorgGenerator.Generator;
                    fs.WriteLine("{0}Reorg={1}", prop.Name, value);
                    value = beldeLia.Generator.Generator;
                    fs.WriteLine("{0}={1}", prop.Name, value);
                    continue;
                }
                PropertySpecDescriptor propSpec = prop as PropertySpecDescriptor;
                string name = prop.Name;
                if (propSpec != null)
                {
                    string modelIni;
                    // A spec property is dropped when its ModelIniIfApply flag is "false", or when
                    // it carries that flag and is not applicable. A ModelIniName flag replaces the
                    // key written to the file.
                    if (propSpec.HasFlag("ModelIniIfApply", out modelIni) &&
                        (modelIni == "false" || !propSpec.IsApplicable))
                        continue;

                    string modelIniName;
                    if (propSpec.HasFlag("ModelIniName", out modelIniName))
                        name = modelIniName;
                }
                // When beldeLia is null, references are not resolved and go through ConvertValue
                // like any other value.
                KBObjectReference kboRef = beldeLia != null ? value as KBObjectReference : null;
                if (kboRef != null)
                {
                    // A reference with an empty type GUID is treated as unset and writes no line.
                    if (kboRef.EntityKey.Type == Guid.Empty)
                        continue;

                    // References are resolved against the design model. If the object is not
                    // found, the reference value itself is written unchanged.
                    KBObject kbObj = kboRef.GetKBObject(beldeLia.Model.GetDesignModel());
                    if (kbObj != null)
                    {
                        // GuidAsName writes a wiki file's FileName or another object's qualified
                        // name; otherwise the object's GUID string is written.
                        if (propSpec.HasFlag("GuidAsName"))
                        {
                            Wiki.WikiFileKBObject wikiFile = kbObj as Wiki.WikiFileKBObject;
                            if (wikiFile != null)
                                value = wikiFile.BlobPart.GetPropertyValue<string>("FileName");
                            else
                                value = kbObj.SignificantQualifiedName();
                        }
                        else
                            value = kbObj.Guid.ToString();
                    }
                }
                else
                    value = ConvertValue(prop, obj, value);

                // The match is on the descriptor's original name and is case-sensitive, and it
                // applies to any string value, including resolved references.
                if (prop.Name.Contains("PASSWORD") && value is string) //Encrypt password properties values
                    value = Encrypt(value.ToString());

                fs.WriteLine("{0}={1}", name, value);
            }
        }

        /// <summary>
        /// A converter to StringStorage, used with the invariant culture, takes priority. Otherwise
        /// bools become "-1" or "0" and TextColor becomes its palette index, and anything else is
        /// returned as is.
        /// </summary>
        static object ConvertValue(PropertyDescriptor prop, object obj, object value)
        {
            TypeDescriptorContext context = new TypeDescriptorContext(prop, obj);
            if (prop.Converter.CanConvertTo(context, typeof(StringStorage)))
                return prop.Converter.ConvertTo(context, CultureInfo.InvariantCulture, value, typeof(StringStorage));

            if (value is bool)
                return ((bool)value) ? "-1" : "0";

            if (value is CustomTypes.TextColor)
                return ColorToInteger(((CustomTypes.TextColor)value).Color);

            return value;
        }

		/// <summary>
		/// Indexes outside 0 to 15 give Black, so 9 yields "Red" and 16 yields "Black".
		/// </summary>
		public static string StringColorFromInteger(int nColorId)
		{
			return ColorFromInteger(nColorId).Name;
		}

        private static System.Drawing.Color ColorFromInteger(int nColorId)
        {
            if (nColorId < 0 || nColorId > 15)
                return System.Drawing.Color.Black;
            return s_ColorMap[nColorId];
        }

        /// <summary>
        /// Uses Color equality, which also compares known-color identity, so an ARGB-equal color
        /// not taken from the named constant does not match. Unmatched colors map to 0.
        /// </summary>
        private static int ColorToInteger(System.Drawing.Color color)
        {
            for (int i = 0; i < s_ColorMap.Length; i++)
                if (s_ColorMap[i] == color)
                    return i;
            return 0;
        }

        /// <summary>
        /// Each character is narrowed to its low byte, has the current key character subtracted,
        /// and is then XORed with that same key character. The key index wraps after the key's
        /// length, so the output has one character per input character.
        /// </summary>
        private static string Encrypt(string s)
        {
            string cs = string.Empty;
            int i = 0;

            foreach (var c in s)
            {
                byte bt = (byte)c;

                byte z = (byte)((bt - (int)CRIPKEY[i]) ^ (int)CRIPKEY[i]);
                char ch = (char)z;

                cs += ch;
                i = (i + 1) % CRIPKEY.Length;
            }

            return cs;
        }
        #endregion
    }
}
