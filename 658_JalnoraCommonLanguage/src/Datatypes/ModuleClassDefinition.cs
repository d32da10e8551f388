/*
 * Exposes a module as a class definition whose members are the objects placed in that module, so a
 * parser can resolve module-qualified references. CreateMemberInfo maps each object to a wrapper
 * by kind: sub-modules become nested definitions, callable objects become methods named after the
 * object, and images, SDTs, external objects, domains and workflow diagrams become property
 * wrappers. EnumAllPEMs builds and caches the member sequence that the GetPEMsByType overloads
 * filter, while GetMemberInfo looks up a single name directly. ValidationData supplies the access
 * check, parser flags and type filters used when wrappers are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;

namespace Jalnora.Common.Language.Datatypes
{
	/// <summary>
	/// Also serves as its own member info: a nested module is returned as a property whose type,
	/// through IMemberInfo.Type, is this same instance.
	/// </summary>
	public class ModuleClassDefinition: BaseClassDefinition, IModuleProvider, IPropertyDefinition, IMemberDefinition, IMemberInfo, IBaseInfo, IPropertyInfo, ITypedObjectInfo2, IMemberInfo2
	{
		internal Module Current { get; set; }
		public IParserData ValidationData { get; set; }

		/// <summary>
		/// Falls back to None when no validation data is set, so the flag tests in CreateMemberInfo
		/// then see every flag cleared.
		/// </summary>
		ParserDataFlags ParserFlags
		{
			get
			{
				return ( ValidationData != null ) ? ValidationData.Flags : ParserDataFlags.None;
			}
		}
		/// <summary>
		/// Filled on the first EnumAllPEMs call and reused afterwards, so the startingWith of that
		/// first call decides which objects it holds.
		/// </summary>
		IEnumerable<IMemberInfo> m_Members;

		#region Constructors

		public ModuleClassDefinition( DatatypesManager manager, IParserData validationData, Module obj ) : base( manager )
		{
			Current = obj;
			ValidationData = validationData;
		}

		#endregion

		#region IClassDefinition Members

		public override string Name
		{
			get { return Current.Name; }
		}

		public override string Namespace
		{
			get { return String.Empty; }
		}

		public override string FullName
		{
			get { return this.Name; }
		}

		public override bool IsBasicType
		{
			get { return false; }
		}

		public override bool IsPublic
		{
			get { return true; }
		}

		public override bool HasInfo( PEMType type, PEMModifier modifier )
		{
			// Methods and properties are reported present without enumerating; any other kind
			// needs at least one matching member, and the loop stops at the first one found.
			if( type == PEMType.All || type == PEMType.Method || type == PEMType.Property )
				return true;

			foreach( IMemberInfo member in this.GetPEMsByType( type, modifier ) )
			{
				return true;
			}

			return false;
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType( PEMType type, PEMModifier modifier )
		{
			return GetPEMsByType( type, modifier, PEMFlags.All );
		}

		/// <summary>
		/// Returns null when the object has no member form, is not accessible from the current
		/// module, or has no matching call wrapper as a method; with PEMType.All a method result
		/// wins, and the property branches are tried only when none is found.
		/// </summary>
		private IMemberInfo CreateMemberInfo(PEMType type, PEMModifier modifier, PEMFlags flags, KBObject obj)
		{
			if (obj.Type == KBObjectClasses.Module)
			{
				if(type == PEMType.Property || type == PEMType.All )
				{
					// A reference back to the wrapped module yields this instance instead of a
					// fresh definition.
					if (obj != Current)
						return new ModuleClassDefinition( this.m_Manager, ValidationData, obj as Module );

					return this;	
				}
			}
			else if (obj is ICallableObject || obj is ICallableInfo || obj.Type == ObjClass.ExternalObject || obj.Type == ObjClass.SDT ||
				obj.Type == ObjClass.Domain || obj.Type == ObjClass.WorkflowDiagram || obj.Type == ObjClass.Image)
			{
				// Non-module objects are exposed only when the module being parsed may access
				// them.
				if( Module.CanAccess( ValidationData.Info.CurrentModule, obj ) )
				{
					if( type == PEMType.Method || type == PEMType.All)
					{
						if (obj is ICallableObject || obj.Type == ObjClass.Dashboard || obj.Type == ObjClass.DataSelector)
						{
							ProgramClassDefinition pcd = null;

							String callName = "call";

							if (obj.Type == ObjClass.DataSelector)
								pcd = new DataSelectorClassDefinition( DatatypesManager.GetManager( obj.Model ), obj, ValidationData );
							else
							{
								pcd = new ProgramClassDefinition( DatatypesManager.GetManager( obj.Model ), obj, ValidationData, true, true, false );


								// With GENERATEBY set and OLDSYNTAX clear, the wrapper sought is
								// "udp" rather than "call"; data selectors skip this test and
								// always use "call".
								if ( ( ParserFlags & ParserDataFlags.OLDSYNTAX ) == 0 && ( ParserFlags & ParserDataFlags.GENERATEBY ) != 0 )
									callName = "udp";
							}

							foreach (IMemberInfo info in pcd.GetPEMsByType(PEMType.Method, modifier))
							{
								// Names match case-insensitively, and the found wrapper takes the
								// object's name, so a reference to Proc through the module
								// resolves to Proc's call method.
								if (info is ParmMethodWrapper && String.Compare(((ParmMethodWrapper)info).Name, callName, true) == 0)
								{
									((ParmMethodWrapper)info).OverrideName = obj.Name;
									return info;
								}
							}
						}
					}

					if (type == PEMType.Property || type == PEMType.All)
					{
						if( obj.Type == ObjClass.Image )
						{
							var image = obj as Image;
							if( image != null )
								return new ImagePropertyWrapper( ValidationData, image );
						}
						if (obj is ICallableInfo || 
							obj.Type == ObjClass.ExternalObject || 
							obj.Type == ObjClass.SDT)
							return new ProgramPropertyWrapper(ValidationData, obj);
						if( obj.Type == ObjClass.Domain )
						{
							// A domain counts only when it defines at least one enumerated value;
							// a domain with none falls through to null.
							var values = obj.GetPropertyValue<EnumValues>( "IDEnumDefinedValues" );
							if( values != null && values.Values != null && values.Values.Count > 0 )
								return new DomainPropertyWrapper( ValidationData, (Domain) obj );
						}
						else if( obj.Type == ObjClass.WorkflowDiagram )
							return new BusinessPropertyWrapper( ValidationData, obj );
					}
				}
			}

			return null;
		}
		
		private IEnumerable<IMemberInfo> EnumAllPEMs(PEMModifier modifier, PEMFlags flags, string startingWith)
		{
			// The source depends on prefix length: an empty prefix takes every member of the
			// module, one character filters the module's members by a case-insensitive prefix, and
			// two or more query the whole model by partial name, keeping objects whose module key
			// equals this module's key.
			if (m_Members == null)
			{
				IEnumerable<IKBObject> objects;

				if (String.IsNullOrEmpty(startingWith))
					objects = Current.Members;
				else if (startingWith.Length < 2)
					objects = Current.Members.Where((obj) => obj.Name.StartsWith(startingWith, StringComparison.InvariantCultureIgnoreCase));
				else
					objects = Current.Model.Objects.GetByPartialName(System.Linq.Enumerable.Empty<string>(), startingWith).Where((obj) => obj.Module.Key == Current.Key);

				// Each object's info is built once with PEMType.All; the filter then drops null
				// infos and keeps only objects the validation data accepts as callable or
				// linkable, or that are of one of the listed kinds.
				m_Members = objects.Select((obj) => new { obj = obj, info = CreateMemberInfo(PEMType.All, modifier, flags, obj as KBObject) }).Where((n) => n.info != null &&
																						(ValidationData.IsValidCallableType(n.obj.Type) ||
																						ValidationData.IsValidLinkableType(n.obj.Type) ||
																						n.obj.Type == KBObjectClasses.Module ||
																						n.obj.Type == ObjClass.Domain ||
																						n.obj.Type == ObjClass.Dashboard ||
																						n.obj.Type == ObjClass.DataSelector ||
																						n.obj.Type == ObjClass.SDT ||
																						n.obj.Type == ObjClass.ExternalObject ||
																						n.obj.Type == ObjClass.WorkflowDiagram ||
																						n.obj.Type == ObjClass.Image)).Select(n => n.info).ToLazy();
			}

			return m_Members;
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType( PEMType type, PEMModifier modifier, PEMFlags flags )
		{
			return GetPEMsByType( type, modifier, flags, "" );
		}

		public override object TypedObject
		{
			get { return null; }
		}

		public override IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				yield break;
			}
		}

		public override int Id
		{
			get { return 0; }
		}

		public override int AttributeId
		{
			get { return 0; }
		}

		public override Jalnora.Elderen.Common.Types.RuntimeControlType Type
		{
			get { return Jalnora.Elderen.Common.Types.RuntimeControlType.Modules;}
		}

		#endregion

		#region IModuleProvider Members

		/// <summary>
		/// Yields exactly one module, the wrapped one.
		/// </summary>
		public IEnumerable<Module> Modules
		{
			get
			{
				yield return Current;
			}
		}

		public bool HasModule
		{
			get { return Current != null; }
		}

		#endregion

		#region IClassDefinition Members


		public IClassDefinition Parent
		{
			get { throw new System.NotImplementedException(); }
		}

		public IClassDefinition Datatype
		{
			get { throw new System.NotImplementedException(); }
		}

		public bool HasModifier( string name )
		{
			return false;
		}

		public string GetModifierValue( string name )
		{
			throw new System.NotImplementedException();
		}

		public IEnumerable<string> GetModifierValues( string name )
		{
			throw new System.NotImplementedException();
		}
        #endregion

        #region IMemberInfo Members

        /// <summary>
        /// Seen as a member of a parent module, a module is a property.
        /// </summary>
        public PEMType PEMType
		{
			get { return PEMType.Property; }
		}

        ITypedObjectInfo IMemberInfo.Type
		{
			get { return this; }
		}

		public string TypeName
		{
			get { return Name; }
		}

		public string Signature
		{
			get { return Name; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Active; }
		}


		#endregion

		/// <summary>
		/// Finds objects with exactly this name anywhere in the model, keeps those whose module is
		/// this one, and builds each with the requested type rather than with PEMType.All.
		/// </summary>
		public IEnumerable<IMemberInfo> GetMemberInfo(PEMType type, PEMModifier modifier, PEMFlags flags, string memberName)
		{
			foreach (KBObject obj in Current.Model.Objects.GetByName(null, null, memberName))
			{
				if ((KBObject)obj.Module == Current)
				{
					IMemberInfo info = CreateMemberInfo(type, modifier, flags, obj);
					if (info != null)
						yield return info;
				}
			}
		}

		public bool SupportSeek() { return true; }

		#region IMemberInfo2 Members

		public IEnumerable<IMemberInfo> GetPEMsByType( PEMType type, PEMModifier modifier, PEMFlags flags, string startingWith )
		{
			// Filtering happens after CreateMemberInfo ran with PEMType.All, so an object that
			// resolved to a method is missing from a Property query even if it would also have had
			// a property form.
			if( type != PEMType.All )
				return EnumAllPEMs( modifier, flags, startingWith ).Where( member => member.PEMType == type );

			return EnumAllPEMs( modifier, flags, startingWith );
		}

		public Guid AssociatedObjectType
		{
			get
			{
				return KBObjectClasses.Module;
			}
		}

		#endregion
	}
}
