/*
 * Snapshots and restores the application's whole working state as a zipped XML file. SaveState
 * copies each collection and scalar from the DVGSystemClass singleton into this object's fields,
 * then serializes the object through its public properties and compresses the result. RestoreState
 * unzips and deserializes into a fresh instance. It then resets the singleton, refills its
 * collections, copies back the scalars, works out the situation state from what was restored,
 * optionally reopens the knowledge base, and notifies listeners.
 */
using System;

using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Jalnora.ReverseEngineering.Core
{
	public class SystemStateManager
	{
		/// <summary>
		/// Each field mirrors one member of the DVGSystemClass singleton and is serialized only
		/// through its matching public property.
		/// </summary>
		private string dbms;
		private string databaseName;
		private string metadataPath;
		private string kbPath;
		private DB.DBObjectCollection dbObjects;
		private GX.GXObjectCollection syneNor;
		private DB.DBObjectCollection dbObjectsFromKB;
		private GX.GXObjectCollection syneNorFromKB;
		private GX.GXAttributeCollection gxAttributes;
		private DB.DBObjectCollection selectedObjects;
		private Actions.ActionCollection actions;
        private UserSettings userSettings;
        private Rules.RuleCollection globalRules;
        private Rules.RuleCollection attributeRules;
        private Rules.RuleCollection indexRules;
        private Rules.RuleCollection tableRules;
        private Warnings.WarningFixCollection warningFixes;
		private Boolean kbConnected;

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to build the instance it
		/// deserializes into.
		/// </summary>
		public SystemStateManager()
		{
		}
		#region Properties
		/// <summary>
		/// Every public get/set property here is an XML member; new state needs a property with a
		/// setter plus a line in both SystemToState and StateToSystem, or it will not survive a
		/// save and restore.
		/// </summary>
		public string DBMS
		{
			get{return dbms;}
			set{dbms=value;}
		}
		
		public string DatabaseName
		{
			get{return databaseName;}
			set{databaseName = value;}
		}
		
		public string MetadataPath
		{
			get{return metadataPath;}
			set{metadataPath = value;}
		}

		public string KBPath
		{
			get{return kbPath;}
			set{kbPath = value;}
		}

		/// <summary>
		/// On restore, this flag decides whether the knowledge base at KBPath is opened again.
		/// </summary>
		public Boolean KBConnected
		{
			get{return kbConnected;}
			set{kbConnected=value;}
        }

		public DB.DBObjectCollection DBObjects
		{
			get{return dbObjects;}
			set{dbObjects = value;}
		}

		public DB.DBObjectCollection DBObjectsFromKB
		{
			get{return dbObjectsFromKB;}
			set{dbObjectsFromKB = value;}
		}

		public DB.DBObjectCollection SelectedObjects
		{
			get{return selectedObjects;}
			set{selectedObjects = value;}
		}

		public GX.GXObjectCollection SyneNor
		{
			get{return syneNor;}
			set{syneNor = value;}
		}

		public GX.GXObjectCollection SyneNorFromKB
		{
			get{return syneNorFromKB;}
			set{syneNorFromKB = value;}
		}

		public GX.GXAttributeCollection GXAttributes
		{
			get{return gxAttributes;}
			set{gxAttributes = value;}
		}

		public Actions.ActionCollection Actions
		{
			get{return actions;}
			set{actions = value;}
		}

		public UserSettings Settings
		{
			get{return userSettings;}
			set{userSettings = value;}
		}

        public Warnings.WarningFixCollection WarningFixes
        {
            get { return warningFixes; }
            set { warningFixes = value; }
        }
        public Rules.RuleCollection GlobalRules
        {
            get { return globalRules; }
            set { globalRules = value; }
        }

        public Rules.RuleCollection AttributeRules
        {
            get { return attributeRules; }
            set { attributeRules = value; }
        }

        public Rules.RuleCollection IndexRules
        {
            get { return indexRules; }
            set { indexRules = value; }
        }

        public Rules.RuleCollection TableRules
        {
            get { return tableRules; }
            set { tableRules = value; }
        }

		#endregion


		#region Methods
        /// <summary>
        /// Serializes to a sibling .xml file, zips it into fileName, then deletes the .xml.
        /// Example: "C:\work\model.dvg" writes "C:\work\model.xml" and packs it into model.dvg.
        /// </summary>
        public void SaveState(String fileName)
        {
            try
            {
                SystemToState();
                // The ?? "" guards against GetDirectoryName returning null for a root path, which
                // Path.Combine would reject.
                String tmpFile = Path.Combine(Path.GetDirectoryName(fileName) ?? "", Path.GetFileNameWithoutExtension(fileName) + ".xml");
                // The empty default namespace keeps the XML element names unqualified;
                // RestoreState builds its serializer the same way so it can read the file back.
                XmlSerializer serializer = new XmlSerializer(typeof(SystemStateManager), "");
                TextWriter writer = new StreamWriter(tmpFile);
                serializer.Serialize(writer, this);
                writer.Close();
                // If compression throws, the .xml file is left on disk and the error is reported
                // through the catch below.
                DVGSystemClass.Instance.FilesManager.CompressFile(tmpFile, fileName, 9);
                File.Delete(tmpFile);
            }
            catch (Exception e)
            {
                // Errors go to HandleError and are not rethrown, so callers cannot tell from the
                // return that the save failed.
                DVGSystemClass.Instance.HandleError("Error saving system state", e);
            }
        }

        public void RestoreState(String fileName)
        {
            try
            {
                // The archive is extracted into the user's temp folder, and the returned path
                // points there.
                String tmpFile = DVGSystemClass.Instance.FilesManager.UncompressFile(fileName);
                // An empty string means the archive listed no entries.
                if (!tmpFile.Equals(""))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(SystemStateManager), "");
                    TextReader reader = new StreamReader(tmpFile);
                    // Deserializes into a separate instance, so the live system stays untouched
                    // until StateToSystem runs.
                    SystemStateManager tmpObj = (SystemStateManager)serializer.Deserialize(reader);
                    reader.Close();
                    StateToSystem(tmpObj);
                }
                else
                {
                    DVGSystemClass.Instance.HandleError("System information is not in the correct format");
                }
            }
            catch (Exception e)
            {
                // Any exception, including a NullReferenceException from a collection missing in
                // the file, lands here; by then ResetSituation may already have run, leaving the
                // system partly restored.
                DVGSystemClass.Instance.HandleError("Error restoring system state", e);
            }
        }

		/// <summary>
		/// Assigns the singleton's current values to this object's fields just before
		/// serialization, so the snapshot matches the moment of the save.
		/// </summary>
		private void SystemToState()
		{
			this.dbObjects = DVGSystemClass.Instance.DBObjects;
			this.syneNor = DVGSystemClass.Instance.SyneNor;
			this.dbObjectsFromKB = DVGSystemClass.Instance.DBObjectsFromKB;
			this.syneNorFromKB = DVGSystemClass.Instance.SyneNorFromKB;
			this.gxAttributes = DVGSystemClass.Instance.GXAttributes;
			this.selectedObjects = DVGSystemClass.Instance.SelectedObjects;
			this.actions = DVGSystemClass.Instance.Actions;
			this.userSettings = DVGSystemClass.Instance.Settings;
            this.globalRules = DVGSystemClass.Instance.GlobalRules;
            this.attributeRules = DVGSystemClass.Instance.AttributeRules;
            this.indexRules = DVGSystemClass.Instance.IndexRules;
            this.tableRules = DVGSystemClass.Instance.TableRules;
            this.warningFixes = DVGSystemClass.Instance.WarningFixes;
			
            this.kbConnected = DVGSystemClass.Instance.KBConnected;
			this.metadataPath = DVGSystemClass.Instance.MetadataPath;
			this.kbPath = DVGSystemClass.Instance.KBPath;
			this.databaseName = DVGSystemClass.Instance.DatabaseName;
			this.dbms = DVGSystemClass.Instance.DBMS;
		}


		/// <summary>
		/// Order matters: reset, refill the collections, copy the scalars, derive State from the
		/// restored data, reopen the knowledge base if needed, and notify last.
		/// </summary>
		private void StateToSystem(SystemStateManager tempObj)
		{
			// AddRange adds to whatever the singleton's collections already hold, so the reset
			// must come first or restored items would be added on top of the current ones.
			DVGSystemClass.Instance.ResetSituation();
				
			DVGSystemClass.Instance.DBObjects.AddRange(tempObj.dbObjects);
			DVGSystemClass.Instance.SyneNor.AddRange(tempObj.syneNor);
            DVGSystemClass.Instance.DBObjectsFromKB.AddRange(tempObj.dbObjectsFromKB);
			DVGSystemClass.Instance.SyneNorFromKB.AddRange(tempObj.syneNorFromKB);
			DVGSystemClass.Instance.GXAttributes.AddRange(tempObj.gxAttributes);
			DVGSystemClass.Instance.SelectedObjects.AddRange(tempObj.selectedObjects);
			DVGSystemClass.Instance.Actions.AddRange(tempObj.actions);
		    DVGSystemClass.Instance.SetSettings(tempObj.userSettings);
		    // TemporarySettings gets its own UserSettings built from the restored settings rather
		    // than sharing the instance passed to SetSettings.
		    DVGSystemClass.Instance.TemporarySettings=new UserSettings(tempObj.userSettings);
            DVGSystemClass.Instance.GlobalRules.AddRange(tempObj.globalRules);
            DVGSystemClass.Instance.AttributeRules.AddRange(tempObj.attributeRules);
            DVGSystemClass.Instance.IndexRules.AddRange(tempObj.indexRules);
            DVGSystemClass.Instance.TableRules.AddRange(tempObj.tableRules);
            DVGSystemClass.Instance.WarningFixes.AddRange(tempObj.warningFixes);

			DVGSystemClass.Instance.KBConnected=tempObj.kbConnected;
			DVGSystemClass.Instance.MetadataPath=tempObj.metadataPath;
			DVGSystemClass.Instance.KBPath=tempObj.kbPath;
			DVGSystemClass.Instance.DatabaseName=tempObj.databaseName;
			DVGSystemClass.Instance.DBMS=tempObj.dbms;
			
			// Picks the furthest stage the data supports, checked in order analysis, selection,
			// connection. Example: no SyneNor items and 3 selected objects give AFTER_SELECT.
			if (tempObj.syneNor.Count>0)
				DVGSystemClass.State=DVGSystemClass.SituationStates.AFTER_ANALISYS;
			else if(tempObj.selectedObjects.Count>0)
				DVGSystemClass.State=DVGSystemClass.SituationStates.AFTER_SELECT;
			else if(tempObj.dbObjects.Count>0)
				DVGSystemClass.State=DVGSystemClass.SituationStates.AFTER_CONNECT;
			else
				DVGSystemClass.State=DVGSystemClass.SituationStates.INITIAL;

			// Relies on the SituationStates enum being ordered so that every stage from
			// AFTER_CONNECT on compares greater than or equal to it; the knowledge base is
			// reopened only after a connect stage and when it was connected at save time.
			if (DVGSystemClass.State >= DVGSystemClass.SituationStates.AFTER_CONNECT && tempObj.kbConnected)
			{
				DVGSystemClass.Instance.KBLoader.OpenKB(tempObj.kbPath);
			}
	
			// Listeners are notified only after all collections, scalars and State are set, so
			// they see the complete restored state.
			DVGSystemClass.Instance.NotifyStateChange();
		}
		#endregion
	}
}
