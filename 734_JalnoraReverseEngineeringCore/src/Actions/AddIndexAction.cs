/*
 * Builds a GXIndex from its settings and an ordered list of AttributeOrder entries. It then adds
 * that single index instance to the table and the data view registered under objectName, skipping
 * either when absent. Column names are rewritten on the way: each entry's external column is
 * looked up on the selected database object, and the index records that column's analysis key
 * name.
 */
using System.Collections;
using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Core.DB;

namespace Jalnora.ReverseEngineering.Core.Actions
{
	/// <summary>
	/// Summary description for AddIndexAction.
	/// </summary>
	public class AddIndexAction : AddAction
	{
		private string indexName;
		private string recordFormat;
		private string externalName;
		private string uniqueDuplicate;
		private bool isPKIndex;
		private bool isFKIndex;
		
		private ArrayList attributes;
	
		public AddIndexAction()
		{
			// Record format defaults to empty, while the other strings stay null until set.
			recordFormat = "";
			attributes = new ArrayList();
		}

		public string IndexName
		{
			get{return indexName;}
			set{indexName = value;}
		}
        public string RecordFormat
		{
			get{return recordFormat;}
			set{recordFormat = value;}
		}

        public string ExternalName
		{
			get{return externalName;}
			set{externalName = value;}
		}

		public string UniqueDuplicate
		{
			get{return uniqueDuplicate;}
			set{uniqueDuplicate = value;}
		}

		public bool IsPKIndex
		{
			get{return isPKIndex;}
			set{isPKIndex = value;}
		}

		public bool IsFKIndex
		{
			get{return isFKIndex;}
			set{isFKIndex = value;}
		}

		public void AddAttribute(AttributeOrder attribute)
		{
			attributes.Add(attribute);
		}

		public ArrayList Attributes
		{
			get{return attributes;}
		}
        
		public override string Message
		{
			get
			{
				return "Adding index " + indexName + " to " + objectName;
			}
		}

		public override void Execute()
		{
			GXIndex newIndex = CreateIndex();
			
			GXTable table = GetTable(this.objectName);
			if(table!=null)
				table.Indexes.Add(newIndex);

			GXDataView dataView = GetDataView(this.objectName);
			if(dataView!=null)
				dataView.Indexes.Add(newIndex);
		}

		private GXIndex CreateIndex()
		{
			GXIndex newIndex = new GXIndex();
			
			newIndex.Name = indexName;
			newIndex.RecordFormat = recordFormat;
            newIndex.ExternalName = externalName;
			newIndex.UniqueDuplicate = uniqueDuplicate;

			newIndex.IsPKIndex = isPKIndex;
			newIndex.IsFKIndex = isFKIndex;

			AddAttributesToIndex(newIndex);

			return newIndex;
		}

		private void AddAttributesToIndex(GXIndex newIndex)
		{
			AttributeOrder a, newA;
			// Fresh AttributeOrder objects are built, so the entries held in Attributes are left
			// unchanged. The selected object and every listed column must exist, because the
			// lookups are not checked.
			DBObject dbObject = DVGSystemClass.Instance.GetSelectedObject(this.externalObjectName);
			
			foreach(AttributeOrder item in attributes)
			{
				a = item; newA = new AttributeOrder();

				//Use analysisKey Name
				DBAttribute dbAtt = dbObject.GetAttribute(a.externalAttributeName);
				newA.attributeName = dbAtt.AnalysisKeyName;
				
				newA.externalAttributeName = dbAtt.ExternalName;
				// The caller's order for each column is carried over unchanged.
				newA.order = a.order;

				newIndex.AddAttribute(newA);
			}
		}

		public override string ToString()
		{
			return "Add the index " + this.IndexName + " to " + ObjectName;
		}

	}
}
