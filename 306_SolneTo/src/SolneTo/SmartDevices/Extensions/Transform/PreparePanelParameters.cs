/*
 * Normalizes a component's declared parameters by giving each a normalized name and a 1-based
 * position. It then ties each parameter to a data provider attribute or to a component variable.
 * Both are added only when the name resolves to a known attribute. Parameters declared on each
 * data definition are added to that definition's attributes as well. Only the root component node
 * is changed.
 */
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// This class iterates over the component definition and normalize parameters and variables to be 
	/// consumed by the code generator. 
	/// </summary>
	public class PreparePanelParameters : MetadataVisitor
	{
		public PreparePanelParameters()
		{
			RegisterRules("*");
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			if (path == "/" && o is ComponentDefinition)
			{
				ComponentDefinition component = o as ComponentDefinition;
				if (component.Parameters != null)
				{
					// Positions are 1-based and follow declaration order.
					int position = 1;
					foreach (ParameterDeclaration pd in component.Parameters.Parameter)
					{
						pd.Name = MetadataVariablesManager.NormalizeName(pd.Name);
						pd.Position = position++;

						bool addedToProviders = false;

						if (component.Data != null)
							foreach (DataDefinition dp in component.Data)
							{
								// Each data definition is tried, but only the result for the last
								// one decides whether the parameter also becomes a component
								// variable.
								addedToProviders = addAttributeToDataProvider(pd, dp);
							}
						if (!addedToProviders)
						{
							// A parameter that was not newly added as a provider attribute is
							// added as a component variable instead.
							addVariableToComponent(pd, component.Variables);
						}
					}
				}
				if (component.Data != null)
				{
					foreach (DataDefinition dp in component.Data)
					{
						if (dp.Parameters != null)
						{
							foreach (ParameterDeclaration pd in dp.Parameters.Parameter)
							{
								addAttributeToDataProvider(pd, dp);
							}
						}
					}
				}
			}

			// Every node reports true, whether or not it was the root component.
			return true;
		}

		bool addAttributeToDataProvider(ParameterDeclaration p, DataDefinition dp)
		{
			// Attributes are matched by their normalized name against the already-normalized
			// parameter name.
			WWattribute wa = dp.Attribute.Find(a => MetadataVariablesManager.NormalizeName(a.Attribute) == p.Name);
			if (wa == null)
			{
				AppAttribute at = Web.Generator.Services.MainServices.AppDataManager.GetAttribute(p.Name);
				if (at != null)
				{
					wa = new WWattribute() { Attribute = at.Name, GeneratorType = at.GeneratorType };
					dp.Attribute.Add(wa);
					return true;
				}
			}

			// False is also returned when the attribute already exists, so such a parameter is
			// offered to the component variables too.
			return false;
		}
		bool addVariableToComponent(ParameterDeclaration p, WWPanelVariables vars)
		{
			WWvariable wv = vars.Variable.Find(v => MetadataVariablesManager.NormalizeName(v.Name) == p.Name);
			if (wv == null)
			{
				AppAttribute at = Web.Generator.Services.MainServices.AppDataManager.GetAttribute(p.Name);
				if (at != null)
				{
					// The new variable copies the attribute's type, length, decimals and generator
					// type, with length and decimals stored as strings.
					wv = new WWvariable() { Name = at.Name, Type = at.Type, Length = at.Length.ToString(), Decimals = at.Decimals.ToString(), GeneratorType = at.GeneratorType };
					vars.Variable.Add(wv);
					return true;
				}
			}

			return false;
		}
	}
}
