using System;

using System.Diagnostics;
using System.Collections;

using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.Actions;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.Warnings;
using Jalnora.ReverseEngineering.Core.Prolog;
using Jalnora.ReverseEngineering.Core.Resources;
using Jalnora.ReverseEngineering.Core.Util.Types;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Config.Util;
using Jalnora.ReverseEngineering.Core.Rules;
using Action = Jalnora.ReverseEngineering.Core.Actions.Action;

namespace Jalnora.ReverseEngineering.Core.Helpers
{
	///	<summary>
	///	Makes the analysis of a list of selected objects for the CAT.NET.
	///	It generates situation based on the selected objects
	///	</summary>
	public class ConflictAnalyzer 
	{
		#region private variables...
		private DBObjectCollection selectedObjects; 
		private ActionCollection actions;
		private ActionCollection subtypeActions;
		private ActionCollection sublevelActions;
		private DBObjectCollection selectionExtendedTable = null;
		private PrologRuntime prologRuntime;
		private bool genTRNs = false;
		private bool identMLevelTrns = false;
		private bool trnCreated = false;
		private Hashtable gxIndexesNames;	//private has to be lowercase
		private Hashtable gxGroupsNames;	//private has to be lowercase
		private string sep;
		private int atts;
		private DBObject cDBObject;

		//Used for the multilevel rule
		private string currObjectAnalysisName;
		#endregion

		#region Constructor
		/// <summary>
		/// Creates a new instance of the ConflictAnalyzer class and fill the private variables
		/// </summary>
		/// <param name="selObjects">All the selected objects from which the situation will be created</param>
		/// <param name="acts">All de actions of the situation. The conflict analyzer will generate all the actions needed</param>
		public ConflictAnalyzer( DBObjectCollection selObjects, ActionCollection acts ) 
		{
			this.selectedObjects = selObjects;
			this.actions = acts;
            this.subtypeActions = new ActionCollection();
            this.sublevelActions = new ActionCollection();
			this.prologRuntime = DVGSystemClass.Instance.Runtime;
			this.genTRNs = false;
			this.identMLevelTrns = false;
			this.selectionExtendedTable = null;
			this.gxIndexesNames = new Hashtable();
			this.gxGroupsNames = new Hashtable();
			this.currObjectAnalysisName = "";
			#region IDENTIFY_TRNS_SETTINGS
			this.prologRuntime.ExecuteCommand("generate_trns.");
			if( prologRuntime.GetResponse() == "YES" || prologRuntime.GetResponse() == "BIND" ) 
			{
				this.genTRNs = true;
			}
			this.prologRuntime.ExecuteCommand("identify_mlevel_trns.");
			if( prologRuntime.GetResponse() == "YES" || prologRuntime.GetResponse() == "BIND" ) 
			{
				this.identMLevelTrns = true;
			}
			// Under the C# runtime, the stored settings take precedence over the Prolog answers.
			if( prologRuntime.GetType().Equals( typeof( CSharpRuntime ) ) )
			{
				this.genTRNs = DVGSystemClass.Instance.Settings.GenerateTrns;
				this.identMLevelTrns = DVGSystemClass.Instance.Settings.IdentifyMLevelTrns;
			}
			#endregion
		}
		#endregion

		#region public methods...

		/// <summary>
		/// Starts the analysis of the selected objects to generate a CAT.NET situation.
		/// It also adds all the optimization attributes actions needed.
		/// </summary>
		public void Analyze() 
		{
			int i = 0;
			Action newAction = null;
			DBObject hold = null;

			DateTime initAnalyze = DateTime.Now;

			// The Prolog accumulators are reset to empty lists before each run.
			this.prologRuntime.ExecuteCommand("assert( gx_atts( [] ) ).");
			this.prologRuntime.ExecuteCommand("assert( gx_tables( [] ) ).");
			this.prologRuntime.ExecuteCommand("assert( gx_subtype_groups( [] ) ).");
			try 
			{
				
				if( Log.IsDebugEnabled ) 
				{
					Log.Debug( "Starting Objects Analysis" );
				}

				if ( DVGSystemClass.Instance.KBConnected )
				{
					// The merge must come first: it adds knowledge base tables and reserves their
					// names before the rules and the naming steps run.
					this.MergeSelectedObjectsWithKBObjects();
				}

				DVGSystemClass.Instance.StartListeners();
				DVGSystemClass.Instance.NotifyProcessName( Messages.msganaobjs );
				DVGSystemClass.Instance.NotifyObjectsQuantity( this.selectedObjects.Count );
				

				// The rules run on all objects before any action is built, so every name and type
				// reflects the rules.
				this.ApplyRulesForAllObjects();

				IEnumerator _IEnumerator = this.selectedObjects.GetEnumerator();
				// Objects with AvoidChangesInAnalysis are counted but get no actions.
				_IEnumerator.Reset();
				this.atts = 0;
				while( _IEnumerator.MoveNext() )
				{
					++i;
					hold = (DBObject) _IEnumerator.Current;
					this.cDBObject = hold;

					if ( hold.AvoidChangesInAnalysis )
					{
						continue;
					}

					if( Log.IsDebugEnabled && hold.IsTable()) 
					{
						Log.Debug( "Analyzing Table " + hold.Name );
					}
					if( Log.IsDebugEnabled && hold.IsView()) 
					{
						Log.Debug( "Analyzing View " + hold.Name );
					}

					DVGSystemClass.Instance.NotifyListenersAboutObject( string.Format( Messages.msganaobj, hold.Name ) );

					if( !prologRuntime.GetType().Equals( typeof( AmziRuntime ) ) ) 
					{
						if( prologRuntime.GetType().Equals( typeof( CSharpRuntime ) ) ) 
						{
							(( CSharpRuntime )DVGSystemClass.Instance.Runtime).ObjName( hold );
						}

						this.currObjectAnalysisName = hold.Name;
						
						newAction = Action.NewAction( Action.AC_CREATE );
						( ( CreateAction ) newAction ).ObjectName = this.currObjectAnalysisName;
						if ( hold.IsView())
						{
							( ( CreateAction ) newAction ).AssocTableName = "";
						}
						else if ( hold.IsTable() ) 
						{
							( ( CreateAction ) newAction ).AssocTableName = this.currObjectAnalysisName;
						}
						( ( CreateAction ) newAction ).ExternalName   = hold.ExternalName;
						( ( CreateAction ) newAction ).ExternalSchema = hold.Schema;
						((CreateAction) newAction ).RecordFormat = hold.RecordFormat;
						// Position 0 places Create actions at the front of the list. Later creates
						// come before earlier ones.
						this.actions.Add( newAction , 0 );
						hold.Actions.Add( newAction );
						if( hold.IsTable() ) 
						{
							this.AnalyzeTransactionCreation( hold );
                            // The key is reordered after the transaction decision and before the
                            // attributes are emitted, so attribute actions list the key first.
                            this.FixPrimaryKeyOrder(hold);
						}

						if( !this.trnCreated ) 
						{
                            // Copy warnings from source object to attributes
							((CreateAction)newAction).Warnings = hold.Warnings;
						}

						this.AnalyzeAttributesCreation( hold );
						if( hold.IsTable() ) 
						{
							// Indexes are processed after the attributes because they rely on each
							// attribute's AnalysisKeyName.
							this.CreateIndexesActions( hold );
						}

					}
					else 
					{
						//call prolog to get analysis
						this.prologRuntime.ExecuteCommand("start_object( '" + EscapePrologAtom( hold.Schema ) + "', '" + EscapePrologAtom( hold.Name ) + "' ).");
						this.prologRuntime.ExecuteCommand("analyze_attributes.");
						this.prologRuntime.ExecuteCommand("analyze_indexes.");
						this.prologRuntime.ExecuteCommand("end_object.");
						
					}
				}
				Console.WriteLine("# of attributes = " + this.atts.ToString());
				

				if( identMLevelTrns ) 
				{
					//Add AddSublevelActions
					UpdateSublevelActions();
				}
				
				// Subtype groups are made last, once the analysis key names of all attributes are
				// set.
				CreateSubtypeActionsAux();

				DVGSystemClass.Instance.StopListeners();

				DateTime endAnalyze = DateTime.Now;
				Console.WriteLine("Convertion Took: " + (endAnalyze - initAnalyze).ToString() );
			}
			catch( Exception ex ) 
			{
				if( Log.IsDebugEnabled ) 
				{
					Log.Error( "Error in Objects Analysis", ex );
				}
				DVGSystemClass.Instance.ResetSituation();
				DVGSystemClass.Instance.HandleError( "Error in Objects Analysis", ex );
			}

		}
        private void UpdateSublevelActions()
        {
            //Calculate Initial Offset of sublevelActions <=> number of CreateActions
            int offset = 0;
            // Create actions are inserted at position 0, so the leading run of CreateActions gives
            // the index where sublevel actions can go without landing before the objects they
            // refer to.
            foreach (Action act in this.actions)
                if (!act.GetType().Equals(typeof(CreateAction)))
                    break;
                else
                    offset++;

            //Add sublevel actions
            int j = 0;
            foreach (Action a in this.sublevelActions)
            {
                // A sublevel is only kept if the child's FK attribute ended up with the same
                // analysis name as the parent key. Otherwise the child becomes an independent
                // transaction.
                if (this.AreSameAttributeAfterAnalisys((AddSublevelAction)a))
                {
                    ( (AddSublevelAction)a ).ObjectName = DVGSystemClass.Instance.GetSelectedObject( ( (AddSublevelAction)a ).ObjectName ).Name;
                    this.actions.Add(a, offset + j);
                    j++;
                }
                else
                {
                    this.AddTransactionAction( DVGSystemClass.Instance.GetSelectedObject( ( (AddSublevelAction)a ).ObjectExternalName ) );
                }
            }
        }

