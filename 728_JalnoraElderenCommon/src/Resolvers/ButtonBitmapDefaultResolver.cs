/*
 * Resolves default images for form buttons and grid row actions. When the owner is a main model,
 * it looks up an Image object by the subclass's ButtonImage name and returns a localizable
 * reference to it. For other owners it reads the subclass's PropertyName from the design model,
 * but only when that design model is the main one. Each concrete subclass supplies just those two
 * names.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public abstract class ButtonBitmapDefaultResolver : Jalnora.Common.Properties.IDefaultResolver
	{
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag properties, out object value)
		{
			bool result = false;
			value = null;

			if(properties is PropertyManager)
			{
				// A KBModel owner that is not of type Main skips the image lookup and goes
				// straight to its design model.
				KBModel model =  (properties as PropertyManager).PropertiesObject as KBModel;
				if (model != null)
				{
					if (model.Type == ModelType.Main)
					{
						KBObject image = Image.Get(model, new QualifiedName(ObjClass.Image, this.ButtonImage));
						if (image != null)
						{
							value = new LocalizableImageReference(image.Key);
							return true;
						}
						// Clearing the model after a missing image skips the design-model lookup,
						// so a main model without the image returns false.
						model = null;
					}
				}
				else
					model = PropertyContextHelper.GetModel(properties);

				if (model != null)
				{
					var designModel = model.GetDesignModel();
					// Outside a main design model no value is resolved, and false is returned.
					if (designModel != null && designModel.Type == ModelType.Main)
					{
						value = designModel.GetPropertyValue(this.PropertyName);
						result = true;
					}
				}
			}

			return result;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Name of the Image object looked up in the main model, for example AddButton.
		/// </summary>
		abstract protected string ButtonImage
		{
			get;
		}

		/// <summary>
		/// Design-model property read when no image object applies, for example ADD_BUTTON.
		/// </summary>
		abstract protected string PropertyName
		{
			get;
		}
	}

	/// <summary>
	/// Each subclass below pairs an image name with a design-model property; this one pairs
	/// AddButton with ADD_BUTTON.
	/// </summary>
	public class AddButtonBitmapDefaultResolver : ButtonBitmapDefaultResolver
	{
		const string ADDBUTTONIMAGE = "AddButton";

		protected override string ButtonImage
		{
			get
			{
				return ADDBUTTONIMAGE;
			}
		}

		protected override string PropertyName
		{
			get
			{
				return "ADD_BUTTON";
			}
		}
	}

	public class UpdateButtonBitmapDefaultResolver : ButtonBitmapDefaultResolver
	{
		const string UPDBUTTONIMAGE = "UpdateButton";

		protected override string ButtonImage
		{
			get
			{
				return UPDBUTTONIMAGE;
			}
		}

		protected override string PropertyName
		{
			get
			{
				return "UPD_BUTTON";
			}
		}
	}

	public class ConfirmButtonBitmapDefaultResolver : ButtonBitmapDefaultResolver
	{
		const string CNFBUTTONIMAGE = "ConfirmButton";

		protected override string ButtonImage
		{
			get
			{
				return CNFBUTTONIMAGE;
			}
		}

		protected override string PropertyName
		{
			get
			{
				return "CNF_BUTTON";
			}
		}
	}

	public class DeleteButtonBitmapDefaultResolver : ButtonBitmapDefaultResolver
	{
		const string DLTBUTTONIMAGE = "DeleteButton";

		protected override string ButtonImage
		{
			get
			{
				return DLTBUTTONIMAGE;
			}
		}

		protected override string PropertyName
		{
			get
			{
				return "DLT_BUTTON";
			}
		}
	}

	public class DeleteRowImageDefaultResolver : ButtonBitmapDefaultResolver
	{
		const string DELETEROWIMAGE = "DeleteRow";

		protected override string ButtonImage
		{
			get
			{
				return DELETEROWIMAGE;
			}
		}

		protected override string PropertyName
		{
			get
			{
				return "DELETE_ROW_IMAGE";
			}
		}
	}

	public class UndeleteRowImageDefaultResolver : ButtonBitmapDefaultResolver
	{
		const string UNDELETEROW = "UndeleteRow";

		protected override string ButtonImage
		{
			get
			{
				return UNDELETEROW;
			}
		}

		protected override string PropertyName
		{
			get
			{
				return "UNDELETE_ROW_IMAGE";
			}
		}
	}

	public class DatepickerImageDefaultResolver : ButtonBitmapDefaultResolver
	{
		const string CALENDAR = "Calendar";

		protected override string ButtonImage
		{
			get
			{
				return CALENDAR;
			}
		}

		protected override string PropertyName
		{
			get
			{
				return "DATEPICKER_IMAGE";
			}
		}
	}

	public class PromptImageDefaultResolver : ButtonBitmapDefaultResolver
	{
		const string PROMPT = "prompt";

		protected override string ButtonImage
		{
			get
			{
				return PROMPT;
			}
		}

		protected override string PropertyName
		{
			get
			{
				return "PROMPT_IMAGE";
			}
		}
	}
}
