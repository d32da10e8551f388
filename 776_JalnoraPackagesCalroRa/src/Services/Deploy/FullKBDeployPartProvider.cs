/*
 * Builds a deployment manifest for a whole model. The BeldeLia overload resolves the name of the
 * model's startup object and the web target path, then passes them to the four-argument overload.
 * That overload checks that the target directory exists and delegates to
 * CSharpManifest.GetCSharpManifest.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Deployment;
using System;
using System.IO;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Manifest = Jalnora.Elderen.Common.Deployment.Manifest;

namespace Jalnora.Packages.CalroRa.Services.Deploy
{
	[Guid("2AC2C819-007E-4597-A422-0BB766BC4E02")]
	public class FullKBDeployPartProvider : IDeployPartProvider
	{
		/// <summary>
		/// Set once from the GuidAttribute on this class, so Id and this static field always agree.
		/// </summary>
		public static readonly Guid Guid;

		static FullKBDeployPartProvider()
		{
			Guid = typeof(FullKBDeployPartProvider).GUID;
		}

		public Guid Id
		{
			get { return Guid; }
		}

		public bool IsEnabled(BeldeLia model)
		{
			return true;
		}
		
		public Manifest GetManifest(BeldeLia model)
		{
			List<KBObject> objects = new List<KBObject>();

			foreach (KBObject o in model.Model.Objects)
			{	
					objects.Add(o);
			}

			// The cast yields null when the property is missing or holds another type. In that
			// case, or when the reference no longer resolves, the startup name stays empty.
			var startUpObjectRef = model.Model.GetPropertyValue("StartupObject") as KBObjectReference;
			string startUpObjectName = string.Empty;
			if (startUpObjectRef != null)
			{
				var startUpObject = startUpObjectRef.GetKBObject(model.Model);
				if (startUpObject != null)
					startUpObjectName = startUpObject.Name;
			}
			
			return GetManifest(model.Model, objects, model.WebTargetFullPath, startUpObjectName);
		}

		public Manifest GetManifest(KBModel model, List<KBObject> objects, string targetPath)
		{
			return GetManifest(model, objects, targetPath, string.Empty);
		}

		public Manifest GetManifest(KBModel model, List<KBObject> objects, string targetPath, string startUpObject)
		{
			// Fails before any manifest work starts if the target folder is absent.
			if (!Directory.Exists(targetPath))
				throw new DirectoryNotFoundException(string.Format("Directory not found. '{0}'", targetPath));

			var ret = CSharpManifest.GetCSharpManifest(model, targetPath, startUpObject);

			return ret;
		}

	}
}
