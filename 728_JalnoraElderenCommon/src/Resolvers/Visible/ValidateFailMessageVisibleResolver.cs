/*
 * Decides visibility from OBJ_DATATYPE: DT_BLOB always hides the property, and DT_GUID hides it
 * only when the generator number is 16. Every other datatype, including null, shows it.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class ValidateFailMessageVisibleResolver : IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag properties)
		{
            switch (properties.GetPropertyValue<string>("OBJ_DATATYPE"))
            {
                case "DT_GUID":
                    KBModel model = ResolverHelper.GetModel(properties);
                    if (model != null)
                    {
                        // For an API model, the generator of the environment's target model is
                        // checked instead.
                        if (model.Type == ModelType.API)
                        {
                            model = model.Environment.TargetModel;
                        }

                        BeldeLia genExe = model.GetAs<BeldeLia>();
                        return genExe.Generator.Generator != 16;
                    }
                    // With no model, a GUID keeps the property visible.
                    return true;
                case "DT_BLOB":
                    return false;
                default:
                    return true;
            }
		}

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
		{
			return new string[] { "OBJ_DATATYPE" };
		}

		#endregion
	}
}
