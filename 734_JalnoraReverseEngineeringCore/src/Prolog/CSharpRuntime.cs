/*
 * Implements the Prolog runtime contract without a Prolog engine: the query methods are inert, and
 * the real work is done by ObjName, AttName and AttType, which give each selected database object
 * and attribute a unique target name and a converted type. AttName first stores the current
 * object, its key, the foreign keys touching the attribute and the name separator in fields that
 * the subtype and conflict helpers read, so those helpers only make sense inside an AttName call.
 * An attribute becomes a subtype when one of the foreign-key tests chained in IsSubtype matches,
 * and is then named with a table prefix; otherwise the name of a referenced attribute or the
 * configured naming rule decides. ObjName reads the separator that only AttName assigns, and
 * AttType adds unsupported-type warnings to the object AttName last stored. Names are kept unique
 * through two counting tables, one for attributes and one for objects, which append numeric
 * suffixes to repeats and which Reset empties.
 */
namespace Jalnora.ReverseEngineering.Core.Prolog
{
	using System;
	using System.Collections;
    using Jalnora.ReverseEngineering.Config.Logger;
	using Jalnora.ReverseEngineering.Core.DB;
	using Jalnora.ReverseEngineering.Core.Resources;
	using Jalnora.ReverseEngineering.Core.Util;
	using Jalnora.ReverseEngineering.Core.Util.Types;
	using Jalnora.ReverseEngineering.Core.Rules;
	using Jalnora.ReverseEngineering.Core.Warnings;
	using Jalnora.ReverseEngineering.Config.Util;

	public class CSharpRuntime:PrologRuntime
	{
		/// <summary>
		/// Separator placed between prefixes and names; reloaded from Settings.NameSeparator on
		/// each AttName call and read by ObjName and PreffixTableName.
		/// </summary>
		private string sep;
		/// <summary>
		/// Maps each lower-cased attribute name already handed out to how many times it was
		/// requested; SetAttributeCorrectName uses the count to build the numeric suffix for a
		/// repeat.
		/// </summary>
		public Hashtable gxAttributesNames;
		/// <summary>
		/// Same counting scheme as gxAttributesNames but for object names, maintained by
		/// SetObjectCorrectName.
		/// </summary>
		public Hashtable syneNorNames;
		/// <summary>
		/// Visited set for LoadExtendedTable; it is cleared before each traversal so that one
		/// walk's visits don't hide tables from the next.
		/// </summary>
		private ArrayList analyzedObjects = new ArrayList();
		public int subtypes;
		public int fkNotSubtypes;
		public int notFkNotSubtypes;
		/// <summary>
		/// Object whose attribute AttName is currently naming; MarkAttributesAsSubtype prefixes
		/// with its name and AttType attaches unsupported-type warnings to it.
		/// </summary>
		private DBObject cDBObject;
		/// <summary>
		/// Key attributes of the current table, read by IsTableKey. AttName refreshes it only for
		/// tables, so for a view it still holds the key last loaded.
		/// </summary>
		private DBAttributeCollection currObjKey;
		/// <summary>
		/// Foreign keys of the current table that include the current attribute. AttName sets it to
		/// null and IsSubtype fills it for foreign-key attributes; the helpers iterate it only on
		/// paths where the attribute is a foreign key.
		/// </summary>
		private DBForeignKeyCollection currForeignKeys;
		private ArrayList extendedTableObjs;
		/// <summary>
		/// Foreign key currently examined by SubtypeExtendedTable; LoadExtendedTable and
		/// OtherSubtypeAlreadyDefined exclude it by FKId so that only alternative paths are
		/// considered.
		/// </summary>
		private DBForeignKey cFK;

		public CSharpRuntime() 
		{
			subtypes = 0;
			fkNotSubtypes = 0;
			notFkNotSubtypes = 0;
			gxAttributesNames = new Hashtable();
			syneNorNames = new Hashtable();
			extendedTableObjs = new ArrayList();
			currObjKey = new DBAttributeCollection();
		}

		/// <summary>
		/// The engine-facing members are inert: commands and sources are ignored, responses and
		/// bindings are empty, and MoreBindings reports none, so callers receive results only
		/// through ObjName, AttName and AttType.
		/// </summary>
		public override void ExecuteCommand(string command)
		{
			//do nothing
		}

		public override string GetResponse()
		{
			return "";
		}

		public override bool MoreBindings()
		{
			return false;
		}

		public override string GetBinding(string bindName)
		{
			return "";
		}

		public override void LoadSource(string path)
		{
			//do nothing
		}
		
		/// <summary>
		/// Empties both name-counting tables, so names requested after a reset are numbered from
		/// scratch and earlier names no longer count as repeats.
		/// </summary>
		public override void Reset()
		{
			gxAttributesNames.Clear();
			syneNorNames.Clear();
			extendedTableObjs.Clear();
			currObjKey.Clear();
		}

		public override void LoadDefaultFiles()
		{			
		}

		/// <summary>
		/// Gives currObj its target name and stores it in both AnalysisKeyName and Name. A
		/// non-empty AnalysisKeyName means the object was already named, so it is reused without
		/// touching the counters. Otherwise every other selected object with the same ExternalName
		/// (ignoring case) is checked, and the view/table combination decides which one receives a
		/// schema-qualified key. For example, a table and a view both called ORDERS in schema S,
		/// with separator "_", leave the table alone and name the view "V_S_ORDERS".
		/// </summary>
		public void ObjName(DBObject currObj)
		{
			if (currObj.AnalysisKeyName.Equals(""))
			{
				DBObject selObj;
				foreach (IDBObject dbSelObj in DVGSystemClass.Instance.SelectedObjects)
				{
					selObj = (DBObject) dbSelObj;
					// ReferenceEquals excludes the object itself, so only a different object
					// sharing the external name counts as a clash.
					if (StringUtil.EqualsIgnoreCase(selObj.ExternalName, currObj.ExternalName) && !Object.ReferenceEquals(selObj, currObj))
					{
						// Two views: both get a "V"-prefixed schema-qualified key, but only
						// currObj's Name is overwritten; the other view keeps its Name until its
						// own ObjName call reuses the stored key.
						if (selObj.IsView() && currObj.IsView())
						{
							selObj.AnalysisKeyName = "V" + this.sep + selObj.Schema + this.sep + selObj.Name;
							selObj.AnalysisKeyName = SetObjectCorrectName(selObj.AnalysisKeyName);
							currObj.AnalysisKeyName = "V" + this.sep +  currObj.Schema + this.sep + currObj.Name;
							currObj.AnalysisKeyName = SetObjectCorrectName(currObj.AnalysisKeyName);
							currObj.Name = currObj.AnalysisKeyName;
						}
						else if (selObj.IsTable() && currObj.IsView())
						{	
							currObj.AnalysisKeyName = "V" + this.sep + currObj.Schema + this.sep + currObj.Name;
							currObj.AnalysisKeyName = SetObjectCorrectName(currObj.AnalysisKeyName);
							currObj.Name = currObj.AnalysisKeyName;
						}
						else if (selObj.IsView() && currObj.IsTable())
						{	
							selObj.AnalysisKeyName = "V" + this.sep + selObj.Schema + this.sep + selObj.Name;
							selObj.AnalysisKeyName = SetObjectCorrectName(selObj.AnalysisKeyName);
						}
						else if (selObj.IsTable() && currObj.IsTable())
						{
							currObj.AnalysisKeyName = currObj.Schema + this.sep + currObj.Name;
							currObj.AnalysisKeyName = SetObjectCorrectName(currObj.AnalysisKeyName);
							currObj.Name = currObj.AnalysisKeyName;
						}
					}
				}
				// No clash renamed currObj, so it is named after its own Name, still passing
				// through SetObjectCorrectName so that a repeat gets a numeric suffix.
				if (currObj.AnalysisKeyName.Equals(""))
				{
					currObj.AnalysisKeyName = SetObjectCorrectName(currObj.Name);
					currObj.Name = currObj.AnalysisKeyName;
				}
			}
			else
			{
				currObj.Name = currObj.AnalysisKeyName;
			}
		}

