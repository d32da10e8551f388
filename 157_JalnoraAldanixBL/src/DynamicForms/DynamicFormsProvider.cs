/*
 * Supplies dynamic-form metadata (form headers, and full forms with their elements) through two
 * IDynamicFormsProvider implementations. The first launches a provider program in the knowledge
 * base's workflow environment, picking a .NET, .NET Core or Java launcher by generator type. It
 * gathers the program's standard output and error into a ProgramResult and parses the output as
 * XML. The second posts JSON arguments to a REST service, whose base URL comes from a design-model
 * property, and deserializes the first property of the JSON reply. Both tell clients to cache the
 * values.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Aldanix.BL.Publish;
using System.Xml.Schema;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Encryption;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.DynamicForms;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalnora.Aldanix.BL.DynamicForms
{
	/// <summary>
	/// Default implementation for the dynamic forms flow-enabler.
	/// </summary>
	public class GXflowDynamicFormsProvider : IDynamicFormsProvider
	{
		private Dictionary<DynamicFormHeader, DynamicForm> m_Forms;

		/// <summary>
		/// These are base program names. The launchers prefix them with "a", and on .NET they also
		/// add .exe or .dll.
		/// </summary>
		private const string PGM_GET_FORMS = "pwfidynamicformsprovidergetforms";
		private const string PGM_GET_FORM  = "pwfidynamicformsprovidergetform";

		/// <summary>
		/// Each sample header pairs a GUID, version 1 and a name. The same header object is both
		/// the dictionary key and the form's header.
		/// </summary>
		public GXflowDynamicFormsProvider()
		{
			m_Forms = new Dictionary<DynamicFormHeader, DynamicForm>();
			DynamicFormHeader form1 = new DynamicFormHeader(new Guid("17A07D62-53A7-4151-AB47-D55F3BCD50A5"), 1, "MyForm");
			List<DynamicFormElement> elements1 = new List<DynamicFormElement>(new DynamicFormElement[] {
				new DynamicFormElement(new Guid("8C9E6CA9-5728-4d65-82A7-35A2657D3017"), 1, "Field1", DynamicFormElementType.Report),
				new DynamicFormElement(new Guid("8C9E6CA9-5728-4d65-82A7-35A2657D3018"), 2, "Field2", DynamicFormElementType.Transaction),
				new DynamicFormElement(new Guid("8C9E6CA9-5728-4d65-82A7-35A2657D3019"), 1, "Field3", DynamicFormElementType.WebPanel),
				new DynamicFormElement(new Guid("AC9E6CA9-5728-4d65-82A7-35A2657B3017"), 3, "Field4", DynamicFormElementType.Procedure),
				new DynamicFormElement(new Guid("BC9E6CA9-5728-4d65-82A7-35A2657D301A"), 1, "Field5", DynamicFormElementType.User)});
			m_Forms.Add(form1, new DynamicForm(form1, elements1));

			DynamicFormHeader form2 = new DynamicFormHeader(new Guid("17A07D62-A123-4151-AB47-D55F3BCD50A5"), 1, "Hobbit");
			List<DynamicFormElement> elements2 = new List<DynamicFormElement>(new DynamicFormElement[] {
				new DynamicFormElement(new Guid("8C9E6CA9-AAAA-4d65-82A7-35A2657D3017"), 1, "Field1", DynamicFormElementType.Report),
				new DynamicFormElement(new Guid("8C9E6CA9-AAAA-4d65-82A7-35A2657D3018"), 2, "Field2", DynamicFormElementType.Transaction)});
			m_Forms.Add(form2, new DynamicForm(form2, elements2));
        }

		public bool ClientShouldCacheValues
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The method is an iterator, so the provider program runs only when enumeration starts.
		/// Launch and parse errors surface then, not at the call.
		/// </summary>
		public IEnumerable<DynamicFormHeader> GetForms(KnowledgeBase kb)
		{
			string xmlRes = ExecuteProviderProgram(kb.DesignModel.Environment.TargetModel, PGM_GET_FORMS );
			foreach(DynamicFormHeader header in ParseDyanmicFormHeaders(xmlRes))
			{
				yield return header;
			}
		}

		public DynamicForm GetForm(KnowledgeBase kb, Guid guid, int version)
		{
			// The GUID and version are passed as text command-line arguments, after the program
			// name.
			string xmlRes = ExecuteProviderProgram(kb.DesignModel.Environment.TargetModel, PGM_GET_FORM, guid.ToString(), version.ToString());
			return ParseDyanmicForm(xmlRes);
		}

		/// <summary>
		/// Order matters: a compatible platform descriptor must exist, then the model directory is
		/// updated, then the program is launched. CSharp, SOAPNet and NetCore use the .NET
		/// launcher, while Java and SoapJava use the Java one. Any other type gets a fresh
		/// ProgramResult, which counts as success with empty output. Launch exceptions are wrapped
		/// with the unexpected-error message. A failed result throws with the failure message, a
		/// blank line and the captured output, so callers only receive output on success.
		/// </summary>
		private string ExecuteProviderProgram(KBModel targetModel, string programName, params string[] args)
		{

			PlatformDescriptor descriptor = AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(targetModel);
			if ( descriptor == null )
				throw new GxException("");

			KBModelHelper.UpdateModelDirectory( targetModel );
			GxGenerator wfEnv = KBModelHelper.GetWorkflowEnvironment(targetModel);

			ProgramResult result;

			try
			{
				switch (KBModelHelper.GetWorkflowEnvironmentType(targetModel))
				{
					case GeneratorType.CSharp:
					case GeneratorType.SOAPNet:
						result =  ExecuteProviderProgramNet(descriptor, wfEnv, programName, args);
						break;
					case GeneratorType.Java:
					case GeneratorType.SoapJava:
						result = ExecuteProviderProgramJava(descriptor, wfEnv, programName, args);
						break;
					case GeneratorType.NetCore:
						result =  ExecuteProviderProgramNet(descriptor, wfEnv, programName, args);
						break;
					default:
						result = new ProgramResult();
						break;
				}
			}
			catch (Exception ex)
			{
				throw new GxException(Messages.UnexpectedErrorRetrievingDynamicFormsMetatada, ex);
			}
			
			if(result.Success == false)
				throw new GxException(Messages.FailedToRetrieveDynamicFormsMetadata + Environment.NewLine + Environment.NewLine + result.Output);
			
			return result.Output;
		}

		/// <summary>
		/// Handlers are attached before launching so every output and error line is captured.
		/// NetCore runs a&lt;program&gt;.dll and other .NET types run a&lt;program&gt;.exe.
		/// Example: pwfidynamicformsprovidergetforms on NetCore runs
		/// apwfidynamicformsprovidergetforms.dll.
		/// </summary>
		private ProgramResult ExecuteProviderProgramNet(PlatformDescriptor descriptor, GxGenerator wfEnv, string programName, params string[] args)
		{
			GxDataStore dataStore = KBModelHelper.GetWorkflowDataStore(wfEnv.Model);
			DBConnectionConfig connConfig = KBModelHelper.GetConnectionConfig( wfEnv, dataStore );
			ProgramResult result = new ProgramResult();
			
			ExecHelper exec = new ExecHelper();
			exec.StandardOutput += new OutputHandler(result.SandardOutputHandler); 
			exec.StandardError += new OutputHandler(result.ErrorOutputHandler);

			if (KBModelHelper.GetWorkflowEnvironmentType(wfEnv.Model) == GeneratorType.NetCore)
			{
				// result.Success is read after the launcher returns, so an error line marks the
				// run failed even when the launcher itself reports true.
				result.Success = exec.ExecuteWFNetCoreUtilityProc(descriptor.PlatformDirectory, KBModelHelper.GetWorkflowTempFullPath(wfEnv), new DBConnectionConfig[] { connConfig }, true, string.Format("a{0}.dll", programName), args) && result.Success;
			}
			else
			result.Success = exec.ExecuteWFNetUtilityProc(descriptor.PlatformDirectory, KBModelHelper.GetWorkflowTempFullPath(wfEnv), new DBConnectionConfig[] { connConfig }, true, string.Format( "a{0}.exe", programName ), args ) && result.Success;

			return result;
        }

		private ProgramResult ExecuteProviderProgramJava(PlatformDescriptor descriptor, GxGenerator wfEnv, string programName, string[] args)
		{
			GxDataStore dataStore = KBModelHelper.GetWorkflowDataStore( wfEnv.Model );
			DBConnectionConfig connConfig = KBModelHelper.GetConnectionConfig( wfEnv, dataStore );
			ProgramResult result = new ProgramResult();

			ExecHelper exec = new ExecHelper();
			exec.StandardOutput += new OutputHandler(result.SandardOutputHandler); 
			exec.StandardError += new OutputHandler(result.ErrorOutputHandler);

			// A missing SystemClasspath property becomes an empty string in the call below.
			ReadonlyClassPathType sysClassPath = wfEnv.Properties.GetPropertyValue<ReadonlyClassPathType>( "SystemClasspath" );
			string jdkPath = null;
			// The environment's InterpreterPath location is used as the JDK when set; otherwise
			// JdkInfoHelper supplies the path.
			FileType interpreterPath = wfEnv.Properties.GetPropertyValue<FileType>( "InterpreterPath" );
			if( interpreterPath != null )
			{
				jdkPath = interpreterPath.Location;  
			}
			if( jdkPath == null )
			{
				jdkPath = JdkInfoHelper.GetJdkInterpreterPath();
			}
			// Java gets only the "a" prefix with no extension. Combining with result.Success keeps
			// any failure set by error lines, as on .NET.
			result.Success = exec.ExecuteWFJavaUtilityProc(jdkPath,
															descriptor.PlatformDirectory, 
															KBModelHelper.GetFullBinPath( wfEnv ),
															KBModelHelper.GetWorkflowTempFullPath(wfEnv),													
															( sysClassPath != null ) ? sysClassPath.ToString() : string.Empty,
															new DBConnectionConfig[] { connConfig }, 
															true, 
															"a" + programName, args) && result.Success;
			return result;
		}

		/// <summary>
		/// Collects every DynamicFormHeader element at any depth, each parsed through its own
		/// subtree reader. Any parse error is rethrown with the failed-to-retrieve message. Output
		/// without headers yields an empty list.
		/// </summary>
		private IEnumerable<DynamicFormHeader> ParseDyanmicFormHeaders(string xml)
		{
			List<DynamicFormHeader> forms = new List<DynamicFormHeader>();
			try
			{
				using (XmlTextReader reader = new XmlTextReader(new StringReader(xml)))
				{
					// With no resolver, the reader does not fetch external entities or DTDs that
					// the text refers to.
					reader.XmlResolver = null;
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "DynamicFormHeader")
						{
							forms.Add(ParseDynamicFormHeader(reader.ReadSubtree()));
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new GxException(Messages.FailedToRetrieveDynamicFormsMetadata ,ex);
			}
			return forms;
		}

		/// <summary>
		/// Picks GUID, Name and Version out of the subtree and ignores other elements. A bad GUID
		/// or non-integer Version makes XmlConvert throw, which the calling parser wraps.
		/// </summary>
		private DynamicFormHeader ParseDynamicFormHeader(XmlReader reader)
		{
			DynamicFormHeader header = new DynamicFormHeader();
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "GUID")
				{
					header.Guid = XmlConvert.ToGuid(reader.ReadInnerXml());
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Name")
				{
					header.Name = reader.ReadInnerXml();
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Version")
				{
					header.Version = XmlConvert.ToInt32(reader.ReadInnerXml());
				}
			}
			return header;
		}

		/// <summary>
		/// The header comes from a DynamicFormHeader element; if several appear, the last one wins.
		/// Each DynamicFormElement is added in document order. With no header element, Header is
		/// not assigned here.
		/// </summary>
		private DynamicForm ParseDyanmicForm(string xml)
		{
			DynamicForm form = new DynamicForm();
			List<DynamicFormElement> elements = new List<DynamicFormElement>();
			try
			{
				using (XmlTextReader reader = new XmlTextReader(new StringReader(xml)))
				{
					reader.XmlResolver = null;
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "DynamicFormHeader")
						{
							form.Header = ParseDynamicFormHeader(reader.ReadSubtree());
						}
						else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "DynamicFormElement")
						{
							elements.Add(ParseDynamicFormElement(reader.ReadSubtree()));
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new GxException(Messages.FailedToRetrieveDynamicFormsMetadata ,ex);
			}
			form.Elements = elements;
			return form;
		}

		/// <summary>
		/// Like the header parser, with Type and Length added. Type is matched case-insensitively
		/// against DynamicFormElementType names, so "webpanel" gives WebPanel. An unknown name
		/// makes Enum.Parse throw.
		/// </summary>
		private DynamicFormElement ParseDynamicFormElement(XmlReader reader)
		{
			DynamicFormElement element = new DynamicFormElement();
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "GUID")
				{
					element.Guid = XmlConvert.ToGuid(reader.ReadInnerXml());
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Name")
				{
					element.Name = reader.ReadInnerXml();
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Version")
				{
					element.Version = XmlConvert.ToInt32(reader.ReadInnerXml());
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Type")
				{
					element.Type = (DynamicFormElementType)Enum.Parse(typeof(DynamicFormElementType), reader.ReadInnerXml(), true);
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Length")
				{
					element.Length = XmlConvert.ToInt32(reader.ReadInnerXml());
				}
			}
			return element;
		}

		#region Program Output
		/// <summary>
		/// Success starts true and any standard-error line sets it false. Both streams append to
		/// the same Output text, in the order the handlers are called.
		/// </summary>
		public class ProgramResult
		{
			private bool m_Sucesss = true;
			private StringBuilder m_OutputSB = new StringBuilder();

			public string Output
			{
				get { return m_OutputSB.ToString(); }
			}
			
			public bool Success
			{
				get {return m_Sucesss;}
				set {m_Sucesss = value;}
			}
			
			public void SandardOutputHandler(object sender, DataEventArgs data)
			{
				m_OutputSB.AppendLine(data.Data);
			}

			public void ErrorOutputHandler( object sender, DataEventArgs data)
			{
				m_Sucesss = false;

				m_OutputSB.AppendLine(data.Data);
			}
		}
		#endregion
	}

	/// <summary>
	/// Implementation for the dynamic forms flow-enabler.
	/// Retrieves form elements from a RESTful formdata service.
	/// </summary>
	public class RestDynamicFormsProvider : IDynamicFormsProvider
	{
		public bool ClientShouldCacheValues => true;

		public IEnumerable<DynamicFormHeader> GetForms(KnowledgeBase kb)
		{
			// An empty dictionary serializes to {}, so the header call sends no arguments.
			return InvokeRestMethod<List<DynamicFormHeader>>(kb, "GetFormHeadersRest", new Dictionary<string, object>());
		}

		public DynamicForm GetForm(KnowledgeBase kb, Guid guid, int version)
		{
			// JsonConvert writes this as an object with guid and version properties, the Guid as
			// its hyphenated string.
			var args = new Dictionary<string, object> { { "guid", guid }, { "version", version } };
			return InvokeRestMethod<DynamicForm>(kb, "GetFormRest", args);
		}

		private static string GetProviderUrl(KnowledgeBase kb)
		{
			// A null or empty PWFDynFormsProviderUrl throws before any request is made. The method
			// name is appended after a slash.
			string providerUrl =((PropertiesObject)kb.DesignModel).GetPropertyValue<string>("PWFDynFormsProviderUrl");
			if(string.IsNullOrEmpty(providerUrl))
				throw new GxException("Dynamic forms provider base URL not set");

			return providerUrl;
		}

		/// <summary>
		/// Posts the JSON arguments to &lt;base URL&gt;/&lt;methodName&gt;, encoding request and
		/// reply with Encoding.Default. The reply must be a JSON object, or JObject.Parse throws.
		/// Only its first property's value is deserialized as T, so {"d": [...]} yields the list
		/// inside. A reply object with no properties returns default(T).
		/// </summary>
		private static T InvokeRestMethod<T>(KnowledgeBase kb, string methodName, IDictionary<string, object> args)
		{
			string argsJson = JsonConvert.SerializeObject(args);
			using (var client = new WebClient())
			{
				client.Headers.Add("Content-Type", "application/json");
				byte[] response = client.UploadData( GetProviderUrl(kb) + "/" + methodName, "POST", Encoding.Default.GetBytes(argsJson));
				JObject responseJson = JObject.Parse(Encoding.Default.GetString(response));
				foreach(var prop in responseJson.Properties())
				{
					return JsonConvert.DeserializeObject<T>(prop.Value.ToString());
				}
			}

			return default(T);
		}
	}
}
