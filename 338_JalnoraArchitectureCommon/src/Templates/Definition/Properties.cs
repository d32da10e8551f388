using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Architecture.Common.Templates.Definition
{
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true)]
	public class PropertiesProperty {
		
		private string nameField;
		
		private string valueField;
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true)]
	[XmlRootAttribute(Namespace="", IsNullable=false)]
	public class DataStore {
		
		private string categoryNameField;
		
		private PropertiesProperty[] propertiesField;

		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string CategoryName {
			get {
				return this.categoryNameField;
			}
			set {
				this.categoryNameField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("Property", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
		public PropertiesProperty[] Properties {
			get {
				return this.propertiesField;
			}
			set {
				this.propertiesField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true)]
	[XmlRootAttribute(Namespace="", IsNullable=false)]
	public class ModelTemplate {
		
		private int idField;
		
		private bool idFieldSpecified;
		
		private string nameField;
		
		private string relativePathField;
		
		private PropertiesProperty[] propertiesField;
		
		private Environment[] environmentsField;
		
		private DataStore[] dataStoresField;
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int Id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool IdSpecified {
			get {
				return this.idFieldSpecified;
			}
			set {
				this.idFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string RelativePath {
			get {
				return this.relativePathField;
			}
			set {
				this.relativePathField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("Property", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
		public PropertiesProperty[] Properties {
			get {
				return this.propertiesField;
			}
			set {
				this.propertiesField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("Environment", IsNullable=false)]
		public Environment[] Environments {
			get {
				return this.environmentsField;
			}
			set {
				this.environmentsField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("DataStore", IsNullable=false)]
		public DataStore[] DataStores {
			get {
				return this.dataStoresField;
			}
			set {
				this.dataStoresField = value;
			}
		}
	}

	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true)]
	[XmlRootAttribute(Namespace="", IsNullable=false)]
	public class KbTemplate {
		
		private string nameField;
		
		private string authorField;
		
		private string descriptionField;
		
		private string pathField;
		
		private string languageField;
		
		private PropertiesProperty[] designModelPropertiesField;
		
		private Category[] categoriesField;
		
		private ExportFile[] consolidateField;
		
		private DsCategory[] dsCategoriesField;
		
		private EnvCategory[] envCategoriesField;
		
		private ModelTemplate[] modelsField;
		
		private KbTemplateTarget targetField;
		
		private bool targetFieldSpecified;
		
		private KbTemplateValidTargets validTargetsField;
		
		private bool validTargetsFieldSpecified;

		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string Author {
			get {
				return this.authorField;
			}
			set {
				this.authorField = value;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string Description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string Path {
			get {
				return this.pathField;
			}
			set {
				this.pathField = value;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string Language {
			get {
				return this.languageField;
			}
			set {
				this.languageField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("Property", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
		public PropertiesProperty[] DesignModelProperties {
			get {
				return this.designModelPropertiesField;
			}
			set {
				this.designModelPropertiesField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("Category", IsNullable=false)]
		public Category[] Categories {
			get {
				return this.categoriesField;
			}
			set {
				this.categoriesField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("ExportFile", IsNullable=false)]
		public ExportFile[] Consolidate {
			get {
				return this.consolidateField;
			}
			set {
				this.consolidateField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("DsCategory", IsNullable=false)]
		public DsCategory[] DsCategories {
			get {
				return this.dsCategoriesField;
			}
			set {
				this.dsCategoriesField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("EnvCategory", IsNullable=false)]
		public EnvCategory[] EnvCategories {
			get {
				return this.envCategoriesField;
			}
			set {
				this.envCategoriesField = value;
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute("ModelTemplate", IsNullable=false)]
		public ModelTemplate[] Models {
			get {
				return this.modelsField;
			}
			set {
				this.modelsField = value;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public KbTemplateTarget Target {
			get {
				return this.targetField;
			}
			set {
				this.targetField = value;
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool TargetSpecified {
			get {
				return this.targetFieldSpecified;
			}
			set {
				this.targetFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public KbTemplateValidTargets ValidTargets {
			get {
				return this.validTargetsField;
			}
			set {
				this.validTargetsField = value;
			}
		}
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool ValidTargetsSpecified {
			get {
				return this.validTargetsFieldSpecified;
			}
			set {
				this.validTargetsFieldSpecified = value;
			}
		}
	}
}
