/*
 * Maps a platform name to a generator type when constructed. Each Generate call then extracts KB
 * object files for that platform into a subfolder of the model's mobile target path. Generate
 * writes nothing when no main data can be obtained for the given data and context, and it returns
 * true either way.
 */
using Jalnora.Architecture.Common.Objects;
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.ToWikiPackage;
using System.IO;
using Jalnora.Elderen.Common.Entities;
using static Jalnora.Generators.GeneratorEngine;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class KBObjectFileExtractor : ICustomGenerator
	{
		private KBModel m_model;
		private GeneratorType m_generatorType;
		private string m_targetFolder;

		/// <summary>
		/// Only the exact, case-sensitive names "Android" and "iOS" are accepted. Any other name
		/// throws, so a built instance always holds one of these two generator types.
		/// </summary>
		public KBObjectFileExtractor(KBModel model, string genName)
		{
			m_model = model;
			switch (genName)
			{
				case "Android":
					m_generatorType = GeneratorType.Android;
					break;

				case "iOS":
					m_generatorType = GeneratorType.Ios;
					break;

				default:
					throw new Exception(string.Format("Unsupported platform. {0}", genName));
			}
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			// Missing main data is treated as nothing to do rather than as a failure, so the
			// caller still sees success.
			if (MainData.From(data, context) == null)
				return true;

			// The folder name is derived back from the stored type. For example, Ios gives
			// "<MobileTargetFullPath>/iOS".
			string mobileGenName = m_generatorType == GeneratorType.Android ? "Android" : "iOS";
			string targetFolderFullPath = Path.Combine(m_model.GetAs<BeldeLia>().MobileTargetFullPath, mobileGenName);

			// Generate files
			WikiFileKBObjectExtractor.ExtractKBObjectFiles(m_model, targetFolderFullPath, m_generatorType);

			return true;
		}
	}
}
