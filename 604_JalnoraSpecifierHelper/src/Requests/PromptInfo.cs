/*
 * Resolves prompt objects for the Prolog side by name, through Interop.GetPrompt, which searches
 * with the module ignored.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Specifier.Helper.Prompts;
using Jalnora.Udm.Framework;


namespace Jalnora.Specifier.Helper.Requests
{
	public static class PromptInfo
	{
		public static int i_prompt_id(int modelId, int objClass, string objName)
		{
			QualifiedName qName = KBObjectHelper.GetQualifiedNameFromProlog(objName);
			KBObject prompt = Interop.GetPrompt(modelId, objClass, qName);
			if (prompt == null)
			{
				return 0;
			}
			// When the boolean property read here is true, the id is returned negated. A missing
			// prompt gives 0.
			if (prompt.GetPropertyValue<bool>(qZdWvqGMnV(32610)))
			{
				return -prompt.Id;
			}
			return prompt.Id;
		}

		public static string i_prompt_name(int modelId, int objClass, int tableId, string parmSizeStr)
		{
			// Builds the prompt name from the class, the mapped table id and the parameter size
			// string. If a prompt with that name exists, its significant qualified name is
			// returned. Otherwise a KBObject of that type is created in the design model, named,
			// and parented under the prompt parent of the table, after converting the mapped id to
			// the UDM table id. That new object's significant qualified name is returned.
			KBModel model = Interop.SafeGetModel(modelId).GetDesignModel();
			Guid objType = ObjClass.FromShortObjClass(objClass);
			string name = PromptHelper.GetName(objType, tableId, parmSizeStr);
			KBObject prompt = Interop.GetPrompt(modelId, objClass, new QualifiedName(name));
			if (prompt != null)
			{
				return KBObjectHelper.SignificantQualifiedName(prompt);
			}
			int udmTableId = CalroRaServices.Tables.GetUdmTableId(model, tableId);
			Table tableById = Table.Get(model, udmTableId);
			KBObject kBObject = KBObject.Create(model, objType);
			kBObject.Name = name;
			kBObject.Parent = PromptGenerator.GetPromptParent(tableById);
			return KBObjectHelper.SignificantQualifiedName(kBObject);
		}
	}
}
