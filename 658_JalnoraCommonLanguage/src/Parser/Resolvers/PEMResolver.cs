/*
 * Builds the PEM definitions that the parser uses for a word by reading an ExpressionType bitmask:
 * GetDefinition tests each flag in a fixed order and calls one helper per flag. Each helper gets
 * the object for that flag from the word's Tag or from a lookup dictionary, and its result is
 * added to one CompositeClassDefinitions. Most lookups run inside a using scope of
 * TypeInfoFactory, and helpers read its static Factory while that scope is open.
 * TryResolveAmbiguity separately settles a word that could be either an Image or a ProgramRef by
 * looking up its name in the current module.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Common.Language.Parser.Resolvers
{
	internal static class PEMResolver
	{
		///////////////////////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Returns the Pem Description or Objects from an IParserWord
		/// </summary>
		/// <param name="model"></param>
		/// <param name="target"></param>
		/// <returns></returns>
		///////////////////////////////////////////////////////////////////////////////////////////////////////
		public static ITypedObjectInfo GetDefinition(KBModel model, IParserWord target, IParserData valdata, Dictionary<ExpressionType, object> refObjects = null)
		{
			// Passes the word's own Code as the flag set, so target must not be null on this path
			// even though the other overload accepts a null target.
			return GetDefinition(model, target.Code, target, valdata, refObjects);
		}

		/// <summary>
		/// A non-null Tag on the word wins over the dictionary, and the flag being resolved is the
		/// dictionary key; null comes back when neither source has a value.
		/// </summary>
		static object GetObject(ExpressionType code, IParserWord target, Dictionary<ExpressionType, object> refObject)
		{
			if (target != null && target.Tag != null)
			{
				return target.Tag;
			}
			else if (refObject != null && refObject.ContainsKey(code))
			{
				return refObject[code];
			}
			return null;
		}

		///////////////////////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Returns the Pem Description or Objects from an ExpressionType
		/// </summary>
		/// <param name="model"></param>
		/// <param name="code"></param>
		/// <returns></returns>
		///////////////////////////////////////////////////////////////////////////////////////////////////////
		public static ITypedObjectInfo GetDefinition(KBModel model, ExpressionType code, IParserWord target, IParserData valdata, Dictionary<ExpressionType, object> refObject)
		{
			// The factory scope encloses every helper call, which matters because GetDomainClass
			// reads TypeInfoFactory.Factory without opening its own scope.
			using (new TypeInfoFactory())
			{
				Elderen.Common.Parser.PEMDefinitions.CompositeClassDefinitions compositeDefinition = new Elderen.Common.Parser.PEMDefinitions.CompositeClassDefinitions();
				try
				{
					// Program and ProgramRef share one branch and both use the ProgramRef key.
					// Each matching flag adds its own entry, so code = Variable | Array adds two
					// entries to the composite.
					if ((code & (ExpressionType.ProgramRef | ExpressionType.Program)) != 0)
						compositeDefinition.Add(GetProgramClass(valdata, GetObject(ExpressionType.ProgramRef, target, refObject)));
					// AddModule adds its entries itself because one lookup object can yield zero,
					// one or several module definitions.
					if ((code & ExpressionType.BuiltIn) != 0)
						AddModule(compositeDefinition, valdata, GetObject(ExpressionType.BuiltIn, target, refObject));
					if ((code & ExpressionType.Image) != 0)
						compositeDefinition.Add(GetImageClass(valdata));
					if ((code & ExpressionType.Variable) != 0)
						compositeDefinition.Add(GetVariableClass(model, valdata, GetObject(ExpressionType.Variable, target, refObject)));
					if ((code & ExpressionType.Array) != 0)
						compositeDefinition.Add(GetArrayClass(model));
					if ((code & ExpressionType.Attribute) != 0)
						compositeDefinition.Add(GetAttributeClass(target, valdata, GetObject(ExpressionType.Attribute, target, refObject)));
					if ((code & ExpressionType.Control) != 0)
						compositeDefinition.Add(GetControlClass(target, valdata, GetObject(ExpressionType.Control, target, refObject)));
					if ((code & ExpressionType.Domain) != 0)
						compositeDefinition.Add(GetDomainClass(target, valdata, GetObject(ExpressionType.Domain, target, refObject)));
					if ((code & ExpressionType.OutputName) != 0)
						compositeDefinition.Add(GetOutputNameClass(target, valdata));
					if ((code & ExpressionType.AttributeType) != 0)
						compositeDefinition.Add(GetDatatypeClass(target, valdata));
					if ((code & ExpressionType.Object) != 0)
						compositeDefinition.Add(GetEXOClass(model, target, valdata, GetObject(ExpressionType.Object, target, refObject)));
					if ((code & ExpressionType.EntryPoint) != 0)
						compositeDefinition.Add(GetEntryPointClass(target, valdata));
				}
				catch (Exception e)
				{
					// An exception stops the remaining flags, but entries added before it stay in
					// the composite and are still returned.
					Exceptions.ExceptionManager.LogException(e);
				}

				// An empty composite is reported as null, not as an empty definition.
				if (compositeDefinition.Count > 0)
					return compositeDefinition;

				return null;
			}
		}

		/// <summary>
		/// Opens its own factory scope so it can be called from outside GetDefinition;
		/// GetAttributeClass also reaches it from inside an existing scope.
		/// </summary>
		public static ITypedObjectInfo GetAttributePEMs(Jalnora.Elderen.Common.Objects.Attribute att)
		{
			using (new TypeInfoFactory())
			{
				return TypeInfoFactory.Factory.GetAttributePEMs(att);
			}
		}

		public static ITypedObjectInfo GetDomainPEMs(Domain dom)
		{
			using (new TypeInfoFactory())
			{
				return TypeInfoFactory.Factory.GetDomainClass(dom);
			}
		}

		public static ITypedObjectInfo GetImagePEMs(Image img)
		{
			using (new TypeInfoFactory())
			{
				return TypeInfoFactory.Factory.GetImageClass(img);
			}
		}

		/// <summary>
		/// All three overloads share one implementation and differ only in the parser object type
		/// they accept.
		/// </summary>
		internal static bool TryResolveAmbiguity(IParserAttributeName obj, IParserData parserData, ExpressionType conflictingTypes, out ExpressionType resolvedType)
		{
			return TryResolveExpressionAmbiguity(obj, parserData, conflictingTypes, out resolvedType);
		}

		internal static bool TryResolveAmbiguity(IParserProperty obj, IParserData parserData, ExpressionType conflictingTypes, out ExpressionType resolvedType)
		{
			return TryResolveExpressionAmbiguity(obj, parserData, conflictingTypes, out resolvedType);
		}

		internal static bool TryResolveAmbiguity(IParserObjectPEM obj, IParserData parserData, ExpressionType conflictingTypes, out ExpressionType resolvedType)
		{
			return TryResolveExpressionAmbiguity(obj, parserData, conflictingTypes, out resolvedType);
		}

		private static bool TryResolveExpressionAmbiguity(IParserObjectBase obj, IParserData parserData, ExpressionType conflictingTypes, out ExpressionType resolvedType)
		{
			// A lone ProgramRef or a lone Image flag counts as already resolved. Any other
			// combination except exactly Image | ProgramRef returns false, with resolvedType left
			// equal to the input.
			bool isResolved = (conflictingTypes == ExpressionType.ProgramRef || conflictingTypes == ExpressionType.Image);
			resolvedType = conflictingTypes;

			if (conflictingTypes == (ExpressionType.Image | ExpressionType.ProgramRef))
			{
				IParserObjectBase p = obj.Parent; //ignore all the pem

				while (p is IParserObjectPEM)
					p = p.Parent;

				string name = NameHelper.GetName(obj);

				// Looks up the word's name as a callable object in the current module with Image
				// as the requested class. A match of type Image resolves to Image, and any other
				// match resolves to ProgramRef.
				ResolveResult r = parserData.ObjectFinder.ResolveCallableObject(parserData.Info.CurrentModule, name, ObjClass.Image);

				if (r.IsMatch)
				{
					if (r.Match.Type == ObjClass.Image)
						resolvedType = ExpressionType.Image;
					else
						resolvedType = ExpressionType.ProgramRef;
				}
				else
				{
					// With no match, a warning is written at the word's position and the word is
					// treated as a program reference; this branch always reports success.
					parserData.WriteWarning(obj.Row, obj.CharPosition,
						Messages.FormatSRC0243_AmbiguityResolvedAsCallableObject(name));
					resolvedType = ExpressionType.ProgramRef;
				}

				isResolved = true;
			}

			return isResolved;
		}

		static private ITypedObjectInfo GetProgramClass(IParserData valdata, object tag)
		{
			return ProgramResolver.GetProgramDefinition(valdata, tag as KBObject);
		}

		///////////////////////////////////////////////////////////////////////////////////////////////////////
		///// <summary>
		///// Returns the module definition 
		///// </summary>
		///// <param name="module"></param>
		///// <returns></returns>
		///////////////////////////////////////////////////////////////////////////////////////////////////////
		private static ModuleClassDefinition GetModuleDefinition(DatatypesManager manager, IParserData valdata, Module module)
		{
			// Outside a factory scope Factory is null, so the definition is then built directly.
			if (TypeInfoFactory.Factory != null)
				return TypeInfoFactory.Factory.GetModuleDefinition(manager, valdata, module);

			return new ModuleClassDefinition(manager, valdata, module);
		}

		static void AddModule(CompositeClassDefinitions composite, IParserData valdata, object obj)
		{
			// The lookup object is either a single Module or a list of KBObject. Non-Module items
			// in the list are skipped, and any other object adds nothing.
			if (obj != null)
			{
				Module m = obj as Module;

				if (m != null)
				{
					composite.Add(GetModuleDefinition(DatatypesManager.GetManager(valdata.Info.Model), valdata, m));
				}
				else
				{
					IList<KBObject> mm = obj as IList<KBObject>;

					if (mm != null)
					{
						// The datatypes manager is fetched again for each module in the list.
						foreach (Module mod in mm.OfType<Module>())
							composite.Add(GetModuleDefinition(DatatypesManager.GetManager(valdata.Info.Model), valdata, mod));
					}
				}
			}
		}

		private static ITypedObjectInfo GetEntryPointClass(IParserWord target, IParserData valdata)
		{
			using (new TypeInfoFactory())
			{
				return TypeInfoFactory.Factory.GetEntryPointClass(target, valdata);
			}
		}

		private static ITypedObjectInfo GetImageClass(IParserData valdata)
		{
			KBModel model = valdata.Info.Model;
			// Gets a fixed class by its GUID from the model's language manager; the result does
			// not depend on the word.
			return Elderen.Common.Types.DataTypeProvider.GetProvider(model).LanguageManager.GetClass(model, new Guid("{73676603-94E6-48d8-A3BA-6DDC10A4B2E4}"));
		}

		static private ITypedObjectInfo GetEXOClass(KBModel model, IParserWord target, IParserData valdata, object tag)
		{
			// Only an ExternalObject tag gives a result. Its type info is wrapped as static in a
			// composite of its own.
			ExternalObject exo = tag as ExternalObject;
			if (exo == null)
				return null;

			Elderen.Common.Parser.PEMDefinitions.CompositeClassDefinitions compositeDefinition = new Elderen.Common.Parser.PEMDefinitions.CompositeClassDefinitions();
			ITypedObjectInfo ti = Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(model).GetObjectInfo(model, exo);
			compositeDefinition.Add(new StaticTypedObjectInfo(ti));
			return compositeDefinition;
		}

		///////////////////////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Reads the Parser Data to check if this variable/expression has a TypeClass 
		/// </summary>
		/// <param name="valdata"></param>
		/// <returns></returns>
		///////////////////////////////////////////////////////////////////////////////////////////////////////
		static private ITypedObjectInfo GetVariableClass(KBModel model, IParserData valdata, object tag)
		{
			Elderen.Common.Parser.PEMDefinitions.CompositeClassDefinitions compositeDefinition = null;
			// A tag that is not an ITypedObject gives null, not an empty composite.
			ITypedObject tvar = tag as ITypedObject;

			if (tvar != null)
			{
				// The definitions are added in order: the object class from the properties object,
				// then the type class for the variable.
				PropertiesObject pvar = PropertiesObject.GetFrom(tvar);
				compositeDefinition = new Elderen.Common.Parser.PEMDefinitions.CompositeClassDefinitions();
				compositeDefinition.Add(new Elderen.Common.Parser.PEMDefinitions.ObjectClassDefinition(model, pvar));
				compositeDefinition.Add(TypeInfoFactory.GetTypeClass(model, tvar, valdata));
				// When the properties object has AttCollection set to true, the method returns
				// early, and the typed class and the enumerated class below are never added.
				if (pvar != null && pvar.GetPropertyValue<bool>("AttCollection"))
					return compositeDefinition;
				DatatypesManager manager = DatatypesManager.GetManager(model);
				// Adds the generic class found by a fixed type id, bound to this variable.
				compositeDefinition.Add(new TypedClassDefinition(manager, tvar, manager.GetClassByTypeId(248)));
				// Bug 60499 - Definicion en PEM de variables del tipo enumerado
				if (pvar != null && TypeInfoFactory.IsBasedOnEnumerated(pvar))
					compositeDefinition.Add(DatatypesManager.GetManager(model).GetClass(new Guid("91546526-A0E4-4d47-A801-3E06473D450A")));
			}
			return compositeDefinition;
		}

		static private ITypedObjectInfo GetArrayClass(KBModel model)
		{
			DatatypesManager manager = DatatypesManager.GetManager(model);
			// Built with no typed object bound, so the array class is the same for every array
			// word.
			return new TypedClassDefinition(manager, null, manager.GetClassByTypeId(247));
		}

		static private ITypedObjectInfo GetDatatypeClass(IParserWord target, IParserData valdata)
		{
			if (target == null)
				return null;

			try
			{
				// The word's text is used as a datatype class name. A failed lookup is logged and
				// gives null, so it does not reach GetDefinition's catch.
				DatatypesManager manager = DatatypesManager.GetManager(valdata.Info.Model);
				ExternalClassDefinition ecd = manager.GetClass(target.Text);
				if (ecd != null)
					return new StaticClassDefinition(manager, ecd);
			}
			catch (Exception e)
			{
				Exceptions.ExceptionManager.LogException(e);
			}
			return null;
		}

		static private ITypedObjectInfo GetAttributeClass(IParserWord target, IParserData valdata, object tag)
		{
			if (target == null)
				return null;

			// A tag that is an Attribute wins; otherwise the attribute is looked up by the word's
			// text. The result may be null and is still passed on.
			Jalnora.Elderen.Common.Objects.Attribute att = tag as Jalnora.Elderen.Common.Objects.Attribute ?? valdata.GetAttributeByName(target.Text) as Jalnora.Elderen.Common.Objects.Attribute;
			return GetAttributePEMs(att);
		}

		private static ITypedObjectInfo GetDomainClass(IParserWord target, IParserData valdata, object tag)
		{
			return TypeInfoFactory.Factory.GetDomainClass(target, valdata, tag);
		}

		static private ITypedObjectInfo GetOutputNameClass(IParserWord target, IParserData valdata)
		{
			if (target == null)
				return null;

			// The word's text is not used; any non-null target gets the same fixed class.
			return DatatypesManager.GetManager(valdata.Info.Model).GetClass(new Guid("{AB760B74-313C-447a-998B-7679E7FC6E54}"));
		}

		static private ITypedObjectInfo GetControlClass(IParserWord target, IParserData valdata, object tag)
		{
			if (target == null)
				return null;

			ITypedObjectInfo tig = tag as ITypedObjectInfo;

			// The tag is used as is only when it is a control itself. Otherwise every control
			// matching the word's text is collected, and this can yield an empty composite rather
			// than null.
			if (tig == null || !(tig is IGxControl))
			{
				Elderen.Common.Parser.PEMDefinitions.CompositeClassDefinitions compositeDefinition = new Elderen.Common.Parser.PEMDefinitions.CompositeClassDefinitions();
				foreach (IGxControl control in GxControlResolver.GetControl(valdata, target.Text))
					compositeDefinition.Add(control);

				tig = compositeDefinition;
			}

			return tig;
		}
	}
}
