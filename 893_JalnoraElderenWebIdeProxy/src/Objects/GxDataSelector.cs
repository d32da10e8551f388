/*
 * Wraps a data selector, exposing its documentation part and a plain-text rendering of its
 * structure for display. StructureString rebuilds the text on every read from the selector's
 * parameters and from the conditions, orders and defined-by attributes of the structure's root.
 * CreateParts wraps and registers the single documentation part, which the Documentation property
 * returns after calling OnBeforeReadPart.
 */
using System;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxDataSelector : GxKBObject
	{
		#region Constructors
		
		public GxDataSelector(DataSelector obj) : base(obj)
		{
		}

		public GxDataSelector() : base()
		{
		}

        private GxDocumentationPart m_documentationPart;

        private DataSelector m_dataSelector
        {
            get { return this.m_kbo as DataSelector; }
        }

        #endregion
		#region Export Specific Methods
		
        /// <summary>
        /// returns the DataSelector identified by the specified key, if exists, or null.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public new GxDataSelector Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxDataSelector;
        }

        public new GxDataSelector GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxDataSelector;
        }
	
	
		public string StructureString
		{
			get {
				StringBuilder str=new StringBuilder();
				str.AppendLine("Parameters:");
				str.AppendLine("{");
				foreach (DataSelectorParameter param in this.m_dataSelector.DataSelectorStructure.Parameters){
					// Any parameter whose content type is not Variable is labelled Attribute, so a
					// variable parameter named Code prints as five spaces then Variable:Code.
					// Lines inside the braces use an explicit CRLF, while AppendLine uses
					// Environment.NewLine.
					str.AppendFormat("     {0}:{1}\r\n",param.ContentType==typeof(Jalnora.Elderen.Common.Variable)?"Variable":"Attribute",param.Name);	
				}
				// In this block the blank line comes before the closing brace, but for conditions
				// it comes after the opening brace, so the block layouts differ slightly.
				str.AppendLine();
				str.AppendLine("}");
				
				str.AppendLine("Conditions:");
				str.AppendLine("{");

				str.AppendLine();
				foreach (DataSelectorCondition cond in this.m_dataSelector.DataSelectorStructure.Root.Conditions)
				{
					str.AppendFormat("     {0}\r\n", cond.Source);
				}
				str.AppendLine("}");
				
				str.AppendLine();
				str.AppendLine("Orders:");
				str.AppendLine("{");
				foreach (DataSelectorOrderItem order in this.m_dataSelector.DataSelectorStructure.Root.Orders)
				{
					// Each order item is written through its ToString, not through a named field.
					str.AppendFormat("     {0}\r\n",order);
				}
				str.AppendLine("}");
				
				str.AppendLine();
				str.AppendLine("Defined By:");
				str.AppendLine("{");
				// Conditions, orders and defined-by names all come from the structure's Root.
				foreach (DataSelectorAttribute attr in this.m_dataSelector.DataSelectorStructure.Root.DefinedByAttributes)
				{
					str.AppendFormat("     {0}\r\n",attr.Name);
				}
				str.AppendLine("}");
				
				return str.ToString(); 
			}
		}

        /// <summary>
        /// Documentation Part definition.
        /// </summary>
        public GxDocumentationPart Documentation
        {
            get
            {
                this.OnBeforeReadPart();
                return this.m_documentationPart;
            }
        
        }

        protected override bool CreateParts()
        {
            // This is the only part built; the selector structure is exposed only as text through
            // StructureString.
            m_documentationPart = new GxDocumentationPart(this.m_dataSelector.Documentation);
            
            this.AddPart(this.m_documentationPart); 

            return true;
        }

        public override PrireNorObjectDefinition Definition
		{
		  get {
					   return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.DataSelector));
	      }
		}
	
	
		/// <summary>
		/// As GxKBObject
		/// </summary>
		/// <returns></returns>
		public GxKBObject asGxKBObject(){
			return this;
		}
		
		#endregion
	}
}
