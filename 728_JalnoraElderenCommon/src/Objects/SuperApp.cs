/*
 * Defines a callable knowledge-base object with source, events, variables and documentation parts,
 * plus the same static lookup helpers as other object types. Signature and public-method queries
 * are forwarded to an ObjectInterfaceHelper that the constructor builds from two factories: one
 * for parameter signatures, reading the source part together with the variables part, and one for
 * public methods, reading only the source part. GetParserInfo gives stencil parser info for each
 * part except the source part.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Architecture.Language.Parser;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resources;
using System.Windows.Forms;
using System.Reflection;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.BL.Framework.Services;
using Module = Jalnora.Architecture.Common.Objects.Module;

namespace Jalnora.Elderen.Common.Objects
{
	[KBObjectDescriptor ("{73BF88AE-532B-4DD1-8E5D-46C1B3C5EFAC}", "SuperApp", "SuperApp", "Jalnora.Elderen.Common.Resources.Images, SuperApp")]
	[KBObjectComposition (true, typeof(SuperAppSourcePart), typeof(EventsPart), typeof(VariablesPart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition ("SuperApp", DefinitionLoader = "Jalnora.Elderen.Resolvers.SuperAppDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[System.Runtime.InteropServices.Guid("A7E6CCE5-1171-49E9-A6A0-07F137EEDC07")]
	public class SuperApp : KBObject, ISingleSourceObject, ICallableObject, ICallableInfo, IPublicMethodsInfo
	{
		#region Interface
		/// <summary>
		/// Assigned only in Initialize, which the constructor calls, so the four interface members
		/// below depend on construction having completed.
		/// </summary>
		ObjectInterfaceHelper m_InterfaceHelper;
		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}	
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an ICallableInfo
		/// reference, unlike GetSignatures.
		/// </summary>
		IEnumerable<EntityKey> ICallableInfo.GetSignatureDependencies()
		{
			return m_InterfaceHelper.GetSignatureDependencies();	
		}
		public IEnumerable<Signature> GetPublicMethods()
		{
			return m_InterfaceHelper.GetPublicMethods();
		}
		/// <summary>
		/// Explicit interface implementation, reachable only through an IPublicMethodsInfo
		/// reference.
		/// </summary>
		IEnumerable<EntityKey> IPublicMethodsInfo.GetPublicMethodDependencies()
		{
			return m_InterfaceHelper.GetPublicMethodDependencies();	
		}
		#endregion
		#region ISingleSourceObject members
		/// <summary>
		/// Returns null when partGuid is the source part; for any other part guid, including
		/// unknown ones, it returns a ParserInfo of ParserType.Stencil bound to this object and
		/// that part.
		/// </summary>
		public ParserInfo GetParserInfo(Guid partGuid)
		{
			if (partGuid == PartType.SuperAppSource)
				return null;
			return new ParserInfo (this, ParserType.Stencil, partGuid);
		}
		#endregion

		public SuperApp (KBModel model) : base (model, typeof(SuperApp).GUID)
		{
			Initialize ();
		}

		private void Initialize ()
		{
			// The helpers are handed over as lambdas rather than built here; the signature helper
			// gets the source part, the Variables part in its guid array and an empty string
			// array, while the public-methods helper gets the source part and an empty guid array.
			m_InterfaceHelper = new ObjectInterfaceHelper (this,
				() => { return new ParmSignaturesHelper (this, PartType.SuperAppSource, new Guid[] { PartType.Variables }, new string[0]); },
				() => { return new PublicMethodsHelper (this, PartType.SuperAppSource, new Guid[0]); });
		}
			
		public static SuperApp Create (KBModel model)
		{
			return Create<SuperApp> (model);
		}	
		
		public static SuperApp Get (KBModel model, int id)
		{
			return model.GetObjects<SuperApp> ().Get (id);
		}

		public static SuperApp Get (KBModel model, QualifiedName name)
		{
			return model.GetObjects<SuperApp> ().Get (name);
		}

		public static EntityKey GetKey (KBModel model, QualifiedName name)
		{
			return model.GetObjects<SuperApp> ().GetKey(name);
		}

		/// <summary>
		/// Returns the resolved SuperApp when the collection reports a match from fromModule,
		/// otherwise null.
		/// </summary>
		public static SuperApp ResolveName (Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveResult result;
			if (fromModule.Model.GetObjects<SuperApp> ().ResolveName (fromModule, name, out result))
				return (SuperApp)result.Match;
			return null;
		}

		/// <summary>
		/// Gives only the EntityKey of the match, or null when resolution fails.
		/// </summary>
		public static EntityKey ResolveNameKey (Module fromModule, string name)
		{
			Jalnora.Architecture.Common.Objects.ResolveKeyResult result;
			if (fromModule.Model.GetObjects<SuperApp>().ResolveName (fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static SuperApp Get (KBModel model, Guid guid)
		{
			return model.GetObjects<SuperApp> ().Get (guid);
		}

		public static IEnumerable<EntityKey> GetKeys (KBModel model)
		{
			return model.GetObjects<SuperApp> ().GetKeys();
		}

		public static IEnumerable<SuperApp> GetAll (KBModel model)
		{
			return model.GetObjects<SuperApp>();
		}

		public static IEnumerable<SuperApp> GetAll (Module module)
		{
			return module.Model.GetObjects<SuperApp>().GetAll (module);
		}

		public SuperAppSourcePart SuperAppSource
		{
			// Like the other part properties, this casts with "as" and so gives null if the stored
			// part is of another class.
			get { return this.Parts[PartType.SuperAppSource] as SuperAppSourcePart;}
		}

		public EventsPart Events
		{
			get { return this.Parts[PartType.Events] as EventsPart;}
		}

		public VariablesPart Variables
		{
			get { return this.Parts[PartType.Variables] as VariablesPart;}
		}

		public DocumentationPart Documentation
		{
			get { return this.Parts[PartType.Documentation] as DocumentationPart;}
		}
    }
}
