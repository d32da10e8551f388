/*
 * Copies help text from files named in a GXL document into knowledge base objects, and defines
 * LinkInfo, a title and URL pair. ImportHelp reads each object entry and resolves its help file
 * against the GXL file's folder. It writes the file's text into the object's HelpPart item for one
 * language and then saves the object. A failure on one object is logged and makes Import return
 * false, but the loop goes on to the remaining entries.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.Xml;
using Jalnora.Packages.HelpGenerator.Options;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Packages.HelpGenerator.Resources;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.HelpGenerator
{
	using Language = Jalnora.Elderen.Common.Objects.Language;
	internal class ImportHelp : IDisposable
	{
		KBModel m_Model;
		Language m_Language;
		string m_GxlFileName;

		public ImportHelp(Language language, string gxlFileName)
		{
			m_Language = language;
			m_Model = language.Model;
			m_GxlFileName = gxlFileName;
		}

		KBModel Model
		{
			get{ return m_Model; }
		}

		Language Language
		{
			get{ return m_Language; }
		}

		string FileName
		{
			get{ return m_GxlFileName; }
		}

		/// <summary>
		/// Import the help inside a GXL file. Returns false if there is an error.
		/// </summary>
		public bool Import(IProgressListener listener)
		{
			// Only a caught exception turns this false; skipped objects leave it true.
			bool success = true;

			using (GxlDocumentHelper gxlDocument = new GxlDocumentHelper(FileName, false))
			{
				string languageKey = Language.Key.ToString();

				// Help paths are resolved against the GXL file's folder, e.g. "C:\kb\help.gxl"
				// gives "C:\kb".
				string basePath = Path.GetDirectoryName(Path.GetFullPath(FileName));

				listener.ProgressRange(gxlDocument.GetObjectsCount());
				foreach (XmlNode xmlObject in gxlDocument.GetObjects())
				{
					listener.IncrementProgress();

					string helpFullPath = gxlDocument.GetHelpFileName(xmlObject, basePath);

					if (!String.IsNullOrEmpty(helpFullPath) && File.Exists(helpFullPath))
					{
						try
						{
							KBObject obj = KBObject.Get(Model, gxlDocument.GetObjectKey(xmlObject));

							// Objects missing from the model or lacking a HelpPart are skipped
							// with no output and without failing the run.
							if (obj == null)
								continue;

							HelpPart helpPart = obj.Parts.Get<HelpPart>();

							if (helpPart == null)
								continue;

							string strMessage = Messages.FormatImportingHelpFrom(obj.GetFullName(), helpFullPath);
							listener.NotifyMessage(strMessage);

							CommonServices.Output.AddText(strMessage);

							// The item for this language is created on the first import; later
							// imports overwrite its content.
							if (!helpPart.Items.ContainsKey(languageKey))
								helpPart.Items.Add(languageKey, new HelpItem(helpPart, new KBObjectReference(Language)));
							
							HelpItem item = helpPart.Items[languageKey];
							
							using (StreamReader sr = new StreamReader(helpFullPath))
							{
								item.Content = sr.ReadToEnd();
							}
							obj.Save();

							CommonServices.Output.AddLine(Messages.Successful);
						}
						catch (Exception e)
						{
							CommonServices.Output.AddErrorLine(e.Message);
							CommonServices.Output.AddLine(Messages.Failed);

							success = false;
						}
					}
				}
			}

			return success;
		}
		/// <summary>
		/// Import reads Language, so it must run before Dispose clears it.
		/// </summary>
		public void Dispose()
		{
			m_Model = null;
			m_Language = null;
		}
	}

	internal class LinkInfo
	{
		string m_Title, m_Url;

		public LinkInfo(string title, string url)
		{
			m_Title = title;
			m_Url = url;
		}

        public string Key
        {
            // Lower-cased URL, so links that differ only in letter case share a key.
            get { return Url.ToLower(); }
        }

		public string Title
		{
			get{ return m_Title; }
		}

		public string Url
		{
			get{ return m_Url; }
		}

		public string GetRelativeUrl(string basepath)
		{
			string url = Url;
			
			// With basepath "C:\out", the URL "C:\out\a.htm" becomes ".\a.htm"; a URL not starting
			// with basepath is returned unchanged.
			if (url.IndexOf(basepath) == 0)
			{
				url = url.Replace(basepath, ".");
			}

			return url;
        }
	}
}
