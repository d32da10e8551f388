/*
 * Maps native ATT_FLSTR records onto the ATTRIBUTE table. Add, Update and Delete go through a
 * typed data set and adapter. Reads open a reader by key 0 (model and number), 3 (model and
 * SubtypeOf) or 4 (model and name), and copy rows back into the record. Return codes are 0 for
 * success, 1 for a duplicate key and 3 for not found or end of data. Cursors left open sit in a
 * per-thread MultipleDataReaders, which ReadNext, Close, SavePosition and RestorePosition act on.
 * After each write, hooks update AttSubtypeCache.
 */
using System;
using gxioSQL;
using Jalnora.Common.Helpers.Interop;

namespace SqlLegacyWrapper
{
	partial class ATTRIBUTEHelper
	{
		/// <summary>
		/// Each thread has its own cursor set; the field is null on a thread until GetDataReaders
		/// creates it there.
		/// </summary>
		[ThreadStatic]
		static MultipleDataReaders m_DataReaders;

		/// <summary>
		/// Constraints are off, so the row is checked only by the database on Update. Returns 0 on
		/// insert and 1 on DuplicateKeyException; any other exception propagates. The cache hook
		/// runs only after a successful Update.
		/// </summary>
		public static unsafe int Add(ATT_FLSTR *pRecord)
		{
			ATTRIBUTEDataAdapter _Adapter = new ATTRIBUTEDataAdapter();
			using (ATTRIBUTEDataSet _ATTRIBUTE = new ATTRIBUTEDataSet())
			{
				_ATTRIBUTE.EnforceConstraints = false;
				ATTRIBUTEDataSet.ATTRIBUTERow newATTRIBUTErow = _ATTRIBUTE.ATTRIBUTE.NewATTRIBUTERow();
				
				// model_id is narrowed to short to fit the column.
				newATTRIBUTErow.model_id= (short)pRecord->model_id;
				newATTRIBUTErow.attri_num= pRecord->attri_num;
				newATTRIBUTErow.SubtypeOf= pRecord->SubtypeOf;
				newATTRIBUTErow.attri_name= new string(pRecord->attri_name);
				newATTRIBUTErow.attri_type= (short)pRecord->attri_type;
				newATTRIBUTErow.attri_class= (short)pRecord->attri_class;
				newATTRIBUTErow.min_value= pRecord->min_value;
				newATTRIBUTErow.max_value= pRecord->max_value;
				newATTRIBUTErow.decimals= (short)pRecord->decimals;
				// Any nonzero sign is stored as 1, e.g. 5 becomes 1.
				newATTRIBUTErow.att_sign= ((pRecord->att_sign !=0) ? (short)1 : (short)0);
				newATTRIBUTErow.length= pRecord->length;
				newATTRIBUTErow.header= new string(pRecord->header);
				newATTRIBUTErow.value_list= new string(pRecord->value_list);
				newATTRIBUTErow.Picture= new string(pRecord->Picture);
				
				try
				{
					_ATTRIBUTE.ATTRIBUTE.AddATTRIBUTERow(newATTRIBUTErow);
					_Adapter.Update(_ATTRIBUTE);
					AfterAddRecord(pRecord);
					return 0;
				}
				catch (Vallevan.DuplicateKeyException)
				{
					return 1;
				}
			}
		}
		/// <summary>
		/// Loads the row by model and number; returns 3 if none exists, otherwise deletes the first
		/// match and updates the cache.
		/// </summary>
		public static unsafe int Delete(ATT_FLSTR *pRecord)
		{
			ATTRIBUTEDataAdapter _Adapter = new ATTRIBUTEDataAdapter();
			using (ATTRIBUTEDataSet _ATTRIBUTE = new ATTRIBUTEDataSet())
			{
				_ATTRIBUTE.EnforceConstraints = false;
				_Adapter.FillBymodel_idattri_num(
				_ATTRIBUTE
				, (short)pRecord->model_id
				, pRecord->attri_num
				);
				
				if (_ATTRIBUTE.ATTRIBUTE.Count == 0)
					return 3;
				
				// The row is only marked deleted; the adapter's Update issues the delete.
				_ATTRIBUTE.ATTRIBUTE[0].Delete();
				_Adapter.Update(_ATTRIBUTE);
				AfterDeleteRecord(pRecord);
				return 0;
			}
		}
		/// <summary>
		/// The record's model_id and attri_num locate the row and are not rewritten; every other
		/// column is overwritten from the record. Returns 3 when the row is missing and 1 on a
		/// duplicate key.
		/// </summary>
		public static unsafe int Update(ATT_FLSTR *pRecord)
		{
			ATTRIBUTEDataAdapter _Adapter = new ATTRIBUTEDataAdapter();
			using (ATTRIBUTEDataSet _ATTRIBUTE = new ATTRIBUTEDataSet())
			{
				_ATTRIBUTE.EnforceConstraints = false;
				_Adapter.FillBymodel_idattri_num(
				_ATTRIBUTE
				, (short)pRecord->model_id
				, pRecord->attri_num
				);
				
				if (_ATTRIBUTE.ATTRIBUTE.Count == 0)
					return 3;
				
				_ATTRIBUTE.ATTRIBUTE[0].SubtypeOf= pRecord->SubtypeOf;
				_ATTRIBUTE.ATTRIBUTE[0].attri_name= new string(pRecord->attri_name);
				_ATTRIBUTE.ATTRIBUTE[0].attri_type= (short)pRecord->attri_type;
				_ATTRIBUTE.ATTRIBUTE[0].attri_class= (short)pRecord->attri_class;
				_ATTRIBUTE.ATTRIBUTE[0].min_value= pRecord->min_value;
				_ATTRIBUTE.ATTRIBUTE[0].max_value= pRecord->max_value;
				_ATTRIBUTE.ATTRIBUTE[0].decimals= (short)pRecord->decimals;
				_ATTRIBUTE.ATTRIBUTE[0].att_sign= ((pRecord->att_sign !=0) ? (short)1 : (short)0);
				_ATTRIBUTE.ATTRIBUTE[0].length= pRecord->length;
				_ATTRIBUTE.ATTRIBUTE[0].header= new string(pRecord->header);
				_ATTRIBUTE.ATTRIBUTE[0].value_list= new string(pRecord->value_list);
				_ATTRIBUTE.ATTRIBUTE[0].Picture= new string(pRecord->Picture);
				
				try
				{
					_Adapter.Update(_ATTRIBUTE);
					AfterUpdateRecord(pRecord);
					
					return 0;
				}
				catch (Vallevan.DuplicateKeyException)
				{
					return 1;
				}
			}
		}
		/// <summary>
		/// Keys 0 and 4 read a single row inside a using block, so keepOpen has no effect for them.
		/// Only key 3 can leave a cursor open for ReadNext. Any other key_id throws.
		/// </summary>
		public static unsafe int ReadFirstEqual(int key_id, void *pKey, ATT_FLSTR *pRecord, bool keepOpen)
		{
			switch(key_id)
			{
				case 0:
					Module1.isam_fil = 37;
					ATTRIBUTEDataReader dataReader0 = new ATTRIBUTEDataReader();
					using(CompositeDataReader reader0 = new CompositeDataReader(dataReader0.OpenBymodel_idattri_num(
					(short)((PRK_ATTRIBUTE_s *)(pKey))->model_id
					, ((PRK_ATTRIBUTE_s *)(pKey))->attri_num
					)))
					{
                        // The inner reader's lifetime is tied to the composite reader.
                        reader0.AddDisposable(dataReader0);
						return ReadNextRecord(reader0, pRecord);
					}
				case 3:
					Module1.isam_fil = 38;
					ATTRIBUTEDataReader dataReader1 = new ATTRIBUTEDataReader();
					// No using here, because this reader may stay open as the current cursor after
					// the call returns.
					CompositeDataReader reader1 = new CompositeDataReader(dataReader1.OpenBymodel_idSubtypeOf(
					(short)((PRK_ATTRIBUTESubtype_s *)(pKey))->model_id
					, ((PRK_ATTRIBUTESubtype_s *)(pKey))->SubtypeOf
					));
                    reader1.AddDisposable(dataReader1);
					
					int result;
					if (reader1.Read())
					{
						ReadCurrentRecord(reader1, pRecord);
						result = 0;
					}
					else
					{
					    GetDataReaders().RemoveReader(reader1);
						result = 3;
					}
					
					// The cursor is kept only if the caller asked and a row was found. Tag holds
					// the key id so a later ReadNext for that key can find it. Otherwise the
					// reader is disposed now.
					if (keepOpen && result == 0)
					{
						reader1.Tag = key_id;
						GetDataReaders().SetCurrentReader(reader1);
					}
					else
						reader1.Dispose();
						
					return result;
				case 4:
					Module1.isam_fil = 39;
					ATTRIBUTEDataReader dataReader4 = new ATTRIBUTEDataReader();
					using(CompositeDataReader reader4 = new CompositeDataReader(dataReader4.OpenBymodel_idattri_name(
					(short)((PRK_ATTRIBUTEName_s *)(pKey))->model_id
					, new string(((PRK_ATTRIBUTEName_s *)(pKey))->attri_name)
					)))
					{
                        reader4.AddDisposable(dataReader4);
						return ReadNextRecord(reader4, pRecord);
					}
			}
			
			throw new ArgumentOutOfRangeException("key_id");
		}
		/// <summary>
		/// For each key, the query depends on which key parts are zero. For key 0, model 2 with
		/// attri_num 7 selects model 2 rows with attri_num &gt;= 7; attri_num 0 selects all model 2
		/// rows; both 0 selects the whole table. Rows come back in key order, so ReadNext continues
		/// from the first row.
		/// </summary>
		public static unsafe int ReadFirstNotLess(int key_id, void *pKey, ATT_FLSTR *pRecord, bool keepOpen)
		{
			CustomCommand cmd = null;
			switch(key_id)
			{
				case 0:
					Module1.isam_fil = 37;
					// A zero attri_num means no lower bound, even when model_id is nonzero.
					if(((PRK_ATTRIBUTE_s *)(pKey))->attri_num != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [ATTRIBUTE] WITH (NOLOCK) " + 
						"WHERE [model_id] = @model_id AND [attri_num] >= @attri_num " + 
						"ORDER BY [model_id], [attri_num]");
						cmd.AddParameter("model_id", ((PRK_ATTRIBUTE_s *)(pKey))->model_id);
						cmd.AddParameter("attri_num", ((PRK_ATTRIBUTE_s *)(pKey))->attri_num);
					}
					else if(((PRK_ATTRIBUTE_s *)(pKey))->model_id != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [ATTRIBUTE] WITH (NOLOCK) " + 
						"WHERE [model_id] = @model_id " + 
						"ORDER BY [model_id], [attri_num]");
						cmd.AddParameter("model_id", ((PRK_ATTRIBUTE_s *)(pKey))->model_id);
					}
					else
					{
						cmd = new CustomCommand("SELECT * FROM [ATTRIBUTE] WITH (NOLOCK) " + 
						"ORDER BY [model_id], [attri_num]");
					}
					break;
				case 3:
					Module1.isam_fil = 38;
					// SubtypeOf is matched with equality, not >=, so only direct subtypes of that
					// one attribute are returned.
					if(((PRK_ATTRIBUTESubtype_s *)(pKey))->SubtypeOf != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [ATTRIBUTE] WITH (NOLOCK) " + 
						"WHERE [model_id] = @model_id AND [SubtypeOf] = @SubtypeOf " + 
						"ORDER BY [model_id], [SubtypeOf], [attri_num]");
						cmd.AddParameter("model_id", ((PRK_ATTRIBUTESubtype_s *)(pKey))->model_id);
						cmd.AddParameter("SubtypeOf", ((PRK_ATTRIBUTESubtype_s *)(pKey))->SubtypeOf);
					}
					else if(((PRK_ATTRIBUTESubtype_s *)(pKey))->model_id != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [ATTRIBUTE] WITH (NOLOCK) " + 
						"WHERE [model_id] = @model_id " + 
						"ORDER BY [model_id], [SubtypeOf], [attri_num]");
						cmd.AddParameter("model_id", ((PRK_ATTRIBUTESubtype_s *)(pKey))->model_id);
					}
					else
					{
						cmd = new CustomCommand("SELECT * FROM [ATTRIBUTE] WITH (NOLOCK) " + 
						"ORDER BY [model_id], [SubtypeOf], [attri_num]");
					}
					break;
				case 4:
					Module1.isam_fil = 39;
					// A name whose first char is 0 counts as empty and drops the name bound.
					if(((PRK_ATTRIBUTEName_s *)(pKey))->attri_name[0] != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [ATTRIBUTE] WITH (NOLOCK) " + 
						"WHERE [model_id] = @model_id AND [attri_name] >= @attri_name " + 
						"ORDER BY [model_id], [attri_name]");
						cmd.AddParameter("model_id", ((PRK_ATTRIBUTEName_s *)(pKey))->model_id);
						cmd.AddParameter("attri_name", new string(((PRK_ATTRIBUTEName_s *)(pKey))->attri_name));
					}
					else if(((PRK_ATTRIBUTEName_s *)(pKey))->model_id != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [ATTRIBUTE] WITH (NOLOCK) " + 
						"WHERE [model_id] = @model_id " + 
						"ORDER BY [model_id], [attri_name]");
						cmd.AddParameter("model_id", ((PRK_ATTRIBUTEName_s *)(pKey))->model_id);
					}
					else
					{
						cmd = new CustomCommand("SELECT * FROM [ATTRIBUTE] WITH (NOLOCK) " + 
						"ORDER BY [model_id], [attri_name]");
					}
					break;
				default:
					throw new ArgumentOutOfRangeException("key_id");
			}
			
			
			CompositeDataReader reader = new CompositeDataReader(cmd.ExecuteReader(!keepOpen));
            // The command is disposed together with the reader.
            reader.AddDisposable(cmd);
			int result;
			if (reader.Read())
			{
				ReadCurrentRecord(reader, pRecord);
				result = 0;
			}
			else
			{
			    GetDataReaders().RemoveReader(reader);
				result = 3;
			}
			
			if (keepOpen && result == 0)
			{
				reader.Tag = key_id;
				GetDataReaders().SetCurrentReader(reader);
			}
			else
				reader.Dispose();
				
			return result;
		}
		/// <summary>
		/// pKey is ignored; the equality comes from the query that ReadFirstEqual opened for this
		/// key.
		/// </summary>
		public static unsafe int ReadNextEqual(int key_id, void *pKey, ATT_FLSTR *pRecord)
		{
			return ReadNext(key_id, pRecord);
		}
		/// <summary>
		/// Advances the current cursor for key_id. At the end it removes the cursor from the set
		/// and returns 3.
		/// </summary>
		public static unsafe int ReadNext(int key_id, ATT_FLSTR *pRecord)
		{
			CompositeDataReader reader = GetCurrentCursor(key_id);
			int result;
			
			if (reader.Read())
			{
				ReadCurrentRecord(reader, pRecord);
				result = 0;
			}
			else
			{
				GetDataReaders().RemoveReader(reader);
				result = 3;
			}
			
			return result;
		}
		/// <summary>
		/// Deletes all rows of the model in one call. Afterwards only the subtype lists are dropped
		/// from the cache; per-attribute entries remain.
		/// </summary>
		public static unsafe void DeleteByModel(ATT_PRIMARY_KEY_s *pKey)
		{
			using (ATTRIBUTEDataReader _Reader = new ATTRIBUTEDataReader())
			{
				_Reader.DeleteBymodel_id(
				(short)pKey->model_id
				);
				AfterDeleteByModel(pKey);
			}
		}
		/// <summary>
		/// Always returns 0.
		/// </summary>
		public static int Close()
		{
			GetDataReaders().CloseCurrentReader();
			
			return 0;
		}
		public static int SavePosition()
		{
			return GetDataReaders().SaveCurrentReader();
		}
		/// <summary>
		/// The position is narrowed to Int16, so only values from -32768 to 32767 pass unchanged.
		/// </summary>
		public static int RestorePosition(int position)
		{
			GetDataReaders().RestoreCurrentReader((Int16)position);
			
			return 0;
		}
		static MultipleDataReaders GetDataReaders()
		{
			if (m_DataReaders == null)
				m_DataReaders = new MultipleDataReaders("ATTRIBUTE");

			return m_DataReaders;
		}
		static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			// Tag carries the key id that later cursor lookups use.
			pReader.Tag = key_id;
			GetDataReaders().SetCurrentReader(pReader);
		}
		/// <summary>
		/// Copies the next row into the record and returns 0, or removes the reader from the cursor
		/// set and returns 3.
		/// </summary>
		static unsafe int ReadNextRecord(CompositeDataReader pReader, ATT_FLSTR *pRecord)
		{
			if (pReader.Read())
			{
				ReadCurrentRecord(pReader, pRecord);

				return 0;
			}
			else
			{
				GetDataReaders().RemoveReader(pReader);

				return 3;
			}
		}
		/// <summary>
		/// The order matters. att_class_sub_mdl runs first, so a switch to another model clears the
		/// cache before the entry is added and the new entry is not wiped. DataChanged then drops
		/// the subtype lists, since the new attribute may belong to one of them. Example: with
		/// model 1 cached, adding to model 2 clears the cache, sets the model to 2, stores the
		/// entry and clears model 2's lists.
		/// </summary>
		static unsafe void AfterAddRecord(ATT_FLSTR *pRecord)
		{
			AttSubtypeCache.att_class_sub_mdl(pRecord->model_id);
			AttSubtypeCache.AddEntry(pRecord->attri_num, pRecord->SubtypeOf, pRecord->attri_class);
			AttSubtypeCache.DataChanged(pRecord->model_id);
		}
		static unsafe void AfterUpdateRecord(ATT_FLSTR *pRecord)
		{
			// Same steps as after an add, because SubtypeOf or the class may have changed.
			AttSubtypeCache.att_class_sub_mdl(pRecord->model_id);
			AttSubtypeCache.AddEntry(pRecord->attri_num, pRecord->SubtypeOf, pRecord->attri_class);
			AttSubtypeCache.DataChanged(pRecord->model_id);
		}
		static unsafe void AfterDeleteRecord(ATT_FLSTR *pRecord)
		{
			// No model switch happens first, so the entry is removed from whichever model is
			// cached, keyed only by attri_num.
			AttSubtypeCache.RemoveEntry(pRecord->attri_num);
			AttSubtypeCache.DataChanged(pRecord->model_id);
		}
		static unsafe void AfterReadRecord(ATT_FLSTR *pRecord)
		{
			// Only fills the cache; the table is unchanged, so the subtype lists are kept.
			AttSubtypeCache.att_class_sub_mdl(pRecord->model_id);
			AttSubtypeCache.AddEntry(pRecord->attri_num, pRecord->SubtypeOf, pRecord->attri_class);
		}
		static unsafe void AfterDeleteByModel(ATT_PRIMARY_KEY_s *pKey)
		{
			AttSubtypeCache.DataChanged(pKey->model_id);
		}
	}
}