		/// <summary>
		/// Computes the target name of currAtt and returns it through newName, caching it in
		/// AnalysisKeyName so that later calls return the same value without bumping the counters.
		/// Precedence: subtype tests first, then adopting the name of a referenced attribute, then
		/// the configured naming rule. The method is reentrant because ConfRefDiffName calls it for
		/// the referenced attribute, and that inner call overwrites currForeignKeys, cDBObject and
		/// currObjKey with the referenced table's values.
		/// </summary>
		public void AttName(DBObject currObj, DBAttribute currAtt, ref string newName)
		{
			currForeignKeys = null;
			if (Log.IsDebugEnabled)
			{
				extendedTableObjs.Clear();
			}
			cDBObject = currObj;
			if (currObj.IsTable())
			{
				currObjKey = ((DBTable) currObj).GetKey();
			}
			// Read on every call, so a change to the separator setting applies to the next
			// attribute named.
			this.sep = DVGSystemClass.Instance.Settings.NameSeparator;
			if (currAtt.AnalysisKeyName.Equals(""))
			{				
				//Test for subtypes (no matter what is the renaming rule
				if (IsSubtype(currObj, currAtt))
				{
					// The subtype tests call MarkAttributesAsSubtype, which may already have
					// flagged and named this attribute; this branch names it only when they did
					// not, using a table prefix and canRename false, so no numeric suffix is
					// appended.
					if (!currAtt.AnalysisIsSubtype)
					{
						newName = PreffixTableName(currObj, currAtt);
						newName = SetAttributeCorrectName(newName, false);
						currAtt.AnalysisKeyName = newName;
						currAtt.AnalysisIsSubtype = true;
					}
					newName = currAtt.AnalysisKeyName;
				}
				else
				{
					//Test for conflicting names between referenced and current objects
					if (ConfRefDiffName(currObj, currAtt, ref newName))
					{
					}
					//Normal cases for renaming
					else
					{
						// Rule 0 always prefixes with the table name and deduplicates; rule 2
						// keeps the raw name, only registering it; rule 1 prefixes only when
						// ConfNoRefSameName reports a clash. Any other value leaves newName as
						// passed in and AnalysisKeyName empty.
						switch (DVGSystemClass.Instance.Settings.NammingRule)
						{
							case 0:
								newName = PreffixTableName(currObj, currAtt);
								newName = SetAttributeCorrectName(newName, true);
								currAtt.AnalysisKeyName = newName;
								break;
							case 2:
								newName = currAtt.Name;
								newName = SetAttributeCorrectName(newName, false);
								currAtt.AnalysisKeyName = newName;
								break;
							case 1:
								if (ConfNoRefSameName(currObj, currAtt))
									newName = PreffixTableName(currObj, currAtt);
								else
									newName = currAtt.Name;
								// For views storeName is false, so view attribute names are
								// neither counted nor suffixed; for tables they are registered and
								// deduplicated.
								newName = SetAttributeCorrectName(newName, true, !currObj.IsView());
								currAtt.AnalysisKeyName = newName;
								break;
						}
					}
				}
			}
			else
			{
				newName = currAtt.AnalysisKeyName;
			}
		}

		//2005-08-26 modified to change new types to gx types (bug index 1308)
		public void AttType(DBObject currObj, DBAttribute currAtt, ref string newType, ref string newLength, ref string newDecimals)
		{
			// Types already changed by a rule are only translated to their target spelling, and
			// lengths and decimals are left alone. Each test reads currAtt.Type.Name, not newType,
			// so LongVarChar becomes VarChar and is not then turned into ShortVarChar. A type name
			// outside this list leaves newType unchanged.
			if (currAtt.TypeChangedByRule)
			{
				if (currAtt.Type.Name.Equals("DateTime"))
					newType = "TimeDate";
				if (currAtt.Type.Name.Equals("Unique Identifier"))
					newType = "GUID";
				if (currAtt.Type.Name.Equals("Blob"))
					newType = "BLOb";
				if (currAtt.Type.Name.Equals("LongVarChar"))
					newType = "VarChar";
				if (currAtt.Type.Name.Equals("VarChar"))
					newType = "ShortVarChar";
			}
			else
			{
				// The knowledge base's limit replaces the configured one when a knowledge base is
				// connected.
				int maxNumLength = DVGSystemClass.Instance.Settings.MaxNumericLength;
				if (DVGSystemClass.Instance.KBConnected)
				{
					maxNumLength = DVGSystemClass.Instance.KBLoader.GetKBMaxNumericLength();
				}
				// Attributes loaded from the knowledge base keep the incoming type, length and
				// decimals; the rest are converted from their DDS type.
				if (!currAtt.LoadedFormKB)
				{
					DataTypeConverter.Converter.GetAttributeType(ref newType, currAtt.DdsType, ref newLength, ref newDecimals);
				}

				// A zero length defaults to 20 except for binary types; the Date check below
				// relies on this default to turn 20 into 8.
				if (newLength.Equals("0") && !newType.Equals("BLOb") && !newType.Equals("Blob"))
					newLength = "20";
				if (newType.Equals("Numeric"))
				{
					// Lengths over the maximum are clamped and an informational warning is
					// recorded on the object. With a maximum of 18, a length of 25 becomes "18".
					if (int.Parse(newLength) > maxNumLength)
					{
						Warning wr = new Warning(string.Format(Messages.wrnmaxnumlen, currAtt.ExternalName, newLength, maxNumLength.ToString()), WarningType.Information);
						currObj.Warnings.Add(wr);
						newLength = maxNumLength.ToString();
					}
					// Caps decimals at length minus 2, never below zero: length 5 with decimals 4
					// gives 3, and length 1 with decimals 2 gives -1, raised to 0. A value that
					// fails to parse is swallowed and leaves both strings unchanged.
					try
					{
						int length = int.Parse(newLength);
						int decimales = int.Parse(newDecimals);
						if (decimales > length - 2)
						{
							decimales = length - 2;
							if (decimales < 0)
								decimales = 0;
							newDecimals = decimales.ToString();
						}
					}
					catch
					{}
				}
				// An empty type means the converter found no supported mapping. A given warning
				// text is added only once per object, and its ChangeTypeFix is registered both on
				// the warning and in the global fix list.
				if (newType.Equals(""))
				{ //No GX supported Type found.
					string strWarn = String.Format(Messages.wrnnsuptyp, currAtt.Type.Name);
					if (!this.cDBObject.ContainsWarning(strWarn))
					{
						Warning wr = new Warning(strWarn);
						WarningFix wrf = new ChangeTypeFix(currObj.ExternalName, currAtt.ExternalName);
						wr.Fixes.Add(wrf);
						DVGSystemClass.Instance.WarningFixes.Add(wrf);
						this.cDBObject.Warnings.Add(wr);
					}
				}
				// TimeDate always gets length 10 and 8 decimals, whatever the source said.
				if (newType.Equals("TimeDate"))
				{	
					newLength = "10";
					newDecimals = "8";				
				}
				// A Date whose length is 20, whether from the source or from the zero default
				// above, is reduced to 8.
				if (newType.Equals("Date"))
					if (newLength.Equals("20"))
						newLength = "8";	
				// Variable character types with no positive length get 200.
				if ((newType.Equals("VarChar")) || (newType.Equals("ShortVarChar")))
					if ((int.Parse(newLength)) <= 0)
						newLength = "200";	
				// BLOb always gets length 0; Blob is reset to 0 only when its length is negative,
				// and its length is parsed only when the type really is Blob.
				if ((newType.Equals("BLOb")) || (((newType.Equals("Blob")) && (int.Parse(newLength) < 0))))
						newLength = "0";	
				if (newType.Equals("Boolean"))
				{
					newLength = "1";
				}
			}
		}