        private bool AreSameAttributeAfterAnalisys( AddSublevelAction action )
        {
            DBTable Table = (DBTable)DVGSystemClass.Instance.GetSelectedObject( action.ObjectName );
            DBTable extTable = (DBTable)DVGSystemClass.Instance.GetSelectedObject( action.ObjectExternalName );
            
            //Get PK of Table and compare with FK attribute.
            DBAttributeCollection tabKey = Table.GetKey();
            foreach( DBAttribute attr in extTable.GetKey() )
            {
                if ( attr.IsForeignKey )
                {
                    foreach( DBForeignKey fk in extTable.GetFKsForAttribute( (DBFKAttribute)attr ) )
                    {
                        if ( fk.FKTableName.Equals( Table.ExternalName ) )
                        {
                            DBAttribute faFK = Table.GetAttribute( ((DBFKAttribute)attr).ForeignKeys.GetById( fk.DBFKId ).FKAttributeName );
                            return faFK.AnalysisKeyName.Equals( attr.AnalysisKeyName );
                        }
                    }
                }
            }
            // When no key FK points to the parent table, nothing contradicts the sublevel and it
            // is accepted.
            return true;
        }

		/// <summary>
		/// It generates a list of DBObjects combining the selected objects with the KB Objects
		/// </summary>
		private void MergeSelectedObjectsWithKBObjects()
		{
			if( Log.IsDebugEnabled ) 
			{
				Log.Debug( "Analyzing " + ProductData.Project + " Tables" );
			}

			DBTable auxKB;
			DBObject auxSelected, auxDatabase;

			IEnumerator kbOI = DVGSystemClass.Instance.DBObjectsFromKB.GetEnumerator();

			// Analyze the objects stored in the KB by the CAT.NET
			while ( kbOI.MoveNext() ) 
			{
				auxKB = ( DBTable ) kbOI.Current;
				
				//If the table does not have dataview then it will be skipped.
				if ( !auxKB.HasDataviewInKB )
				{
					if ( Log.IsDebugEnabled ) 
					{
						Log.Debug( auxKB.ExternalName + " is an internal table in the " + ProductData.Project + " it will not be changed" );
					}
					// Tables held only in the knowledge base are frozen. Their object, attribute
					// and index names are still registered so that new names avoid them.
					this.AvoidChangesInAnalysis( auxKB, true, true );
					continue;
				}
				
				auxSelected = DVGSystemClass.Instance.GetSelectedObject( auxKB.ExternalName );

				// If the table is not selected then analyze it
				if ( auxSelected == null )
				{
					if ( Log.IsDebugEnabled ) 
					{
						Log.Debug( auxKB.ExternalName + " is in the " + ProductData.Project + " and not selected" );
					}

					// Check if it is in the database
					auxDatabase = DVGSystemClass.Instance.GetDBObject( auxKB.ExternalName );

					// If the table is in the database
					if ( auxDatabase != null )
					{
						// If the table is not related to the selection avoid changes
						if ( !this.RelatedToAnySelectedObject( auxKB, auxDatabase ) )
						{
							if ( Log.IsDebugEnabled ) 
							{
								Log.Debug( auxKB.ExternalName + " is in the " + ProductData.Project + " but has no relation with any selected table" );
							}

							// Avoid changes
							this.AvoidChangesInAnalysis( auxKB, false, true );
						}
						// If the tables are related then load its information from the DataBase (fks, indexes)
						// The object will be analyzed by the CAT.NET
						else
						{
							if ( Log.IsDebugEnabled ) 
							{
								Log.Debug( auxKB.ExternalName + " is in the " + ProductData.Project + " and in the database" );
							}

							// If it is table
							if ( auxDatabase.IsTable() )
							{
								if ( Log.IsDebugEnabled )
								{
									Log.Debug( "Loading " + auxKB.ExternalName + " relations and indexes from database" );
								}

								// Fill the fk collection
								auxKB.CopyAttsAndRelationsFrom( (DBTable) auxDatabase );
								auxKB.CopyIndexesFrom( (DBTable) auxDatabase );
							}
							auxKB.Warnings.Add( new Warning( string.Format( Messages.wrntblfromkb, ProductData.Project ) ) );
						}

					}
					// If the table is not in the database
					else
					{
						if ( Log.IsDebugEnabled ) 
						{
							Log.Debug( auxKB.ExternalName + " is in the " + ProductData.Project + " and not in the database" );
						}
						// Avoid changes
						this.AvoidChangesInAnalysis( auxKB, false, true );
					}

					// Add to the object collection that will be analyzed by the CAT.NET
					this.selectedObjects.Add( auxKB );
				
				}
				// If the table is selected then generate a warning and do nothing
				else
				{
					if ( Log.IsDebugEnabled ) 
					{
						Log.Debug( auxKB.ExternalName + " is in the " + ProductData.Project + " and it was also selected." );
					}

					Warning warn = new Warning ( string.Format( Messages.wrntblkbdb, ProductData.Project ) );
					auxSelected.Warnings.Add ( warn );
				}




			}
		}

		/// <summary>
		/// Determines if the DBTable is related with any of the DBOjects from the Selection.
		/// </summary>
		/// <param name="dbTable"></param>
		/// <returns></returns>
		private bool RelatedToAnySelectedObject( DBTable dbTable, DBObject notSelectedObject )
		{
			this.LoadSelectionExtendedTable();

			DBObjectCollection dbTableExtendedTable = new DBObjectCollection(); 
			DVGSystemClass.Instance.LoadRelated( dbTable, DVGSystemClass.Instance.DBObjectsFromKB, dbTableExtendedTable, true );

			if( Log.IsDebugEnabled ) 
			{	
				Log.Debug( " *** " + dbTable.ExternalName + " extended table ***" );
				foreach ( DBObject o in dbTableExtendedTable )
				{
					Log.Debug( o.ExternalName );
				}
				Log.Debug( " ********************************" );
			}

			
			foreach( DBObject o in this.selectionExtendedTable )
			{
				if ( o.ExternalName.Equals( dbTable.ExternalName ) )
				{
					return true;
				}

			}

			// Check for objects on the database that are related with the KB table and selected
			foreach( DBObject o in DVGSystemClass.Instance.SelectedObjects )
			{
				foreach( DBAttribute a in notSelectedObject.Attributes )
				{
					if ( a.IsForeignKey && ((DBFKAttribute)a).ForeignKeys.RelatedTables.Contains( o.ExternalName ) )
					{
						return true;
					}
				}
			}

			return false;

		}


		/// <summary>
		/// Loads a collection with the objects that are in the selection and in the selection extended table. NOT SELECTED OBJECTS INCLUDED.
		/// </summary>
		private void LoadSelectionExtendedTable()
		{
			// The selection extended table is computed once and cached. ResetAnalysis clears it.
			if ( this.selectionExtendedTable == null )
			{
				this.selectionExtendedTable = new DBObjectCollection();

				// For each selection object
				foreach ( DBObject o in DVGSystemClass.Instance.SelectedObjects )
				{
					if ( o.IsTable() )
					{
						DBObjectCollection relationToThisTable = new DBObjectCollection();
						DVGSystemClass.Instance.LoadRelated( (DBTable)o, DVGSystemClass.Instance.SelectedObjects, relationToThisTable, false );
						this.selectionExtendedTable.AddRange( relationToThisTable );
					}
				}
				if( Log.IsDebugEnabled ) 
				{	
					Log.Debug( " *** Selection extended table ***" );
					foreach ( DBObject o in this.selectionExtendedTable )
					{
						Log.Debug( o.ExternalName );
					}
					Log.Debug( " ********************************" );
				}
			}

		}

