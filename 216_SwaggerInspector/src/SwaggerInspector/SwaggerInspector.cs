/*
 * Imports an OpenAPI or Swagger description into a knowledge-base model. The generator takes
 * naming and module context from the parent object and downloads the description to choose between
 * two Java code generators. It then runs the chosen generator, which writes one XML file per
 * object into an output folder. In batch mode GxXMLUtils keeps only the requested methods plus the
 * structures and domains they reference, wraps the remaining files in one export file and imports
 * it. The folder in codeGenOutput is shared state: Generate sets it before any GxXMLUtils step,
 * and those steps move files into temporary subfolders and back, so they must run in the order
 * Generate calls them.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using Jalnora.EldeRen.Inspectors.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SwaggerInspector.Resources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using ImportOptions = Jalnora.Architecture.Common.Services.ImportOptions;

namespace SwaggerInspector
{
	/// <summary>
	/// Each Generate call overwrites codeGenOutput, exportFilePath and validContent, so these
	/// properties describe only the most recent import.
	/// </summary>
	internal class SwaggerInspectorGenerator
	{
		/// <summary>
		/// ValidContent sets this from the downloaded content, and Generate uses it to pick the
		/// generator jars and entry class.
		/// </summary>
		internal enum OPEN_API_VERSION
		{
			OPEN_API_3,
			SWAGGER_2
		}
		private KBModel Model { get; set; }

		/// <summary>
		/// Generate sets this on every call: to outputDirectory as given when it is rooted, to a
		/// path under the temporary folder when it is relative, or to a new temporary folder when
		/// it is empty.
		/// </summary>
		public string codeGenOutput { get; set; }

		/// <summary>
		/// The merged export file lives in an xml subfolder of codeGenOutput and is named after the
		/// knowledge base.
		/// </summary>
		public string exportFilePath { get; set; }

		/// <summary>
		/// This is false when the download looked like JSON but failed to parse.
		/// </summary>
		public bool validContent { get; set; }

		private readonly string CODEGEN_PATH = "SwaggerCodeGen";

		private readonly int CODEGEN_JRE_COMPATIBLE_VERSION = 7;
		private readonly string ROOT_MODULE = "Root Module";
		/// <summary>
		/// Generate compares this with the parent's type, as a string, to tell a module parent from
		/// other parents.
		/// </summary>
		private const string TYPE_MODULE = "c88fffcd-b6f8-0000-8fec-00b5497e2117"; //Module GUID
		public const string OPENAPI_IMPORT_SECTION = "OpenAPI Import";

		private Guid openApiCommonGuids;
		private const string YAML_DOCUMENT_SEPARATOR = "---";

		public SwaggerInspectorGenerator(KBModel model)
		{
			Model = model;
			openApiCommonGuids = new Guid("9315d46f-fb00-40f6-b389-61917af2fa07");
		}

		/// <summary>
		/// This is the interactive entry point: it passes no output directory, no method filter and
		/// no batch flag, so only the generator runs and nothing is imported.
		/// </summary>
		internal bool Generate(string URL, IKBObjectParent parent)
		{
			return Generate(URL, parent, string.Empty, string.Empty, false);
		}

		/// <summary>
		/// Returns true only when the generator succeeds and, in batch mode, the merge and import
		/// also succeed. Exceptions are caught, written to the output and leave the result false.
		/// The output section is always opened but is closed here only in batch mode.
		/// </summary>
		internal bool Generate(string URL, IKBObjectParent parent, string outputDirectory, string methodsToImport, bool isBatch)
		{
			CommonServices.Output.Show(CommonServices.Output.GetDefaultOutputId());

			string hostQN = parent.Module.QualifiedName.ToString();
			string hostName = parent.Name.ToString();
			string hostType = parent.Type.ToString();
			string hostGuid = parent.Guid.ToString();

			// The prefix for imported type names starts as the parent's module qualified name plus
			// a dot, e.g. a parent in module Sales gives Sales.
			string importedTypesWithDotNMN = hostQN + ".";
			string isModule = "";

			CommonServices.Output.StartSection(OPENAPI_IMPORT_SECTION, Messages.SwaggerSectionName);

			bool success = false;

			if (!string.IsNullOrEmpty(outputDirectory))
			{
				if (Path.IsPathRooted(outputDirectory))
				{
					codeGenOutput = outputDirectory;
				}
				else
				{
					codeGenOutput = Path.Combine(PathHelper.TemporaryPath, outputDirectory);
				}
			}
			else
			{
				codeGenOutput = PathHelper.CreateTemporaryPath(CODEGEN_PATH);
			}

			exportFilePath = Path.Combine(codeGenOutput + "\\xml\\", string.Format("{0}.xml", Model.KB.Name));

			// For a module parent the module itself is the host, so its own qualified name
			// replaces that of its containing module.
			if (hostType == TYPE_MODULE)
			{
				isModule = "true";
				hostQN = parent.QualifiedName.ToString();
				importedTypesWithDotNMN = hostQN + ".";
			}

			// The root module contributes no name and no prefix, so imported types are left
			// unqualified.
			if (hostName == ROOT_MODULE)
			{
				hostName = "";
				importedTypesWithDotNMN = "";
			}

			if (hostQN == ROOT_MODULE)
			{
				hostQN = "";
				importedTypesWithDotNMN = "";
			}

			Uri myUri;

			string hostProtocol = "";
			string hostName2 = "";

			// Outer quotes are dropped and inner quotes percent-encoded so the URL can be wrapped
			// in quotes as one generator argument.
			URL = URL.Trim('"').Replace("\"", "%22");

			// Host values come only from absolute URIs. A file URI leaves hostProtocol empty, so
			// BuildAdditionalProperties omits GXHOST.
			if (Uri.TryCreate(URL, UriKind.RelativeOrAbsolute, out myUri) && myUri.IsAbsoluteUri)
			{
				if (!myUri.IsFile)
				{
					hostProtocol = string.Format("{0}://{1}", myUri.Scheme, myUri.Host);
				}

				hostName2 = NormalizeHostName(myUri.Host);
			}

			string javaInterpreterPath = null;

			try
			{
				if (!Directory.Exists(codeGenOutput))
				{
					Directory.CreateDirectory(codeGenOutput);
				}
				else
				{
					// A reused folder has its earlier XML output deleted in every subfolder; files
					// of other types are kept.
					ClearDirectory(codeGenOutput, "*.xml");
				}

				OPEN_API_VERSION version;
				// The description is downloaded here only to check it and detect its version; the
				// generator reads it again from URL.
				validContent = ValidContent(URL, out version);

				// The interpreter path is resolved before anything can fail later, so the catch
				// block can report a path that has no file behind it.
				javaInterpreterPath = ExecHelper.JavaInterpreterPath(Model, CODEGEN_JRE_COMPATIBLE_VERSION);

				if (validContent)
				{
					var additionalProperties = BuildAdditionalProperties(
							hostName,
							hostGuid,
							hostType,
							hostName2,
							hostProtocol,
							isModule,
							importedTypesWithDotNMN,
							hostQN);
					// Swagger 2 and OpenAPI 3 descriptions need different jars and entry classes;
					// all other arguments are the same.
					if (version == OPEN_API_VERSION.SWAGGER_2)
					{
						success = ExecHelper.ExecuteCommand(PathHelper.StartupPath + "\\Inspectors",
									javaInterpreterPath,
									new string[] { "-cp", "\"genexus-swagger-codegen-1.0.0.jar;swagger-codegen-cli-2.3.1.jar\"",
											"io.swagger.codegen.SwaggerCodegen generate",
											"-i", "\"" + URL + "\"",
											"-l", "genexus",
											"-o", "\"" + codeGenOutput + "\"",
											"--additional-properties", additionalProperties });
					}
					else
					{
						success = ExecHelper.ExecuteCommand(PathHelper.StartupPath + "\\Inspectors",
									javaInterpreterPath,
									new string[] { "-cp", "\"genexus-swagger-codegen-3.0.0.jar;swagger-codegen-cli-3.0.21.jar\"",
											"io.swagger.codegen.v3.cli.SwaggerCodegen generate",
											"-i", "\"" + URL + "\"",
											"-l", "genexus",
											"-o", "\"" + codeGenOutput + "\"",
											"--additional-properties", additionalProperties });
					}
				}
				// Only batch runs merge and import; interactive runs stop after generation and
				// leave the files in codeGenOutput.
				if (isBatch)
				{
					if (success)
					{
						// Method names may be separated by commas or semicolons, and empty entries
						// are dropped, e.g. GetPet;;AddPet, yields GetPet and AddPet.
						if (!string.IsNullOrEmpty(methodsToImport))
						{
							GxXMLUtils.KeepSelectedElemsInFolder(new List<string>(methodsToImport.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)), codeGenOutput);
						}
						// The generator's success is replaced by the result of merging and
						// importing.
						success = GxXMLUtils.MainXMLConstructor(codeGenOutput, exportFilePath, Model);
					}
					else if (validContent)
						CommonServices.Output.AddErrorLine("Error trying to read data from file path or url");
				}
			}
			catch (Exception ioe)
			{
				TraceManager.Error("Could not import OpenAPI", ioe);
				CommonServices.Output.AddErrorLine(ioe.Message);
				if (ioe.InnerException != null)
					CommonServices.Output.AddErrorLine(ioe.InnerException.Message);
				//For when exception is thrown by Runtime.exec() to know that JDK is not install
				if (!string.IsNullOrEmpty(javaInterpreterPath) && !File.Exists(javaInterpreterPath))
				{
					CommonServices.Output.AddErrorLine("Error trying to execute OpenAPI import using " + javaInterpreterPath + ", check JDK is installed");
				}
			}

			if (isBatch) CommonServices.Output.EndSection(OPENAPI_IMPORT_SECTION, Messages.SwaggerSectionName, success);

			return success;
		}
		/// <summary>
		/// Builds the comma-separated key="value" list passed after --additional-properties.
		/// GXNAME, GXGUID, GXTYPE and GXHOSTNAME are always written; each other key is written only
		/// when its source value is non-empty. For example, an empty host with module Sales makes
		/// the list end with GXMODULENAMEWITHDOT="Sales.",GXMODULEQUALIFIEDNAME="Sales".
		/// </summary>
		private string BuildAdditionalProperties(string parentName, string parentGuid, string parentType, string hostName, string host, string isModule, string parentModuleNameWithDot, string parentModuleQualifiedName)
		{
			string additionalProperties =
					string.Format("GXNAME=\"{0}\",GXGUID=\"{1}\",GXTYPE=\"{2}\",GXHOSTNAME=\"{3}\"",
					parentName,
					parentGuid,
					parentType,
					hostName);

			if (!string.IsNullOrEmpty(host))
			{
				additionalProperties += string.Format(",GXHOST=\"{0}\"", host);
			}

			if (!string.IsNullOrEmpty(isModule))
			{
				additionalProperties += string.Format(",GXISMODULE=\"{0}\"", parentModuleNameWithDot);
			}

			if (!string.IsNullOrEmpty(parentModuleNameWithDot))
			{
				additionalProperties += string.Format(",GXMODULENAMEWITHDOT=\"{0}\"", parentModuleNameWithDot);
			}

			if (!string.IsNullOrEmpty(parentModuleQualifiedName))
			{
				additionalProperties += string.Format(",GXMODULEQUALIFIEDNAME=\"{0}\"", parentModuleQualifiedName);
			}

			return additionalProperties;
		}
		/// <summary>
		/// Downloads URL as UTF-8 text and picks the version. JSON with a top-level swagger
		/// property, or non-JSON text starting with swagger:, means Swagger 2; anything else means
		/// OpenAPI 3. Returns false only for JSON-looking text that fails to parse. Download errors
		/// are not caught here and reach Generate's catch.
		/// </summary>
		private bool ValidContent(string URL, out OPEN_API_VERSION version)
		{
			bool ret = false;
			version = OPEN_API_VERSION.OPEN_API_3;
			using (WebClient client = new WebClient())
			{
				client.Encoding = Encoding.UTF8;
				string content = client.DownloadString(URL);
				if (IsJson(content))
				{
					try
                    {
						if (JObject.Parse(content)["swagger"] != null)
                        {
							version = OPEN_API_VERSION.SWAGGER_2;
						}
						else
                        {
							version = OPEN_API_VERSION.OPEN_API_3;
						}
						ret = true;
					}
					catch (JsonReaderException ex)
					{
						TraceManager.Error("OpenAPI Import - Invalid JSON", ex);
						CommonServices.Output.AddErrorLine("OpenAPI Import - Invalid JSON: " + ex.Message);
					}
				}
				else
				{
					ret = true;
					//YAML content is not validated; the version is taken from a leading swagger: key
					if (Regex.IsMatch(content, "^swagger:"))
					{
						version = OPEN_API_VERSION.SWAGGER_2;
					}
					else
					{
						version = OPEN_API_VERSION.OPEN_API_3;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Content counts as JSON when its first non-whitespace character opens an object or an
		/// array. Null or empty content counts as not JSON and takes the YAML branch.
		/// </summary>
		private bool IsJson(string content)
		{
			if (string.IsNullOrEmpty(content))
				return false;

			content = content.TrimStart();
			return content.StartsWith("{") || content.StartsWith("[");
		}

		/// <summary>
		/// Turns a host into a PascalCase word. It takes the first label, or the second when the
		/// first is www, then joins its alphanumeric runs with each run capitalised. For example,
		/// labels www, my-shop and net give my-shop, then My shop, then MyShop; an empty host gives
		/// an empty string.
		/// </summary>
		private string NormalizeHostName(string host)
		{
			string[] tokens = host.Split('.');
			String hostName = "";
			if (tokens.Length > 1 && tokens[0].Equals("www"))
			{
				hostName = tokens[1];
			}
			else
			{
				hostName = tokens[0];
			}

			if (hostName.Length > 1)
			{
				hostName = Char.ToUpper(hostName[0]) + hostName.Substring(1);
			}

			// Each run of characters that are not ASCII letters or digits becomes one space,
			// marking the word breaks for the join below.
			hostName = Regex.Replace(hostName, @"[^0-9a-zA-Z]+", " ");
			tokens = hostName.Split(' ');

			hostName = "";
			foreach (String t in tokens)
			{
				// One-character tokens are appended as they are, and empty tokens add nothing.
				if (t.Length > 1)
				{
					hostName += Char.ToUpper(t[0]) + t.Substring(1);
				}
				else
				{
					hostName += t;
				}
			}

			return hostName;
		}

		private void ClearDirectory(string directory, string filePattern)
		{
			Array.ForEach(Directory.GetFiles(directory, filePattern, SearchOption.AllDirectories), File.Delete);
		}
	}

	/// <summary>
	/// These filtering and import helpers act on the files that the generator wrote into
	/// codeGenOutput.
	/// </summary>
	public static class GxXMLUtils
	{
		/// <summary>
		/// These file names, without extension, are kept whatever the method filter says. Keeping
		/// Domains is needed because DomainXMLFilter opens that file afterwards.
		/// </summary>
		private static readonly List<string> reservedElemsToImport = new List<string>() {
			"ApiResponse", "AuthReadMe",
			"ToJsonFormat","ProcessServer",
			"CallApi", "Modules",
			"ApiBaseUrl", "Domains" , "JsonObject", "Folders"
		};

		/// <summary>
		/// Reduces the top level of codeGenOutput to the reserved files, the requested method files
		/// and the structure files they reference, then trims Domains.xml to the referenced
		/// domains. Kept files are staged in a Temp subfolder, every file left at the top level is
		/// deleted, and the staged files are moved back. Other subfolders are not touched.
		/// </summary>
		public static void KeepSelectedElemsInFolder(List<string> methods, string codeGenOutput)
		{
			string dst_folder = codeGenOutput + "\\Temp";
			DirectoryInfo dstDirInfo = Directory.CreateDirectory(dst_folder);
			List<string> domainsTemp = new List<string>();
			List<string> detectedMethods = new List<string>();

			//Apis are in main dir
			foreach (var dir in Directory.EnumerateFiles(codeGenOutput))
			{
				if (dir.EndsWith(".xml"))
				{
					FileInfo info = new FileInfo(dir);
					// The name is cut at the first .xml, e.g. Pets.xml gives Pets.
					string fileName = info.Name.Substring(0, info.Name.IndexOf(".xml"));
					if (reservedElemsToImport.Contains(fileName) && info.Exists)
					{
						File.Move(info.FullName, dst_folder + "\\" + info.Name);
					}
					else if (methods.Contains(fileName))
					{
						detectedMethods.Add(fileName);
						// Moving a method file also moves the structure files it references and
						// adds the domains it uses to domainsTemp.
						MoveXMLFilesToTempDir(info, dst_folder, domainsTemp);
					}
				}
			}

			DetectIfNotExistingMethodsWereReceived(methods, detectedMethods);

			DirectoryInfo info_folder = new DirectoryInfo(codeGenOutput);
			FileInfo[] files = info_folder.EnumerateFiles().ToArray();
			foreach (var f in files)
			{
				f.Delete();
			}
			//Transfer temp info to codeGenOutput
			FileInfo[] filesTempDir = dstDirInfo.EnumerateFiles().ToArray();
			foreach (var f in filesTempDir)
			{
				File.Move(f.FullName, codeGenOutput + "\\" + f.Name);
			}
			dstDirInfo.Delete(true);

			//Filter unused Domains in Codegen
			DomainXMLFilter(codeGenOutput, domainsTemp);
		}

		/// <summary>
		/// Finds the first top-level element whose type attribute equals the constant. It passes
		/// the Properties parts of that element's grandchildren to VariableInXMLAnalysis, then
		/// moves the method file itself to dstFolder. Elements without a type attribute throw
		/// NullReferenceException, which is swallowed so the scan goes on to the next element.
		/// </summary>
		private static void MoveXMLFilesToTempDir(FileInfo fileInfo, String dstFolder, List<string> domainListToImport)
		{
			IEnumerable<XElement> elements = XElement.Load(fileInfo.FullName).Elements();

			foreach (var elem in elements)
			{
				try
				{
					if (elem.Attribute("type").Value.Equals("e4c4ade7-53f0-4a56-bdfd-843735b66f47"))
					{
						IEnumerable<XElement> xmlModules = elem.Elements();
						foreach (var xModule in xmlModules)
						{
							IEnumerable<XElement> modParts = xModule.Elements();
							foreach (var xPart in modParts)
							{
								if (xPart.Name.ToString().Equals("Properties"))
								{
									VariableInXMLAnalysis(xPart, fileInfo.DirectoryName, dstFolder, domainListToImport);
								}
							}
						}
						// Only the first matching element is examined.
						break;
					}
				}
				catch (NullReferenceException) { }
			}
			//To avoid FileNotFoundException
			File.Move(fileInfo.FullName, dstFolder + "\\" + fileInfo.Name);
		}

		/// <summary>
		/// Only warns, and does not fail, for requested names that had no generated file. Because
		/// of the set, a name requested twice is reported once.
		/// </summary>
		private static void DetectIfNotExistingMethodsWereReceived(List<string> methods, List<string> detectedMethods)
		{
			HashSet<string> missingMethods = new HashSet<string>(methods);
			missingMethods.ExceptWith(detectedMethods);
			if (missingMethods.Count != 0)
			{
				CommonServices.Output.AddWarningLine("The following methods were not found in the generated set: ");
				foreach (var method in missingMethods)
				{
					CommonServices.Output.AddWarningLine("\t- " + method);
				}
			}
		}

		/// <summary>
		/// Rewrites Domains.xml to hold, one per line, only the Object elements whose name is in
		/// domainListToImport or starts with TemplateServer_. The file is read as a fragment, so
		/// several root elements are accepted. A matched name is removed from the list, so a later
		/// Object with the same name is dropped unless it has the TemplateServer_ prefix. If
		/// Domains.xml is missing, XmlReader.Create throws and Generate's catch reports it.
		/// </summary>
		private static void DomainXMLFilter(string dir, List<string> domainListToImport)
		{
			string domainsFile = "\\Domains.xml";
			string tempDir = dir + "\\DomainTemp";
			DirectoryInfo tempDirInfo = Directory.CreateDirectory(tempDir);
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			using (XmlReader reader = XmlReader.Create(dir + domainsFile, settings))
			{
				using (StreamWriter sw = new StreamWriter(tempDir + domainsFile))
				{
					sw.AutoFlush = true;
					while (reader.ReadToFollowing("Object"))
					{
						string domainName = reader.GetAttribute("name");
						if (domainListToImport.Contains(domainName) || domainName.StartsWith("TemplateServer_"))
						{
							if (domainListToImport.Contains(domainName))
							{
								domainListToImport.Remove(domainName);
							}
							// ReadOuterXml moves the reader past the whole element, so Object
							// elements nested inside a kept one are not visited on their own.
							sw.Write(reader.ReadOuterXml().Trim());
							sw.WriteLine("");
						}
					}
				}
			}
			File.Delete(dir + domainsFile);
			File.Move(tempDir + domainsFile, dir + domainsFile);
			tempDirInfo.Delete(true);
		}

		/// <summary>
		/// Looks for the first property whose first child value is ATTCUSTOMTYPE or idBasedOn, then
		/// reads that property's later child values. An sdt: value makes the named structure file
		/// be analysed and moved, and a Domain: value adds the text after the colon, e.g.
		/// Domain:Status adds Status. Properties with any other first child are skipped, and the
		/// scan stops after the first match.
		/// </summary>
		public static void VariableInXMLAnalysis(XElement props, string srcDir, string dstDir, List<string> domainListToImport)
		{
			bool isVar = false;
			IEnumerable<XElement> allProperties = props.Elements();
			foreach (var proper in allProperties)
			{
				IEnumerable<XElement> inProper = proper.Elements();
				foreach (var inPropertie in inProper)
				{
					if (!(inPropertie.Value.ToString().Equals("ATTCUSTOMTYPE") || inPropertie.Value.ToString().Equals("idBasedOn") || isVar))
					{
						break;
					}
					else
					{
						if (!isVar)
						{
							isVar = true;
						}
						else
						{
							if (inPropertie.Value.ToString().StartsWith("sdt:"))
							{
								AnalyseSDTAndInnerStructures(inPropertie.Value.ToString(), srcDir, dstDir, domainListToImport);
							}
							else if (inPropertie.Value.ToString().StartsWith("Domain:"))
							{
								domainListToImport.Add(inPropertie.Value.Substring(inPropertie.Value.IndexOf(":") + 1));
							}
						}
					}
				}
				if (isVar)
				{
					break;
				}
			}
		}

		//For analysing structures within structures
		private static void AnalyseSDTAndInnerStructures(string name, string srcDir, string dstDir, List<string> domainListToImport)
		{
			// The file stem is the text between the first colon and any comma, e.g. sdt:Pet,Item
			// becomes Pet.xml.
			string elemFilename = name.Substring(name.IndexOf(":") + 1);
			try
			{
				elemFilename = ((elemFilename.IndexOf(",") != -1) ? elemFilename.Substring(0, elemFilename.IndexOf(",")) : elemFilename) + ".xml";
				XElement inXml = XElement.Load(srcDir + "\\" + elemFilename);
				MoveSDTToTempoDir(srcDir, dstDir, domainListToImport, elemFilename, inXml);
			}
			catch (FileNotFoundException)
			{
				// When the exact file is missing, files starting with the part before the first
				// underscore are tried instead. Without an underscore, the reference stays
				// unresolved.
				if (elemFilename.IndexOf("_") != -1)
				{
					DirectoryInfo dir_name = new DirectoryInfo(srcDir);
					FileInfo[] sdts = dir_name.GetFiles(elemFilename.Substring(0, elemFilename.IndexOf("_")) + "*");

					if (sdts.Length != 0)
					{
						foreach (var sdt in sdts)
						{
							// The first file whose normalized name equals the lowercased stem is
							// used, e.g. stem Pet_Item matches Pet-Item.xml because that
							// normalizes to pet_item.
							if (elemFilename.Substring(0, elemFilename.IndexOf(".xml")).ToLower().Equals(NormalizeFileName(sdt.Name.Substring(0, sdt.Name.IndexOf(".xml")))))
							{
								XElement inXml = XElement.Load(srcDir + "\\" + sdt.Name);
								MoveSDTToTempoDir(srcDir, dstDir, domainListToImport, sdt.Name, inXml);
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Drops $ and &amp;, replaces every other character that is not an ASCII letter or digit
		/// with an underscore, and lowercases the result; null is returned unchanged.
		/// </summary>
		private static string NormalizeFileName(string name)
		{
			if (name == null)
			{
				return name;
			}

			name = name.Replace("$", string.Empty).Replace("&", string.Empty);
			name = Regex.Replace(name, "[^a-zA-Z0-9]", "_");
			return name.ToLower();
		}

		/// <summary>
		/// Looks only at the first child of the structure root and at that child's first child.
		/// Each element below them whose type attribute equals the constant has its children passed
		/// to VariableInXMLAnalysis. Nested structures are therefore moved, recursively, before
		/// this file, which moves last.
		/// </summary>
		private static void MoveSDTToTempoDir(string srcDir, string dstDir, List<string> domainListToImport, string elemFilename, XElement xelement)
		{
			foreach (var part in xelement.Elements())
			{
				foreach (var partInner in part.Elements())
				{
					foreach (var partInnerInner in partInner.Elements())
					{
						if (partInnerInner.Attribute("type").Value == "f76e9340-bdb9-445d-8f81-cfd4ddd0b0f3")
						{
							foreach (var xProper in partInnerInner.Elements())
							{
								VariableInXMLAnalysis(xProper, srcDir, dstDir, domainListToImport);
							}
						}
					}
					break;
				}
				break;
			}
			//To avoid FileNotFoundException
			File.Move(srcDir + "\\" + elemFilename, dstDir + "\\" + elemFilename);
		}

		/// <summary>
		/// Merges the top-level XML files of codeGenOutput into exportFilePath, then imports it
		/// with no backup, taking only newer objects.
		/// </summary>
		public static bool MainXMLConstructor(string codeGenOutput, string exportFilePath, KBModel Model)
		{
			CreateXMLFile(codeGenOutput, exportFilePath);
			if (File.Exists(exportFilePath))
			{
				ImportOptions options = ImportOptions.NoBackup;
				options.ImportType = ImportType.NewerObjects;

				return ImportFile(exportFilePath, Model, options);
			}
			else
			{
				CommonServices.Output.AddErrorLine("Error trying to read data from file path or url");
			}
			return true;
		}

		/// <summary>
		/// Writes the export envelope, then inside Objects the raw lines of each non-empty .xml
		/// file at the top of directory, so each file must hold object elements that fit there. The
		/// output file is in the xml subfolder, which is not enumerated, so it is never merged into
		/// itself.
		/// </summary>
		private static void CreateXMLFile(string directory, string fileName)
		{
			// StreamWriter cannot create a file in a missing folder, so the subfolder is created
			// first.
			if (!Directory.Exists(directory + "\\xml"))
			{
				Directory.CreateDirectory(directory + "\\xml");
			}
			using (StreamWriter sw = new StreamWriter(fileName))
			{
				sw.AutoFlush = true;
				sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
				sw.WriteLine("<ExportFile>");
				sw.WriteLine("<KMW>");
				sw.WriteLine("<MajorVersion>3</MajorVersion>");
				sw.WriteLine("<MinorVersion>4</MinorVersion>");
				sw.WriteLine("<Build>102445</Build>");
				sw.WriteLine("</KMW>");
				sw.WriteLine("<Objects>");
				foreach (var f in Directory.EnumerateFiles(directory))
				{
					FileInfo file = new FileInfo(f);
					if (file.Length != 0 && f.EndsWith(".xml"))
					{

						string[] textInFile = File.ReadAllLines(f);
						foreach (var lines in textInFile)
						{
							sw.WriteLine(lines);
						}
					}
				}
				sw.WriteLine("</Objects>");
				sw.WriteLine("</ExportFile>");
			}
		}

		/// <summary>
		/// Explores the export file to get its items, actions and identity mappings. It then copies
		/// the explored settings, or fresh defaults when there are none, into options and runs the
		/// prepared import, returning that import's result.
		/// </summary>
		public static bool ImportFile(string sFileURL, KBModel model, ImportOptions options)
		{
			ExploreExportOptions exploreExportOptions = new ExploreExportOptions(options);
			exploreExportOptions.ReusableItems = false;

			IList<IExportItem> items;
			IList<ExportAction> actions;
			IList<Jalnora.Architecture.Common.Services.KMW.IdentityMapItem> identities;
			Jalnora.Architecture.Common.Services.KMW.KMFileInfo fileInfo;
			Jalnora.Architecture.Common.Services.KMW.KMSourceInfo sourceInfo;

			//Only the valid xml files are imported
			Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.ExploreExport(sFileURL, model, exploreExportOptions, out items, out actions, out identities, out fileInfo, out sourceInfo);

			options.Settings = exploreExportOptions.Settings ?? (new Jalnora.Architecture.Common.Services.ExportSettings());

			return Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.PrepareImport(fileInfo, sourceInfo, model, options)
				.Import(items, actions, identities);
		}
	}

	/// <summary>
	/// With EmitDefaultValue false, a field left null is omitted when this contract is serialized.
	/// </summary>
	[DataContract]
	public class GXParams
	{
		[DataMember(EmitDefaultValue = (false))]
		public string GXNAME;
		[DataMember(EmitDefaultValue = (false))]
		public string GXGUID;
		[DataMember(EmitDefaultValue = (false))]
		public string GXTYPE;
		[DataMember(EmitDefaultValue = (false))]
		public string GXHOSTNAME;
		[DataMember(EmitDefaultValue = (false))]
		public string GXHOST;
		[DataMember(EmitDefaultValue = (false))]
		public string GXISMODULE;
		[DataMember(EmitDefaultValue = (false))]
		public string GXMODULENAMEWITHDOT;
		[DataMember(EmitDefaultValue = (false))]
		public string GXMODULEQUALIFIEDNAME;
	}
}
