/*
 * Central registry of object class identifiers, where each class is a Guid taken from the GUID of
 * its type or written out literally. Static predicates classify a class Guid by call kind or by
 * web use. GetType maps a Guid to its .NET type. A lazily built two-way map converts between Guids
 * and the integer ObjClasses codes, and the throwing variants raise GxException when no mapping
 * exists. A lock-guarded list records classes registered at run time as multi-object classes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Mapping;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using GA = Jalnora.Architecture.Common.KBObjectClasses;

namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Static class that provides methods to retrive GUID corresponding to object type.
	/// </summary>
	public static class ObjClass
	{
		/// <summary>
		/// List of classes that represent program objects.
		/// </summary>
		/// <value>List containing GUIDs for all program object classes</value>
		public static IList<Guid> Programs
		{
			// A new list is built on every call, so callers may change it freely without affecting
			// later results.
			get
			{
				return new List<Guid> { Procedure, Report, Transaction, WebPanel, WorkPanel, DataProvider, SDPanel, Query };
			}
		}

		/// <summary>
		/// Uses the Regular call kind, so WebPanel, WorkPanel and Menubar all count as callable
		/// here.
		/// </summary>
		public static bool IsCallableType(Guid type)
		{
			return IsCallableType(type, (int)CallType.Regular);
		}
		/// <summary>
		/// Only Transaction, WebPanel and WorkWithWeb count as web types; all other Guids give
		/// false.
		/// </summary>
		public static bool IsWebType(Guid type)
		{
			return type == Transaction || type == WebPanel || type == WorkWithWeb;
		}

		/// <summary>
		/// Transaction, Procedure, Report, SDT, ExternalObject, DataProvider and DataSelector are
		/// callable for any call kind. WebPanel is callable only for Regular or Dataview, WorkPanel
		/// and Menubar only for Regular or SplaAddForm, and every other class never. Example:
		/// WebPanel with Dataview gives true, while WorkPanel with Dataview gives false.
		/// </summary>
		public static bool IsCallableType(Guid type, int calltype)
		{
			if (type == Transaction || type == Procedure || type == Report || type == SDT || type == ExternalObject || type == DataProvider || type == DataSelector)
				return true;
			else if (type == WebPanel)
				return calltype == (int)CallType.Regular || calltype == (int)CallType.Dataview;
			else if (type == WorkPanel || type == Menubar)
				return calltype == (int)CallType.Regular || calltype == (int)CallType.SplaAddForm;
			else
				return false;
		}

		/// <summary>
		/// Defaults to the Dataview call kind, so IsCallableTypeEx(WebPanel) is true while
		/// IsCallableTypeEx(WorkPanel) and IsCallableTypeEx(Menubar) are false.
		/// </summary>
		public static bool IsCallableTypeEx(Guid type)
		{
			return IsCallableTypeEx(type, (int)CallType.Dataview);
		}

		/// <summary>
		/// Adds SDPanel, WorkWithDevices and Dashboard to the classes accepted by IsCallableType.
		/// These three pass whatever call kind is given.
		/// </summary>
		public static bool IsCallableTypeEx(Guid type, int calltype)
		{
			if (IsCallableType(type, calltype) || type == SDPanel || type == WorkWithDevices || type == Dashboard)
				return true;
			else
				return false;
		}


		/// <summary>
		/// Fields built with typeof(...).GUID take the identifier from the GUID of that .NET type,
		/// so they follow the type's declaration. The other fields are written out literally.
		/// </summary>
		public static readonly Guid TranslationMessage = typeof(TranslationMessage).GUID;
		public static readonly Guid WorkWithDevices = new Guid("15CF49B5-FC38-4899-91B5-395D02D79889");
		public static readonly Guid Dashboard = new Guid("9BDCC055-174E-4af6-96CB-A2CEEF6C5F09");
		public static readonly Guid SDPanel = new Guid("d82625fd-5892-40b0-99c9-5c8559c197fc");
		public static readonly Guid WorkWithWeb = new Guid("78CECEFE-BE7D-4980-86CE-8D6E91FBA04B");
		public static readonly Guid WikiFileKBObject = new Guid("1132AC08-290F-4fd1-BD18-64777B7329D1");
		public static readonly Guid WikiPageKBObject = new Guid("FAEB588C-DCCE-4dad-9AF3-CDD11B961A32");
		public static readonly Guid DesignSystemClass = typeof (DesignSystemClass).GUID;
		public static readonly Guid TestSuite = new Guid("46BBEACF-1169-41A2-A1FC-BAC48E66CA35");
		public static readonly Guid ThemeClass = typeof(ThemeClass).GUID;
		public static readonly Guid ThemeTransformation = typeof(ThemeTransformation).GUID;
		public static readonly Guid ThemeColor = typeof(ThemeColor).GUID;
		public static readonly Guid Query = new Guid("926a06b9-3417-4ab4-9f8c-09c2f626bb1c");
		public static readonly Guid QueryDashboard = new Guid("526ABA9F-A725-4BC7-B1DB-0B9F92AC9550");
		public static readonly Guid WorkflowDiagram = new Guid("b5f00807-9da8-4cf9-b408-7554f2b6a8ee");
		public static readonly Guid ConversationalFlows = new Guid("6A4853FC-1CA9-457E-A69F-292718C3F931");
		public static readonly Guid GenericType = new Guid("71B49B38-1498-4D0F-AE79-151EA24BCF3C");

		public static readonly Guid Attribute = typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID;
		public static readonly Guid ColorPalette = typeof(Jalnora.Elderen.Common.Objects.ColorPalette).GUID;
		public static readonly Guid DataProvider = typeof(Jalnora.Elderen.Common.Objects.DataProvider).GUID;
		public static readonly Guid DataSelector = typeof(Jalnora.Elderen.Common.Objects.DataSelector).GUID;
		public static readonly Guid DataView = typeof(Jalnora.Elderen.Common.Objects.DataView).GUID;
		public static readonly Guid DataViewIndex = typeof(Jalnora.Elderen.Common.Objects.DataViewIndex).GUID;
		public static readonly Guid Domain = typeof(Jalnora.Elderen.Common.Objects.Domain).GUID;
		public static readonly Guid ExternalObject = typeof(Jalnora.Elderen.Common.Objects.ExternalObject).GUID;
		public static readonly Guid Folder = new Guid("{00000000-0000-0000-0000-000000000008}");
		public static readonly Guid Group = typeof(Jalnora.Elderen.Common.Objects.Group).GUID;
		public static readonly Guid Index = typeof(Jalnora.Elderen.Common.Objects.Index).GUID;
		public static readonly Guid Language = typeof(Jalnora.Elderen.Common.Objects.Language).GUID;
		public static readonly Guid Procedure = typeof(Jalnora.Elderen.Common.Objects.Procedure).GUID;
		public static readonly Guid Report = typeof(Jalnora.Elderen.Common.Objects.Report).GUID;
		public static readonly Guid SDT = typeof(Jalnora.Elderen.Common.Objects.SDT).GUID;
		public static readonly Guid Table = typeof(Jalnora.Elderen.Common.Objects.Table).GUID;
		public static readonly Guid Theme = typeof(Jalnora.Elderen.Common.Objects.Theme).GUID;
		public static readonly Guid Transaction = typeof(Jalnora.Elderen.Common.Objects.Transaction).GUID;
		public static readonly Guid Menu = typeof(Jalnora.Elderen.Common.Objects.Menu).GUID;
		public static readonly Guid Menubar = typeof(Jalnora.Elderen.Common.Objects.Menubar).GUID;
		public static readonly Guid OfflineDatabase = typeof(Jalnora.Elderen.Common.Objects.OfflineDatabase).GUID;
		public static readonly Guid WebPanel = typeof(Jalnora.Elderen.Common.Objects.WebPanel).GUID;
		public static readonly Guid Stencil = typeof(Jalnora.Elderen.Common.Objects.Stencil).GUID;
		public static readonly Guid UserControl = typeof(Jalnora.Elderen.Common.Objects.UserControl).GUID;
		public static readonly Guid WorkPanel = typeof(Jalnora.Elderen.Common.Objects.WorkPanel).GUID;
		public static readonly Guid Image = typeof(Jalnora.Elderen.Common.Objects.Image).GUID;
		public static readonly Guid GeneratorCategory = typeof(Jalnora.Elderen.Common.Objects.GeneratorCategory).GUID;
		public static readonly Guid DataStoreCategory = typeof(Jalnora.Elderen.Common.Objects.DataStoreCategory).GUID;
		public static readonly Guid DeploymentUnitCategory = typeof(Jalnora.Elderen.Common.Objects.DeploymentUnitCategory).GUID;
		public static readonly Guid API = typeof(Jalnora.Elderen.Common.Objects.API).GUID;
		public static readonly Guid URLRewrite = typeof(Jalnora.Elderen.Common.Objects.URLRewrite).GUID;
		public static readonly Guid DesignSystem = typeof(Jalnora.Elderen.Common.Objects.DesignSystem).GUID;
		public static readonly Guid SuperApp = typeof(Jalnora.Elderen.Common.Objects.SuperApp).GUID;
		public static readonly Guid MiniApp = typeof(Jalnora.Elderen.Common.Objects.MiniApp).GUID;

		/// <summary>
		/// Run-time registry of multi-object classes; every read and write locks on the list
		/// itself.
		/// </summary>
		private static readonly List<Guid> m_MultiObjectTypes = new List<Guid>();
		public static void AddMultiObjectClass(Guid type)
		{
			lock (m_MultiObjectTypes)
			{
				// Registering the same Guid twice has no effect, so the list holds each class at
				// most once.
				if (!m_MultiObjectTypes.Contains(type))
				{
					m_MultiObjectTypes.Add(type);
				}
			}
		}

		public static IList<Guid> MultiObjectList
		{
			get
			{
				lock (m_MultiObjectTypes)
				{
					// A copy is returned while the lock is held, so callers can iterate it while
					// other threads register classes.
					return new List<Guid>(m_MultiObjectTypes);
				}
			}
		}

		/// <summary>
		/// Built on the first GetType call and reused afterwards.
		/// </summary>
		private static Dictionary<Guid, Type> m_TypeMap = null;
		public static Type GetType(Guid objClass)
		{
			if (m_TypeMap == null)
				InitializeTypeMap();

			// Returns null for any Guid without an entry. That includes the literally written
			// classes such as SDPanel, Query, Dashboard and Folder.
			if (m_TypeMap.TryGetValue(objClass, out Type t))
				return t;
			else
				return null;
		}

		private static void InitializeTypeMap()
		{
			// Lists only classes whose .NET types are referenced in this class, one entry per type
			// field above.
			m_TypeMap = new Dictionary<Guid, Type>
				{
					{ Attribute, typeof(Jalnora.Elderen.Common.Objects.Attribute) },
					{ ColorPalette, typeof(Jalnora.Elderen.Common.Objects.ColorPalette) },
					{ DataProvider, typeof(Jalnora.Elderen.Common.Objects.DataProvider) },
					{ DataSelector, typeof(Jalnora.Elderen.Common.Objects.DataSelector) },
					{ DataView, typeof(Jalnora.Elderen.Common.Objects.DataView) },
					{ DataViewIndex, typeof(Jalnora.Elderen.Common.Objects.DataViewIndex) },
					{ Domain, typeof(Jalnora.Elderen.Common.Objects.Domain) },
					{ ExternalObject, typeof(Jalnora.Elderen.Common.Objects.ExternalObject) },
					{ Group, typeof(Jalnora.Elderen.Common.Objects.Group) },
					{ Index, typeof(Jalnora.Elderen.Common.Objects.Index) },
					{ Language, typeof(Jalnora.Elderen.Common.Objects.Language) },
					{ Procedure, typeof(Jalnora.Elderen.Common.Objects.Procedure) },
					{ Report, typeof(Jalnora.Elderen.Common.Objects.Report) },
					{ SDT, typeof(Jalnora.Elderen.Common.Objects.SDT) },
					{ Table, typeof(Jalnora.Elderen.Common.Objects.Table) },
					{ Theme, typeof(Jalnora.Elderen.Common.Objects.Theme) },
					{ Transaction, typeof(Jalnora.Elderen.Common.Objects.Transaction) },
					{ Menu, typeof(Jalnora.Elderen.Common.Objects.Menu) },
					{ Menubar, typeof(Jalnora.Elderen.Common.Objects.Menubar) },
					{ OfflineDatabase, typeof(Jalnora.Elderen.Common.Objects.OfflineDatabase) },
					{ WebPanel, typeof(Jalnora.Elderen.Common.Objects.WebPanel) },
					{ Stencil, typeof(Jalnora.Elderen.Common.Objects.Stencil) },
					{ UserControl, typeof(Jalnora.Elderen.Common.Objects.UserControl) },
					{ WorkPanel, typeof(Jalnora.Elderen.Common.Objects.WorkPanel) },
					{ Image, typeof(Jalnora.Elderen.Common.Objects.Image) },
					{ GeneratorCategory, typeof(Jalnora.Elderen.Common.Objects.GeneratorCategory) },
					{ DataStoreCategory, typeof(Jalnora.Elderen.Common.Objects.DataStoreCategory) },
					{ DeploymentUnitCategory, typeof(Jalnora.Elderen.Common.Objects.DeploymentUnitCategory) },
					{ API, typeof(Jalnora.Elderen.Common.Objects.API) },
					{ URLRewrite, typeof(Jalnora.Elderen.Common.Objects.URLRewrite) },
					{ DesignSystem, typeof(Jalnora.Elderen.Common.Objects.DesignSystem) },
					{ SuperApp, typeof(Jalnora.Elderen.Common.Objects.SuperApp) },
					{ MiniApp, typeof(Jalnora.Elderen.Common.Objects.MiniApp) }
				};
		}

		/// <summary>
		/// Cached two-way map between class Guids and integer ObjClasses codes, built on first use
		/// through MapClasses.
		/// </summary>
		private static TwoWayMapping<Guid, int> m_Map = null;

		private static TwoWayMapping<Guid, int> MapClasses
		{
			get
			{
				if (m_Map == null)
				{
					var map = new TwoWayMapping<Guid, int>();
					map.Add(Attribute, (int)ObjClasses.Attribute);
					map.Add(DataProvider, (int)ObjClasses.DataProvider);
					map.Add(DataSelector, (int)ObjClasses.DataSelector);
					map.Add(DataView, (int)ObjClasses.DataView);
					map.Add(DataViewIndex, (int)ObjClasses.DataViewIndex);
					map.Add(Domain, (int)ObjClasses.Domain);
					map.Add(ExternalObject, (int)ObjClasses.ExternalObject);
					map.Add(Folder, (int)ObjClasses.Folder);
					map.Add(Group, (int)ObjClasses.Group);
					map.Add(Index, (int)ObjClasses.Index);
					map.Add(Language, (int)ObjClasses.Language);
					map.Add(Procedure, (int)ObjClasses.Procedure);
					map.Add(Report, (int)ObjClasses.Report);
					map.Add(SDT, (int)ObjClasses.SDT);
					map.Add(Table, (int)ObjClasses.Table);
					map.Add(Theme, (int)ObjClasses.Theme);
					map.Add(Transaction, (int)ObjClasses.Transaction);
					map.Add(Menu, (int)ObjClasses.Menu);
					map.Add(Menubar, (int)ObjClasses.Menubar);
					map.Add(OfflineDatabase, (int)ObjClasses.OfflineDatabase);
					map.Add(WebPanel, (int)ObjClasses.WebPanel);
					map.Add(WorkPanel, (int)ObjClasses.WorkPanel);
					map.Add(Image, (int)ObjClasses.Image);
					map.Add(API, (int)ObjClasses.API);
					map.Add(URLRewrite, (int)ObjClasses.URLRewrite);
					map.Add(DesignSystem, (int)ObjClasses.DesignSystem);
					map.Add(SuperApp, (int)ObjClasses.SuperApp);
					map.Add(MiniApp, (int)ObjClasses.MiniApp);
					// m_Map is assigned before LoadCustomMaps runs because that method adds its
					// entries through the field. Calling it earlier would find the field still
					// null.
					m_Map = map;

					LoadCustomMaps();
				}
				return m_Map;
			}
		}

		/// <summary>
		/// Adds the classes whose Guids come from the Architecture class list, the literal fields
		/// or an inline Guid, on top of the base map.
		/// </summary>
		private static void LoadCustomMaps()
		{
			m_Map.Add(ObjClass.TranslationMessage, (int)ObjClasses.TranslationMessage);
			m_Map.Add(GA.Category, (int)ObjClasses.Category);
			m_Map.Add(new Guid("1649CD87-DD88-4de1-8C7F-B32BBDAD3FE6"), (int)ObjClasses.UDMStencil);
			m_Map.Add(ObjClass.WorkWithDevices, (int)ObjClasses.WorkWithDevices);
			m_Map.Add(ObjClass.Dashboard, (int)ObjClasses.Dashboard);
			m_Map.Add(ObjClass.SDPanel, (int)ObjClasses.SDPanel);
			m_Map.Add(ObjClass.Query, (int)ObjClasses.Query);
			m_Map.Add(ObjClass.QueryDashboard, (int)ObjClasses.QueryDashboard);
			m_Map.Add(GA.Module, (int)ObjClasses.Module);
		}


		public static bool TryFromShortObjClass(int shortObjClass, out Guid guid)
		{
			// Returns false and leaves guid at its default when the code has no entry.
			return MapClasses.GetKey1FromKey2(shortObjClass, out guid);
		}

		/// <summary>
		/// Throws GxException when the code has no Guid, that is, any value not added in MapClasses
		/// or LoadCustomMaps.
		/// </summary>
		public static Guid FromShortObjClass(int shortObjClass)
		{
			if (TryFromShortObjClass(shortObjClass, out Guid result))
				return result;
			else
				throw new GxException(string.Format("Old object class {0} does not map to a GUID", shortObjClass));
		}

		public static bool TryToShortObjClass(Guid guid, out int shortClass)
		{
			// Returns false when the Guid has no entry, for example WorkWithWeb, ColorPalette or
			// DataStoreCategory, which appear only in the type map or not at all.
			return MapClasses.GetKey2FromKey1(guid, out shortClass);
		}

		public static int ToShortObjClass(Guid guid)
		{
			// Throws GxException for any Guid the map lacks, with the Guid in the message.
			if (TryToShortObjClass(guid, out int ret))
				return ret;
			else
				throw new GxException(string.Format("Type GUID {0} does not map to an old object class.", guid));
		}
	}
}
