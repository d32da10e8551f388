/*
 * Imports a SOAP web service description into a knowledge-base model as one external object plus
 * the schema-derived objects its types need. The dialog path (Inspect) and the URL path
 * (InspectBatch) each get an IExternalWebService proxy and pass it to ImportExternalObject. That
 * method builds names for the related types, loads the schema objects and then
 * LoadWebServiceClass, all filling one shared list that is handed to
 * ExternalObjectImporter.Import. LoadWebServiceClass creates the external object, adds one method
 * per service operation and one parameter per operation parameter. ConvertFrom90 reuses it with a
 * GX90Import result and no name map.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Common.Properties;
using Jalnora.EldeRen.Inspectors.Common;

namespace Jalnora.EldeRen.Inspectors
{
	public class WSDLInspector : Elderen.Common.Services.IExternalObjectInspector, IExternalObjectConverter
	{
		/// <summary>
		/// Stored as ExoImporterVersion on every external object this class creates.
		/// </summary>
		private const string version = "GX WSDL Tool version 2.0";
		/// <summary>
		/// Cache for the Bitmap property, built from Icon on first use.
		/// </summary>
		Bitmap m_Bitmap;

		#region IExternalObjectInspector implementation

		public string Name
		{
			get { return Messages.WSDLImport; }
		}

		public string Description
		{
			get { return "WSDL import wizard"; }
		}

		public Icon Icon
		{
			get { return Images.ExternalObject; }
		}

		public Bitmap Bitmap
		{
			get
			{
				// Converts only once; if Icon is null the field stays null and the check repeats
				// on every get.
				if (m_Bitmap == null && Icon != null)
				{
					m_Bitmap = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Icon);
				}
				return m_Bitmap;
			}
		}

		public Jalnora.Elderen.Common.Properties.EXO.Type_Enum Type
		{
			get
			{
				return EXO.Type_Enum.SOAP;
			}
		}

		public KBObject ConvertFrom90(KBModel model, string xmlName)
		{
			// Requires the file named by xmlName to be loaded before LoadWebServiceClass reads the
			// importer's operations and types.
			GX90Import importer = new GX90Import();
			importer.Import(xmlName);

			List<KBObject> list = new List<KBObject>();
			// The importer's GXName serves as both name and description, and the name map is null.
			LoadWebServiceClass(model, importer.GXName, importer.GXName, model.RootModule, importer, null, list);
			// The list is new and LoadWebServiceClass adds the external object before anything
			// else, so index 0 is that object.
			return list[0];
		}

		public Task<(bool, IEnumerable<KBObject>)> Inspect(KBModel model, string name, string description, IKBObjectParent parent)
		{
			IEnumerable<KBObject> externalObjects;
			// The dialog and import run synchronously here, before any task exists; the task only
			// wraps the result already computed.
			var success = Inspect(model, name, description, parent, out externalObjects);
			return new Task<(bool, IEnumerable<KBObject>)>(() => { return (success, externalObjects); });
		}

		private bool Inspect(KBModel model, string name, string description, IKBObjectParent parent, out IEnumerable<KBObject> externalObjects)
		{
			// The dialog receives the model's web target path; the using block disposes it on
			// every return path.
			using (WSDLInspectorDialog dlg = new WSDLInspectorDialog(model.GetAs<BeldeLia>().WebTargetFullPath))
			{
				// On cancel nothing is imported and no objects are reported.
				if (dlg.ShowDialog() != DialogResult.OK)
				{
					externalObjects = null;
					return false;
				}
				// Prepare target folder
				var folder = Common.ExternalObjectImporter.GetFolder(dlg.GetFolderName().Trim(), model, parent);

				// Prefix, name, description and proxy all come from the dialog; the folder comes
				// from the trimmed folder name, resolved against the model and parent.
				ImportExternalObject(model, dlg.GetRelatedObjectsPrefix(), dlg.GetExternalObjectName(), dlg.GetExternalObjectDescription(), folder, dlg.GetServiceProxy());
				externalObjects = null;
				return false;
			}
		}

		public void InspectBatch(string url, KBModel model, string name, string description)
		{
			// No path is given and the dialog is never shown; it is used only to load the URL and
			// expose the resulting proxy.
			using (WSDLInspectorDialog dlg = new WSDLInspectorDialog(null))
			{
				dlg.LoadWebService(url);
				// Batch mode uses an empty prefix and places everything under the root module.
				ImportExternalObject(model, "", name, description, model.RootModule, dlg.GetServiceProxy());
			}
		}

		private void ImportExternalObject(KBModel model, string prefix, string name, string description, IKBObjectParent parent, IExternalWebService sp)
		{
			List<KBObject> objectList = new List<KBObject>();
			// The names must exist before LoadSchema and SetEXOType, which look types up by
			// qualified name; schema objects therefore precede the external object in objectList.
			Dictionary<XmlQualifiedName, GxObjectName> gxNames = KBObjectBuilder.BuildGxNames(prefix, sp.GetRelatedTypes());
			KBObjectBuilder.LoadSchema(model, parent, sp.GetRelatedTypes(), gxNames, objectList);
			LoadWebServiceClass(model, name, description, parent, sp, gxNames, objectList);

			Common.ExternalObjectImporter.Import(model, name, objectList);
		}

		private void LoadWebServiceClass(KBModel model, string name, string description, IKBObject parent, IExternalWebService cls, Dictionary<XmlQualifiedName, GxObjectName> gxNames, List<KBObject> kbObjects)
		{
			// Used below to recognise types that are wrapper elements around a collection.
			List<IGxXmlType> types = cls.GetRelatedTypes();

			//
			//	Create the external object
			//

			ExternalObject EXO = new ExternalObject(model);
			EXO.Name = name;
			EXO.Description = description;
			EXO.SetPropertyValue("ExoType", 2);
			EXO.SetPropertyValue("ExoImporterVersion", version);
			EXO.SetPropertyValue("AssemblyName", cls.URL);
			EXO.SetPropertyValue("ExoName", cls.Name);
			EXO.SetPropertyValue("ExoSourceURI", cls.URL);

			// Added to the shared list before its methods are filled in, so later SetEXOType calls
			// see it in kbObjects.
			kbObjects.Add(EXO);
			EXO.Parent = parent.Object;

			//
			// External object part
			//
			EXOStructurePart structPart = EXO.EXOStructure;
			structPart.Name = cls.Name;

			foreach (IExternalOperation method in cls.Operations)
			{
				//
				// Create EXO method
				//
				ExternalObjectMethod exoMethod = new ExternalObjectMethod(structPart);
				exoMethod.Name = method.Name;

				IExternalMethod m = method.GetMethod();
				
				// Return value
				IExternalMethodParameter retParm = m.ReturnValue;
				if (retParm != null)
				{
					// See if its a collection
					IExternalElement element = KBObjectBuilder.GetCollectionElement(new XmlQualifiedName(retParm.GxType.Name, retParm.GxType.Namespace), types);
					// A return type that resolves to a wrapper element is typed by the wrapped
					// element's type and flagged wrapped. Otherwise the declared type is used, and
					// a repeated element is flagged as a sequence.
					if (element != null)
					{
						KBObjectBuilder.SetEXOType(exoMethod, element.GxType, gxNames, kbObjects);
						exoMethod.SetPropertyValue("ExoItemIsCollection", true);
						exoMethod.SetPropertyValue("ExoItemWRAPPEDCOLLECTION", @"idXmlCollectionWrapped");
						exoMethod.SetPropertyValue("ExoItemCollectionItemName", element.QualifiedName.Name);
					}
					else
					{
						KBObjectBuilder.SetEXOType(exoMethod, retParm.GxType, gxNames, kbObjects);
						if (retParm.IsCollection)
						{
							exoMethod.SetPropertyValue("ExoItemIsCollection", true);
							exoMethod.SetPropertyValue("ExoItemWRAPPEDCOLLECTION", @"idXmlCollectionSequence");
							exoMethod.SetPropertyValue("ExoItemCollectionItemName", retParm.QualifiedName.Name);
						}
					}
					exoMethod.SetPropertyValue("ExoItemExtType", retParm.GxType.PlatformType);
					exoMethod.SetPropertyValue("ExoMethodReturnParmName", retParm.QualifiedName.Name);
					exoMethod.SetPropertyValue("ExoMethodReturnParmNamespace", retParm.QualifiedName.Namespace);
				}
				else
				{
					// With no return value only the item type is cleared; the return-name
					// properties are left unset.
					exoMethod.SetPropertyValue("ExoItemType", null);
				}

				exoMethod.SetPropertyValue("ExoName", m.XmlName);
				exoMethod.SetPropertyValue("ExoMethodResponseElementName", m.XmlNameResponse);
				// Case-insensitive: "RPC" or "rpc" gives RPC, and any other style, including
				// empty, gives document.
				if (method.Style.ToLower() == "rpc")
				{
					exoMethod.SetPropertyValue("ExoMethodStyle", @"idRPC");
				}
				else
				{
					exoMethod.SetPropertyValue("ExoMethodStyle", @"idDocument");
				}

				// Likewise "Encoded" in any case gives encoded and everything else gives literal.
				if (method.InputUse.ToLower() == "encoded")
				{
					exoMethod.SetPropertyValue("ExoMethodInputUse", @"idEncoded");
				}
				else
				{
					exoMethod.SetPropertyValue("ExoMethodInputUse", @"idLiteral");
				}

				exoMethod.SetPropertyValue("ExoMethodAddress", method.Address);
				exoMethod.SetPropertyValue("ExoMethodAction", method.Action);
				exoMethod.SetPropertyValue("ExoMethodRequestNamespace", method.RequestNamespace);
				exoMethod.SetPropertyValue("ExoMethodResponseNamespace", method.ResponseNamespace);
				// The protocol is written only for SOAP 1.2; otherwise the property keeps its
				// default.
				if (method.Protocols.Contains("SOAP12"))
				{
					exoMethod.SetPropertyValue("ExoMethodProtocol", @"idSoap12");
				}
				exoMethod.SetPropertyValue("ExoMethodPortTypeName", method.PortTypeName);
				exoMethod.SetPropertyValue("ExoMethodPortTypeNamespace", method.PortTypeNamespace);
				structPart.ExternalMethods.Add(exoMethod);

				//
				// Method parameters
				//
				foreach (IExternalMethodParameter parm in m.Parameters)
				{
					// The sanitized name becomes the parameter's GX name, while the raw XML name
					// and namespace are kept in ExoName and ExoNamespace for serialization.
					string gxparm = KBObjectBuilder.ToValidGxName(parm.QualifiedName.Name);

					ExternalObjectParameter exoParameter = new ExternalObjectParameter(exoMethod);
					exoParameter.Name = gxparm;

					exoParameter.SetPropertyValue("ExoName", parm.QualifiedName.Name);
					exoParameter.SetPropertyValue("ExoNamespace", parm.QualifiedName.Namespace);

					IExternalElement element = KBObjectBuilder.GetCollectionElement(new XmlQualifiedName(parm.GxType.Name, parm.GxType.Namespace), types);
					if (element != null)
					{
						KBObjectBuilder.SetEXOType(exoParameter, element.GxType, gxNames, kbObjects);
						exoParameter.SetPropertyValue("ExoItemIsCollection", true);
						exoParameter.SetPropertyValue("ExoItemWRAPPEDCOLLECTION", @"idXmlCollectionWrapped");
						exoParameter.SetPropertyValue("ExoItemCollectionItemName", element.QualifiedName.Name);
					}
					else
					{
						KBObjectBuilder.SetEXOType(exoParameter, parm.GxType, gxNames, kbObjects);
						if (parm.IsCollection)
						{
							exoParameter.SetPropertyValue("ExoItemIsCollection", true);
							exoParameter.SetPropertyValue("ExoItemWRAPPEDCOLLECTION", @"idXmlCollectionSequence");
							// For sequence parameters the item name is the sanitized name, whereas
							// the return value uses the raw XML name.
							exoParameter.SetPropertyValue("ExoItemCollectionItemName", gxparm);
						}
					}
					exoParameter.SetPropertyValue("ExoItemExtType", parm.GxType.PlatformType);

					SetParmInOut(exoParameter, parm.InOut);

					// Add to method
					exoMethod.AddParameter(exoParameter);
				}
			}
		}

		private static void SetParmInOut(ExternalObjectParameter exoParameter, string inout)
		{
			string res = null;
			// Case-sensitive substring tests, so "inout" gives IndexOf("out") 2 and IndexOf("in")
			// 0, yielding inout. "out" alone contains no "in" and yields out. An unmatched value
			// such as "In" leaves the property unset.
			if (inout.IndexOf("out") != -1 && inout.IndexOf("in") != -1)
			{	
				res = "inout";
			}
			else if (inout.IndexOf("in") != -1)
			{
				res = "in";
			}
			else if (inout.IndexOf("out") != -1)
			{
				res = "out";
			}
			if (res != null)
				exoParameter.SetPropertyValue("ExoParamAccessType", res);
		}


		#endregion
	}
}
