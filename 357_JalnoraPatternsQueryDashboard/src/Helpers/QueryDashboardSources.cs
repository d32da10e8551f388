/*
 * Publishes the callable interface of a query dashboard pattern instance. The nested
 * MultiCallableObject builds a single "Call" member whose "parm" signature has one input per
 * Parameter element, followed by a character output. GetSignatures resolves a dotted identifier
 * path against that member tree and returns the signatures it finds. GetCallableObject walks the
 * path one segment at a time, so a lookup succeeds only when every segment names an existing
 * member.
 */
namespace Jalnora.Patterns.QueryDashboard.Helpers
{
    using System;
    using System.Collections.Generic;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Packages.Patterns.Custom;
	using Jalnora.Udm.Framework;
	using Genexus = Jalnora.Elderen;

	internal class QueryDashboardSources : PatternSources
	{
		public override MultiSignaturesHelper GetMultiSignatures(PatternInstance patternInstance)
		{
			return new MultiCallableObject(patternInstance);
		}

		/// <summary>
		/// An unresolvable path, or a pattern base that is not callable, becomes an
		/// ArgumentException whose message joins the segments with dots; for example, ["Call", "X"]
		/// gives "Invalid pattern path: Call.X".
		/// </summary>
		public override IEnumerable<Signature> GetSignatures(PatternBase patternBase, String[] identifier)
		{
			IMultiCallableObject callableObject = GetCallableObject(patternBase, identifier);

			if( callableObject == null )
				throw new ArgumentException( $"Invalid pattern path: {String.Join(".", identifier)}" );

			return callableObject.GetSignatures();
		}

		/// <summary>
		/// Returns null instead of throwing, so the caller raises the error; an empty identifier
		/// array returns the pattern base itself.
		/// </summary>
		IMultiCallableObject GetCallableObject(PatternBase patternBase, String[] identifier)
		{
			IMultiCallableObject currentObject = patternBase as IMultiCallableObject;

			if( currentObject == null )
				return null;

			foreach( String currentIdentifier in identifier )
			{
				// Segments may carry a call parenthesis: "Call(" and " Call ( " both reduce to
				// "Call" before matching.
				String id = currentIdentifier.Replace( "(", "" ).Trim();
                
				Boolean found = false;

				foreach( IMultiCallableObject subObj in currentObject.GetMembers() )
				{
					// Matching ignores case and takes the first member with that name; the next
					// segment is then searched among that member's own members.
					if( String.Compare( subObj.MemberName, id, true ) == 0 )
					{
						currentObject = subObj;
						found = true;
						break;
					}
				}
				if (!found)
					return null;
			}

			return currentObject;
		}

		private class MultiCallableObject : MultiSignaturesHelper
		{
			public MultiCallableObject(PatternInstance instance)
				: base(instance, new Guid[] {typeof(PatternInstancePart).GUID})
			{
			}

			protected override IRedundantCollection<IMultiCallableObject> GetActualCollection()
			{
                // When the held object is not a pattern instance, no collection is built and null
                // is returned.
                PatternInstance instance = _kbObject as PatternInstance;

                if( instance == null )
                    return null;
                
				IList<IMultiCallableObject> callableObjects = new List<IMultiCallableObject>();
                
				CallableMember member = new CallableMember("Call", true);
				IList<Genexus.Common.CustomTypes.RuleDefinition> ruleDefinitions = new List<Genexus.Common.CustomTypes.RuleDefinition>();

				Genexus.Common.CustomTypes.RuleDefinition ruleDefinition = new Genexus.Common.CustomTypes.RuleDefinition("parm");
				String elementsXPath = "//Parameter";
				// Inputs follow the document order of the Parameter elements; each has length 4,
				// no decimals, and a collection flag set when ParameterType is "Collection".
				foreach( PatternInstanceElement element in instance.PatternPart.SelectElements(elementsXPath) )
				{
					String parameterName = element.Attributes.GetPropertyValue<String>("Name");
					String parameterType = element.Attributes.GetPropertyValue<String>("DataType");
					Boolean parameterIsColl = element.Attributes.GetPropertyValue<String>("ParameterType") == "Collection";

					GXplorer.Common.Objects.GeneXusType parameterAttrType = CustomTypes.DataTypeEditor.DataTypeToGeneXusType(parameterType);
					var parameterDefinition = new Genexus.Common.CustomTypes.RuleDefinition.ParameterDefinition(new Genexus.Common.CustomTypes.AttCustomType { DataType = (Int32)GXplorer.Common.Helpers.GenericHelper.GeneXusTypeToEDBType(parameterAttrType) }, 4, 0, false, Genexus.Common.CustomTypes.RuleDefinition.ParameterAccess.Input, true, parameterName, parameterIsColl, 0, 0);
					ruleDefinition.AddParameter(parameterDefinition);
				}

                // The output is added after all inputs, so it is always the last parameter of the
                // signature: character type, length 20, named QueryDashboardOutput.
                var resultParm = new Genexus.Common.CustomTypes.RuleDefinition.ParameterDefinition(new Genexus.Common.CustomTypes.AttCustomType { DataType = (Int32)Jalnora.Elderen.Common.eDBType.CHARACTER }, 20, 0, false, Genexus.Common.CustomTypes.RuleDefinition.ParameterAccess.Output, true, "QueryDashboardOutput", false, 0, 0);
				ruleDefinition.AddParameter(resultParm);

				ruleDefinitions.Add(ruleDefinition);

				member.AddSignature(new Signature(instance, ruleDefinition));
				callableObjects.Add(member);

				// The dependency list starts empty and is passed to AddDependencies together with
				// the members just built, before both go into the returned collection.
				List<EntityKey> dependentObjects = new List<EntityKey>();
				AddDependencies(callableObjects,dependentObjects);

                return new RedundantCollection<IMultiCallableObject>(callableObjects, dependentObjects);
			}
		}
	}
}
