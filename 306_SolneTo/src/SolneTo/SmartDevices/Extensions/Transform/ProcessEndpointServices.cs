/*
 * Adds an upload service to the component for each endpoint that can receive files from an image,
 * file, audio or video cell. The root node must be visited first: it stores the component and
 * collects the distinct call statements found anywhere in it, which later cell visits search.
 * Endpoints come from data entries exposing the cell's attribute, and from calls that pass that
 * attribute or any binary, image, audio or video parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessEndpointServices : MetadataVisitor
	{
		ComponentDefinition component = null;
		List<CallStatement> callStatements;

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
		    oOut = o;
			bool ret = false;
			if (path == "/")
			{
				component = o as ComponentDefinition;
				var visitor = new CollectCallStatements();
				visitor.Apply(component);
				callStatements = visitor.GetCallStatements().ToList<CallStatement>();
			}
			else if (o is CellDefinition)
			{ 
				if ((o as CellDefinition).ControlType == "Image" ||
					(o as CellDefinition).ControlType == "SDFileControl" ||
					(o as CellDefinition).ControlType == "Audio" ||
					(o as CellDefinition).ControlType == "VideoControl")
				{
					IUploadCell cell = o as IUploadCell;
					// Normalized before matching, so every comparison below uses the normalized
					// name.
					cell.Attribute = MetadataVariablesManager.NormalizeName(cell.Attribute);
					foreach (string endpoint in getUploadBindings(cell))
					{
						addUploadService(TypesManager.TypeToObjectName(endpoint), TypesManager.TypeToRoute(endpoint));
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Yields endpoints lazily and may repeat them, since addUploadService drops repeats.
		/// Attribute matches against data are exact, while matches against call parameter values
		/// ignore case. Calls with a media-typed parameter are yielded for every upload cell.
		/// </summary>
		private IEnumerable<string> getUploadBindings(IUploadCell cell)
		{
			foreach (DataDefinition dp in component.Data)
			{
				if (dp.Bc != null)
				{
					foreach (WWattribute att in dp.Attribute)
					{
						if (att.Name == cell.Attribute)
						{
							yield return dp.Bc != null ? dp.Bc : dp.DataProvider;
						}
					}
				}
			}
			foreach (var callSt in callStatements)
			{
				foreach (CallParameter param in callSt.InputParameters.Parameter)
				{
					if (!string.IsNullOrEmpty(param.Value) && (param.Value.ToLower() == cell.Attribute.ToLower()))
						yield return callSt.Call;

				}
			}

			foreach (var callSt in callStatements)
			{
				foreach (CallParameter param in callSt.InputParameters.Parameter)
				{
					if (param.Expression.ExprDataType != null)
					{
						var type = Jalnora.Generators.GeneratorType.FromType(param.Expression.ExprDataType);
						if (type.Type == "Binary" ||
								type.Type == "Image" ||
								type.Type == "Audio" ||
								type.Type == "Video")
							yield return callSt.Call;
					}
				}
			}
		}

		/// <summary>
		/// Adds a service only when no upload_service already targets the same route, so several
		/// cells or repeated endpoints produce one service.
		/// </summary>
		void addUploadService(string serviceName, string endpoint)
		{
			if (!(component.EndpointServices.Find(a => a.ServiceType == "upload_service" && (a as UploadService).Object == endpoint) is UploadService))
			{
				UploadService uploadService = new UploadService()
				{
					ServiceName = serviceName,
					Object = endpoint
				};
				component.EndpointServices.Add(uploadService);
			}
		}

	}

	/// <summary>
	/// Keeps one call statement for each distinct Call value, the first one found.
	/// </summary>
	public class CollectCallStatements : MetadataVisitor
	{
		List<CallStatement> callStatements = new List<CallStatement>();
		public CollectCallStatements()
		{
			RegisterRules("*");
		}

		public IEnumerable<CallStatement> GetCallStatements()
		{
			return callStatements;
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			if (o is CallStatement)
			{
				CallStatement newCallSt = o as CallStatement;
				if (callStatements.Find(s => s.Call == newCallSt.Call) == null)
				{
					callStatements.Add(o as CallStatement);
				}
			}
			return false;
		}
	}
}
