/*
 * ScreenSpecifierManager builds a screen spec for a knowledge base object and hands out integer
 * handles to it; Get and Release take those handles. SpecifierFacade is a single lazily created
 * instance that forwards assertion requests to the various spec helpers. It shares one list of
 * called program keys across structure, business component and variable assertions until
 * InitializeObjectAssertion resets it. It also walks data selector references recursively.
 */
using System;
using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;

using Jalnora.Specifier.Helper.ToProlog;
using Jalnora.Specifier.Helper.Helpers;

namespace Jalnora.Specifier.Helper
{
	internal class ScreenSpecifierManager :IScreenSpecManager
	{
		private int count;
		/// <summary>
		/// Maps each handle returned by Create to its spec; entries stay until Release is called.
		/// </summary>
		private readonly IDictionary<int, IScreenSpec> specMap;
		public IScreenSpec Get(int handle)
		{
			if(specMap.ContainsKey(handle))
			{
				return specMap[handle];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// WorkWithDevices uses the parser's current panel, and Dashboard uses the controls of the
		/// Events part. Other objects get a Win spec when the generator is a Win generator or the
		/// object has no web form, and a web spec otherwise. The result is 0 when no spec is built,
		/// for example when the object is missing or has neither form part.
		/// </summary>
		public int Create(KBModel model, EntityKey objKey, int genNro)
		{
			IScreenSpec spec = null;
			if(objKey.Type == ObjClass.WorkWithDevices)
			{
				spec = new SDScreenSpec(ParserHelper.GetCurrentPanelRootControl(),
										ParserHelper.GetCurrentPanelObject(),
										ParserHelper.GetCurrentPanelIdentifier());
			}
			else
			{
				KBObject obj = model.Objects.Get(objKey);
				if(obj != null)
				{
					if(objKey.Type == ObjClass.Dashboard)
					{
						spec = new DashboardScreenSpec(((IControlsProvider)(obj as ISingleSourceObject).GetParserInfo(PartType.Events).CodeDocument).Controls);
					}
					else
					{
						WebFormPart webPart = obj.Parts.Get<WebFormPart>();
						if(GeneratorHelper.IsWinGenerator((GeneratorType)genNro) || webPart == null)
						{
							WinFormPart part = obj.Parts.Get<WinFormPart>();
							if(part != null)
							{
								// A WinFormPart used only because the web form is missing gets
								// generator number 0.
								if(!GeneratorHelper.IsWinGenerator((GeneratorType)genNro))
								{
									genNro = 0;
								}
								spec = new WinScreenSpec(part, genNro);
							}
						}
						else
						{
							spec = new WebScreenSpec(webPart);
						}
					}
				}
			}
			// Handles start at 1, so 0 is free to mean failure.
			if(spec == null)
				return 0;
			specMap.Add(count, spec);
			// Post-increment returns the current handle and advances; a released handle is never
			// handed out again.
			return count++;
		}

		public void Release(int handle)
		{
			// Removing an unknown handle does nothing.
			specMap.Remove(handle);
		}

		public ScreenSpecifierManager()
		{
			this.count = 1;
			this.specMap = new Dictionary<int, IScreenSpec>();
		}
	}

	internal class SpecifierFacade : ISpecifierFacade
	{
		private static ISpecifierFacade facade = null;

		private IScreenSpecManager screenSpecManager = null;

		private List<EntityKey> calledPrgList = null;

		private SpecifierFacade()
		{
		}

		public static ISpecifierFacade Facade
		{
			get
			{
				if(facade == null)
					facade = new SpecifierFacade();
				return facade;
			}
		}

		private List<EntityKey> CalledPrgList
		{
			// Created on first read, so after InitializeObjectAssertion sets it to null the next
			// caller gets a fresh empty list.
			get { return this.calledPrgList ?? (this.calledPrgList = new List<EntityKey>()); }
			set { this.calledPrgList = value; }
		}

		/// <summary>
		/// Clears the called program list so keys gathered for a previous object do not carry over.
		/// </summary>
		public void InitializeObjectAssertion()
		{
			this.CalledPrgList = null;
		}

		public void AssertBusinessComponent(SpecifierContext context, KBObject kbObject)
		{
			SDTsSpec.AssertStructure(context, this.CalledPrgList, kbObject);
		}

		public void AssertReferencedStructures(KBObject kbObject)
		{
			StructureSpec.AssertReferencedStructures(kbObject, this.CalledPrgList);
		}

		public void AssertDataSelectors(KBObject kbObject)
		{
			AssertDataSelectors(kbObject, new HashSet<DataSelector>(), null);
		}

		/// <summary>
		/// A referenced selector found in visited sets loop. Otherwise, if it is not in allVisited,
		/// it is asserted and then its own references are walked. This method adds nothing to
		/// either set itself. The return value reflects only the direct references of kbObject,
		/// since nested results are not combined. From the one-argument overload visited is null,
		/// so the result is false there.
		/// </summary>
		public bool AssertDataSelectors(KBObject kbObject, HashSet<DataSelector> allVisited, HashSet<DataSelector> visited)
		{
			bool loop = false;
			foreach(Jalnora.Udm.Framework.References.EntityReference refer in kbObject.GetReferences())
			{
				if(refer.To.Type.Equals(ObjClass.DataSelector))
				{
					DataSelector dataSel = DataSelector.Get(kbObject.Model, refer.To.Id);
					if(visited != null && visited.Contains(dataSel))
					{
						loop = true;
					}
					else if(!allVisited.Contains(dataSel))
					{
						// A fresh set stands in when visited is null.
						DataSelectorsSpec.AssertDataSelector(dataSel, allVisited,visited ?? new HashSet<DataSelector>());
						AssertDataSelectors(dataSel, allVisited, visited);
					}
				}
			}
			return loop;
		}

		public IScreenSpecManager ScreenSpecManager
		{
			// Created on first access and reused afterwards, so handles stay valid across calls.
			get { return screenSpecManager ?? (screenSpecManager = new ScreenSpecifierManager()); }
		}

		public void AssertProperties(object obj, string format, bool normalizePropNames, bool numericsAreStrings)
		{
			PropertiesSpec.AssertProperties(obj, format, normalizePropNames, numericsAreStrings);
		}

		public void AssertProperties(object obj, string format, bool normalizePropNames, bool numericsAreStrings, bool assertDefaultValues)
		{
			PropertiesSpec.AssertProperties(obj, format, normalizePropNames, numericsAreStrings, assertDefaultValues);
		}

		public void AssertVariables(VariablesPart variables)
		{
			VariablesSpec.AssertVariables(variables, this.CalledPrgList);
		}

		public void AssertLayoutInfo(KBObject kbObject)
		{
			LayoutSpecifier.AssertLayoutInfo(kbObject);
		}

		public void AssertDataView(KBObject kbObject)
		{
			// Objects that are not DataViews are ignored; AssertMenubar treats non-Menubars the
			// same way.
			DataView dv = kbObject as DataView;
			if(dv != null)
			{
				DataViewsSpec.AssertDataView(dv);
			}
		}

		public void AssertMenubar(KBObject kbObject)
		{
			Menubar mn = kbObject as Menubar;
			if(mn != null)
			{
				MenubarSpec.AssertMenubar(mn);
			}
		}

		public bool AssertHelp(KBObject kbObject)
		{
			return HelpSpec.AssertHelp(kbObject);
		}

		public void StartObjectSpecification(KBObject obj)
		{
			ObjectSpec.AssertPermissions(obj);
		}
	}
}
