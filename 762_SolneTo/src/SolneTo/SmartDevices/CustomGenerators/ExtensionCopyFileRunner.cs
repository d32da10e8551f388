/*
 * Renders a copy-list template with StringTemplate using '$' delimiters, deserializes the result
 * as an XML CopyList, then carries out its entries in document order: single-file copies,
 * directory copies and template renders from the extension source path into the destination path.
 * Subclasses supply the three paths. The base class supplies the model data and any variable
 * objects the copy list declares. Variable objects are built by reflection on the first run and
 * cached, so the copy-list template sees them only on later calls, while every item template sees
 * them. Processing stops at the first failing entry, which writes an error line and returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using SolneTo.SmartDevices.ExtensionLibraries;
using Jalnora.Elderen.Common.Extensions;
using Jalnora.Elderen.Common.Helpers;
namespace SolneTo.SmartDevices.CustomGenerators
{
	internal abstract class ExtensionCopyFileRunner
	{
		private readonly ExtensionLibrary extensionLibrary;

		private readonly MainData mainData;

		private readonly KBModel model;

		private readonly SmartDevicesData modelData;

		/// <summary>
		/// Variable objects keyed by their copy-list name; stays null until CreateTemplateVariables
		/// runs, and is never rebuilt after that.
		/// </summary>
		private Dictionary<string, object> templateVariables;

		protected abstract string CopyListTemplateFilePath
		{
			get;
		}

		protected abstract string ExtensionSourcePath
		{
			get;
		}

		protected abstract string ExtensionDestinationPath
		{
			get;
		}

		protected ExtensionLibrary ExtensionLibrary
		{
			get
			{
				return extensionLibrary;
			}
		}

		protected MainData MainData
		{
			get
			{
				return mainData;
			}
		}

		protected KBModel Model
		{
			get
			{
				return model;
			}
		}

		protected SmartDevicesData ModelData
		{
			get
			{
				return modelData;
			}
		}

		public ExtensionCopyFileRunner(ExtensionLibrary extLibrary, MainData mainData, KBModel model)
		{
			// The model is cast to object so the null check compares references rather than using
			// any == overload KBModel may declare.
			if (extLibrary == null || mainData == null || (object)model == null)
			{
				throw new ArgumentException();
			}
			extensionLibrary = extLibrary;
			this.mainData = mainData;
			this.model = model;
			// ModelData is derived from the model once, here, and shared by every render.
			modelData = SmartDevicesData.From(Model);
		}

		protected virtual void AddTemplateVariables(Template template)
		{
			template.Add("mainData", (object)MainData);
			template.Add("dynamic", (object)MainData.Dynamic);
			template.Add("environmentDynamic", (object)MainData.EnvironmentDynamic);
			template.Add("modelData", (object)ModelData);
			if (templateVariables != null)
			{
				foreach (KeyValuePair<string, object> templateVariable in templateVariables)
				{
					template.Add(templateVariable.Key, templateVariable.Value);
				}
			}
		}

		public virtual bool GenerateCopyListFiles()
		{
			// A null or empty path means the subclass has no copy list, which counts as success.
			if (string.IsNullOrEmpty(CopyListTemplateFilePath))
			{
				return true;
			}
			string copyListTemplateFilePath = CopyListTemplateFilePath;
			if (!File.Exists(copyListTemplateFilePath))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatExtensionFileNotFound((object)copyListTemplateFilePath));
				return false;
			}
			Template template = new Template(File.ReadAllText(copyListTemplateFilePath), '$', '$');
			AddTemplateVariables(template);
			CopyList copyList;
			try
			{
				// Any render or XML error is reported with the template path and the exception
				// message.
				copyList = XmlSerializer<CopyList>.DeserializeFromString(template.Render());
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(Strings.FormatExtensionCopyFileInvalidFormat((object)copyListTemplateFilePath));
				CommonServices.Output.AddErrorLine(ex.Message);
				return false;
			}
			// Variables are created only on the first successful parse; later calls reuse the
			// cached objects.
			if (templateVariables == null && !CreateTemplateVariables(copyList))
			{
				return false;
			}
			// Variable entries were handled above; the remaining entries run in order, and the
			// first false result ends the loop.
			foreach (object item in copyList.Items.Where((object item) => !(item is CopyListVariable)))
			{
				bool flag = false;
				switch (item)
				{
				case CopyListCopyFile copyFile:
					flag = Process(copyFile);
					break;
				case CopyListCopyDirectory copyDirectory:
					flag = Process(copyDirectory);
					break;
				case CopyListTemplate templateItem:
					flag = Process(templateItem);
					break;
				// An unknown item type leaves flag false, so the loop stops after reporting it.
				default:
					CommonServices.Output.AddErrorLine(Strings.FormatExtensionCopyFileInvalidFormat((object)copyListTemplateFilePath));
					break;
				}
				if (!flag)
				{
					return false;
				}
			}
			return true;
		}

		private bool CreateTemplateVariables(CopyList copyList)
		{
			templateVariables = new Dictionary<string, object>();
			Dictionary<string, object> dictionary = null;
			foreach (CopyListVariable item in copyList.Items.Where((object item) => item is CopyListVariable))
			{
				Type type = Type.GetType(item.Class);
				if (type == null)
				{
					CommonServices.Output.AddErrorLine(Strings.FormatExtensionCopyFileTemplateVariableClassNotFound((object)item.Class));
					return false;
				}
				// Each variable class must have a public constructor taking exactly one
				// IDictionary<string, object>.
				ConstructorInfo constructor = type.GetConstructor(new Type[1] { typeof(IDictionary<string, object>) });
				if (constructor == null)
				{
					CommonServices.Output.AddErrorLine(Strings.FormatExtensionCopyFileTemplateVariableClassInvalidConstructor((object)item.Class));
					return false;
				}
				// One dictionary holding mainData and modelData is created lazily and passed to
				// every variable constructor.
				if (dictionary == null)
				{
					dictionary = new Dictionary<string, object>();
					dictionary.Add("mainData", (object)MainData);
					dictionary.Add("modelData", (object)ModelData);
				}
				object obj = constructor.Invoke(new object[1] { dictionary });
				if (obj == null)
				{
					CommonServices.Output.AddErrorLine(Strings.FormatExtensionCopyFileTemplateVariableClassConstructorError((object)item.Class));
					return false;
				}
				// A duplicate variable name makes Dictionary.Add throw ArgumentException.
				templateVariables.Add(item.Name, obj);
			}
			return true;
		}

		private bool Process(CopyListCopyFile copyFileItem)
		{
			string text = Path.Combine(ExtensionSourcePath, copyFileItem.Name);
			if (!File.Exists(text))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatExtensionFileNotFound((object)text));
				return false;
			}
			// Output falls back to Name only when it is null, not when it is empty; for example,
			// Name "lib/a.jar" with no Output is copied to destination/lib/a.jar, replacing any
			// existing file.
			string text2 = Path.Combine(ExtensionDestinationPath, copyFileItem.Output ?? copyFileItem.Name);
			Directory.CreateDirectory(Path.GetDirectoryName(text2));
			File.Copy(text, text2, overwrite: true);
			return true;
		}

		private bool Process(CopyListCopyDirectory copyDirectoryItem)
		{
			string name = copyDirectoryItem.Name;
			string fullPath = Path.GetFullPath(Path.Combine(ExtensionSourcePath, name));
			DirectoryInfo di = new DirectoryInfo(fullPath);
			if (!di.Exists)
			{
				CommonServices.Output.AddErrorLine(Strings.FormatExtensionFileNotFound((object)fullPath));
				return false;
			}
			// Here, unlike single files, an empty Output also falls back to the source name.
			string text = (string.IsNullOrEmpty(copyDirectoryItem.Output) ? name : copyDirectoryItem.Output);
			string fullPath2 = Path.GetFullPath(Path.Combine(ExtensionDestinationPath, text));
			try
			{
				// With Force, an existing target is deleted and then polled every 200 ms up to
				// 1000 times, about 200 seconds, until it is gone. Errors from the delete or the
				// wait are swallowed, and copying continues into whatever remains.
				if (copyDirectoryItem.Force && Directory.Exists(fullPath2))
				{
					Directory.Delete(fullPath2, recursive: true);
					int num = 1000;
					int num2 = 0;
					while (Directory.Exists(fullPath2) && num2 < num)
					{
						Thread.Sleep(200);
						num2++;
					}
				}
			}
			catch
			{
			}
			Directory.CreateDirectory(fullPath2);
			// Copies files matching "*", descending into subfolders only when Recursive is set.
			Directories.CopyFiles(di, new DirectoryInfo(fullPath2), "*", copyDirectoryItem.Recursive);
			return true;
		}

		private bool Process(CopyListTemplate templateItem)
		{
			// A pattern entry expands into one entry per matched file; an entry without a pattern
			// is processed as it is.
			foreach (CopyListTemplate item in GetTemplatesWithoutPattern(templateItem))
			{
				// InputPath wins over Id. Expanded entries carry a full InputPath, which
				// Path.Combine returns unchanged because it is rooted.
				string text = Path.Combine(ExtensionSourcePath, string.IsNullOrEmpty(item.InputPath) ? item.Id : item.InputPath);
				if (!File.Exists(text))
				{
					CommonServices.Output.AddErrorLine(Strings.FormatExtensionFileNotFound((object)text));
					return false;
				}
				string text2 = (string.IsNullOrEmpty(item.Output) ? item.Id : item.Output);
				text2 = Path.GetFullPath(Path.Combine(ExtensionDestinationPath, text2));
				Directory.CreateDirectory(Path.GetDirectoryName(text2));
				// With TEncoding.None the StreamWriter default encoding is used; otherwise output
				// is UTF-8, with a BOM only for UTF8includingBOM.
				using (TextWriter textWriter = ((item.TemplateEncoding != TEncoding.None) ? new StreamWriter(text2, append: false, new UTF8Encoding(item.TemplateEncoding == TEncoding.UTF8includingBOM)) : new StreamWriter(text2)))
				{
					// The input is read as UTF-8 only when TemplateEncodingSpecified is set;
					// otherwise File.ReadAllText detects the encoding.
					string text3 = (item.TemplateEncodingSpecified ? File.ReadAllText(text, new UTF8Encoding(item.TemplateEncoding == TEncoding.UTF8includingBOM)) : File.ReadAllText(text));
					// The first character of Delimiter serves as both the start and the stop
					// delimiter.
					char c = item.Delimiter[0];
					Template template = new Template(text3, c, c);
					template.Group.Listener = new GXSTErrorListener();
					AddTemplateVariables(template);
					textWriter.Write(template.Render());
				}
			}
			return true;
		}

		/// <summary>
		/// Lazily flattens a pattern entry into plain entries. For example, InputPath "res/", Id
		/// "layouts", Pattern "*.xml" and Output "out" scan source/res/layouts, and a.xml yields Id
		/// "a.xml", Output destination/out/a.xml and InputPath the file's full path.
		/// </summary>
		public IEnumerable<CopyListTemplate> GetTemplatesWithoutPattern(CopyListTemplate template)
		{
			if (string.IsNullOrEmpty(template.Pattern))
			{
				yield return template;
			}
			else
			{
				// InputPath is concatenated directly with Id, so a non-empty InputPath needs a
				// trailing separator, as the recursive entries below supply.
				string text = template.InputPath + template.Id;
				string directoryName = ((!string.IsNullOrEmpty(template.Output)) ? Path.Combine(ExtensionDestinationPath, template.Output) : ExtensionDestinationPath);
				DirectoryInfo sourceDirectory = new DirectoryInfo(Path.Combine(ExtensionSourcePath, text));
				foreach (FileInfo file in Directories.GetFilesByPattern(sourceDirectory, template.Pattern, SearchOption.TopDirectoryOnly))
				{
					CopyListTemplate item = new CopyListTemplate
					{
						Id = file.Name,
						Output = Path.Combine(directoryName, file.Name),
						InputPath = file.FullName
					};
					yield return item;
				}
				// Subdirectories are visited only when Recursive is set.
				if (!template.Recursive)
				{
					yield break;
				}
				DirectoryInfo[] directories = sourceDirectory.GetDirectories();
				foreach (DirectoryInfo directoryInfo in directories)
				{
					// Each subdirectory becomes a recursive pattern entry whose InputPath is the
					// parent path plus a separator, so its own path is parent/name, and whose
					// output mirrors the folder under the parent's output.
					CopyListTemplate subTemplate = new CopyListTemplate
					{
						Id = directoryInfo.Name,
						Output = Path.Combine(directoryName, directoryInfo.Name) + Path.DirectorySeparatorChar,
						InputPath = text + Path.DirectorySeparatorChar,
						Pattern = template.Pattern,
						Recursive = true
					};
					foreach (CopyListTemplate subItem in GetTemplatesWithoutPattern(subTemplate))
					{
						yield return subItem;
					}
				}
			}
		}
	}
}
