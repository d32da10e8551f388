/*
 * Describes a query dashboard pattern instance to the language parser as a class. The resolver
 * wraps whatever instance it is given in QueryDashboardTypedObjectInfo, which exposes one method,
 * "Call", built from the instance's Parameter elements. MethodWrapper adapts that method
 * definition to IMethodDefinition: it forwards most members to the wrapped info and keeps its own
 * modifier list. The parameters are read from the instance each time GetPEMsByType is enumerated,
 * so edits to Parameter elements appear without any cache to refresh.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Patterns.QueryDashboard.Helpers
{
	internal class QueryDashboardTypedObjectResolver : TypedObjectResolver
	{
		/// <summary>
		/// Any object that is not a PatternInstance makes this cast throw InvalidCastException.
		/// </summary>
		public override ITypedObjectInfo Get(ParserInfo info, KBObject obj)
		{
			return new QueryDashboardTypedObjectInfo((PatternInstance)obj);
		}
	}
	
	internal class QueryDashboardTypedObjectInfo : PEMClassDefinition
	{
		private PatternInstance m_Instance;
		
		public QueryDashboardTypedObjectInfo(PatternInstance instance)
		{
			m_Instance = instance;
		}
		
		public override string Name
		{
			get { return m_Instance.MemberName; }
		}

		public override string Namespace
		{
			get { return null; }
		}
		
		/// <summary>
		/// The type, modifier and flags arguments are never consulted, so every call yields the
		/// same single Call method. Each Parameter element becomes a parameter whose type name
		/// comes from the model's data type provider. The provider is given the mapped attribute
		/// type and whether ParameterType is "Collection".
		/// </summary>
		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			List<ParameterData> methodParameters = new List<ParameterData>();

			const Int32 dummyXMark = 0x40;
			
			String elementsXPath = "//Parameter";
			foreach( PatternInstanceElement element in m_Instance.PatternPart.SelectElements(elementsXPath) )
			{
				String parameterName = element.Attributes.GetPropertyValue<String>( "Name" );
				String parameterType = element.Attributes.GetPropertyValue<String>( "DataType" );
				Boolean parameterIsColl = element.Attributes.GetPropertyValue<String>( "ParameterType" ) == "Collection";

				GeneXusType geneXusType = CustomTypes.DataTypeEditor.DataTypeToGeneXusType( parameterType );
				AttCustomType attCustomType = new AttCustomType { DataType = (Int32)GXplorer.Common.Helpers.GenericHelper.GeneXusTypeToEDBType( geneXusType ) };
				ITypedObjectInfo datatype = DataTypeProvider.GetProvider( m_Instance.Model ).GetObjectInfo( m_Instance.Model, attCustomType, parameterIsColl );

				ParameterData parameterData = new ParameterData( parameterName, datatype.Name );
				// Every parameter gets the same XValue: the constant formatted as uppercase hex,
				// which gives "40".
				parameterData.XValue = dummyXMark.ToString( "X" );
				methodParameters.Add( parameterData );
			}

			MethodDefinitionInfo definition = new MethodDefinitionInfo( m_Instance.Model, new MethodData("Call", methodParameters.ToArray()) );
			// No output parameter is listed here. The method carries only the
			// "return_last_parameter" modifier, which MethodWrapper's modifier queries read back.
			yield return new MethodWrapper(m_Instance.Model, definition, new IModifierDefinition[]{new BasicModifierDefinition( "return_last_parameter" )});
		}
	}
	
	/// <summary>
	/// Read-only adapter. Name, namespace, status, parameter counts and PEM type come from the
	/// wrapped method info, while Datatype, Type and TypeName are always null.
	/// </summary>
	internal class MethodWrapper : IMethodDefinition
	{
		private KBModel			m_Model;
		private IMethodInfo		m_Data;
		private IEnumerable<IModifierDefinition> m_Modifiers;
		
		public MethodWrapper(KBModel model, IMethodInfo data, IEnumerable<IModifierDefinition> modifiers)
		{
			m_Model = model;
			m_Data = data;
			m_Modifiers = modifiers;
		}
		
		public IClassDefinition Parent
		{
			get
			{
				// Parent is known only when the wrapped info is also a member definition;
				// otherwise it is null.
				if(m_Data is IMemberDefinition)
					return ((IMemberDefinition)m_Data).Parent;
				else
					return null;
			}
		}
		public IClassDefinition Datatype
		{
			get
			{
				return null;
			}
		}
		public IEnumerable<IModifierDefinition> Modifiers
		{
			get
			{
				return m_Modifiers;
			}
		}
		public int MinParameterCount
		{
			get
			{
				return m_Data.MinParameterCount;
			}
		}
		
		public int MaxParameterCount
		{
			get
			{
				return m_Data.MaxParameterCount;
			}
		}
		
		public IEnumerable<IParameterInfo> Parameters
		{
			get
			{
				// Re-yields the wrapped parameters lazily, so each enumeration reads
				// m_Data.Parameters afresh.
				foreach(IParameterInfo info in m_Data.Parameters) {
					yield return info;
				}
			}
		}
		
		public PEMType PEMType
		{
			get { return m_Data.PEMType; }
		}
		
		public ITypedObjectInfo Type
		{
			get { return null; }
		}
		
		public string TypeName
		{
			get { return null; }
		}
		
		public string Signature
		{
			get
			{
				// Computed on every access by passing this wrapper, not the wrapped info, to the
				// helper.
				return Jalnora.Architecture.Language.Helpers.TypeMethodHelper.GetMethodSignature(this);
			}
		}
		
		public Jalnora.Architecture.Language.MemberStatus Status
		{
			get { return m_Data.Status; }
		}

		public string Name
		{
			get { return m_Data.Name; }
		}

		public string Namespace
		{
			get { return m_Data.Namespace; }
		}

		public string FullName
		{
			get { return m_Data.FullName; }
		}

		/// <summary>
		/// All three modifier queries search the list given to the constructor, which in this file
		/// holds only "return_last_parameter".
		/// </summary>
		public string GetModifierValue( string name )
		{
			return Jalnora.Architecture.Language.Helpers.TypeHelper.GetModifierFirstValue( this.Modifiers, name );
		}

		public IEnumerable<string> GetModifierValues( string name )
		{
			return Jalnora.Architecture.Language.Helpers.TypeHelper.GetModifierValues( this.Modifiers, name );
		}

		public Boolean HasModifier( string name )
		{
			return Jalnora.Architecture.Language.Helpers.TypeHelper.HasModifier( this.Modifiers, name );
		}
	}
}
