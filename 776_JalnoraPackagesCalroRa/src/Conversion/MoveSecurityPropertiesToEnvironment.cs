/*
 * For each model that has a reorg environment reference, reads the raw serialized data of its
 * generators part, parses it as XML and copies three property values from that environment's
 * Properties node onto the model, then saves the model. DummyEntity only captures the bytes handed
 * to deserialization without interpreting them. Execute returns true in every case.
 */
using System;
using System.Xml;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;
using Convert = Jalnora.Common.Helpers.Convert;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class MoveSecurityPropertiesToEnvironment : BaseConversion
	{
		public override string Id
		{
			get { return "MOVE_SECURITY_PROPERTIES_TO_VERSION"; }
		}

		class DummyEntity : Entity
		{
			private byte[] m_Data;

			private DummyEntity(Entity e) : base(e.Model, e.Type)
			{
			}

			protected override void DeserializeData(byte[] data)
			{
				m_Data = data;
			}

			/// <summary>
			/// Returns the bytes captured by DeserializeData; if that method never runs, the result
			/// is null.
			/// </summary>
			public static byte[] GetData(Entity entity)
			{
				var result = LoadFrom(new DummyEntity(entity), entity);
				result.EnsureDeserialization();
				return result.m_Data;
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
			foreach (KBModel model in kb.Models)
			{
				GxGeneratorReference reorg = model.GetPropertyValue<GxGeneratorReference>("ReorgEnvironment");
				if (reorg != null)
				{
					int environmentId = reorg.Id;
					byte[] bytes = DummyEntity.GetData(model.Parts.Get<GeneratorsPart>());
					string xml = Convert.ToString(bytes);

					XmlDocument document = new XmlDocument();
					document.LoadXml(xml);
					// The environment is chosen by matching the reference Id against the Category
					// attribute; an Id of 3 yields "/Environments/Environment[@Category =
					// 3]/Properties".
					XmlNode envNode = document.SelectSingleNode(String.Format("/Environments/Environment[@Category = {0}]/Properties", environmentId));
					// With no matching environment the model is not saved.
					if (envNode != null)
					{
						MoveProperty(model, envNode, "USE_ENCRYPTION");
						MoveProperty(model, envNode, "HTTP_PROTOCOL");
						MoveProperty(model, envNode, "WEB_SECURITY_LEVEL");
			
						model.Save();
					}
				}
			}

			return true;
		}

		private void MoveProperty(KBModel _model, XmlNode _envPropNode, string propName)
		{
			// Takes the Value of the Property child whose Name equals propName; if it is absent,
			// the model's current value is left unchanged.
			var node = _envPropNode.SelectSingleNode("Property[Name = '" + propName + "']/Value");
			if (node != null)
			{
				_model.SetPropertyValue(propName, node.InnerText);
			}
		}
	}
}
