/*
 * Stands in for a control whose definition cannot be found. It keeps the requested name, marks
 * itself invalid, offers only name, width and height properties, and renders through an XSLT
 * loaded from an embedded resource.
 */
namespace Jalnora.Elderen.Common.Services
{
	using System.IO;
	using System.Reflection;
	using System.Xml;
	using System.Xml.Xsl;
	using Jalnora.Common.Properties;

	public class MissingControlDefinition : ControlDefinition
	{
		public const string MISSING_USER_CONTROL = "MissingControl";

		public MissingControlDefinition(string name)
		{
			Name = name;
			HeightPropertyName = HEIGHT;
			WidthPropertyName = WIDTH;
			ResizeSupported = true;
			ObjClass = MISSING_USER_CONTROL;
			Description = name;
			m_validControl = false;
		}

		public override PropertiesDefinition GetPropertiesDefinition()
		{
			// Built on the first call and cached, so later calls return the same definition.
			if (m_propertiesDefinition != null)
			{
				return m_propertiesDefinition;
			}
			m_propertiesDefinition = new PropertiesDefinition(ObjClass);

			AddProperty(NAMEPROPERTYNAME, null, ControlsResolversFactory.DesignTimeOnlyApply);
			AddProperty(WIDTH, "100");
			AddProperty(HEIGHT, "100");

			return m_propertiesDefinition;
		}

		public override XslCompiledTransform GetTransform()
		{
			// The XSLT is loaded and compiled again on every call, and no transform is kept.
			Stream xslt = Assembly.GetExecutingAssembly().GetManifestResourceStream("Jalnora.Elderen.Common.Services.MissingControlRender.xsl");
			XslCompiledTransform trans = new XslCompiledTransform();
			trans.Load(XmlReader.Create(xslt));
			return trans;
		}
	}
}
