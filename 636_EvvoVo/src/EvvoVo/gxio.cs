/*
 * Bridges knowledge-base objects and a native storage layer reached through NativeMethods.
 * StructureLoader copies objects, attributes and formulas into native records by writing fields at
 * fixed byte offsets. NormalizationFunctions, ModelFunctions and TableFunctions forward saves,
 * deletes, cache resets and lookups to native calls, translating table ids between the model and
 * the native side. Most entry points first call KBContext.SetCurrentKB, which changes the process
 * working directory and the current connection, so native calls run against that knowledge base.
 * String2Char and String2TChar hold unmanaged copies of strings for the length of a native call
 * and free them on Dispose.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Udm.Framework;

using A = Jalnora.Elderen.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Language.ComponentModel;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Udm.Layers.Data.SQL;
using OldCTreeStructures;

namespace EvvoVo
{
	/// <summary>
	/// Carries either a textual message code or a numeric IO code; each constructor leaves the
	/// other one at null or 0.
	/// </summary>
	public class CTreeException : GxException, IDisposable
	{
		private string m_MessageCode;

		private int m_IOCode;

		public CTreeException(string message, int ioCode) : base(message)
		{
			this.m_MessageCode = null;
			this.m_IOCode = ioCode;
		}

		public CTreeException(string message, string messageCode) : base(message)
		{
			this.m_MessageCode = messageCode;
			this.m_IOCode = 0;
		}

		public CTreeException(string message) : base(message)
		{
			this.m_MessageCode = null;
			this.m_IOCode = 0;
		}

		/// <summary>
		/// Puts the message code first when one is set, otherwise the IO code, so an IO code of 5
		/// gives "Error: 5", then a line break and the base text.
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder("Error: ");
			if (this.m_MessageCode != null)
			{
				stringBuilder.Append(this.m_MessageCode);
			}
			else
			{
				stringBuilder.Append(this.m_IOCode);
			}
			stringBuilder.AppendFormat("  \n{0}", base.ToString());
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns 0 for exceptions built with a message code or with no code.
		/// </summary>
		public int get_Code()
		{
			return this.m_IOCode;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				return;
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace OldCTreeStructures
{
	/// <summary>
	/// Keeps the current knowledge base per thread, while the working directory and connection it
	/// sets are shared state.
	/// </summary>
	public class KBContext
	{
		/// <summary>
		/// Unlike the overload below, this one does not update m_CurrentKB, so GetModel keeps using
		/// whatever base was stored before.
		/// </summary>
		public static void SetCurrentKB(string location)
		{
			Environment.CurrentDirectory = location;
			GxConnectionProvider.SetCurrentConnection(location);
		}

		public static void SetCurrentKB(KnowledgeBase kb)
		{
			m_CurrentKB = new WeakReference<KnowledgeBase>(kb);
			string location = kb.Location;
			Environment.CurrentDirectory = location;
			GxConnectionProvider.SetCurrentConnection(location);
		}

		/// <summary>
		/// Resolves the model from the weakly held base; if that base has been collected, GetTarget
		/// yields null and this throws.
		/// </summary>
		public static KBModel GetModel(int modelId)
		{
			KnowledgeBase knowledgeBase = m_CurrentKB.GetTarget();
			if (knowledgeBase != null)
			{
				return knowledgeBase.Models.Get(new EntityKey(EntityType.BuiltInType.Model, modelId));
			}
			throw new InvalidOperationException("KBContext knowledge base is not set");
		}

		public static KBModel GetDesignModel(int modelId)
		{
			return KBContext.GetModel(modelId).GetDesignModel();
		}

		/// <summary>
		/// Holds a weak reference per thread, so a base that is otherwise unreferenced can be
		/// collected, and GetModel then fails.
		/// </summary>
		[ThreadStatic]
		private static WeakReference<KnowledgeBase> m_CurrentKB = null;
	}

	public class StructureLoader
	{
		private const TokensIds NoToken = unchecked((TokensIds)(-1));

		private const TokensIds SuffixToken = (TokensIds)0;

		private const TokensIds FunctionToken = (TokensIds)1;

		private const TokensIds EndToken = (TokensIds)2;

		private const TokensIds LabelToken = (TokensIds)3;

		private const TokensIds SkippedToken = (TokensIds)22;

		private const TokensIds SuffixPrecedingToken = (TokensIds)23;

		private const TokensIds OtherSkippedToken = (TokensIds)25;

		private const TokensIds ClassReferenceToken = (TokensIds)27;

		private const TokensIds ObjectReferenceToken = (TokensIds)28;

		private const TokensIds DomainToken = (TokensIds)44;

		private const TokensIds JoinToken = (TokensIds)71;

		/// <summary>
		/// Writes the model id at offset 0, the short object class at 4, the object id at 8, the
		/// name at 12 and the description at 148, with limits of 128 and 256 passed to
		/// StringToBuffer.
		/// </summary>
		public unsafe static void SetGXObject(KBObject kbObject, objint_rec_s* objRecord)
		{
			*(int*)objRecord = kbObject.Model.Id;
			((int*)((byte*)objRecord + 4))[0] = NativeMethods.ToShortObjClass(kbObject.Type);
			((int*)((byte*)objRecord + 8))[0] = kbObject.Id;
			NativeMethods.StringToBuffer((byte*)objRecord + 12, kbObject.Name, 128);
			NativeMethods.StringToBuffer((byte*)objRecord + 148, kbObject.Description, 256);
			((int*)((byte*)objRecord + 144))[0] = 0;
			((sbyte*)((byte*)objRecord + 405))[0] = 1;
			// The byte at 406 is 1, unless the short class is 0 and IsDW is true: then it is 2
			// when DWType equals "MEASURE" ignoring case, and 4 otherwise.
			byte b = 1;
			if (((int*)((byte*)objRecord + 4))[0] == 0 && kbObject.GetPropertyValue<bool>("IsDW"))
			{
				b = (byte)((string.Compare(kbObject.GetPropertyValueString("DWType"), "MEASURE", true) == 0) ? 2 : 4);
			}
			((sbyte*)((byte*)objRecord + 406))[0] = (sbyte)b;
		}

		/// <summary>
		/// Offsets 4 and 8 both start as the attribute id, and offset 8 becomes the supertype id
		/// when one is set. For example, id 15 with supertype 3 stores 15 and 3; with no supertype
		/// it stores 15 twice.
		/// </summary>
		public unsafe static void SetAttribute(A.Attribute attribute, ATT_FLSTR* attRecord)
		{
			*(int*)attRecord = attribute.Model.Id;
			int id = attribute.Id;
			((int*)((byte*)attRecord + 4))[0] = id;
			((int*)((byte*)attRecord + 8))[0] = id;
			if (attribute.SuperTypeKey != null && attribute.SuperTypeKey.Id != 0)
			{
				((int*)((byte*)attRecord + 8))[0] = attribute.SuperTypeKey.Id;
			}
			NativeMethods.StringToBuffer((byte*)attRecord + 12, attribute.Name, 128);
			NativeMethods.StringToBuffer((byte*)attRecord + 149, attribute.Description, 256);
			((sbyte*)((byte*)attRecord + 141))[0] = (sbyte)attribute.Type;
			((sbyte*)((byte*)attRecord + 142))[0] = (sbyte)attribute.Class;
			((int*)((byte*)attRecord + 144))[0] = attribute.Length;
			((sbyte*)((byte*)attRecord + 148))[0] = (sbyte)attribute.Decimals;
			((int*)((byte*)attRecord + 408))[0] = 0;
			((int*)((byte*)attRecord + 412))[0] = 0;
			((sbyte*)((byte*)attRecord + 416))[0] = 0;
			((byte*)((byte*)attRecord + 673))[0] = (byte)(attribute.Signed ? 1 : 0);
			((sbyte*)((byte*)attRecord + 674))[0] = 0;
		}

		/// <summary>
		/// Fills the record as parallel slots that start 4 bytes in: token ids from there, ids 2048
		/// bytes further and text pointers 4096 bytes further. The count of stored entries goes at
		/// offset 0.
		/// </summary>
		public unsafe static void SetFormula(KBModel model, A.Formula formula, form_s* formulaRecord)
		{
			// num counts entries actually stored; skipped tokens do not advance it or ptr.
			int num = 0;
			TokensIds tokenId = NoToken;
			string text = null;
			CommandTokenizer.Context context = new CommandTokenizer.Context();
			bool flag = false;
			form_s* ptr = (form_s*)((byte*)formulaRecord + 4);
			for (int i = 0; i < formula.Count; i++)
			{
				// tokenId is updated before the skip checks, so previousTokenId is the token of
				// item i-1 even when that item was skipped.
				TokensIds previousTokenId = tokenId;
				tokenId = formula[i].TokenId;
				if (tokenId == OtherSkippedToken || tokenId == SkippedToken)
				{
					continue;
				}
				if (tokenId == LabelToken)
				{
					// A label ending in ':' that ReservedWordManager accepts as a prefix is
					// dropped.
					if (formula[i].Text[formula[i].Text.Length - 1] == ':' && ReservedWordManager.IsValidPrefix(null, formula[i].Text))
					{
						continue;
					}
				}
				else if (tokenId == SuffixToken)
				{
					// A suffix right after a SuffixPrecedingToken or a function is not stored, and
					// the context records it as ignored.
					if (previousTokenId == SuffixPrecedingToken || previousTokenId == FunctionToken)
					{
						context.SetIgnoredToken(SuffixToken);
						continue;
					}
				}
				else if (tokenId == JoinToken)
				{
					// Join tokens are not stored; instead the next kept token is prefixed with the
					// text of the item just before it.
					flag = true;
					continue;
				}
				// Allows at most 512 stored entries; a 513th kept token throws.
				if (num >= 512)
				{
					throw new GxException("Cannot evaluate formula");
				}
				if (flag)
				{
					text = formula[i - 1].Text + formula[i].Text;
					text = context.GetNormalizedText(tokenId, text);
					flag = false;
				}
				else
				{
					text = context.GetNormalizedText(tokenId, formula[i].Text);
				}
				int id = formula[i].Id;
				switch (tokenId)
				{
				case FunctionToken:
					// Function names are stored with a trailing "(" so that, for example, "Sum"
					// and "Sum(" both become "Sum(".
					if (!text.EndsWith("("))
					{
						text += "(";
					}
					break;
				case ClassReferenceToken:
					// Records the class so that an object reference that follows can be resolved
					// against it.
					context.SetClass(text, formula[i].Id);
					break;
				case ObjectReferenceToken:
					// Resolves an object only when the previous item was a class reference.
					// GetObjectInfo may change the token, id, text and class written for this
					// entry.
					if (previousTokenId == ClassReferenceToken)
					{
						EntityKey entityKey = new EntityKey(context.ObjClassGuid, formula[i].Id);
						if (entityKey != null)
						{
							KBObject kbobject = KBObject.Get(model, entityKey);
							if (kbobject != null)
							{
								int objClass = context.ObjClassShort;
								tokenId = CommandTokenizer.Context.GetObjectInfo(kbobject, ref objClass, ref id, ref text, tokenId);
								// A class that differs from the context class is written 2044
								// bytes past the current entry.
								if (objClass != context.ObjClassShort)
								{
									((int*)((byte*)ptr + 2044))[0] = objClass;
								}
							}
						}
					}
					break;
				case DomainToken:
					context.Domain = A.Domain.Get(model, formula[i].Id);
					break;
				}
				((int*)ptr)[0] = (int)tokenId;
				((int*)((byte*)ptr + 2048))[0] = id;
				// Non-end tokens get a native copy of their text made by _strdup, and this method
				// does not free it. The temporary ANSI buffer is released in finally even if
				// _strdup throws; end tokens get a null pointer.
				if (tokenId != EndToken)
				{
					EvvoVo.String2Char @char = new EvvoVo.String2Char(text);
					try
					{
						((int*)((byte*)ptr + 4096))[0] = (int)NativeMethods._strdup(@char.op_Implicit());
					}
					finally
					{
						((IDisposable)@char).Dispose();
					}
				}
				else
				{
					((int*)((byte*)ptr + 4096))[0] = 0;
				}
				num++;
				ptr = (form_s*)((byte*)ptr + 4);
			}
			((int*)formulaRecord)[0] = num;
		}
	}
}

namespace EvvoVo
{
	/// <summary>
	/// Holds an ANSI copy of a string in unmanaged memory, with null treated as empty, until
	/// Dispose frees it. Callers must finish using the pointer before disposing.
	/// </summary>
	public class String2Char : IDisposable
	{
		private unsafe byte* m_sptr;

		public unsafe String2Char(string s)
		{
			IntPtr intPtr = Marshal.StringToHGlobalAnsi((s != null) ? s : "");
			this.m_sptr = (byte*)intPtr.ToPointer();
		}

		/// <summary>
		/// Returns the raw buffer, which is valid only until Dispose.
		/// </summary>
		public unsafe byte* op_Implicit()
		{
			return this.m_sptr;
		}

		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				IntPtr hglobal = new IntPtr((void*)this.m_sptr);
				Marshal.FreeHGlobal(hglobal);
				return;
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Same as String2Char but with a UTF-16 copy from StringToHGlobalUni.
	/// </summary>
	public class String2TChar : IDisposable
	{
		private unsafe char* m_sptr;

		public unsafe String2TChar(string s)
		{
			IntPtr intPtr = Marshal.StringToHGlobalUni((s != null) ? s : "");
			this.m_sptr = (char*)intPtr.ToPointer();
		}

		public unsafe char* op_Implicit()
		{
			return this.m_sptr;
		}

		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				IntPtr hglobal = new IntPtr((void*)this.m_sptr);
				Marshal.FreeHGlobal(hglobal);
				return;
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace EvvoVo
{
	public class NormalizationFunctions
	{
		public static void SaveAttribute(A.Attribute attribute, [MarshalAs(UnmanagedType.U1)] bool touchTables)
		{
			KBContext.SetCurrentKB(attribute.KB);
			GXIOAttributeWrapper.Save(attribute, touchTables);
		}

		/// <summary>
		/// Touches both the previously associated table and the current one so native state sees
		/// changes on each; an id that maps to 0 is skipped.
		/// </summary>
		public static void SaveDataView(A.DataView dataview, int oldAssocTableId)
		{
			KBContext.SetCurrentKB(dataview.KB);
			if (oldAssocTableId != 0)
			{
				int mappedTableId = TableFunctions.GetMappedTableId(dataview.Model, oldAssocTableId);
				if (mappedTableId != 0)
				{
					NativeMethods.obj_update(dataview.Model.Id, 7, mappedTableId);
				}
			}
			EntityKey associatedTableKey = dataview.AssociatedTableKey;
			if (associatedTableKey != null)
			{
				int mappedTableId2 = TableFunctions.GetMappedTableId(dataview.Model, associatedTableKey.Id);
				if (mappedTableId2 != 0)
				{
					NativeMethods.obj_update(dataview.Model.Id, 7, mappedTableId2);
				}
			}
		}

		public static void StartingNormalization()
		{
			NativeMethods.StartNormalization();
		}

		public static void EndNormalization()
		{
			NativeMethods.EndNormalization();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsOkToDeleteTables()
		{
			// Returns true when connection data is stored under the shared deleting-tables key for
			// the current connection.
			return GxConnectionProvider.GetCurrentConnectionData(CacheConstant.CACHE_DELETING_TABLES_MANAGED) != null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsOkToDeleteSystemIndexes()
		{
			// Checks the same key as IsOkToDeleteTables.
			return GxConnectionProvider.GetCurrentConnectionData(CacheConstant.CACHE_DELETING_TABLES_MANAGED) != null;
		}

		public static void DefineAllIndexes(KBModel model, List<EntityKey> pAffectedObjects)
		{
			NativeMethods.DefineAllIndexes(model, 0, pAffectedObjects);
		}

		public static void DeleteAttribute(A.Attribute attribute)
		{
			KBContext.SetCurrentKB(attribute.KB);
			GXIOAttributeWrapper.Delete(attribute);
		}

		/// <summary>
		/// Folders and types without a short class are ignored. Others are deleted in the object's
		/// own model and then in each model of its environment.
		/// </summary>
		public static void DeleteObject(KBObject kbObject)
		{
			KBContext.SetCurrentKB(kbObject.KB);
			Guid type = kbObject.Type;
			Guid folder = Jalnora.Elderen.Common.ObjClass.Folder;
			int num;
			if (type != folder && Jalnora.Elderen.Common.ObjClass.TryToShortObjClass(kbObject.Type, out num))
			{
				NativeMethods.delete_gxprg(kbObject.Model.Id, num, kbObject.Id);
				foreach (KBModel kbmodel in kbObject.Model.Environment.Models)
				{
					NativeMethods.delete_gxprg(kbmodel.Id, num, kbObject.Id);
				}
			}
		}

		public static void TouchTable(KBModel model, EntityKey tableKey)
		{
			KBContext.SetCurrentKB(model.KB);
			if (tableKey != null)
			{
				int mappedTableId = TableFunctions.GetMappedTableId(model, tableKey.Id);
				if (mappedTableId != 0)
				{
					NativeMethods.obj_update(model.Id, 7, mappedTableId);
				}
			}
		}

		/// <summary>
		/// Runs the same native clears as the single-cache methods below, in the same order.
		/// </summary>
		public static void ClearAllCaches()
		{
			NativeMethods.att_class_sub_mdl(0);
			NativeMethods.reset_tbl();
			NativeMethods.reset_tba_tbl();
			NativeMethods.tbl_atri_cached(8, 0, 0, 0);
			NativeMethods.obj_info_cached(8, 0, 0, 0);
			NativeMethods.on_change_model_class_len(-1);
			NativeMethods.REDTBL_clear();
		}

		public static void ClearAttSubtypeAndClassCache()
		{
			NativeMethods.att_class_sub_mdl(0);
		}

		public static void ClearTableKeyCache()
		{
			NativeMethods.reset_tbl();
		}

		public static void ClearTableCompositionCache()
		{
			NativeMethods.reset_tba_tbl();
			NativeMethods.tbl_atri_cached(8, 0, 0, 0);
		}

		public static void ClearObjInfoCache()
		{
			NativeMethods.obj_info_cached(8, 0, 0, 0);
		}

		public static void ClearSignificantObjectLengthCache()
		{
			NativeMethods.on_change_model_class_len(-1);
		}

		public static void ClearRedundantTablesStructure()
		{
			NativeMethods.REDTBL_clear();
		}

		/// <summary>
		/// Clears every cache first, then calls mdl_info(-1) and releases knowledge-base memory.
		/// </summary>
		public static void Reset()
		{
			NormalizationFunctions.ClearAllCaches();
			NativeMethods.mdl_info(-1);
			NativeMethods.ReleaseKBMemory();
		}
	}
}

internal class CacheConstant
{
	/// <summary>
	/// Key for connection data that IsOkToDeleteTables and IsOkToDeleteSystemIndexes look up.
	/// </summary>
	public static string CACHE_DELETING_TABLES_MANAGED = "gxio_managed_deleting_tables";
}

namespace EvvoVo
{
	internal partial class GXIOAttributeWrapper
	{
	}

	internal class GXIOFormulaWrapper
	{
	}

	internal class GXIOGXObjectWrapper
	{
	}

	internal partial class GXIOStructurePartWrapper
	{
		/// <summary>
		/// Only levels with an id above 1 save info. The name is saved with selector 0 and the
		/// description with 2, each through a buffer disposed right after its call.
		/// </summary>
		private unsafe static void InsertLevel(TransactionLevel level)
		{
			KBContext.SetCurrentKB(level.Structure.KBObject.KB);
			int id = level.Structure.KBObject.Model.Id;
			int id2 = level.Structure.KBObject.Id;
			int id3 = level.Id;
			if (id3 > 1)
			{
				EvvoVo.String2Char @char = new EvvoVo.String2Char(level.Name);
				try
				{
					NativeMethods.SaveLevelInfo(id, id2, id3, 0, @char.op_Implicit());
				}
				finally
				{
					((IDisposable)@char).Dispose();
				}
				@char = new EvvoVo.String2Char(level.Description);
				try
				{
					NativeMethods.SaveLevelInfo(id, id2, id3, 2, @char.op_Implicit());
				}
				finally
				{
					((IDisposable)@char).Dispose();
				}
			}
		}

		/// <summary>
		/// Zeroes the first int of both records, then walks the structure from its root with empty
		/// id lists shared across the walk.
		/// </summary>
		private unsafe static void ParseStructure(StructurePart pStructure, VIEW_DSD* pViewDsd, KEY_DSD* pKeyDsd)
		{
			((int*)pViewDsd)[0] = 0;
			((int*)pKeyDsd)[0] = 0;
			List<int> viewAttIds = new List<int>();
			List<int> keyAttIds = new List<int>();
			GXIOStructurePartWrapper.ParseLevel(pStructure.Root, pViewDsd, pKeyDsd, viewAttIds, keyAttIds);
		}
	}
}

namespace EvvoVo
{
	public partial class ModelFunctions
	{
		public static DateTime GetDate(KBModel model, int nDateId)
		{
			KBContext.SetCurrentKB(model.KB);
			return NativeMethods.DateTime_from_gxdate(NativeMethods.get_objtm(model.Id, 9, 0, (byte)nDateId));
		}

		public static void CheckModel(int modelId, string kbLoaction, string modelName, string targetPath)
		{
			// Delegates to UpdateModel with the last three arguments set to 0.
			ModelFunctions.UpdateModel(modelId, kbLoaction, modelName, targetPath, 0, 0, 0);
		}

		public static int ObjClass_from_GUID(Guid guid)
		{
			return NativeMethods.ToShortObjClass(guid);
		}

		public static Guid ObjClass_to_GUID(int nObjClass)
		{
			return NativeMethods.ToObjClassGuid(nObjClass);
		}

		public static void DeleteModel(int model)
		{
			NativeMethods.del_mdl(model, 1);
		}

		public static void CopyModel(int fromModel, int toModel)
		{
			NativeMethods.CopyModel(fromModel, toModel);
		}
	}

	public class TableFunctions
	{
		/// <summary>
		/// Looks the native table id up by its decimal string under mapping kind 1, matching
		/// mtTABLE. It returns 0 when there is no match.
		/// </summary>
		public static int GetUdmTableId(KBModel model, int mappedTableId)
		{
			string text = mappedTableId.ToString();
			EntityKey table = model.GetByTableIdTablePK(1, text);
			if (table == null)
			{
				return 0;
			}
			return table.Id;
		}

		/// <summary>
		/// Returns 0 when no mapping exists or the mapped text is not an integer, so callers treat
		/// 0 as "no table".
		/// </summary>
		public static int GetMappedTableId(KBModel model, int udmTableId)
		{
			string text = null;
			if (model.GetEntityToTable(new EntityKey(Jalnora.Elderen.Common.ObjClass.Table, udmTableId), 1, out text))
			{
				int result;
				int.TryParse(text, out result);
				return result;
			}
			return 0;
		}

		/// <summary>
		/// Produces the same decimal key form that GetUdmTableId searches for.
		/// </summary>
		public static string BuildMappedKey(int mappedTableId)
		{
			return mappedTableId.ToString();
		}

		/// <summary>
		/// Asks the native side for the level's table, then maps that id back to a model table id.
		/// An unmapped id becomes 0 before Table.Get.
		/// </summary>
		public static A.Table GetAssociatedTable(KBModel model, EntityKey trnKey, int levelId)
		{
			KBContext.SetCurrentKB(model.KB);
			int pTableId = NativeMethods.trnlvltbl(model.Id, trnKey.Id, levelId);
			return A.Table.Get(model, TableFunctions.GetUdmTableId(model, pTableId));
		}

		public static A.Transaction GetBestAssociatedTransaction(KBModel model, EntityKey tblKey)
		{
			KBContext.SetCurrentKB(model.KB);
			// The native call takes the mapped table id, and its result is used directly as the
			// transaction id.
			int transactionId = NativeMethods.TableBestTrn(model.Id, TableFunctions.GetMappedTableId(model, tblKey.Id), 0);
			return A.Transaction.Get(model, transactionId);
		}

		public enum mappedTables
		{
			mtTABLE = 1
		}
	}
}

namespace EvvoVo
{
	internal partial class DateStack
	{
		/// <summary>
		/// Dates are stored as DateTime and converted back to GXDATE on Pop and Top.
		/// </summary>
		public static void Push(GXDATE date)
		{
			DateTime d = NativeMethods.DateTime_from_gxdate(date);
			EvvoVo.DateStack.GetStack().Push(d);
		}

		public static GXDATE Pop()
		{
			return NativeMethods.gxdate_from_DateTime(EvvoVo.DateStack.GetStack().Pop());
		}

		public static GXDATE Top()
		{
			return NativeMethods.gxdate_from_DateTime(EvvoVo.DateStack.GetStack().Peek());
		}
	}
}

namespace EvvoVo
{
	public class IndexFunctions
	{
	}
}
