/*
 * MSBuild task that imports an external object from URL into the design model under Name, as WSDL
 * or as an assembly depending on Type. It loads the matching inspector DLL from the inspectors
 * folder under the startup path and calls its InspectBatch method through reflection.
 */
using Jalnora.Architecture.Common;
namespace Elderen.MsBuild.Tasks
{
	using System;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.MsBuild.Common;
	using Resources;
	using Microsoft.Build.Framework;
	using Jalnora.Common.Helpers.IO;
	using System.Reflection;

	public class ImportExternalObject : JalnoraTask
	{
		private string _name = null;
		private string _externalType = null;
		private string _url = null;

		public override bool Execute()
		{
			// Validation messages below do not change result; only an exception sets it to false.
			bool result = true;
			// Without a KB nothing runs and the task returns true.
			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Import External Object", Messages.ImportExternalObject);

					// Checks run in the order name, URL, type; Type is upper-cased before
					// comparing, so "wsdl" matches "WSDL".
					if (string.IsNullOrEmpty(_name))
						CommonServices.Output.AddErrorLine("External Object name not specified");
					else if (string.IsNullOrEmpty(_url))
						CommonServices.Output.AddErrorLine("External Object url not specified");
					else if ((_externalType.ToUpper() != "WSDL") && (_externalType.ToUpper() != "C#ASSEMLBY"))
						CommonServices.Output.AddErrorLine("Wrong External Object Type");
					else
					{
						if (_externalType.ToUpper() == "WSDL")
						{
							CommonServices.Output.AddText("Import WSDL:" + _url + " as " + _name);

							Assembly a = Assembly.LoadFrom(PathHelper.StartupPath + "\\inspectors\\WSDLInspector.dll");
							var o = a.CreateInstance("Jalnora.GeneXus.Inspectors.WSDLInspector");
							// The argument array must match InspectBatch's parameters, or Invoke
							// throws and the catch below logs it.
							o.GetType().GetMethod("InspectBatch").Invoke(o, new object[] { _url, KB.DesignModel, _name, _name + " (batch import)" });
						}
						else if (_externalType.ToUpper() == "C#ASSEMLBY")
						{
							CommonServices.Output.AddText("Import assembly:" + _url);
							Assembly a = Assembly.LoadFrom(PathHelper.StartupPath + "\\inspectors\\DotNetAssemblyInspector.dll");
							var o = a.CreateInstance("Jalnora.GeneXus.Inspectors.DotNetAssemblyInspector");
							o.GetType().GetMethod("InspectBatch").Invoke(o, new object[] { _url, KB.DesignModel, _name, _name + " (batch import)" });
						}
					}
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					result = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Import External Object", Messages.ImportExternalObject, result);
					OutputUnsubscribe();
				}
			}
			return result;
		}

		/// <summary>
		/// Plain accessors over the fields that Execute reads.
		/// </summary>
		public string URL
		{
			get { return _url; }
			set { _url = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Type
		{
			get { return _externalType; }
			set { _externalType = value; }
		}
	}
}
