/*
 * Defines a selectable user-interface property type on top of the generic model selector, with a
 * converter that draws its definitions from ModelDefinitionsManager. The list of offered choices
 * leaves out the definition whose identifier is 3. Lookups by identifier or by name call the
 * manager without that filter. Description lookup reuses name lookup. Each lookup sets the ref
 * definition only when it finds one; otherwise it leaves the definition unchanged and returns
 * false.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(UserInterfaceTypeConverter))]
    public class UserInterfaceType : ModelSelector<UserInterfaceDefinition>
	{
        public UserInterfaceType()
        {    
        }
	}

	public class UserInterfaceTypeConverter : ModelSelectorConverter<UserInterfaceDefinition, UserInterfaceType>
	{
		/// <summary>
		/// Identifier removed from the standard choices only; identifier and name lookups do not
		/// exclude it.
		/// </summary>
		private const int WinFormsIdentifier = 3;

		protected override IEnumerable<UserInterfaceDefinition> GetStandardDefinitions(ITypeDescriptorContext context)
		{
			return ModelDefinitionsManager.GetUserInterfaces().Where(ui => ui.Identifier != WinFormsIdentifier);
		}

		protected override bool GetDefinitionFromIdentifier(ITypeDescriptorContext context, int identifier, ref UserInterfaceDefinition definition)
		{
			UserInterfaceDefinition value = ModelDefinitionsManager.GetUserInterfaceDefinition(identifier);

			if (value != null)
			{
				definition = value;
				return true;
			}

			return false;
		}

		protected override bool GetDefinitionFromName(ITypeDescriptorContext context, string name, ref UserInterfaceDefinition definition)
		{
			UserInterfaceDefinition value = ModelDefinitionsManager.GetUserInterfaceFromName(name);

			if (value != null)
			{
				definition = value;
				return true;
			}

			return false;
		}

        protected override bool GetDefinitionFromDescription(ITypeDescriptorContext context, string description, ref UserInterfaceDefinition definition)
        {
            return GetDefinitionFromName(context, description, ref definition);
        }
	}

}
