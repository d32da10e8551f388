using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Specifier.Helper.Prompts {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Prompt {
        
        private int definingTransactionField;
        
        private PromptInfo infoField;
        
        private PromptAttribute[] fixedField;
        
        private int[] subFileField;
        
        private PromptRules rulesField;
        
        private int[] orderField;
        
        private int[] hiddenField;
        
        public Prompt() {
            this.definingTransactionField = 0;
        }
        
        /// <remarks/>
        public int DefiningTransaction {
            get {
                return this.definingTransactionField;
            }
            set {
                this.definingTransactionField = value;
            }
        }
        
        /// <remarks/>
        public PromptInfo Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Attribute", IsNullable=false)]
        public PromptAttribute[] Fixed {
            get {
                return this.fixedField;
            }
            set {
                this.fixedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AttriId", IsNullable=false)]
        public int[] SubFile {
            get {
                return this.subFileField;
            }
            set {
                this.subFileField = value;
            }
        }
        
        /// <remarks/>
        public PromptRules Rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AttriId", IsNullable=false)]
        public int[] Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AttriId", IsNullable=false)]
        public int[] Hidden {
            get {
                return this.hiddenField;
            }
            set {
                this.hiddenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PromptInfo {
        
        private string nameField;
        
        private string descField;
        
        private int classField;
        
        private PromptInfoTable tableField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
        
        /// <remarks/>
        public int Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
        
        /// <remarks/>
        public PromptInfoTable Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PromptInfoTable {
        
        private int tableIdField;
        
        private string tableNameField;
        
        private string descriptionField;
        
        /// <remarks/>
        public int TableId {
            get {
                return this.tableIdField;
            }
            set {
                this.tableIdField = value;
            }
        }
        
        /// <remarks/>
        public string TableName {
            get {
                return this.tableNameField;
            }
            set {
                this.tableNameField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PromptAttribute {
        
        private int attriIdField;
        
        private string fixTypeField;
        
        /// <remarks/>
        public int AttriId {
            get {
                return this.attriIdField;
            }
            set {
                this.attriIdField = value;
            }
        }
        
        /// <remarks/>
        public string FixType {
            get {
                return this.fixTypeField;
            }
            set {
                this.fixTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PromptRules {
        
        private PromptRulesParm[] partsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Parm", IsNullable=false)]
        public PromptRulesParm[] Parms {
            get {
                return this.partsField;
            }
            set {
                this.partsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PromptRulesParm {
        
        private int attriIdField;

        private string parTypeField;

        /// <remarks/>
        public int AttriId
        {
            get
            {
                return this.attriIdField;
            }
            set
            {
                this.attriIdField = value;
            }
        }

        /// <remarks/>
        public string ParType
        {
            get
            {
                return this.parTypeField;
            }
            set
            {
                this.parTypeField = value;
            }
        }
    }

    public partial class PromptGenerator
    {
        #region Private Fields

        private readonly Jalnora.Architecture.Common.Services.IProgressListener m_ProgressListener;
        private readonly Jalnora.Architecture.Common.Objects.KBModel m_DesignModel;
        private readonly Jalnora.Architecture.Common.Objects.KBModel m_Model;
        private DateTime? m_CopyModelDate;

        #endregion

        #region Properties

        private partial class FixedTimestampProvider : Jalnora.Udm.Framework.Entity, Jalnora.Udm.Framework.Helpers.IUdmTimestampProvider, IDisposable
        {
            private readonly Jalnora.Udm.Framework.Helpers.IUdmTimestampProvider m_OldProvider;
            private readonly DateTime? m_CurrentTimestamp;

            public DateTime? CurrentTimestamp
            {
                get
                {
                    return m_CurrentTimestamp;
                }
            }

            public void Dispose()
            {
                this.KB.TimestampProvider = m_OldProvider;
            }
        }

        #endregion

        #region Constructors

        public PromptGenerator(Jalnora.Architecture.Common.Objects.KBModel targetModel, Jalnora.Architecture.Common.Services.IProgressListener progressListener)
        {
            m_Model = targetModel;
            m_DesignModel = targetModel.GetDesignModel();
            m_ProgressListener =progressListener;
        }

        #endregion

        #region Public Methods

        public void Generate(List<Architecture.Common.Objects.KBObject> generatedPrompts, int generator)
        {
            int specifierId = Jalnora.Elderen.Common.Helpers.KBObjectHelper.GetSpecifierOutputTypeId((Jalnora.Elderen.Common.Entities.GeneratorType)generator);
            using (WinteDaemon.GetWinteCriticalSectionReferenceProcessorMutex("*.xml"))
            using (new Architecture.Common.Cache.ScopedModelObjectCache())
            {
                foreach (string file in System.IO.Directory.GetFiles(m_DesignModel.KB.UserDirectory, "*.xml"))
                {
                    try
                    {
                        Prompt prompt = Jalnora.Common.Helpers.Generics.XmlSerializer<Prompt>.Deserialize(file);
                        Architecture.Common.Objects.KBObject generatedPrompt = CreatePrompt(prompt);

                        if (prompt.DefiningTransaction != 0)
                        {
                            Jalnora.Udm.Framework.EntityKey trnKey = new Jalnora.Udm.Framework.EntityKey(Jalnora.Elderen.Common.ObjClass.Transaction, prompt.DefiningTransaction);
                            m_Model.SaveEntityDate(trnKey, specifierId, Jalnora.Udm.Framework.AssociatedDateType.Generated, DateTime.UtcNow);
                        }

                        System.IO.File.Delete(file);
                        generatedPrompts.Add(generatedPrompt);
                    }
                    catch (System.IO.IOException ex)
                    {
                        System.Diagnostics.Trace.WriteLine(Jalnora.Specifier.Helper.Resources.Messages.FormatErrorProcessing(file, ex.Message));
                    }
                    catch (Exception e)
                    {
                        Common.Exceptions.ExceptionManager.LogException(e);
                        m_ProgressListener.NotifyMessage(Jalnora.Specifier.Helper.Resources.Messages.FormatErrorProcessing(file, e.Message));
                        if (e.InnerException is Jalnora.Common.Diagnostics.ValidationException)
                        {
                            foreach (Jalnora.Common.Diagnostics.OutputError output in ((Jalnora.Common.Diagnostics.ValidationException)e.InnerException).Output.OnlyErrors)
                            {
                                m_ProgressListener.NotifyMessageEx(ProgressMessageType.Error, output.Text);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Public Properties

        public DateTime CopyModelDate
        {
            get
            {
                if (!m_CopyModelDate.HasValue)
                { 
                    DateTime date;
                    int udmVersion;
                    m_Model.ReadCopyModelDate(out date, out udmVersion);
                    m_CopyModelDate = date;
                }
                return m_CopyModelDate.Value;
            }
        }
        #endregion

        #region Private Methods

        private Architecture.Common.Objects.KBObject CreatePrompt(Prompt c)
        {
            int promptTableId = Jalnora.Elderen.Common.Services.CalroRaServices.Tables.GetUdmTableId(m_DesignModel, c.Info.Table.TableId);

            // Update the table id for the xml file
            c.Info.Table.TableId = promptTableId;

            Guid objClass = Jalnora.Elderen.Common.ObjClass.FromShortObjClass(c.Info.Class);
            string name = c.Info.Name;

            // Create the new object. Verify first that there's not an old prompt with the same name.
            Architecture.Common.Objects.KBObject promptObj = m_DesignModel.Objects.GetByName(null, objClass, name).FirstOrDefault() ?? Architecture.Common.Objects.KBObject.Create(m_DesignModel, objClass);
            Jalnora.Elderen.Common.Objects.Table promptTable = Jalnora.Elderen.Common.Objects.Table.Get(m_DesignModel, promptTableId);

            promptObj.Name = name;
            promptObj.Description = c.Info.Desc;
            promptObj.SetPropertyValue("AllowWebDlgFromGrid", true);

            promptObj.SetPropertyValue(Jalnora.Elderen.Common.Properties.DEFINING, new Jalnora.Architecture.Common.Objects.KBObjectReference(promptTable));
            promptObj.Parent = GetPromptParent(promptTable);

            // Notify user
            m_ProgressListener.NotifyMessage(Jalnora.Specifier.Helper.Resources.Messages.FormatCreatingPrompt(name, c.Info.Table.TableName));

            if (objClass == Jalnora.Elderen.Common.ObjClass.WebPanel)
            {
                InitializeWebPanel((Jalnora.Elderen.Common.Objects.WebPanel)promptObj, c);
            }
            else if (objClass == Jalnora.Elderen.Common.ObjClass.WorkPanel)
            {
                InitializeWorkWithPlus((Jalnora.Elderen.Common.Objects.WorkPanel)promptObj, c);
            }
            else if (objClass == Jalnora.Elderen.Common.ObjClass.SDPanel)
            {
                InitializeSDP(promptObj, c, promptTable);
            }
            else
            {
                throw new ArgumentException(Jalnora.Specifier.Helper.Resources.Messages.FormatUnexpectedPromptClass(c.Info.Class));
            }

            // Saves the prompt object checking if this is an incremental code generation. 
            using(new FixedTimestampProvider(promptObj, CopyModelDate))
            {
                try
                {
                    Jalnora.Architecture.Common.Objects.KBObjectSavePreferences savePreferences = new Architecture.Common.Objects.KBObjectSavePreferences();
                    savePreferences.UpdateParentModels = true;
                    promptObj.Model.AllowSaveInReadOnly = true; // The Specifier does not save modules
                    promptObj.Save(savePreferences);
                    return promptObj;
                }
                catch (Exception ex)
                {
                    Common.Exceptions.ExceptionManager.LogException(ex);
                    throw new Common.Diagnostics.GxException(Jalnora.Specifier.Helper.Resources.Messages.FormatErrorSaving(promptObj.GetFullName(), ex.Message), ex);
                }
                finally
                {
                    promptObj.Model.AllowSaveInReadOnly = false;
                }
            }
        }

        internal static Architecture.Common.Objects.KBObject GetPromptParent(Jalnora.Elderen.Common.Objects.Table promptTable)
        {
            Architecture.Common.Objects.KBObject parentFolder = null;
            // Prompts pertain to the folder that contains the transactions they are related to.
            if (promptTable.AssociatedTransactions.Count > 0)
            {
                parentFolder = promptTable.AssociatedTransactions[0].Parent;
                while (parentFolder != null && parentFolder.Type != Architecture.Common.KBObjectClasses.Module && parentFolder.Type != Architecture.Common.KBObjectClasses.Folder)
                {
                    parentFolder = parentFolder.Parent;
                }
            }
            return parentFolder ?? promptTable.Module;
        }

        private void InitializeWebPanel(Jalnora.Elderen.Common.Objects.WebPanel promptObj, Prompt c)
        {
            promptObj.SetPropertyValue("AllowWebDlgFromGrid", true);
            ProcessPart(promptObj, c, promptObj.Variables, "PromptWebPanelVariables.txt");
            ProcessPart(promptObj, c, promptObj.WebForm, "PromptWebPanelWebForm.txt");
            ProcessPart(promptObj, c, promptObj.Events, "PromptWebPanelEvents.txt");
            ProcessPart(promptObj, c, promptObj.Rules, "PromptWebPanelRules.txt");
            ProcessPart(promptObj, c, promptObj.Conditions, "PromptWebPanelConditions.txt");

            // Color scheme
            Architecture.Common.Objects.KBModel model = promptObj.Model.GetDesignModel();
            if (model.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.WEB_COLOR_SCHEME) == 0)
            {
                // set color scheme name to default
                promptObj[Jalnora.Elderen.Common.Properties.WEB_COLOR_SCHEME] = Jalnora.Elderen.Common.PatternsConstants.DefaultWebColorSchemeName;
            }

            // set application master page if defined
            Jalnora.Elderen.Common.CustomTypes.WebPanelReference appMasterPage = model.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.WebPanelReference>(Jalnora.Elderen.Common.Properties.APPLICATION_MASTER_PAGE);
            if (appMasterPage != null)
            {
                promptObj[Jalnora.Elderen.Common.Properties.MASTER_PAGE] = appMasterPage;
            }
        }

        private void InitializeWorkWithPlus(Jalnora.Elderen.Common.Objects.WorkPanel promptObj, Prompt c)
        {

            promptObj.SetPropertyValue("AllowWebDlgFromGrid", true);
            ProcessPart(promptObj, c, promptObj.Variables, "PromptWebPanelVariables.txt");
            ProcessPart(promptObj, c, promptObj.WinForm, "PromptWebPanelWinForm.txt");
            ProcessPart(promptObj, c, promptObj.Events, "PromptWebPanelEvents.txt");
            ProcessPart(promptObj, c, promptObj.Rules, "PromptWebPanelRules.txt");
            ProcessPart(promptObj, c, promptObj.Conditions, "PromptWebPanelConditions.txt");
        }

        private void InitializeSDP(Architecture.Common.Objects.KBObject promptObj, Prompt c, Jalnora.Elderen.Common.Objects.Table promptTable)
        {
            // Notify Table description
            if (promptTable != null)
            {
                promptObj.SetPropertyValue(Jalnora.Elderen.Common.PropertiesPatternsSDPanel.Title, promptTable.Description);
            }

            Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters p = CreateSpecifierTemplateParameters(promptObj, c);
            string variables = GenerateSpecifierPromptParts("PromptWebPanelVariables.txt", p);
            string events = GenerateSpecifierPromptParts("PromptWebPanelEvents.txt", p);
            string rules = GenerateSpecifierPromptParts("PromptWebPanelRules.txt", p);
            string conditions = GenerateSpecifierPromptParts("PromptWebPanelConditions.txt", p);

            Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters generatorparameters = CreateSpecifierTemplateParameters(promptObj, c);
            generatorparameters.Properties["PromptWebPanelVariables.txt"] = variables;
            generatorparameters.Properties["PromptWebPanelEvents.txt"] = events;
            generatorparameters.Properties["PromptWebPanelRules.txt"] = rules;
            generatorparameters.Properties["PromptWebPanelConditions.txt"] = conditions;

            // Process Layout
            ProcessPart(promptObj, c, promptObj.Parts[Jalnora.Elderen.Common.PartType.SDPanel], "PromptSDPLayout.txt", generatorparameters);
        }

        private void ProcessPart(Architecture.Common.Objects.KBObject promptObj, Prompt c, Architecture.Common.Objects.KBObjectPart part, string templateName, Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters parameters = null)
        {
            if (parameters == null)
            {
                parameters = CreateSpecifierTemplateParameters(promptObj, c);
            }

            using (System.IO.StringReader sr = new System.IO.StringReader(GenerateSpecifierPromptParts(templateName, parameters)))
            using (System.Xml.XmlReader xr = System.Xml.XmlReader.Create(sr))
            {
                Architecture.BL.Framework.Services.BLServices.KnowledgeManager.ImportInPart(xr, part);
            }
        }

        private static string GenerateSpecifierPromptParts(string template, Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters parameters)
        {
            using (System.IO.MemoryStream menStream = new System.IO.MemoryStream())
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(menStream))
            {
                List<string> errors;
                string templateFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Prompt\\" + template);
                if (Jalnora.Common.Helpers.Templates.Generator.Generate(sw, templateFile, parameters, out errors) && errors.Count == 0)
                {
                    sw.Flush();
                    menStream.Position = 0;
                    using (System.IO.StreamReader read = new System.IO.StreamReader(menStream))
                    {
                        return read.ReadToEnd();
                    }
                }
                throw new Jalnora.Common.Diagnostics.GxException(string.Join(Environment.NewLine, errors));
            }
        }

        private Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters CreateSpecifierTemplateParameters(Architecture.Common.Objects.KBObject promptObject, Prompt prompt)
        {
            return new Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters
            {
                Properties =
                {
                    { "Model", promptObject.Model },
                    { "Object", promptObject },
                    { "PromptData", prompt }
                }
            };
        }

        #endregion
    }
}