		/// <summary>
		/// Set AvoidChangesInAnalysis to true. ALso add the atts, primary keys and indexes names.
		/// </summary>
		/// <param name="dbTable">The db table</param>
		/// <param name="addAttributes">Add atts and relation names?</param>
		/// <param name="addIndexes">Add indexes names?</param>
		private void AvoidChangesInAnalysis( DBTable dbTable, bool addAttributes, bool addIndexes )
		{
			dbTable.AvoidChangesInAnalysis = true;

			// Load Table Name 
			if ( ( (CSharpRuntime) DVGSystemClass.Instance.Runtime ).syneNorNames[ dbTable.Name.ToLower() ] == null ) 
				( (CSharpRuntime) DVGSystemClass.Instance.Runtime ).syneNorNames.Add( dbTable.Name.ToLower(), 1 );

			if ( addAttributes )
			{
				// Load attributes name
				foreach ( DBAttribute attribute in dbTable.Attributes )
				{
					if ( ( (CSharpRuntime) DVGSystemClass.Instance.Runtime ).gxAttributesNames[ attribute.Name.ToLower() ] == null ) 
						( (CSharpRuntime) DVGSystemClass.Instance.Runtime ).gxAttributesNames.Add( attribute.Name.ToLower(), 1 );

				}
			}
			if ( addIndexes )
			{
				// Load indexes name
				foreach ( DBIndex index in dbTable.Indexes )
				{
					if ( this.gxIndexesNames[ index.Name.ToLower() ] == null )
						this.gxIndexesNames.Add( index.Name.ToLower(), 1 );
					
				}
			}
			

		}

		///	<summary>
		/// Adds the optimization attribute action if needed.
		///	</summary>
		private void AnalyzeTransactionCreation( DBObject currObject ) 
		{
			// Transactions are only considered when generation is enabled or the product is
			// VALLEVAN. trnCreated also controls whether the create action copies the object's
			// warnings.
			if ( ! ( this.genTRNs || DVGSystemClass.Product == DVGSystemClass.Products.VALLEVAN ) )
			{
				this.trnCreated = false;
				
			}
			else if( !currObject.IsTable() || !this.CanCreateTransaction( currObject ) ) 
			{
				this.trnCreated = false;
			} 
			else 
			{
				this.trnCreated = true;
				Action newAction = null;
				if( !identMLevelTrns ) 
				{
					this.AddTransactionAction( currObject );
				}
				else 
				{
					DBObjectCollection parentTables = this.GetParentTables( currObject );
					if( parentTables.Count == 0 ) 
					{
						this.AddTransactionAction( currObject );
					}
					else 
					{
						foreach( DBObject parentTable in parentTables )
						{
							// One AddSublevel action is made per nearest parent. They are added to
							// the action list later, in UpdateSublevelActions, after all attribute
							// names are known.
							newAction = Action.NewAction( Action.AC_ADD_SUBLEVEL );
							( ( AddSublevelAction ) newAction).ExternalObjectName = parentTable.ExternalName;
							( ( AddSublevelAction ) newAction).ObjectName = parentTable.ExternalName;
							( ( AddSublevelAction ) newAction).BaseTableName = this.currObjectAnalysisName	;
							( ( AddSublevelAction ) newAction).ObjectExternalName = currObject.ExternalName;
							this.sublevelActions.Add( newAction );
							parentTable.Actions.Add( newAction );
						}
					}
				}
				newAction = Action.NewAction( Action.AC_CREATE_TRANSACTION );
				( ( CreateAction ) newAction ).DBObjectName = currObject.ExternalName;
				( ( CreateAction ) newAction ).ObjectName = this.currObjectAnalysisName;
				(( CreateAction ) newAction ).Warnings = currObject.Warnings;

				if ( currObject.Description != null && currObject.Description.Length > 0 )
				{
					(( CreateAction ) newAction ).Description = currObject.Description;
				}
				this.actions.Add( newAction , 0 );
				currObject.Actions.Add( newAction );
			}
		}

		private void AddTransactionAction( DBObject currObject )
		{
			Action newAction = Action.NewAction( Action.AC_ADD_FOR_SUBLEVEL );
			( ( CreateAction ) newAction ).ObjectName = currObject.AnalysisKeyName;
			this.actions.Add( newAction , 0 );
			currObject.Actions.Add( newAction );
		}

		private DBObjectCollection GetParentTables( DBObject currObject ) 
		{
			DBObjectCollection parentTables = new DBObjectCollection();

			foreach ( DBObject selectedObject in DVGSystemClass.Instance.SelectedObjects )
			{
				if ( selectedObject.IsTable() && !selectedObject.ExternalName.Equals( currObject.ExternalName ) ) 
				{
					if( this.IsParentTable( (DBTable)selectedObject, (DBTable)currObject ) ) 
					{
						parentTables.Add( selectedObject );
						if( Log.IsDebugEnabled ) 
						{
							Log.Debug( "The table " + currObject.ExternalName + " is sublevel of the table "+ selectedObject.ExternalName );
						}
					}
				}
			}
			//parentTables may include all the parent tables. We must select only the last level ;-)
			DBObjectCollection discardedParentTables = new DBObjectCollection();
			if ( parentTables.Count > 0 )
			{
				// Drops every parent that is itself the parent of another candidate, which leaves
				// only the closest levels. For example, with A > B > C, only B remains as C's
				// parent.
				foreach ( DBObject firstSelectedObject in parentTables )
				{
					foreach ( DBObject secondSelectedObject in parentTables )
					{
						if ( firstSelectedObject != (DBObject) secondSelectedObject && this.IsParentTable( (DBTable) firstSelectedObject, (DBTable) secondSelectedObject ) )
						{
							discardedParentTables.Add( firstSelectedObject );
							break;
						}
					}
				}
							
				foreach ( DBObject d in discardedParentTables )
				{
					parentTables.Remove( d );
				}
			}
			return parentTables;
		}

