/*
 * Holds one named set of deployment settings, and copies, merges, saves and loads it by reflecting
 * over its public fields. Only fields take part; all four operations skip the auto-properties such
 * as Name and HanaDatabaseSchema. SaveState writes each non-null field as a Property element under
 * Properties, encrypting fields marked Encripted. LoadState reads the same layout back, so both
 * must agree on element names and on the checksum suffix.
 */
using System;
using System.Xml;
using System.Reflection;
using Jalnora.LibraryDeployer.Crypto;

namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// Atributo para indicar que una propiedad debe ser encriptada
	/// al guardar y decriptada al leer
	/// </summary>
	public class EncriptedAttribute : Attribute
	{
    }

	public sealed class DeployConfig
	{
		private const string PROPERTY_TAG = "Property";
		private const string NAME_TAG = "name";
		private const string VALUE_TAG = "value";

		public string ServerHost = "localhost";
		public string WorkingDirectory;
		public bool NoNewVersion, OnlyReorg, NoAsk;
		public string ExportPath;
		public string MetadataDir;
		public bool JdbcLogEnabled;
		public bool ForceCreateDB;
		public bool NoReorg;
		public string CurrentLibraryVersion;
		public string ServerPort;
		public string DbName;
		public string InformixServerInstance;
		[Encripted]
		public string UserId, UserPassword;
		public string AdditionalConnectionAttrs;
		public bool UseCustomJdbcDriver;
		public string JdbcDriver, JdbcUrl;
		public string Classpath;
		public string InterpreterPath;
		public string Provider;
		public bool JdbcUniqueName;
		public string JdbcLogPath;

		public DeployConfig(string name)
		{
			Name = name;
			OverwriteConfigurationFile = true;
		}
		/// <summary>
		/// Copies every public field of config. The properties keep their defaults, so Name is null
		/// and OverwriteConfigurationFile is false.
		/// </summary>
		public DeployConfig(DeployConfig config)
		{
			foreach (FieldInfo f in GetType().GetFields())
			{
				f.SetValue(this, f.GetValue(config));
			}
		}
		public string Name { get; private set; }
		public bool ContinueOnDBVersionError { get; set; }
		public bool OverwriteConfigurationFile { get; set; }
		public string UseTrustedConnection { get; set; }
		public string LanguageName { get; set; }
		public string ModelNumber { get; set; }
		public string HanaDatabaseSchema { get; set; }
		public string NetLogLevel { get; set; }
		public string NetLogFile { get; set; }
		public string JdbcLogFile { get; set; }
		public string LibraryPath { get; set; }

		/// <summary>
		/// Fills only fields that are null here; bool fields are never null, so in practice only
		/// strings are merged.
		/// </summary>
		public void SetNullStringValues(DeployConfig other)
		{
			foreach (FieldInfo f in GetType().GetFields())
			{
				if (f.GetValue(this) == null)
				{
					f.SetValue(this, f.GetValue(other));
				}
			}
		}
		public void SaveState(string filePath)
		{
			XmlDocument d = new XmlDocument();
			XmlElement root = d.CreateElement("Properties");
			d.AppendChild(root);
			foreach (FieldInfo f in GetType().GetFields())
			{
				object fValue = f.GetValue(this);
				if (fValue != null)
				{
					string value = fValue.ToString();
					if (f.GetCustomAttributes(typeof(EncriptedAttribute), false).Length > 0)
					{
						// A checksum of getCheckSumLength characters is appended before
						// encryption; LoadState strips exactly that many characters after
						// decrypting.
						value = TwoFishHelper.Encrypt64(value + TwoFishHelper.CheckSum(value, TwoFishHelper.getCheckSumLength()), TwoFishHelper.GetServerKey());
					}

					AddProperty(root, f.Name, value);
				}
			}

			d.Save(filePath);
		}
		private void AddProperty(XmlElement root, string name, string value)
		{
			XmlElement prop = root.OwnerDocument.CreateElement(PROPERTY_TAG);
			prop.SetAttribute(NAME_TAG, name);
			// Guard for a null value; SaveState already skips null fields.
			if (value == null) value = "";
			prop.SetAttribute(VALUE_TAG, value);
			root.AppendChild(prop);
		}

		public void LoadState(string filePath)
		{
			XmlDocument d = new XmlDocument();
			d.Load(filePath);
			foreach (FieldInfo f in GetType().GetFields())
			{
                // Field names are plain identifiers, so they can sit unquoted inside the XPath
                // string literal.
                string sXPath = string.Format("/Properties/Property[@{0}='{1}']", NAME_TAG, f.Name);
				XmlElement prop = (XmlElement)d.SelectSingleNode(sXPath);
				if (prop != null)
				{
                    string sValue = prop.GetAttribute(VALUE_TAG);
					if (f.FieldType.Equals(typeof(bool)))
					{
                        // bool.Parse accepts "True" or "False" in any case, as ToString writes
                        // them in SaveState, and throws FormatException on anything else.
                        f.SetValue(this, bool.Parse(sValue));
					}
					else if (f.FieldType.Equals(typeof(string)))
					{
						if (f.GetCustomAttributes(typeof(EncriptedAttribute), false).Length > 0)
						{
							sValue = TwoFishHelper.Decrypt64(sValue, TwoFishHelper.GetServerKey());
							// Removes the checksum suffix appended by SaveState without checking
							// it.
							sValue = sValue.Substring(0, sValue.Length - TwoFishHelper.getCheckSumLength());
						}
                        f.SetValue(this, sValue);
					}
				}
				else
				{
					// A field missing from the file is cleared, so loading replaces the whole
					// state rather than merging into it.
					f.SetValue(this, null);
				}
			}
		}
	}
}
