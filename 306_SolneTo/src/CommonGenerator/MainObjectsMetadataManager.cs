/*
 * Turns the knowledge base objects selected for the main object into KBModelObject entries on the
 * metadata: business components first, then work-with objects and panels, then dashboards. A
 * work-with object, either a multiple object or a main object that exposes one, expands into one
 * panel per contained object, with parameters read from the first signature. Any other panel gets
 * a single "Level_Detail" entry. Ids, routes and file names come from MetadataManagerHelpers and
 * TypesManager. SetupMainObject and SetupMasterPanel search the finished Panels list, so they must
 * run after LoadMainObjects.
 */
using Jalnora.Architecture.Interfaces;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonGenerator
{
	public class MainObjectsMetadataManager
	{
		public static void LoadMainObjects(IMainObjectMetadata md, IMainData main, ISmartDevicesData sdata, string masterPanelName, ref IMetadataKBObject mainKBObject)
		{
			// Business components go only to BusinessComponents and get no routing path. Name is
			// the module-qualified id; for example, module path "Sales\" with name "Customer"
			// gives "Sales.Customer".
			foreach (IMetadataKBObject o in sdata.GetMainObjects(main, "bc"))
			{
				KBModelObject mo = new KBModelObject()
				{
					Name = MetadataManagerHelpers.GetId(o),
					Id = MetadataManagerHelpers.GetId(o).FullName()
				};
				mo.FullName = TypesManager.TypeToObjectName(mo.Id);
				mo.FileName = TypesManager.OnlyName(o.Name);
				mo.ProjectPath = MetadataManagerHelpers.GetPanelProjectPath(o);
				mo.Type = o.TypeName;
				mo.IsMasterPanel = false;
				md.BusinessComponents.Add(mo);
			}

			foreach (IMetadataKBObject o in sdata.Select(main, "sdww sdpanel"))
			{
				bool isMainWwsd = false;
				bool isMasterPanel = false;

				IMetadataMultipleKBObject wwsd = null;
				// A multiple object is used directly. Otherwise, main data that exposes a WWSD
				// object expands through that object and is flagged as the main work-with.
				if (o is IMetadataMultipleKBObject)
				{
					wwsd = o as IMetadataMultipleKBObject;
				}
				else if (o is IMainData && (o as IMainData).GetWWSDObject() != null)
				{
					wwsd = (o as IMainData).GetWWSDObject();
					isMainWwsd = true;
				}

				if (!string.IsNullOrEmpty(masterPanelName) &&
					o.QualifiedNameString == masterPanelName)
				{
					isMasterPanel = true;
				}

				if (wwsd != null)
				{
					foreach (IMetadataKBObject obj in wwsd.Objects)
					{
						KBModelObject mo = new KBModelObject()
						{
							Name = MetadataManagerHelpers.GetId(o),
							Id = MetadataManagerHelpers.GetId(o).FullName(wwsd.GetIdentifier(obj))
						};
						//Add The Panel Type (e.g WWAlternative)
						if (md.Panels.Find(p => p.Id == mo.Id) == null)
						{
							mo.FullName = TypesManager.TypeToObjectName(mo.Id);
							mo.RoutingPath = TypesManager.TypeToRoute(MetadataManagerHelpers.GetId(o)).CallToName(wwsd.GetIdentifier(obj));
							mo.RelativeRoutingPath = MetadataManagerHelpers.GetRelativeRoutingPath(mo.RoutingPath);
							mo.FileName = TypesManager.OnlyName(o.Name).FullName(wwsd.GetIdentifier(obj));
							mo.ProjectPath = MetadataManagerHelpers.GetPanelProjectPath(o);
							mo.Type = o.TypeName;
							mo.IsMasterPanel = o.TypeName == "MasterPanel";
							// For example, "Level_Detail" splits into two parts and starts as
							// testable; an identifier with three or more parts starts as not
							// testable.
							var component = wwsd.GetIdentifier(obj).Split('_');
							mo.IsTestable = component.Length < 3;
							try
							{
								// Returns null on failure, which leaves the part-count testability
								// unchanged.
								var signatures = GetSignatures(wwsd, component);
								if (signatures != null)
								{
									foreach (ISignature s in signatures)
									{
										foreach (IParameter tp in s.GetParameters())
										{
											KBModelObjectParameter modelParm = new KBModelObjectParameter();
											if (tp.IsSimple)
											{
												modelParm.Name = TypesHelper.NormalizeVariableName(tp.Name);
											}
											else
											{
												modelParm.Name = tp.Name;
											}
											SetModelParameter(modelParm, tp);
											modelParm.Accessor = tp.Access;
											mo.Parameter.Add(modelParm);
										}
										// Only the first signature's parameters are used.
										break;
									}									

									// Once signatures are available, a panel is testable only if
									// it has no parameters and is not a master panel.
									mo.IsTestable = mo.Parameter.Count == 0 && !mo.IsMasterPanel;
								}
							}
							catch
							{
							}
							finally
							{
								// Runs even when reading parameters throws, so the panel is still
								// added with whatever parameters were collected before the
								// failure.
								md.Panels.Add(mo);
								if (mo.IsTestable)
								{
									md.PanelsToTest.Add(mo);
								}
								
								// The last matching object wins, and a dashboard matched later can
								// still replace it.
								if (isMainWwsd || isMasterPanel)
								{
									mainKBObject = o;
								}
							}
						}
					}

					// Skips the single-entry fallback below, even when every id was already
					// present and nothing new was added.
					continue;
				}

				md.Panels.Add(CreateModelObjectFromMetadata(o, "Level_Detail"));
			}

			foreach (IMetadataKBObject o in sdata.GetMainObjects(main, "dashboard"))
			{
				KBModelObject mo = CreateModelObjectFromMetadata(o);
				if (o.QualifiedNameString == main.FullName)
				{
					// A dashboard whose qualified name equals main.FullName replaces any main
					// object set by the panel loop.
					mainKBObject = o;
				}
				md.Panels.Add(mo);
			}
		}

		/// <summary>
		/// Builds one entry whose id, route and file name are suffixed with instanceComponent; no
		/// signatures or parameters are read here.
		/// </summary>
		private static KBModelObject CreateModelObjectFromMetadata(IMetadataKBObject o, string instanceComponent = "")
		{
			KBModelObject mo = new KBModelObject()
			{
				Name = MetadataManagerHelpers.GetId(o),
				Id = MetadataManagerHelpers.GetId(o).FullName(instanceComponent)
			};
			mo.FullName = TypesManager.TypeToObjectName(mo.Id);
			mo.RoutingPath = TypesManager.TypeToRoute(MetadataManagerHelpers.GetId(o)).CallToName(instanceComponent);
			mo.RelativeRoutingPath = MetadataManagerHelpers.GetRelativeRoutingPath(mo.RoutingPath);
			mo.FileName = TypesManager.OnlyName(o.Name).FullName(instanceComponent);
			mo.ProjectPath = MetadataManagerHelpers.GetPanelProjectPath(o);
			mo.Type = o.TypeName;
			mo.IsMasterPanel = o.TypeName == "MasterPanel";
			mo.IsTestable = mo.Parameter.Count == 0;
			return mo;
		}

		/// <summary>
		/// If reading any field throws, all four fields are reset to "Unknown", 0, 0 and false,
		/// overwriting any values already assigned.
		/// </summary>
		private static void SetModelParameter(KBModelObjectParameter modelParm, IParameter tp)
		{
			try
			{
				modelParm.Type = tp.TypeString;
				modelParm.Length = tp.Length;
				modelParm.Decimals = tp.Decimals;
				modelParm.IsCollection = tp.IsCollection;
			}
			catch
			{
				modelParm.Type = "Unknown";
				modelParm.Length = 0;
				modelParm.Decimals = 0;
				modelParm.IsCollection = false;
			}
		}

		
		/// <summary>
		/// Any exception becomes a null result, which callers treat as "no signatures".
		/// </summary>
		private static IEnumerable<ISignature> GetSignatures(IMetadataMultipleKBObject wwsd, string[] ids)
		{
			try
			{
				return wwsd.GetSignatures(ids);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Uses the first panel whose Name, a module-qualified id, equals main.FullName. If nothing
		/// matches, or main.Name is null, the md fields are left unchanged.
		/// </summary>
		public static void SetupMainObject(IMainObjectMetadata md, IMainData main, string navigationStyle)
		{
			if (main.Name != null)
			{
				foreach (KBModelObject obj in md.Panels)
				{
					if (obj.Name == main.FullName)
					{
						md.MainObjectPath = obj.RoutingPath;
						md.MainObjectFullName = obj.FullName;
						md.MainObjectTarget = getNavigationTarget(obj.Type, navigationStyle);

						return;
					}
				}
			}
		}

		/// <summary>
		/// Returns "left" only for the "slide" style, compared case-insensitively; every other
		/// style gives null.
		/// </summary>
		private static string getNavigationTarget(string objType, string navigationStyle)
		{
			if (navigationStyle.ToLower() == "slide")
				return "left";
			else
				return null;
		}

		/// <summary>
		/// Builds the full name a "Level_Detail" entry for the master panel would get, and records
		/// the first panel with that FullName.
		/// </summary>
		public static void SetupMasterPanel(IMainObjectMetadata md, string masterPanelName)
		{
			if (!string.IsNullOrEmpty(masterPanelName))
			{
				string comparableName = TypesManager.TypeToObjectName(masterPanelName).FullName("Level_Detail");

				foreach (var obj in md.Panels)
				{
					if (obj.FullName == comparableName)
					{
						md.MasterPanelObjectFullName = obj.FullName;
						break;
					}
				}
			}
		}
	}
}