		/// <summary>
		/// Casts currObj to DBTable and currAtt to DBFKAttribute, and stores the attribute's
		/// foreign keys in currForeignKeys for every later helper. The tests run in order and the
		/// first that succeeds ends the chain, so the marking side effects of later tests don't
		/// happen; non-foreign-key attributes are never subtypes.
		/// </summary>
		private bool IsSubtype(DBObject currObj, DBAttribute currAtt)
		{
			if (currAtt.IsForeignKey)
			{
                currForeignKeys = ((DBTable)currObj).GetFKsForAttribute((DBFKAttribute)currAtt);
				if (SubtypeSameTable(currObj, currAtt))
				{
					return true;
				}
				if (SubtypeParentTable(currObj, currAtt))
				{
					return true;
				}
				if (SubtypeOtherTable(currObj, currAtt))
				{
					return true;
				}
				if (SubtypeExtendedTable(currObj, currAtt))
				{
					return true;
				}
				if (SubtypeAttAndFKInPK(currObj, currAtt))
				{
					return true;
				}
				return false;
			}
			else
			{
				return false;
			}
		}

		private void MarkAttributesAsSubtype(DBForeignKey currForeignKey)
		{
			MarkAttributesAsSubtype(currForeignKey, true);
		}

		/// <summary>
		/// Flags the whole foreign key as a subtype group and gives each of its attributes a
		/// subtype name. The prefix, when used, is cDBObject's name, not the referenced table's.
		/// canRename is false, so names are registered but never suffixed.
		/// </summary>
		private void MarkAttributesAsSubtype(DBForeignKey currForeignKey, bool prefixWithTableName)
		{
			currForeignKey.IsSubtypeGroup = true;
			DBAttribute attToRename;			
			foreach (IDBObject dbAttributes in currForeignKey.FKAttributes)
			{
				attToRename = (DBAttribute) dbAttributes;
				attToRename.AnalysisIsSubtype = true;
				string name = attToRename.Name;
				if (prefixWithTableName)
				{
					name = PreffixTableName(cDBObject, attToRename);					
				}
				attToRename.AnalysisKeyName = SetAttributeCorrectName(name, false);
			}
		}

		//Returns true if the given attribute is a foreign key with all it's segments 
		//in the same relation, and the relation is in the same table as the atribute.
		private bool SubtypeSameTable(DBObject currObj, DBAttribute currAtt)
		{
			// Matches a foreign key whose target table name equals the current table's external
			// name, ignoring case, that is, a self-reference. Only the first such key is marked.
			bool ret = false;
			foreach (DBForeignKey currForeignKey in currForeignKeys)
			{
				if (StringUtil.EqualsIgnoreCase(currForeignKey.FKTableName, currObj.ExternalName))
				{
					MarkAttributesAsSubtype(currForeignKey);
					if (Log.IsDebugEnabled)
					{
						Log.Debug(currObj.ExternalName + "." + currAtt.ExternalName + " is subtype because it's FK to its table");
					}
					return ret = true;
				}
			} //foreach (DBForeignKey currForeignKey in currForeignKeys)
			return ret;
		}

		//Returns true if the given attribute is Primary and Foreign Key, 
		//and acording to GX rule, it should be a subtype.
		private bool SubtypeParentTable(DBObject currObj, DBAttribute currAtt)
		{
			// Needs the attribute to be both primary and foreign key, plus a foreign key covering
			// the whole table key; only that key's attributes are marked.
			if (currAtt.IsForeignKey && currAtt.IsPrimaryKey)
			{
				DBForeignKey subtypeFK = null;
				if (EntireKeyPointsSameTable(ref subtypeFK))
				{
					this.MarkAttributesAsSubtype(subtypeFK);
					if (Log.IsDebugEnabled)
					{
						Log.Debug(currObj.ExternalName + "." + currAtt.ExternalName + " is subtype because it's PK and FK");
					}
					return true;
				}
			}
			return false;
		}

		//Returns true if any of the foreign keys that make part of the Genexus Relation points 
		//to the whole table anchestor's key.
		private bool EntireKeyPointsSameTable(ref DBForeignKey subtypeFK)
		{
			// Returns the first foreign key that covers the table key and whose target is among
			// the selected objects; subtypeFK stays null when false is returned.
			foreach (DBForeignKey currForeignKey in currForeignKeys)
			{
				if (IsTableKey(currForeignKey))
				{
					if (DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName) != null)
					{
						subtypeFK = currForeignKey;
						return true;
					}
				}
			}
			return false;
		}
        