		private bool IsParentTable( DBTable parentTable, DBTable childTable ) 
		{
			DBAttributeCollection parentTableAttributes = parentTable.GetKey();
			DBAttributeCollection childTableAttributes = childTable.GetKey();
			
			//Si tienen igual cant. de atributos o no tienen atributos de PK no son sublevels
			if ( ( childTableAttributes.Count <= parentTableAttributes.Count ) || ( parentTableAttributes.Count == 0 ) )
			{
				return false;
			}
			if ( DVGSystemClass.Instance.Settings.NammingRule != NamingRule.SUPERTYPE )
			{
				int i = 0;
				DBAttribute childAttribute;
				// Outside the supertype rule, each parent key column must be matched, position by
				// position, by a child key column that is a foreign key to that parent column.
				foreach ( DBAttribute parentAttribute in parentTableAttributes )
				{
					childAttribute = childTableAttributes[ i++ ];
					if ( childAttribute.IsForeignKey )
					{
						DBAttributeFKCollection foreignKeys = ((DBFKAttribute)childAttribute).ForeignKeys[ parentTable.ExternalName ];
						bool atrEncontrado = false;
						foreach ( DBAttributeFK fk in foreignKeys )
						{
							if ( fk.FKAttributeName.Equals( parentAttribute.ExternalName ) )
							{
								atrEncontrado = true;
								break;
							}
						}
						if ( atrEncontrado )
						{
							continue;
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}	
				}

				int FKsEncontradas = 0;
				foreach ( DBAttribute childA in childTableAttributes )
				{
					if ( childA.IsForeignKey )
					{
						bool FKEncontrada = false;
						foreach ( DBForeignKey fk in childTable.GetFKsForAttribute( (DBFKAttribute) childA ) )
						{
							if ( fk.FKTableName.Equals( parentTable.ExternalName ) )
							{
								FKEncontrada = true;
							}
						}
						if ( FKEncontrada )
						{
							FKsEncontradas++;
						}
					}
				}				
				// The number of child key columns referencing the parent must equal the parent key
				// size, so extra FKs to the parent disqualify it.
				return ( FKsEncontradas == parentTableAttributes.Count );
			}
			else
			{
				// Under the supertype naming rule, only the names are compared. Every parent key
				// name must appear among the child key names, in any position.
				foreach ( DBAttribute parentAttribute in parentTableAttributes )
				{
					bool atrEncontrado = false;
					foreach ( DBAttribute childAttribute in childTableAttributes )
					{
						if ( childAttribute.Name.Equals( parentAttribute.Name ) )
						{
							atrEncontrado = true;
						}
					}
					if ( atrEncontrado )
					{
						continue;
					}
					else
					{
						return false;
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Determines if the table has any combination of attributes that could be used as a Transaction PK.
		/// </summary>
		/// <returns>Returns true if has any combination of attributes that could be used as a Transaction PK. Otherwise returns false.</returns>
		private bool CanCreateTransaction( DBObject currObject )
		{
			// Check if the object has a Primary Key
			if ( this.HasPrimaryKey( currObject ) ) 
			{
				return true;
			}
			// Check if the object has a unique index
			if ( this.HasUniqueIndex( currObject ) )
			{
				return true;
			}

			// Check if the object has an autonumeric attribute
			if ( this.HasAutonumberAttribute( currObject ) )
			{
				return true;
			}

			// If has nothing generate a warning
			Warning w = new Warning ( Messages.wrnnotblpk, Warning.WARNING );
			// Generate the fix
			WarningFix f = new ChoosePrimaryKeyFix( currObject.ExternalName );
			// Associate the fix with the warning
			w.Fixes.Add( f );
			// Register the warning
			DVGSystemClass.Instance.WarningFixes.Add( f );
			currObject.Warnings.Add( w );
			
			return false;
		}

		/// <summary>
		/// Determines if the table has a primary key defined.
		/// </summary>
		/// <returns>Returns true if the table has a primary key defined, false otherwise.</returns>
		private bool HasPrimaryKey( DBObject currObject ) 
		{

			IEnumerator attributeEnumerator = currObject.Attributes.GetEnumerator( );

			// For each attribute
			while ( attributeEnumerator.MoveNext() ) 
			{
				if ( ( ( DBAttribute ) attributeEnumerator.Current ).IsPrimaryKey )
				{
					// The table has a primary key
					return true;
				}
			}
			// The table does not have a defined primary key
			return false ;
		}

		/// <summary>
		/// Puts the Primary Key attributes in the top of the list.
		/// This is done for the MySql SuperPlus primary keys.
		/// </summary>
		private void FixPrimaryKeyOrder( DBObject currObject )
		{
				
			// Determine if the primary key is ordered in the top
			DBIndex index;
			AttributeOrder attributeOrder;
			IEnumerator indexEnumerator = ( ( DBTable ) currObject ).Indexes.GetEnumerator();

			// For each index
			while ( indexEnumerator.MoveNext() )
			{
				index = ( DBIndex ) indexEnumerator.Current;

				// If the index is unique
				if ( index.UniqueDuplicate.Equals( "Unique" ) ) 
				{
					// For each attribute of the index
					DBAttributeCollection attIndex = new DBAttributeCollection();
					DBAttribute dbAtt;
					IEnumerator attsEnumerator = index.Attributes.GetEnumerator();

					while ( attsEnumerator.MoveNext() ) 
					{
						attributeOrder = (AttributeOrder) attsEnumerator.Current;
						// The name is looked up again in lower invariant case when the exact name
						// is not found.
						dbAtt = currObject.GetAttribute(attributeOrder.attributeName);
						if ( dbAtt == null ) 
						{
							dbAtt = currObject.GetAttribute(attributeOrder.attributeName.ToLowerInvariant());
						}
						attIndex.Add( dbAtt ); 
					}

					// The purpose of this method is to move the primary key attributes to the top of the attributes list.
					if( this.IsPKIndex( currObject, index, attIndex ) ) 
					{
						int i = 0;
						foreach ( DBAttribute att in attIndex ) 
						{
							currObject.Attributes.Remove( att );
							currObject.Attributes.Insert( i++, att );
						}
						// Once we move the PK we can break.
						break;
					}

				}
			}

		}


		/// <summary>
		/// Finds the table's index that is composed by the same attributes as the list attributes.
		/// </summary>
		/// <param name="atts">List of attributes that will be compared with the table's indexes.</param>
		/// <returns>Returns the index composed with the same attributes that were passed to the method. Otherwise returns null.</returns>
		private DBIndex GetIndexForAttributes( DBTable currObject, DBAttributeCollection atts, bool partialMatching ) 
		{
			int length = atts.Count;

			// For each index
			foreach ( DBIndex actualIndex in currObject.Indexes )
			{
				int indexLength = actualIndex.Attributes.Count;

				// If the lengths are equal!
				if ( partialMatching || length == indexLength ) 
				{
					// If the comparison will be made for indexes composed by more than one attribute
					if ( length > 1 ) 
					{

						// Compare the attributes from index with the ones past as arguments.
						if( length < indexLength ) 
						{
							indexLength = length;
						}
						bool found = true;
						// Only the first min(count, index length) columns are compared, so with
						// partialMatching an index that starts with the given columns matches. For
						// example, FK (A,B) matches index (A,B,C).
						for( int i = 0 ; i < indexLength ; i++ ) 
						{
							if( ! ( (AttributeOrder) actualIndex.Attributes[ i ] ).attributeName.Equals( atts[i].ExternalName ) ) 
							{
								found = false;
							}
							if( ! found ) 
							{
								break;
							}
						}
						if( found ) 
						{
							return actualIndex;
						} 
						else 
						{
							continue;
						}
					} 
					// If the attributes' count is equal to one, then do a simple comparation
					else if ( length == 1 ) 
					{
						// With a single attribute, any position in the index matches, not only the
						// first one.
						for( int i = 0 ; i < indexLength ; i++ ) 
						{
							if( ( (AttributeOrder) actualIndex.Attributes[ i ] ).attributeName.Equals( atts[0].ExternalName ) ) 
							{
								// If both attributes are equal, then return the index!
								return actualIndex;
							}
						}
					}
				}
			}
			// If no index was found then nothing was returned.
			return null;
		}

		/// <summary>
		/// Determines if the index given is the index used for the primary key.
		/// </summary>
		private bool IsPKIndex( DBObject currObject, DBIndex currIndex, DBAttributeCollection indexDBAtts )
		{
			// Determine if is the PK index
			bool isPK = true;
			int length = indexDBAtts.Count;

			DBAttributeCollection keyAtts = ( (DBTable)currObject ).GetKey();
			
			// Check attributes in keyAtts
			foreach ( DBAttribute keyAtt in keyAtts ) 
			{
				if ( ! indexDBAtts.Contains( keyAtt ) ) 
				{
					isPK = false;
					// The comparison goes both ways so the index and the key hold the same set of
					// attributes, regardless of order.
					break;
				}
			}
				
			if ( isPK ) 
			{
				// Check attributes in Index Attributes
				foreach ( DBAttribute indexAtt in indexDBAtts ) 
				{
					if ( ! keyAtts.Contains( indexAtt ) ) 
					{
						isPK = false;
						break;
					}
				}
			}

			return isPK;

		}

		/// <summary>
		/// Determines if the table have a unique index that could be used as a Transaction Primary Key.
		/// </summary>
		/// <returns>True if the table have a unique index, false otherwise.</returns>
		private bool HasUniqueIndex( DBObject currObject )
		{
			DBIndex index;
			AttributeOrder attributeOrder;
			IEnumerator indexEnumerator = ( ( DBTable ) currObject ).Indexes.GetEnumerator( );

			// For each index of the table
			while ( indexEnumerator.MoveNext() ) 
			{
				index = ( DBIndex ) indexEnumerator.Current;

				// If the index is unique
				if ( index.UniqueDuplicate.Equals( "Unique" ) ) 
				{
					string sieAtt = "";	
					int i = 0;
					IEnumerator attsEnumerator = index.Attributes.GetEnumerator( );
					while ( attsEnumerator.MoveNext( ) ) 
					{
						attributeOrder = (AttributeOrder) attsEnumerator.Current;
						// The columns of the first unique index become the primary key. The names
						// are listed in the warning, for example "A, B".
						currObject.GetAttribute(attributeOrder.attributeName).IsPrimaryKey = true;
						currObject.GetAttribute(attributeOrder.attributeName).ForcedPrimaryKey = true;
						if (i == 0)
						{
							sieAtt = attributeOrder.attributeName;
						}
						else
						{
							sieAtt = sieAtt + ", " + attributeOrder.attributeName;
						}
						i++;
					}

					currObject.Warnings.Add( new Warning ( string.Format( Messages.wrnattaspk, sieAtt ) )  );
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Determines if the table has an attribute with an autonumber defined.
		/// </summary>
		/// <returns>True if the table has an autonumber attribute, false otherwise.</returns>
		private bool HasAutonumberAttribute( DBObject currObject ) 
		{
			DBAttribute attribute = null ;
			IEnumerator attributeEnumerator = currObject.Attributes.GetEnumerator( );
			
			// For each attribute
			while ( attributeEnumerator.MoveNext( ) )
			{
				attribute = ( DBAttribute ) attributeEnumerator.Current;
				if ( attribute.Autonumber ) 
				{
					// Since we are not using the ALTER sentence we can only add a unique index if the field is
					// an Autonumber field and does not have a primary key.
					attribute.IsPrimaryKey = true;
					this.CheckAddUniqueIndex( currObject, attribute );


					// Generate a fixed warning
					attribute.ForcedPrimaryKey = true;
					Warning warn = new Warning ( string.Format( Messages.wrnautnumpk, attribute.ExternalName ), 0 );
					currObject.Warnings.Add ( warn );

					return true;
				}
			}

			// Return false since the fields was not found.
			return false;  

		}

		private void CheckAddUniqueIndex( DBObject currObject, DBAttribute attribute )
		{
			DBAttributeCollection attributesCollection = new DBAttributeCollection();
			attributesCollection.Add( attribute );

			DBIndex index = null;
			
			// If the attribute has an index
			if ( this.HasAnIndex( (DBTable)currObject, attributesCollection, ref index ) )
			{
				// If the index is not unique or is not ascending
				if ( ! index.UniqueDuplicate.Equals( "Unique" ) || ! ((AttributeOrder)index.Attributes[0]).order.Equals( "Ascending" ) )
				{
					index = this.GetNewUniqueIndex( currObject, attribute );
					// Add the event to the table.
					((DBTable)currObject).Indexes.Add( index );
				}
			}
			else
			{
				index = this.GetNewUniqueIndex( currObject, attribute );
					
				// Add the event to the table.
				((DBTable)currObject).Indexes.Add( index );
			}
		}

		private DBIndex GetNewUniqueIndex( DBObject currObject,  DBAttribute attribute )
		{

			DBIndex index = new DBIndex();
			index.Name = "IPK_" + currObject.ExternalName;
			index.ExternalName = index.Name;
			index.UniqueDuplicate = "Unique";
			index.AddAttribute( new AttributeOrder() { attributeName = attribute.ExternalName, order = "Ascending" } );
			return index;
		}

		/// <summary>
		/// Analyze the attributes of the table and generate the action list.
		/// </summary>
		private void AnalyzeAttributesCreation( DBObject currObject ) 
		{
			DBAttribute currAttribute = null;
			Action newAction = null;
			DataTypeConverter converter = DataTypeConverter.Converter;

			foreach ( DBAttribute attribute in currObject.Attributes ) 
			{
				this.atts++;
				currAttribute = attribute;

				//Operations to enter at condition
				if(this.GXFieldName(converter, currAttribute.Type.Name).Equals( "BLOb", StringComparison.OrdinalIgnoreCase))
				{
					// A BLOb column paired with a "<name>_GXI" ShortVarChar column is read as an
					// image. A copy is retyped to Bitmap so the original DBAttribute stays
					// unchanged.
					DBAttribute relatedGXIAttribute = currObject.Attributes[currAttribute.Name + "_GXI", StringComparison.OrdinalIgnoreCase];
					if(relatedGXIAttribute != null &&
						this.GXFieldName(converter, relatedGXIAttribute.Type.Name).Equals("ShortVarChar", StringComparison.OrdinalIgnoreCase))
					{
						currAttribute = new DBAttribute(currAttribute);
						currAttribute.Type.Name = "Bitmap";
						currAttribute.TypeChangedByRule = true;
					}
				}

				if(currAttribute.Name.EndsWith("_GXI",StringComparison.OrdinalIgnoreCase) &&
					this.GXFieldName(converter, currAttribute.Type.Name).Equals("ShortVarChar", StringComparison.OrdinalIgnoreCase))
				{
					// The "_GXI" companion of such a BLOb is skipped and gets no action of its
					// own. The substring drops the four characters of "_GXI".
					DBAttribute relatedBLOBAttribute = currObject.Attributes[currAttribute.Name.Substring(0, currAttribute.Name.Length-4), StringComparison.OrdinalIgnoreCase];
					if(relatedBLOBAttribute != null &&
						this.GXFieldName(converter, relatedBLOBAttribute.Type.Name).Equals("BLOb", StringComparison.OrdinalIgnoreCase))
					{
						continue;
					}
				}

				// SQL Server timestamp columns are row-version values and are not turned into
				// attributes.
				if( DVGSystemClass.Instance.DBMS.Equals( "SQL Server" ) && ( currAttribute.Type.Name.Equals( "timestamp" ) ) )
				{
					continue;
				}
				
				if( Log.IsDebugEnabled ) 
				{
					Log.Debug( "Analyzing Attribute: " + currAttribute.ExternalName );
				}

				if ( currAttribute.IsForeignKey )
				{
					foreach ( DBForeignKey fk in ( (DBTable) currObject ).GetFKsForAttribute( (DBFKAttribute) currAttribute ) )
					{
						// Check if the table is on the list of selected entitys. Otherwise generate a warning.
						if ( DVGSystemClass.Instance.GetSelectedObject( fk.FKTableName ) == null )
						{
							Warning w = new Warning ( string.Format( Messages.wrnfknosel, currAttribute.ExternalName, fk.FKTableName ) );
							// Generate the fix
							WarningFix fix = new SelectObjectFix( fk.FKTableName );
							// Associate the fix with the warning
							w.Fixes.Add( fix );
							// Register the fix
							DVGSystemClass.Instance.WarningFixes.Add( fix );
							currObject.Warnings.Add( w );
						}
						else if ( currObject.IsTable() )
						{								
							DBIndex fkIndex = null;
							// Check if there is an index in the object for the fk
							if ( ! this.HasAnIndex( (DBTable)currObject, fk.FKAttributes, ref fkIndex ) )
							{
								// Find the index even if it's composed by a different order.
								if ( this.GetIndexForAttributes( (DBTable)currObject, fk.FKAttributes, true ) == null )
								{
									currObject.Warnings.Add( new Warning( string.Format( Messages.wrnnofkidx, this.AttributesToString( fk.FKAttributes ) ) ) );
								}
							}
						}
							//we don't need to add relationships between tables because:
							//1) we generate the indexes
							//2) with attribute analysis is enough to recreate relationships
					}
				}

				string attname = currAttribute.ExternalName;
				string objname = currObject.ExternalName;

				// With an external runtime, the name, type, length and decimals come from the
				// bindings of the attribute/6 query. Names starting with "Sub" become subtype
				// attributes and are also collected in subtypeActions.
				if( ! prologRuntime.GetType().Equals( typeof( CSharpRuntime ) ) ) 
				{
					this.prologRuntime.ExecuteCommand( "attribute('" + EscapePrologAtom( objname ) + "', '" + EscapePrologAtom( attname ) + "', N, T, L, D)." );
					if( this.prologRuntime.GetResponse()  == "BIND" ) 
					{
						String strg0 = this.prologRuntime.GetBinding("N");
						String strg1 = this.prologRuntime.GetBinding("T");
						String strg2 = this.prologRuntime.GetBinding("L");
						String strg3 = this.prologRuntime.GetBinding("D");
					
						if( strg0.StartsWith( "Sub" ) ) 
						{
							newAction = Action.NewAction( Action.AC_ADD_SUBTYPE_ATTRIBUTE );
						} 
						else 
						{
							newAction = Action.NewAction( Action.AC_ADD_ATTRIBUTE );
						}
						((AddAttributeAction) newAction).ExternalObjectName = currObject.ExternalName;
						((AddAttributeAction) newAction ).ObjectName = this.currObjectAnalysisName;
						((AddAttributeAction) newAction ).ExternalName = attname;	//prolog externalname
						((AddAttributeAction) newAction ).AttributeName = DVGUtilities.ReplaceInvalidCharacters( strg0 );
						((AddAttributeAction) newAction ).ColumnHeading = currAttribute.ColumnHeading;
						((AddAttributeAction) newAction ).ColumnText = currAttribute.ColumnText;

						((AddAttributeAction) newAction ).AttributeLength = long.Parse( strg2 );
						((AddAttributeAction) newAction ).AttributeDecimals = int.Parse( strg3 );  
						((AddAttributeAction) newAction ).AttributeType = strg1;

						((AddAttributeAction) newAction ).AllowNulls = currAttribute.AllowNulls;
						((AddAttributeAction) newAction ).IsPrimaryKey = currAttribute.IsPrimaryKey;
						((AddAttributeAction) newAction ).IsForeignKey = currAttribute.IsForeignKey;
						((AddAttributeAction) newAction ).IsSigned = currAttribute.IsSigned;
						((AddAttributeAction) newAction ).DdsType = currAttribute.DdsType;
						// Attribute actions are appended with position -1, after the Create
						// actions that were placed at position 0.
						this.actions.Add( newAction, -1 );
						currObject.Actions.Add( newAction );
						if( strg0.StartsWith( "Sub" ) ) 
						{
							this.subtypeActions.Add( newAction );
						}
					}
				}
				else 
				{
					string currentAnalysisKeyName = attname;
					string length = currAttribute.Type.Length.ToString();
					string decimals = currAttribute.Type.Decimals.ToString();
					string typeName = currAttribute.Type.Name;

					// Apply Rules
					( (CSharpRuntime) DVGSystemClass.Instance.Runtime ).AttName( currObject, currAttribute, ref currentAnalysisKeyName );
					( (CSharpRuntime) DVGSystemClass.Instance.Runtime ).AttType( currObject, currAttribute, ref typeName, ref length, ref decimals );
					
					// An empty analysis key name means the naming rules chose to drop the
					// attribute, so no action is added. The index step later rejects indexes that
					// use it.
					if ( ! currentAnalysisKeyName.Equals( "" ) )
					{
						// Set the action
						newAction = Action.NewAction( Action.AC_ADD_ATTRIBUTE );

						((AddAttributeAction) newAction ).ExternalObjectName = currObject.ExternalName;
						((AddAttributeAction) newAction ).ObjectName = this.currObjectAnalysisName;
						((AddAttributeAction) newAction ).ExternalName = attname;

						((AddAttributeAction) newAction ).AttributeName = currentAnalysisKeyName;

						// Set the GUI names
						((AddAttributeAction) newAction ).ColumnHeading = currAttribute.ColumnHeading;
						((AddAttributeAction) newAction ).ColumnText = currAttribute.ColumnText;

						((AddAttributeAction) newAction ).AttributeDescription = currAttribute.Description;
						// The analysis key name is stored back on the attribute because index
						// actions, sublevel checks and subtype actions all refer to attributes by
						// this name.
						currAttribute.AnalysisKeyName = ((AddAttributeAction) newAction ).AttributeName;

						((AddAttributeAction) newAction ).AttributeLength = long.Parse( length ); 
						((AddAttributeAction) newAction ).AttributeDecimals = int.Parse( decimals );  
						((AddAttributeAction) newAction ).AttributeType = typeName;

						((AddAttributeAction) newAction ).AllowNulls = currAttribute.AllowNulls;
						((AddAttributeAction) newAction ).Autonumber = currAttribute.Autonumber;
						((AddAttributeAction) newAction ).Enumerated = currAttribute.Enumerated;
						((AddAttributeAction) newAction ).EnumValues = currAttribute.EnumValues;
						((AddAttributeAction) newAction ).ValueRange = currAttribute.ValueRange;
						((AddAttributeAction) newAction ).IsPrimaryKey = currAttribute.IsPrimaryKey;
						((AddAttributeAction) newAction ).IsForeignKey = currAttribute.IsForeignKey;
						((AddAttributeAction) newAction ).IsSigned = currAttribute.IsSigned;
						((AddAttributeAction) newAction ).DdsType = currAttribute.DdsType;
						((AddAttributeAction) newAction ).AttributePosition = currAttribute.Position;

						// Add the action to the list
						this.actions.Add( newAction, -1 );
						currObject.Actions.Add( newAction );
					}
				}

			}
		}

		/// <summary>
		/// Escapes a value so it can be placed inside a quoted Prolog atom.
		/// </summary>
		private static string EscapePrologAtom( string value )
		{
			if ( value == null )
			{
				return value;
			}
			// Single quotes are doubled, which is how a quoted Prolog atom escapes a quote. A null
			// value is returned unchanged.
			return value.Replace( "'", "''" );
		}

		private string GXFieldName(DataTypeConverter converter, string field)
		{
			if(converter.TypesMap.Contains(field))
			{
				return converter.TypesMap[field];
			}
			return field;
		}

		private string AttributesToString( DBAttributeCollection attributes )
		{
			string fkAtts ="";		
			for ( int i = 0 , length = attributes.Count; i < length; i++ )
			{
				if ( i == 0 ) 
				{
					fkAtts = attributes[i].ExternalName;
				}
				else 
				{
					fkAtts = fkAtts + ", " + attributes[i].ExternalName;
				}
			}

			return fkAtts;
		}

		///	<summary>
		///	Adds the indexes creation actions to the action list.
		///	</summary>
		private void CreateIndexesActions( DBObject currObject ) 
		{
			DBIndex genIndex;
			AttributeOrder attributeOrder, newAttributeOrder;
			Action newAction = null;
			sep = DVGSystemClass.Instance.Settings.NameSeparator;
			DBIndexCollection addedIndexes = new DBIndexCollection();
			IEnumerator indexes = ((DBTable) currObject).Indexes.GetEnumerator();
			while ( indexes.MoveNext() ) 
			{
				genIndex = (DBIndex) indexes.Current;

				DBIndex hold = null;
				hold = this.HasEquivalentIndex( (DBTable) currObject, genIndex, addedIndexes );
				// The message names both the skipped index and the one kept in its place.
				if ( !hold.Equals( genIndex ) )
				{
					Warning w = new Warning ( string.Format( Messages.wrnidxigno, genIndex.Name, hold.ExternalName ) );
					currObject.Warnings.Add ( w );
				}
				genIndex = hold;

				// Indexes merged into an already added equivalent are skipped here, so each
				// distinct composition produces at most one AddIndex action.
				if( !addedIndexes.Contains( genIndex ) ) 
				{
					addedIndexes.Add( genIndex );
					bool agrego = true;
					newAction = Action.NewAction( Action.AC_ADD_INDEX );
					
					((AddIndexAction) newAction).ExternalObjectName = currObject.ExternalName;
					((AddIndexAction) newAction).ObjectName = this.currObjectAnalysisName;
					((AddIndexAction) newAction).IndexName  = this.SetIndexCorrectName( genIndex.Name );
					((AddIndexAction) newAction).ExternalName = genIndex.ExternalName;
					((AddIndexAction) newAction).RecordFormat = genIndex.RecordFormat;

					DBAttributeCollection indexDBAtts = new DBAttributeCollection();
					IEnumerator attrs = genIndex.Attributes.GetEnumerator();

					while( attrs.MoveNext() ) //recorro los atributos de cada index
					{
						attributeOrder = (AttributeOrder) attrs.Current;
						// A fresh AttributeOrder is needed for each column because the action
						// keeps a reference to it; reusing one instance made every column of the
						// index share the last values.
						newAttributeOrder = new AttributeOrder();	//declaração fora do while resultou em concorrência dos dados
						DBAttribute dbAtt = currObject.GetAttribute( attributeOrder.attributeName );
						if ( dbAtt == null )
						{
							Warning w = new Warning ( string.Format( Messages.wrnidxattnfd, attributeOrder.attributeName, genIndex.Name ) );
							currObject.Warnings.Add ( w );
							agrego = false;
							break;
						}
						else if ( string.IsNullOrEmpty( dbAtt.AnalysisKeyName ) )
						{
							Warning w = new Warning ( string.Format( Messages.wrnidxattnfd, "E:" + dbAtt.AnalysisKeyName, genIndex.Name ) );
							currObject.Warnings.Add ( w );
							agrego = false;
							break;
						}
						else
						{
							indexDBAtts.Add( dbAtt );
							newAttributeOrder.attributeName = dbAtt.AnalysisKeyName;
							newAttributeOrder.externalAttributeName = dbAtt.ExternalName;
							newAttributeOrder.order = attributeOrder.order;
							( ( AddIndexAction) newAction ).AddAttribute( newAttributeOrder );	
						}
					}

					if ( agrego )
					{
						// MarkIndexProperties may upgrade the index to Unique when it matches the
						// key, so it must run before UniqueDuplicate is copied to the action.
						this.MarkIndexProperties( currObject, genIndex, indexDBAtts );
						((AddIndexAction) newAction).UniqueDuplicate = genIndex.UniqueDuplicate;
						((AddIndexAction) newAction).IsPKIndex = genIndex.IsPKIndex;
						((AddIndexAction) newAction).IsFKIndex = genIndex.IsFKIndex;
						this.actions.Add( newAction, -1 );
						currObject.Actions.Add( newAction );
					}

				}
			}
		}

		private DBIndex HasEquivalentIndex( DBTable currObject, DBIndex currIndex, DBIndexCollection addedIndexes )
		{
			DBIndexCollection indexes = new DBIndexCollection();
			// For each table index
			foreach ( DBIndex index in currObject.Indexes )
			{
				// If the index is different
				if ( ! index.Equals( currIndex ) )
				{
					// If they were created with the same attributes and position they are
					// the same index
					if ( this.HaveSameComposition( index, currIndex ) )
					{
						// An equivalent index that was already turned into an action is returned
						// at once, so the caller sees it in addedIndexes and emits no second
						// action for it.
						if ( addedIndexes.Contains( index ) )
						{
							return index;
						}
						// If this index has not been added yet save it to the temporal collection
						indexes.Add( index );
					}
				}
			}
			// Checks for unique which keeps
			foreach ( DBIndex index in indexes )
			{
				// When an equivalent index is unique and the current one is not, the unique one
				// replaces it, so uniqueness is never lost by merging duplicates.
				if ( ! currIndex.UniqueDuplicate.Equals( "Unique" ) && index.UniqueDuplicate.Equals( "Unique" ) )
				{
					// Unique wins
					return index;
				}
				else if ( currIndex.UniqueDuplicate.Equals( index.UniqueDuplicate ) ) 
				{
					// Names starting with "{" are treated as generated names. Between two
					// equivalent indexes of the same uniqueness, a user-given name is kept over a
					// generated one.
					if ( !currIndex.Name.StartsWith("{") ) 
					{
						// User defined name wins
						return currIndex;
					} 
					else 
					{
						// Use the old index
						return index;
					}
				}
			}

			// The index is mantained
			return currIndex;

		}

		private bool HaveSameComposition( DBIndex index1, DBIndex index2 )
		{
			// get the amount of attributes of index1
			int length = index1.Attributes.Count;
			if ( index2.Attributes.Count == length )
			{
				bool areEqual = true;

				for ( int i = 0 ; i < length; i++ )
				{
					string attName1 = ( ( AttributeOrder ) index1.Attributes[i] ).attributeName;
					string attName2 = ( ( AttributeOrder ) index2.Attributes[i] ).attributeName;

					string order1 = ( ( AttributeOrder ) index1.Attributes[i] ).order;
					string order2 = ( ( AttributeOrder ) index2.Attributes[i] ).order;

					if ( !attName1.Equals( attName2 ) ||  !order1.Equals( order2 ) ) 
					{
						areEqual = false;
						break;
					}
				}
				if ( areEqual )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sets the indexProperties given.
		/// </summary>
		/// <param name="currIndex">The index whose properties are checked and set.</param>
		private void MarkIndexProperties( DBObject currObject, DBIndex currIndex, DBAttributeCollection indexDBAtts )
		{
			// Determine if it is a PK Index
			bool isPKIndex = true;
			int length = indexDBAtts.Count;

			DBAttributeCollection keyAtts = ( (DBTable)currObject ).GetKey();
			// The index counts as the PK index only if it has exactly the key columns, in the key
			// order, all ascending. For example, key (A,B) with index (B,A) does not qualify.
			if ( keyAtts.Count == length )
			{
				// check numbers
				for ( int j = 0 ; j < length; j++ )
				{
					if ( ! StringUtil.EqualsIgnoreCase( keyAtts[j].ExternalName, indexDBAtts[j].ExternalName ) )
					{
						isPKIndex = false;
						break;
					}
					// If the pk attribute is ascending a primary key index can
					// be descending and, as such, not be our candidate for primary key index
					if ( !currIndex.GetAttributeOrder( keyAtts[ j ].ExternalName ).Equals("Ascending") )
					{
						isPKIndex = false;
						break;
					}
				}

			}
			else
			{
				isPKIndex = false;
			}
						
			// The indexProperties of a primary key index is always unique
			if ( isPKIndex && ! currIndex.UniqueDuplicate.Equals("Unique")  )
			{
				currIndex.UniqueDuplicate = "Unique";
				this.cDBObject.Warnings.Add( new Warning( string.Format( Messages.wrnunqidx, currIndex.Name ) ) );
			}

			currIndex.IsPKIndex = isPKIndex;

			//Determine if the index is the same as a FK
			bool isFKIndex = false;
			foreach ( DBForeignKey currForeignKey in ( (DBTable)currObject ).ForeignKeys )
			{
				// Verify if the Index is composed by the same number of attributes as the FK.
				if ( currForeignKey.FKAttributes.Count == length )
				{
					DBObject relatedObject = DVGSystemClass.Instance.GetSelectedObject( currForeignKey.FKTableName );
					if ( relatedObject != null )
					{
						DBAttributeCollection relatedAttributes = ( (DBTable) relatedObject ).GetKey();
						// Verify if the related object has the same number for keys than the FK
						if ( relatedAttributes.Count == length )
						{
							isFKIndex = true;
							// check numbers
							for ( int j = 0 ; j < length; j++ )
							{
								string externalName = currForeignKey.AttNameForFKAttribute( relatedAttributes[j].ExternalName );
								if ( ! StringUtil.EqualsIgnoreCase( indexDBAtts[j].ExternalName, externalName ) )
								{
									isFKIndex = false;
									break;
								}
								if ( !currIndex.GetAttributeOrder( externalName ).Equals("Ascending") )
								{
									isFKIndex = false;
									break;
								}
							}
							if ( isFKIndex )
							{
								break;
							}
						}
					}
					
				}
			}
			currIndex.IsFKIndex = isFKIndex;
			


		}

        /// <summary>
        /// Creates the subtype actions for superPlus transaction data.
        /// </summary>
		private void CreateSubtypeActionsAux()
		{
			foreach ( DBObject currObject in DVGSystemClass.Instance.SelectedObjects )
			{
				if ( currObject.IsTable() ) 
				{
					foreach ( DBForeignKey currForeignKey in ( (DBTable)currObject ).ForeignKeys )
					{
						if ( currForeignKey.IsSubtypeGroup )
                        {
							DBTable superType = (DBTable) DVGSystemClass.Instance.GetSelectedObject( currForeignKey.FKTableName );
							if ( superType != null )
							{
								// First add the subtype group since the subtype attributes will depend on it.
								Action newAction = Action.NewAction( Action.AC_CREATE_SUBTYPE_GRP );
								// The group name is the table name, the separator, then the
								// referenced table name. sep is only set by CreateIndexesActions,
								// which runs earlier for each table.
								string subTypeGroup = this.SetSTGroupCorrectName( currObject.Name + this.sep + currForeignKey.FKTableName );
								( (CreateAction) newAction ).ExternalName = subTypeGroup;
								( (CreateAction) newAction ).ObjectName = subTypeGroup;
								( (CreateAction) newAction ).GroupAssocTable = currObject.ExternalName;
								// The group action goes to the front so it exists before the
								// subtype attribute actions appended after it.
								this.actions.Add( newAction, 0 );
								currObject.Actions.Add( newAction );


								// For each attribute.
								foreach ( DBFKAttribute currAttribute in currForeignKey.FKAttributes )
								{
									DBAttribute atribute = superType.GetAttribute( currAttribute.ForeignKeys.GetById(currForeignKey.DBFKId).FKAttributeName );
									if ( atribute != null ) 
									{
										if( Log.IsDebugEnabled ) 
										{
											Log.Debug( "Creating subtype from " + currObject.ExternalName + "." + currAttribute.ExternalName + " to " + currForeignKey.FKTableName + "." + atribute.ExternalName );
										}
										// Add the supertype attribute action
										newAction = Action.NewAction( Action.AC_ADD_SUBTYPE_ATTRIBUTE );
										( (AddSubtypeAttributeAction) newAction ).ExternalName = currAttribute.ExternalName;
										( (AddSubtypeAttributeAction) newAction ).AttributeDecimals = currAttribute.Type.Decimals;
										( (AddSubtypeAttributeAction) newAction ).AttributeLength = currAttribute.Type.Length;
										( (AddSubtypeAttributeAction) newAction ).AttributePosition = currAttribute.Position;
										( (AddSubtypeAttributeAction) newAction ).AttributeType = currAttribute.Type.Name;
										( (AddSubtypeAttributeAction) newAction ).AttributeName = currAttribute.AnalysisKeyName;
										( (AddSubtypeAttributeAction) newAction ).AllowNulls = currAttribute.AllowNulls;
										( (AddSubtypeAttributeAction) newAction ).IsForeignKey = true;
										( (AddSubtypeAttributeAction) newAction ).IsPrimaryKey = currAttribute.IsPrimaryKey;
										( (AddSubtypeAttributeAction) newAction ).ExternalObjectName = currObject.ExternalName;
										( (AddSubtypeAttributeAction) newAction ).ObjectName = this.currObjectAnalysisName;
										( (AddSubtypeAttributeAction) newAction ).SubtypeGroupName = subTypeGroup;
										( (AddSubtypeAttributeAction) newAction ).SupertypeName = atribute.AnalysisKeyName;
										( (AddSubtypeAttributeAction) newAction ).SupertypeTableName = superType.ExternalName;
										( (AddSubtypeAttributeAction) newAction ).AddOnlySubtype = true;
										this.actions.Add( newAction );
										currObject.Actions.Add( newAction );
									} 
									else if( Log.IsDebugEnabled ) 
									{
										Log.Debug( "ERROR: Foreign key from "+ currObject.ExternalName + "." + currAttribute.ExternalName + " to " + currForeignKey.FKTableName + " not found" );
									}
								}
							}
							else if( Log.IsDebugEnabled ) 
							{
								Log.Debug( "ERROR: " + currForeignKey.FKTableName + " not found as selected object" );
							}
                        }
					}
				}
			}
		}

		///	<summary>
		///	Determines the index name depending on SuperPlus tables' names rules 
		///	It uses the gxIndexesNames hashtable to produce this.
		///	</summary>
		/// <param name="givenName">Generated name from an analysis without taking into account the naming rules from the CAT.NET.</param>
		private string SetIndexCorrectName( string givenName ) 
		{
			string holdIndexName = DVGUtilities.ReplaceInvalidCharacters( givenName );
			//Supported names is by char count.
			if ( DVGSystemClass.Instance.MustTruncateNames() || ( DVGSystemClass.Instance.Settings.TablesName != GeneratorSettings.DEFAULT_TABLE_NAME_LENGTH ) ) //ex. MinMinus sem Truncar
			{
				// Worked example of the collision suffix with N = 8: the first "CUSTOMER" is kept
				// as is, and the second becomes count 2, tail length 8 + 1 - 8 = 1, so it is cut
				// to "CUSTOME" and gets "2", giving "CUSTOME2". The result therefore never exceeds
				// N characters.
				int N = DVGSystemClass.Instance.Settings.TablesName;	//In SuperPlus is 8
				string truncName = holdIndexName;
				if( truncName.Length > N ) 
				{
					truncName = truncName.Substring( 0 , N );
				}
				object existNameCount = this.gxIndexesNames[ truncName.ToLower() ];
				if( existNameCount != null ) 
				{
					// The counter is stored as a boxed int, but parsing its text also copes with
					// any value type that prints as a number.
					int nextIdx = int.Parse( existNameCount.ToString() ) + 1;
					this.gxIndexesNames[ truncName.ToLower() ] = nextIdx;
					int idxLen = nextIdx.ToString().Length;
					int tailLen = truncName.Length + idxLen - N;
					if( tailLen > 0 ) 
					{
						holdIndexName = truncName.Substring( 0 , truncName.Length - tailLen );
					}
					holdIndexName =  holdIndexName + nextIdx.ToString();
				} 
				else 
				{
					this.gxIndexesNames.Add( truncName.ToLower(), 1 );
					holdIndexName = truncName;
				}
			} 
			else 
			{
				object existNameCount = this.gxIndexesNames[ holdIndexName.ToLower() ];
				if( existNameCount != null ) 
				{
					int nextIdx = int.Parse( existNameCount.ToString() ) + 1;
					this.gxIndexesNames[ holdIndexName.ToLower() ] = nextIdx;
					holdIndexName = holdIndexName + nextIdx.ToString();
				} 
				else 
				{
					this.gxIndexesNames.Add( holdIndexName.ToLower(), 1 );
				}
			}
			// The suffixed name is registered too, so that a later index whose given name equals
			// it (for example "CUSTOME2") is seen as taken and gets its own suffix.
			if ( this.gxIndexesNames[ holdIndexName.ToLower() ]== null )
			{
				this.gxIndexesNames.Add( holdIndexName.ToLower(), 1 );
			}
			return holdIndexName;
		}

		private string SetSTGroupCorrectName( string givenName ) 
		{
			string holdNewName = DVGUtilities.ReplaceInvalidCharacters( givenName );
			if ( DVGSystemClass.Instance.MustTruncateNames() || ( DVGSystemClass.Instance.Settings.ObjectsName != GeneratorSettings.DEFAULT_OBJECT_NAME_LENGTH ) ) //ej: MinMinus sem Truncar
			{
				// This uses the same truncate-and-suffix scheme as index names, but with the
				// object name length and a separate counter table, so group names and index names
				// never collide with each other's counters.
				int N = DVGSystemClass.Instance.Settings.ObjectsName;	//In SuperPlus is 8
				string truncName = holdNewName;
				if( truncName.Length > N ) 
				{
					truncName = truncName.Substring( 0 , N );
				}
				object existNameCount = this.gxGroupsNames[ truncName.ToLower() ];
				if( existNameCount != null ) 
				{
					int nextIdx = int.Parse( existNameCount.ToString() ) + 1;
					this.gxGroupsNames[ truncName.ToLower() ] = nextIdx;
					int idxLen = nextIdx.ToString().Length;
					int tailLen = truncName.Length + idxLen - N;
					if( tailLen > 0 ) 
					{
						holdNewName = truncName.Substring( 0 , truncName.Length - tailLen );
					}
					holdNewName = holdNewName + nextIdx.ToString();
				} 
				else 
				{
					this.gxGroupsNames.Add( truncName.ToLower(), 1 );
					holdNewName = truncName;
				}
			}
			else 
			{
				object existNameCount = this.gxGroupsNames[ holdNewName.ToLower() ];
				if( existNameCount != null ) 
				{
					int nextIdx = int.Parse( existNameCount.ToString() ) + 1;
					this.gxGroupsNames[ holdNewName.ToLower() ] = nextIdx;
					holdNewName = holdNewName + nextIdx.ToString();
				} 
				else 
				{
					this.gxGroupsNames.Add( holdNewName.ToLower(), 1 );
				}
			}
			// The suffixed group name is registered so that a later literal request for the same
			// name is suffixed rather than duplicated.
			if ( this.gxGroupsNames[ holdNewName.ToLower() ]== null )
			{
				this.gxGroupsNames.Add( holdNewName.ToLower(), 1 );
			}
			return holdNewName;
		}

		/// <summary>
		/// Applies all diferent rules to the selected objects
		/// </summary>
		private void ApplyRulesForAllObjects()
		{

			foreach ( DBObject dbObject in this.selectedObjects )
			{
				if ( dbObject.AvoidChangesInAnalysis )
				{
					continue;
				}

				// Apply the rules to the container
				ApplyRules( dbObject, dbObject.ExternalName );
				foreach ( DBAttribute attribute in dbObject.Attributes )
				{
					ApplyRules( attribute, dbObject.ExternalName );
				}

				if ( dbObject.IsTable() )
				{
					foreach ( DBIndex index in ( (DBTable)dbObject ).Indexes )
					{
						ApplyRules( index, dbObject.ExternalName );
					}
				}
			}
		}

		/// <summary>
		/// Method that handles the applying of rules to the received object.
		/// </summary>
		private void ApplyRules( object obj, string tableName )
		{
			// Apply global rules
			foreach ( Rule r in DVGSystemClass.Instance.GlobalRules )
			{
				r.Apply( obj, tableName );
			}

			// If the object is an attribute
			if ( obj.GetType().Equals( typeof( DBAttribute ) ) || obj.GetType().Equals( typeof( DBFKAttribute ) ) )
			{
				// Apply the attribute rules
				foreach ( Rule r in DVGSystemClass.Instance.AttributeRules )
				{
					r.Apply( obj, tableName );
				}
			}

			// If the objec is an index
			if ( obj.GetType().Equals( typeof ( DBIndex ) ) )
			{
				// Apply the index rules
				foreach ( Rule r in DVGSystemClass.Instance.IndexRules )
				{
					r.Apply( obj, tableName ); 
				}
			}

			// If the object is a table
			if ( obj.GetType().Equals ( typeof ( DBTable ) ) || obj.GetType().Equals ( typeof ( DBView ) ) )
			{
				// Apply the table rules
				foreach ( Rule r in DVGSystemClass.Instance.TableRules )
				{
					r.Apply( obj, tableName );
				}
			}
		}

		/// <summary>
		/// Determines if the TABLE has an index with the attributes given.
		/// </summary>
		/// <returns>Returns true if the table has en index with the attributes given. Otherwise returns false.</returns>
		private bool HasAnIndex( DBTable currTable, DBAttributeCollection attributes, ref DBIndex index )
		{
			index = null;

			int length = attributes.Count;
			DBIndex currentIndex;

			IEnumerator enumerator = currTable.Indexes.GetEnumerator();

			// For each index in the table
			while ( enumerator.MoveNext() )
			{
				bool areEqual = true;
				currentIndex = (DBIndex) enumerator.Current;

				// If the index doesn't have the same number on attributes
				if ( currentIndex.Attributes.Count != length )
				{
					areEqual = false;
				}
				else
				{
					// For each attribute
					for ( int i = 0 ; i < length; i++ )
					{
						if ( ! ( (AttributeOrder) currentIndex.Attributes[i] ).attributeName.Equals( attributes[i].ExternalName ) )
						{
							areEqual = false;
						}
						if ( ! areEqual )
						{
							break;
						}
					}
				}
				if ( areEqual )
				{
					index = currentIndex;
					return true;
				}
			}

			return false;
		}

		public void ResetAnalysis()
		{
			this.selectionExtendedTable = null;

			this.gxIndexesNames.Clear();
			this.gxGroupsNames.Clear();
			// This clears the cached selection data and the name counters, so the next run starts
			// without reserved index or group names.
			this.prologRuntime.Reset();
		}

		#endregion
	}
}