		//Returns true if the given foreign key has the same number of attributes as the
		//table key of the foreign key, if the segments are also foreign keys, and the number of
		//attributes in the table key equal the number of attributes in the same table relation
		private bool IsTableKey(DBForeignKey currForeignKey)
		{
			// True only when the foreign key has exactly as many attributes as the table key, and
			// every key attribute is itself a foreign key appearing by external name (ignoring
			// case) in this foreign key. A key (A, B) against a key-only foreign key on (A) fails
			// at the count check; an empty key against an empty foreign key returns true.
			DBAttribute tableKeyAtt;
			int tableKeyCount = currObjKey.Count;
			if (currForeignKey.FKAttributes.Count != tableKeyCount)
			{
				return false;
			}
			for (int i=0;i<tableKeyCount;i++)
			{
				tableKeyAtt = currObjKey[i];
				if (tableKeyAtt.IsForeignKey)
				{
					bool attFound = false;
					foreach (DBAttribute fkAtt in currForeignKey.FKAttributes)
					{
						if (StringUtil.EqualsIgnoreCase(fkAtt.ExternalName, tableKeyAtt.ExternalName))
						{
							attFound = true;
							break;
						}
					}
					if (!attFound)
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			return true;
		}

		//Returns true if the given attribute is a foreign key with all it's segments
		//in the same relation, and the relation is in the other table that make part of Genexus relation.
		private bool SubtypeOtherTable(DBObject currObj, DBAttribute currAtt)
		{
			// Marks each of the attribute's foreign keys to a selected table when the table has
			// another foreign key with a different FKId to the same target name; the name
			// comparison here is case-sensitive. A key may be marked more than once, and the
			// result is true if any was marked.
			bool ret = false;
			foreach (DBForeignKey currForeignKey in currForeignKeys)
			{
				if (DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName) != null)
				{
					foreach (DBForeignKey foundCurrForeignKey in ((DBTable) currObj).ForeignKeys)
					{
						if ((foundCurrForeignKey.FKId != currForeignKey.FKId)&&(foundCurrForeignKey.FKTableName.Equals(currForeignKey.FKTableName)))
						{
							MarkAttributesAsSubtype(currForeignKey);
							ret = true;
						}
					}
				}
			}
			return ret;
		}

		private bool SubtypeExtendedTable(DBObject currObj, DBAttribute currAtt)
		{
			// Every path inside the loop returns, so only the first foreign key in currForeignKeys
			// is examined. Its target is compared with the tables reachable from currObj through
			// its other foreign keys; a shared table makes it a subtype unless
			// OtherSubtypeAlreadyDefined objects. With no shared table, a cycle through the key's
			// target back to currObj makes it a subtype as well.
			ArrayList extendedTableFromThis = new ArrayList();
			ArrayList extendedTable = new ArrayList();
			foreach (DBForeignKey currForeignKey in currForeignKeys)
			{
				cFK = currForeignKey;
				extendedTable.Add(currForeignKey.FKTableName);
				analyzedObjects.Clear();
				LoadExtendedTable(currObj, extendedTableFromThis, true);
				string matchingObjName = "";
				// HaveAnyMatching is symmetric in its two lists, so their order in the call does
				// not change the result.
				if (HaveAnyMatching(extendedTable, extendedTableFromThis, ref matchingObjName)
					)
				{
					if (!OtherSubtypeAlreadyDefined(currObj, currAtt, matchingObjName)
						)
					{
						MarkAttributesAsSubtype(currForeignKey);
						return true;
					}
					else
					{
						return false;
					}				
				}
				else
				{
					bool cycleDep = false;
					CycleDependency(currObj, currObj, currAtt, new ArrayList(), ref cycleDep);
					if (cycleDep)
					{
						if (Log.IsDebugEnabled)
						{
							Log.Debug(currObj.Name + "." + currAtt.Name + " is subtype because it's FK to the table: " + currForeignKey.FKTableName + " and there's a cycle dependency");
						}
					}
					if (cycleDep)
					{
						// The flag negates to true, so cycle subtypes are named with the table
						// prefix like the other cases.
						bool whithoutTableName = false;
						MarkAttributesAsSubtype(currForeignKey, !whithoutTableName);
					}
					return cycleDep;
				}
			} //foreach (DBForeignKey currForeignKey in currObj.ForeignKeys)
			return false;
		}

		private bool OtherSubtypeAlreadyDefined(DBObject currObj, DBAttribute currAtt, string matchingObjName)
		{
			// Counts the table's other foreign keys to selected tables whose reachable set,
			// including their own target, contains matchingObjName and which are already subtype
			// groups. True means the current key is not marked: for example, if a key to T is
			// already a subtype group and the current key also reaches T, the count is 1 and true
			// is returned.
			int matching = 0;
			ArrayList extendedTableFromCurrFK2;
            foreach (DBForeignKey currForeignKey2 in ((DBTable) currObj).ForeignKeys)
            {
                DBObject currForeignKey2FKTable = DVGSystemClass.Instance.GetSelectedObject(currForeignKey2.FKTableName);
                if (currForeignKey2FKTable != null)
                {
                    if (((this.cFK != null) && (!currForeignKey2.FKId.Equals(cFK.FKId))) ||
                            (this.cFK == null))
                    {
                        extendedTableFromCurrFK2 = new ArrayList();
                        LoadExtendedTableFromFK(currForeignKey2, extendedTableFromCurrFK2);
                        extendedTableFromCurrFK2.Add(currForeignKey2FKTable.ExternalName);
                        if (
                            (extendedTableFromCurrFK2.Contains(matchingObjName))
                            && (currForeignKey2.IsSubtypeGroup)
                            )
                        {
                            matching = matching + 1;
                        }
                    }
                }
            } //foreach ForeignKey of THIS FK's Table

			bool skipWarning = (matching == 1);
			//if the object has an fk pointing to itself, 
			//a subtype is declared because the fk makes a loop
			//and one of attributes in the subtype can be null
			bool hasFKPointingItSelf = HasFKPointingItself(currObj);
			// When the table also has a self-referencing foreign key outside the attribute's own
			// keys, exactly one earlier match no longer suppresses the subtype.
			if (skipWarning && hasFKPointingItSelf)
			{
				return false;
			}
			
			return skipWarning;
		}

		private bool HasFKPointingItself(DBObject currObj)
		{
            // Looks for a foreign key not in currForeignKeys whose selected target has currObj's
            // external name, ignoring case.
            foreach (DBForeignKey currForeignKey2 in ((DBTable) currObj).ForeignKeys)
            {
                DBObject currForeignKey2FKTable = DVGSystemClass.Instance.GetSelectedObject(currForeignKey2.FKTableName);
                if (currForeignKey2FKTable != null)
                {
                    if ((!this.CurrFKContainsID(currForeignKey2.FKId)) &&
                        (StringUtil.EqualsIgnoreCase(currForeignKey2FKTable.ExternalName, currObj.ExternalName)))
                    {
                        return true;
                    }
                }
            }
			return false;
		}

		private void LoadExtendedTableFromFK(DBForeignKey currForeignKey, ArrayList extendedTable)
		{
			// Collects everything reachable from the key's target, then makes sure the target
			// itself is in the list, because LoadExtendedTable never records its starting table.
			DBObject fkSelObj = DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName);
			if (fkSelObj != null)
			{
				analyzedObjects.Clear();
				LoadExtendedTable(fkSelObj, extendedTable, false);
				if (!extendedTable.Contains(currForeignKey.FKTableName))
				{
					extendedTable.Add(currForeignKey.FKTableName);
				}
			}
		}

		/// <summary>
		/// Depth-first walk over foreign keys to selected tables, appending each table after its
		/// own descendants. The starting table is added only if the list is already non-empty, so a
		/// fresh walk from A where A points to B and B to C yields [C, B]. With avoidCurrentFK,
		/// foreign keys sharing cFK's FKId are skipped at the top level only, since recursive calls
		/// pass false.
		/// </summary>
		private void LoadExtendedTable(DBObject currObj, ArrayList extendedTable, bool avoidCurrentFK)
		{
			if (extendedTable.Contains(currObj.ExternalName))
			{
				return;
			}
			if (extendedTable.Count != 0)
			{
				extendedTable.Add(currObj.ExternalName);
			}
            foreach (DBForeignKey currForeignKey in ((DBTable) currObj).ForeignKeys)
            {
                if (((avoidCurrentFK) && (cFK != null) && (!currForeignKey.FKId.Equals(cFK.FKId)))
                    || (!avoidCurrentFK))
                {
                    DBObject currForeignKeyFKTable = DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName);
                    if (currForeignKeyFKTable != null)
                    {
                        // analyzedObjects must have been cleared by the caller; it stops the walk
                        // from revisiting tables and from looping on cycles.
                        if (!analyzedObjects.Contains(currForeignKeyFKTable.ExternalName))
                        {
                            analyzedObjects.Add(currForeignKeyFKTable.ExternalName);
                            LoadExtendedTable(currForeignKeyFKTable, extendedTable, false);
                            extendedTable.Add(currForeignKeyFKTable.ExternalName);
                        }
                    }
                }
            }
		}

		//Returns true and the object name that link extendedTableFromThis and extendedTable
		private bool HaveAnyMatching(ArrayList extendedTableFromThis, ArrayList extendedTable, ref string matchingObjName)
		{
			// Returns the first name of the first list that also occurs in the second, and leaves
			// matchingObjName unchanged when the lists share nothing.
			foreach (object strThisObjName in extendedTableFromThis)
			{
				if (extendedTable.Contains(strThisObjName))
				{
					matchingObjName = (string) strThisObjName;
					return true;
				}
			}
			foreach (object strExtObjName in extendedTable)
			{
				if (extendedTableFromThis.Contains(strExtObjName))
				{
					matchingObjName = (string) strExtObjName;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sets cycleDep when following foreign keys from the attribute's own keys leads back to
		/// origObject. The entry call, where currObj is origObject, starts from currForeignKeys
		/// only; deeper calls record their table in list and follow every foreign key of every
		/// foreign-key attribute. Example: A.x points to B and B.y points to A, so the walk from A
		/// reaches B, whose key targets A, and cycleDep becomes true.
		/// </summary>
		private void CycleDependency(DBObject origObject, DBObject currObj, DBAttribute currAtt, ArrayList list, ref bool cycleDep)
		{
			if (list.Contains(origObject.ExternalName))
			{
				cycleDep = true;
				return;
			}
			DBObject currObjFKTable = null;
			if (StringUtil.EqualsIgnoreCase(origObject.ExternalName, currObj.ExternalName))
			{
				//External call entry point
				foreach (DBForeignKey currForeignKey in currForeignKeys)
				{
					currObjFKTable = DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName);
					if (currObjFKTable != null)
					{
						CycleDependency(origObject, currObjFKTable, currAtt, list, ref cycleDep);
					}
				} //foreach (DBForeignKey currForeignKey in currObj.ForeignKeys)
			}
			else
			{
				//No, it's a internal function invocation
				list.Add(currObj.ExternalName);
				DBAttribute att;
				foreach (IDBObject dbAttributes in currObj.Attributes)
				{
					att = (DBAttribute) dbAttributes;
					if (att.IsForeignKey)
					{
						foreach (DBForeignKey currForeignKey in ((DBTable) currObj).GetFKsForAttribute((DBFKAttribute)att))
						{
							currObjFKTable = DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName);
							if (currObjFKTable != null)
							{
								if (StringUtil.EqualsIgnoreCase(currObjFKTable.ExternalName, origObject.ExternalName))
								{
									cycleDep = true;
									return;
								}
								// list is shared across branches, so each table is expanded once,
								// which bounds the walk on large or cyclic schemas.
								if (!list.Contains(currObjFKTable.ExternalName))
								{
									CycleDependency(origObject, currObjFKTable, currAtt, list, ref cycleDep);
								}
							}
						} //foreach (DBForeignKey currForeignKey in currObj.ForeignKeys)
					}
				} //foreach (DBAttributes att in currObj.Attributes)
			}
		}

		private void AttIsInOwnFKPath(DBObject currObj, DBAttribute currAtt, DBObject origObject, DBAttribute origAtt, ArrayList list, ref bool attInOwnFKPath)
		{
			if (list.Contains(origObject.ExternalName))
			{
				return;
			}
			DBObject currObjFKTable = null;
			//External call entry point
			if (StringUtil.EqualsIgnoreCase(origObject.ExternalName, currObj.ExternalName))
			{
                foreach (DBForeignKey currForeignKey in ((DBTable)currObj).GetFKsForAttribute((DBFKAttribute)currAtt))
                {
                    currObjFKTable = DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName);
                    if (currObjFKTable != null)
                    {
                        DBAttribute whatAtt = currObjFKTable.GetAttribute(currForeignKey.FKAttNameForAttribute(currAtt.ExternalName));
                        AttIsInOwnFKPath(currObjFKTable, whatAtt, origObject, origAtt, list, ref attInOwnFKPath);
                    }
                }
			}
				//No, it's a internal function invocation
			else
			{
                list.Add(currObj.ExternalName);
                DBAttribute att;
                foreach (IDBObject dbAttributes in currObj.Attributes)
                {
                    att = (DBAttribute)dbAttributes;
                    if (att.IsForeignKey)
                    {
                        foreach (DBForeignKey currForeignKey in ((DBTable)currObj).GetFKsForAttribute((DBFKAttribute)att))
                        {
                            currObjFKTable = DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName);
                            if (currObjFKTable != null)
                            {
                                if (StringUtil.EqualsIgnoreCase(currObjFKTable.ExternalName, origObject.ExternalName))
                                {
                                    DBAttribute currObjAtt = currObjFKTable.GetAttribute(currForeignKey.FKAttNameForAttribute(att.ExternalName));
                                    if (!StringUtil.EqualsIgnoreCase(currObjAtt.ExternalName, origAtt.ExternalName))
                                        continue;
                                    attInOwnFKPath = true;
                                    return;
                                }
                                else
                                {
                                    if (!list.Contains(currObjFKTable.ExternalName))
                                    {
                                        AttIsInOwnFKPath(currObjFKTable, att, origObject, origAtt, list, ref attInOwnFKPath);
                                    }
                                }
                            }
                        } //foreach (DBForeignKey currForeignKey in currObj.ForeignKeys)
                    }
                } //foreach (DBAttributes att in currObj.Attributes)
            }
		}

		private bool SubtypeAttAndFKInPK(DBObject currObj, DBAttribute currAtt)
		{
			// Tries candidate groups of foreign keys in order and marks every key of the first
			// group whose target tables are all referenced by the key of some other selected
			// table.
			ArrayList possibleFKsCol = GetAllPossibleFKs(currObj, currAtt);
			foreach (DBForeignKeyCollection dbFKs in possibleFKsCol)
			{
				if (AreKeyInOtherTable(currObj, currAtt, dbFKs))
				{
					foreach(DBForeignKey currFK in dbFKs)
					{
						MarkAttributesAsSubtype(currFK);
					}
					return true;
				}
			}
			return false;
		}

		private ArrayList GetAllPossibleFKs(DBObject currObj, DBAttribute currAtt)
		{
			// Pairs each of the attribute's foreign keys to a selected table with every other such
			// key of the table, then extends the pair cumulatively with each remaining key. With
			// F1 on the attribute and table keys F1 to F4, the pair (F1, F2) yields {F1,F2},
			// {F1,F2,F3} and {F1,F2,F3,F4}. Each group is copied into a new collection so that
			// later additions to auxCol don't alter groups already stored.
			ArrayList ret = new ArrayList();
            foreach (DBForeignKey currForeignKey in currForeignKeys)
            {
                DBObject selForeignKeyCurrObj = DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName);
                if (selForeignKeyCurrObj != null)
                {
                    foreach (DBForeignKey currForeignKeyCurrObj in ((DBTable)currObj).ForeignKeys)
                    {
                        DBObject selForeignKeyCurrObjCurrObj = DVGSystemClass.Instance.GetSelectedObject(currForeignKeyCurrObj.FKTableName);
                        if ((selForeignKeyCurrObjCurrObj != null)
                            && (!currForeignKeyCurrObj.FKId.Equals(currForeignKey.FKId)))
                        {
                            DBForeignKeyCollection auxCol = new DBForeignKeyCollection();
                            auxCol.Add(currForeignKey);
                            auxCol.Add(currForeignKeyCurrObj);
                            DBForeignKeyCollection temp = new DBForeignKeyCollection();
                            temp.AddRange(auxCol);
                            ret.Add(temp);
                            foreach (
                                DBForeignKey currForeignKey3CurrObj in ((DBTable)currObj).ForeignKeys)
                            {
                                DBObject selForeignKey3CurrObjCurrObj =
                                    DVGSystemClass.Instance.GetSelectedObject(currForeignKey3CurrObj.FKTableName);
                                if ((selForeignKey3CurrObjCurrObj != null)
                                    && ((!currForeignKey3CurrObj.FKId.Equals(currForeignKey.FKId)))
                                    && ((!currForeignKeyCurrObj.FKId.Equals(currForeignKey3CurrObj.FKId)))
                                    )
                                {
                                    auxCol.Add(currForeignKey3CurrObj);
                                    temp = new DBForeignKeyCollection();
                                    temp.AddRange(auxCol);
                                    ret.Add(temp);
                                }
                            }
                        }
                    }
                }
            }
			return ret;
		}

		private bool AreKeyInOtherTable(DBObject currObj, DBAttribute currAtt, DBForeignKeyCollection dbFKs)
		{
			// Gathers the distinct selected target tables, other than currObj, of the attribute's
			// keys and of the group's keys. Any target that is not selected makes the group fail
			// at once.
			DBObjectCollection rtables = new DBObjectCollection();
			DBObject selObj;
			foreach (DBForeignKey currForeignKey in currForeignKeys)
			{
				selObj = DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName);
				if (selObj != null)
				{
					if ((!StringUtil.EqualsIgnoreCase(selObj.ExternalName, currObj.ExternalName)) && (!rtables.Contains(selObj)))
					{
						rtables.Add(selObj);
					}
				}
				else
				{
					return false;
				}
				foreach (DBForeignKey otherForeignKey in dbFKs)
				{
					selObj = DVGSystemClass.Instance.GetSelectedObject(otherForeignKey.FKTableName);
					if (selObj != null)
					{
						if ((!StringUtil.EqualsIgnoreCase(selObj.ExternalName, currObj.ExternalName)) && (!rtables.Contains(selObj)))
						{
							rtables.Add(selObj);
						}
					}
					else
					{
						return false;
					}
				}
			} //foreach FK of THIS Att
			return AnyPKPointsTables(currObj, rtables);
		}

		private bool AnyPKPointsTables(DBObject currObj, DBObjectCollection relatedTables)
		{
			// Counts, for each other selected table, how many key foreign keys point into
			// relatedTables; the break leaves only the current key attribute's list at the first
			// key pointing elsewhere. A match needs the count to equal the number of related
			// tables: related {B, C} and a table whose key has foreign keys to B and C gives 2, so
			// true.
			foreach (DBObject selObj in DVGSystemClass.Instance.SelectedObjects)
			{
				if ((!StringUtil.EqualsIgnoreCase(selObj.ExternalName, currObj.ExternalName)) && selObj.IsTable())
				{
					int keyCount = 0;
					foreach (DBAttribute selObjKeyAtt in ((DBTable)selObj).GetKey())
					{
						if (selObjKeyAtt.IsForeignKey)
						{
                            foreach (DBForeignKey dbfk in ((DBTable)selObj).GetFKsForAttribute((DBFKAttribute)selObjKeyAtt))
                            {
                                DBObject selObjKeyAttForeignTable = DVGSystemClass.Instance.GetSelectedObject(dbfk.FKTableName);
                                if ((selObjKeyAttForeignTable == null) || (!relatedTables.Contains(selObjKeyAttForeignTable)))
                                {
                                    break;
                                }							
                                keyCount = keyCount + 1;
                            }
						}
					}
					if (keyCount == relatedTables.Count)
					{
						return true;
					}
				}
			}
			return false;
		}

		private bool ConfRefDiffName(DBObject currObj, DBAttribute currAtt, ref string newName)
		{
			// Adopts the name of the referenced attribute in the first selected target that has
			// it, computing that name through a recursive AttName call, so the referencing column
			// shares its target's name. Returns false, leaving the naming rule to decide, when no
			// selected target holds the referenced attribute; a missing attribute is logged as an
			// error only when debug logging is on.
			if (currAtt.IsForeignKey)
			{
				string refAttName = "";
	            int count = currForeignKeys.Count;
				foreach (DBForeignKey currForeignKey in currForeignKeys)
				{
					DBObject currObjFKTable = (DBObject) DVGSystemClass.Instance.GetSelectedObject(currForeignKey.FKTableName);
					if (currObjFKTable != null)
					{
						DBAttribute currObjFKAtt = 
                            currObjFKTable.GetAttribute(((DBFKAttribute)currAtt).ForeignKeys.GetById(currForeignKey.DBFKId).FKAttributeName);
						if (currObjFKAtt != null)
						{
							string strAux = currObjFKAtt.ExternalName;
							this.AttName(currObjFKTable, currObjFKAtt, ref strAux);
							if ((!refAttName.Equals("")) && (!refAttName.Equals(strAux)))
							{
								MarkAttributesAsSubtype(currForeignKey);
								newName = PreffixTableName(currObj, currAtt);
								return true;
							}
							else
							{
								if (refAttName.Equals(""))
								{
									refAttName = strAux;
								}
								newName = strAux;
								return true;
							}
						}
						else
						{
							if (Log.IsDebugEnabled)
							{
							Log.Error("Inconsistent Information in object: " + currObjFKTable.ExternalName 
                                + "\nMissing attribute in: " + ((DBFKAttribute)currAtt).ForeignKeys.GetById(currForeignKey.DBFKId).FKAttributeName);
							}
						}
					}
				} //foreach(DBForeignKey currForeignKey in currAttForeignKeys)
			}
			return false;
		}

		private bool CheckConflictViewTable(DBObject currObj, DBObject selObj, DBAttribute currAtt, DBAttribute selAtt)
		{
			// A table attribute against a view attribute: the view's attribute is renamed (raw and
			// unregistered if the datatypes match, otherwise prefixed with the view name), and the
			// current attribute never counts as clashing.
			if (currObj.IsTable() && selObj.IsView())
			{
				if (this.HaveSameDatatype(currAtt, selAtt))
					selAtt.AnalysisKeyName = SetAttributeCorrectName(selAtt.Name, true, false);
				else
					selAtt.AnalysisKeyName = SetAttributeCorrectName(PreffixTableName(selObj, selAtt), true);
				return false;
			}
			else if (currObj.IsView() && selObj.IsView())
			{
				if (this.HaveSameDatatype(currAtt, selAtt))
				{
					selAtt.AnalysisKeyName = SetAttributeCorrectName(selAtt.Name, false, false);
					return false;
				}
				else
				{
					selAtt.AnalysisKeyName = SetAttributeCorrectName(PreffixTableName(selObj, selAtt), true);
					return true;
				}
			}
			else
				return (!this.HaveSameDatatype(currAtt, selAtt));
		}

		/// <summary>
		/// Used by naming rule 1. Scans other selected objects for an attribute with the same name,
		/// ignoring case, and decides from the first such pair only. Whenever a clash is found, the
		/// other attribute is also given a table-prefixed name if it has none yet, so both sides
		/// end up prefixed.
		/// </summary>
		private bool ConfNoRefSameName(DBObject currObj, DBAttribute currAtt)
		{
			//#####Same name-no reference#####
			//####Selected objects####
			DBObject selObj;
			foreach (IDBObject dbSelObj in DVGSystemClass.Instance.SelectedObjects)
			{
				selObj = (DBObject) dbSelObj;
				if (!StringUtil.EqualsIgnoreCase(selObj.ExternalName, currObj.ExternalName))
				{
					DBAttribute selAtt;
					foreach (IDBObject dbSelObjAttribute in selObj.Attributes)
					{
						selAtt = (DBAttribute) dbSelObjAttribute;
							if (StringUtil.EqualsIgnoreCase(selAtt.Name, currAtt.Name))
							{
								if (currObj.IsTable() && selObj.IsTable())
								{
									// Neither is a foreign key: same name, unrelated data, so a
									// clash.
									if ((!selAtt.IsForeignKey) && (!currAtt.IsForeignKey))
									{										
										if (selAtt.AnalysisKeyName.Equals(""))
										{
											string attnewname = PreffixTableName(selObj, selAtt);
											attnewname = SetAttributeCorrectName(attnewname, true);
											selAtt.AnalysisKeyName = attnewname;
										}
										return true;
									}
									else if ((selAtt.IsForeignKey) && (!currAtt.IsForeignKey))
									{
										// The other attribute is a foreign key: no clash as soon
										// as one of its keys points at currObj's attribute of that
										// name, since both are the same data; otherwise any key
										// means a clash, and an attribute without keys means none.
										bool ret = false;
										foreach (DBForeignKey foundForeignKey in ((DBTable) selObj).GetFKsForAttribute((DBFKAttribute)selAtt))
										{
											if (DVGSystemClass.Instance.GetSelectedObject(foundForeignKey.FKTableName) != null)
											{
												if (StringUtil.EqualsIgnoreCase(foundForeignKey.FKTableName, currObj.ExternalName) && StringUtil.EqualsIgnoreCase(((DBFKAttribute)selAtt).ForeignKeys.GetById(foundForeignKey.DBFKId).FKAttributeName, currAtt.Name))
												{
													return false;
												}
												if (selAtt.AnalysisKeyName.Equals(""))
												{
													string attnewname = PreffixTableName(selObj, selAtt);
													attnewname = SetAttributeCorrectName(attnewname, true);
													selAtt.AnalysisKeyName = attnewname;
												}
												ret = true;
											}
											else
											{
												if (selAtt.AnalysisKeyName.Equals(""))
												{
													string attnewname = PreffixTableName(selObj, selAtt);
													attnewname = SetAttributeCorrectName(attnewname, true);
													selAtt.AnalysisKeyName = attnewname;
												}
												ret = true;
											}
										} //foreach (DBForeignKey foundForeignKey in selAtt.ForeignKeysConst)
										return ret;
									}
									else if ((!selAtt.IsForeignKey) && (currAtt.IsForeignKey))
									{
										// Mirror case: the current attribute is the foreign key,
										// checked against the other table.
										bool ret = false;
										foreach (DBForeignKey foundForeignKey in currForeignKeys)
										{
											if (DVGSystemClass.Instance.GetSelectedObject(foundForeignKey.FKTableName) != null)
											{
												if (StringUtil.EqualsIgnoreCase(foundForeignKey.FKTableName, selObj.ExternalName) && StringUtil.EqualsIgnoreCase(((DBFKAttribute)currAtt).ForeignKeys.GetById(foundForeignKey.DBFKId).FKAttributeName, selAtt.Name))
												{
													//La clave esta en una FK y el que se esta mostrando es
													//en realidad la clave foranea, no la del atributo
													return false;
												}
												if (selAtt.AnalysisKeyName.Equals(""))
												{
													string attnewname = PreffixTableName(selObj, selAtt);
													attnewname = SetAttributeCorrectName(attnewname, true);
													selAtt.AnalysisKeyName = attnewname;
												}
												ret = true;
											}
											else
											{
												if (selAtt.AnalysisKeyName.Equals(""))
												{
													string attnewname = PreffixTableName(selObj, selAtt);
													attnewname = SetAttributeCorrectName(attnewname, true);
													selAtt.AnalysisKeyName = attnewname;
												}
												ret = true;
											}
										} //foreach (DBForeignKey foundForeignKey in currAtt.ForeignKeys)
										return ret;
									}
									else
									{
										// Both are foreign keys: a clash only when some pair of
										// their keys both target tables outside the selection.
										bool ret = false;
										foreach (DBForeignKey foundForeignKey in ((DBTable) selObj).GetFKsForAttribute((DBFKAttribute)selAtt))
										{
											foreach (DBForeignKey foundForeignKeyCurrObj in currForeignKeys)
											{
												DBObject selObjFKNamedObj = DVGSystemClass.Instance.GetSelectedObject(foundForeignKey.FKTableName);
												DBObject FKNamedObj = DVGSystemClass.Instance.GetSelectedObject(foundForeignKeyCurrObj.FKTableName);
												if ((selObjFKNamedObj == null)&&(FKNamedObj == null))
												{
													if (selAtt.AnalysisKeyName.Equals(""))
													{
														string attnewname = PreffixTableName(selObj, selAtt);
														attnewname = SetAttributeCorrectName(attnewname, true);
														selAtt.AnalysisKeyName = attnewname;
													}
													ret = true;
												}
											}//foreach (DBForeignKey foundForeignKeyCurrObj in currForeignKeys)
										} //foreach (DBForeignKey foundForeignKey in selAtt.ForeignKeysConst)
										return ret;
									}
								}
								else /*View - Table / View - View*/
								{
									return this.CheckConflictViewTable(currObj, selObj, currAtt, selAtt); 
								}
							}
					}
				}
			}
			return false;
		}

		private bool HaveSameDatatype(DBAttribute att1, DBAttribute att2)
		{
			// Same type name ignoring case, and identical length and decimals.
			if (!StringUtil.EqualsIgnoreCase(att1.Type.Name, att2.Type.Name)
				|| att1.Type.Length != att2.Type.Length || att1.Type.Decimals != att2.Type.Decimals)
			{
				return false;
			}
			else
				return true;
		}

		private string PreffixTableName(DBObject currObject, DBAttribute currAttribute)
		{
			// Builds "prefix + separator + attribute name", where the prefix is the object's Name,
			// optionally rewritten by the global rules and then the attribute rules, and cut to
			// MaxTablePreffix characters. With Name CUSTOMERS, a limit of 4, separator "_" and
			// attribute ID, the result is "CUST_ID".
			string currObjName = currObject.Name;
			//#####################Executing preffix rules######################
			if (DVGSystemClass.Instance.Settings.ApplyRulesToPreffix)
			{
				Rule rule;
				foreach (IRule dbGlobalRule in DVGSystemClass.Instance.GlobalRules)
				{
					rule = (Rule) dbGlobalRule;
					// Only rules whose exact runtime type is ReplaceRule are applied, and only if
					// their conditions accept the attribute and current prefix. Case-insensitive
					// rules treat ToReplace as a regular expression, while case-sensitive ones
					// replace it literally.
					if (rule.GetType().Equals(typeof(ReplaceRule)) && rule.IsOKWithConditions(currAttribute, currObjName))
					{
						ReplaceRule replaceRule = (ReplaceRule) rule;
						if (!replaceRule.CaseSensitive)
						{
							currObjName = System.Text.RegularExpressions.Regex.Replace(currObjName, replaceRule.ToReplace, replaceRule.ReplaceWith, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
						}
						else
						{
							currObjName = currObjName.Replace(replaceRule.ToReplace, replaceRule.ReplaceWith);
						}
					}
				}

				foreach (IRule dbRule in DVGSystemClass.Instance.AttributeRules)
				{
					rule = (Rule) dbRule;
					if (rule.GetType().Equals(typeof(ReplaceRule)) && rule.IsOKWithConditions(currAttribute, currObjName))
					{
						ReplaceRule replaceRule = (ReplaceRule) rule;
						if (!replaceRule.CaseSensitive)
						{
							currObjName = System.Text.RegularExpressions.Regex.Replace(currObjName, replaceRule.ToReplace, replaceRule.ReplaceWith, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
						}
						else
						{
							currObjName = currObjName.Replace(replaceRule.ToReplace, replaceRule.ReplaceWith);
						}
					}
				}
			}
			if (currObjName.Length > DVGSystemClass.Instance.Settings.MaxTablePreffix)
			{
				currObjName = currObjName.Substring(0, DVGSystemClass.Instance.Settings.MaxTablePreffix);
			}
			return (currObjName + this.sep + currAttribute.Name);
		}

		private string SetAttributeCorrectName(string givenName, bool canRename)
		{
			return SetAttributeCorrectName(givenName, canRename, true);
		}

		private string SetAttributeCorrectName(string givenName, bool canRename, bool storeName)
		{
			// Lower-cased keys make repeat detection case-insensitive. With canRename false the
			// name is only registered and returned unsuffixed, and storeName false keeps it out of
			// the table altogether.
			string ret = DVGUtilities.ReplaceInvalidCharacters(givenName);
			if (!canRename)
			{
				if (gxAttributesNames[ret.ToLower()] == null & storeName)
				{
					gxAttributesNames.Add(ret.ToLower(), 1);
				}								
				return ret;
			}

			// Truncation applies when the system requires it or when the limit differs from 60. A
			// repeat gets its count appended, shortening the stem so that the result fits: with a
			// limit of 10, a second "CustomerId" gets count 2, cut = 10 + 1 - 10 = 1, giving
			// "CustomerI2".
			if (DVGSystemClass.Instance.MustTruncateNames() || (DVGSystemClass.Instance.Settings.AttributesName != 60))
			{
				int maxLength = DVGSystemClass.Instance.Settings.AttributesName;
				string cutName = ret;
				if (cutName.Length > maxLength)
				{
					cutName = cutName.Substring(0, maxLength);
				}				
				if (!storeName)
				{
					return cutName;
				}
				object tableNameRepetitions = gxAttributesNames[cutName.ToLower()];
				if (tableNameRepetitions != null)
				{
					int intTableNameRepetitions = int.Parse(tableNameRepetitions.ToString()) + 1;
					gxAttributesNames[cutName.ToLower()] = intTableNameRepetitions;
					int repetitionsLength = intTableNameRepetitions.ToString().Length;
					int cut = cutName.Length + repetitionsLength - maxLength;
					if (cut > 0)
					{
						ret = cutName.Substring(0, cutName.Length - cut);
					}
					ret = (ret + intTableNameRepetitions);
				}
				else
				{
					gxAttributesNames.Add(cutName.ToLower(), 1);
					ret = cutName;
				}
			}
			else if (storeName)
			{
				// No length limit: a repeat just gets its count appended, so a second "Name"
				// becomes "Name2".
				object tableNameRepetitions = gxAttributesNames[ret.ToLower()];
				if (tableNameRepetitions != null)
				{
					int intTableNameRepetitions = int.Parse(tableNameRepetitions.ToString()) + 1;
					gxAttributesNames[ret.ToLower()] = intTableNameRepetitions;
					ret = (ret + intTableNameRepetitions);
				}
				else
				{
					gxAttributesNames.Add(ret.ToLower(), 1);
				}
			}
			// Registers a suffixed result under its own key, so a later request for that exact
			// name is treated as a repeat too.
			if (gxAttributesNames[ret.ToLower()] == null & storeName)
			{
				gxAttributesNames.Add(ret.ToLower(), 1);
			}								
			return ret;
		}

		
		private string SetObjectCorrectName(string givenName)
		{
			// Same counting and suffix scheme as SetAttributeCorrectName, applied to object names
			// with the ObjectsName limit and syneNorNames; every result is registered.
			string ret = DVGUtilities.ReplaceInvalidCharacters(givenName);
			if (DVGSystemClass.Instance.MustTruncateNames() || (DVGSystemClass.Instance.Settings.ObjectsName != 60))
			{
				int maxLength = DVGSystemClass.Instance.Settings.ObjectsName;
				string cutName = ret;
				if (cutName.Length > maxLength)
				{
					cutName = cutName.Substring(0, maxLength);
				}
				object tableNameRepetitions = syneNorNames[cutName.ToLower()];
				if (tableNameRepetitions != null)
				{
					int intTableNameRepetitions = int.Parse(tableNameRepetitions.ToString()) + 1;
					syneNorNames[cutName.ToLower()] = intTableNameRepetitions;
					int repetitionsLength = intTableNameRepetitions.ToString().Length;
					int cut = cutName.Length + repetitionsLength - maxLength;
					if (cut > 0)
					{
						ret = cutName.Substring(0, cutName.Length - cut);
					}
					ret = (ret + intTableNameRepetitions);
				}
				else
				{
					syneNorNames.Add(cutName.ToLower(), 1);
					ret = cutName;
				}
			}
			else
			{
				object tableNameRepetitions = syneNorNames[ret.ToLower()];
				if (tableNameRepetitions != null)
				{
					int intTableNameRepetitions = int.Parse(tableNameRepetitions.ToString()) + 1;
					syneNorNames[ret.ToLower()] = intTableNameRepetitions;
					ret = (ret + intTableNameRepetitions);
				}
				else
				{
					syneNorNames.Add(ret.ToLower(), 1);
				}
			}
			if (syneNorNames[ret.ToLower()] == null)
			{
				syneNorNames.Add(ret.ToLower(), 1);
			}								
			return ret;
		}

		/// <summary>
		/// Linear search by FKId through the attribute's own foreign keys; used to ignore them when
		/// looking for a self-reference.
		/// </summary>
		private bool CurrFKContainsID(long id)
		{
			foreach (DBForeignKey currObjFK in currForeignKeys)
			{
				if (currObjFK.FKId == id)
				{
					return true;
				}
			}
			return false;
		}
	}
}
