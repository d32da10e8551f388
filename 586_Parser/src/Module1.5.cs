/*
 * Converts parser data objects into 4-byte cells that hold a GCHandle, converts cells back into
 * objects, and supplies small helpers that native string, COM, MFC and lexer code calls into. Each
 * Build method gets a new object from the matching factory and copies its arguments into it. It
 * can also absorb a blanks cell, and it returns a new cell that owns a handle to the object.
 * GetObjectBase reads the object back, StoreObject fills an existing cell, and DeleteObject frees
 * the handle. TRACE is defined so the conditional Trace.TraceError call in gxgerror is compiled
 * in.
 */
#define TRACE

using System;
using System.Security;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Language.Parser.Data;

internal unsafe partial class Module1
{
  /// <summary>
  /// Placement form: it allocates nothing and returns _Where unchanged, so _Size has no effect.
  /// </summary>
  internal static void* @new(uint _Size, void* _Where) { return _Where; }
/// <summary>
/// Builds a VariableName with only Id set and wraps it in a new cell. The caller owns both the cell
/// and its GCHandle and releases them with DeleteObject followed by delete(cell, 4u). Until then
/// the handle keeps the object reachable.
/// </summary>
internal static unsafe cm*
    BuildVariableName(CCreateObjects* p, int id)
{
 VariableName p_ = global::Jalnora.Architecture.Language.Parser.Factories.
                         FactoryManager.Factory.GetVariableNameFactory().
                         CreateVariableNameData();
p_.Id =
    id;
 {
  // The cell is 4 bytes and stores the handle as an int. GetObjectBase, DeleteObject and
  // SafeGetObjectBase read it back through the same int cast.
  cm * _p = (cm *)
   @new(4u);
  // If the allocation yields null, no handle is created and the method returns null.
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(p_);
   return (_p); }
   catch {
    // If GCHandle.Alloc throws, the cell is freed before the exception is rethrown, so the caller
    // never receives a cell with no handle in it.
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Like the id-only form, but it also takes ownership of blanks. The object inside blanks moves
/// into Blanks, then the blanks handle and cell are freed. After the call the caller's blanks
/// pointer is dangling and must not be read or deleted again. A null blanks leaves Blanks unset.
/// </summary>
internal static unsafe cm* BuildVariableName(CCreateObjects* p, int id,
    cm* blanks)
{
 VariableName oVariableName_ = global::Jalnora.Architecture.Language.
                                   Parser.Factories.FactoryManager.Factory.
                                   GetVariableNameFactory().
                                   CreateVariableNameData();
oVariableName_.Id =
    id;
 if (blanks != null)
    {
    // The object must be read before DeleteObject runs, because DeleteObject frees the handle and
    // zeroes the cell. In the reverse order the read would find a zero handle and throw.
    oVariableName_.Blanks = GetObjectBase(blanks);
    DeleteObject(blanks);
     if (true)
  {
  // Frees the cell memory itself. Setting the parameter to null changes only this local copy, not
  // the caller's pointer.
  delete((void *) blanks, 4u);
  blanks = null;
 }
}
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oVariableName_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Adds Text to the id-and-blanks overload. Ownership of blanks works the same way as there.
/// </summary>
internal static unsafe cm*
 BuildVariableName(CCreateObjects* p, int id, cm* blanks, string text)
{
 VariableName oVariableName_ = global::Jalnora.Architecture.Language.Parser.
                                   Factories.FactoryManager.Factory.
                                   GetVariableNameFactory().
                                   CreateVariableNameData();
 oVariableName_.Id = id;
 if (blanks != null)
 {
  oVariableName_.Blanks = GetObjectBase(blanks);
  DeleteObject(blanks);
  if (true)
  {
   delete((void*)blanks, 4u);
   blanks = null;
  }
 }
 oVariableName_.Text = text;
 {
  cm* _p = (cm*)@new(4u);
  if (_p != null)
  try
  {
   *((int*)_p) = (int)(IntPtr)GCHandle.Alloc(oVariableName_);
   return (_p);
  }
  catch
  {
   delete((void*)_p, 4u);
   throw;
  }
  return null;
 }
}
/// <summary>
/// The fullest VariableName form. Row, CharPosition and Token are copied straight from the
/// arguments alongside id, blanks and text.
/// </summary>
internal static unsafe cm*
 BuildVariableName(CCreateObjects* p, int id, cm* blanks, string text,
 int row, int charposition, int token)
{
 VariableName oVariableName_ = global::Jalnora.Architecture.Language.Parser.
                                   Factories.FactoryManager.Factory.
                                   GetVariableNameFactory().
                                   CreateVariableNameData();
 oVariableName_.Id = id;
 if (blanks != null)
 {
  oVariableName_.Blanks = GetObjectBase(blanks);
  DeleteObject(blanks);
  if (true)
  {
   delete((void*)blanks, 4u);
   blanks = null;
  }
 }
 oVariableName_.Text = text;
 oVariableName_.Row = row;
 oVariableName_.CharPosition = charposition;
 oVariableName_.Token = token;
 {
  cm* _p = (cm*)@new(4u);
  if (_p != null)
  try
  {
   *((int*)_p) = (int)(IntPtr)GCHandle.Alloc(oVariableName_);
   return (_p);
  }
  catch
  {
   delete((void*)_p, 4u);
   throw;
  }
  return null;
 }
}
/// <summary>
/// Builds a Word with only Text set. None of the Word overloads take a blanks cell.
/// </summary>
internal static unsafe cm*
 BuildWord(CCreateObjects* p, string text)
{
 Word oWord_ = global::Jalnora.Architecture.Language.Parser.Factories.
                   FactoryManager.Factory.GetWordFactory().CreateWordData();
oWord_.Text = text;
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oWord_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Same as the text-only Word builder, plus Row, CharPosition and Token copied from the arguments.
/// </summary>
internal static unsafe cm*
  BuildWord(CCreateObjects* p, string text, int row, int charposition, int token)
{
 Word oWord_ = global::Jalnora.Architecture.Language.Parser.Factories.
                   FactoryManager.Factory.GetWordFactory().CreateWordData();
oWord_.Text = text;
 oWord_.Row = row;
 oWord_.CharPosition = charposition;
 oWord_.Token = token;
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oWord_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// The WordCommand builders follow the VariableName sequence but have no id. Each consumes blanks
/// the same way: read the object, free the handle, then free the cell.
/// </summary>
internal static unsafe cm*
 BuildWordCommand(CCreateObjects* p, cm* blanks)
{
 WordCommand oWordCommand_ = global::Jalnora.Architecture.Language.Parser.
                                 Factories.FactoryManager.Factory.
                                 GetWordCommandFactory().
                                 CreateWordCommandData();
 if (blanks != null)
    {
    oWordCommand_.Blanks = GetObjectBase(blanks);
    DeleteObject(blanks);
     if (true)
  {
  delete((void *) blanks, 4u);
  blanks = null;
 }
}
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oWordCommand_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Consumes blanks first, then sets Text.
/// </summary>
internal static unsafe cm*
 BuildWordCommand(CCreateObjects* p, cm* blanks, string text)
{
 WordCommand oWordCommand_ = global::Jalnora.Architecture.Language.Parser.
                                 Factories.FactoryManager.Factory.
                                 GetWordCommandFactory().
                                 CreateWordCommandData();
 if (blanks != null)
    {
    oWordCommand_.Blanks = GetObjectBase(blanks);
    DeleteObject(blanks);
     if (true)
  {
  delete((void *) blanks, 4u);
  blanks = null;
 }
}
oWordCommand_.Text = text;
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oWordCommand_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Sets Text and the three position values after blanks has been absorbed.
/// </summary>
internal static unsafe cm*
  BuildWordCommand(CCreateObjects* p, cm* blanks, string text, int row, int charposition,
    int token)
{
 WordCommand oWordCommand_ = global::Jalnora.Architecture.Language.Parser.
                                 Factories.FactoryManager.Factory.
                                 GetWordCommandFactory().
                                 CreateWordCommandData();
 if (blanks != null)
    {
    oWordCommand_.Blanks = GetObjectBase(blanks);
    DeleteObject(blanks);
     if (true)
  {
  delete((void *) blanks, 4u);
  blanks = null;
 }
}
oWordCommand_.Text = text;
 oWordCommand_.Row = row;
 oWordCommand_.CharPosition = charposition;
 oWordCommand_.Token = token;
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oWordCommand_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Builds a WordWithBlanks. When blanks is null, Blanks stays however the factory created it.
/// </summary>
internal static unsafe cm*
 BuildWordWithBlanks(CCreateObjects* p, cm* blanks)
{
 WordWithBlanks oWordWithBlanks_ = global::Jalnora.Architecture.Language.
                                       Parser.Factories.FactoryManager.Factory.
                                       GetWordWithBlanksFactory().
                                       CreateWordWithBlanksData();
 if (blanks != null)
    {
    oWordWithBlanks_.Blanks = GetObjectBase(blanks);
    DeleteObject(blanks);
     if (true)
  {
  delete((void *) blanks, 4u);
  blanks = null;
 }
}
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oWordWithBlanks_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Text overload. A null blanks is allowed here too and only skips the absorb step.
/// </summary>
internal static unsafe cm*
BuildWordWithBlanks(CCreateObjects* p, cm* blanks, string text)
{
 WordWithBlanks oWordWithBlanks_ = global::Jalnora.Architecture.Language.
                                       Parser.Factories.FactoryManager.Factory.
                                       GetWordWithBlanksFactory().
                                       CreateWordWithBlanksData();
 if (blanks != null)
 {
  oWordWithBlanks_.Blanks = GetObjectBase(blanks);
  DeleteObject(blanks);
  if (true)
  {
   delete((void*)blanks, 4u);
   blanks = null;
  }
 }
 oWordWithBlanks_.Text = text;
 {
  cm* _p = (cm*)@new(4u);
  if (_p != null)
  try
  {
   *((int*)_p) = (int)(IntPtr)GCHandle.Alloc(oWordWithBlanks_);
   return (_p);
  }
  catch
  {
   delete((void*)_p, 4u);
   throw;
  }
  return null;
 }
}
/// <summary>
/// Fullest WordWithBlanks form, with the same blanks ownership rule as the shorter overloads.
/// </summary>
internal static unsafe cm*
        BuildWordWithBlanks(CCreateObjects* p, cm* blanks, string text, int row,
    int charposition, int token)
{
 WordWithBlanks oWordWithBlanks_ = global::Jalnora.Architecture.Language.
                                       Parser.Factories.FactoryManager.Factory.
                                   GetWordWithBlanksFactory().
                                   CreateWordWithBlanksData();
 if (blanks != null)
 {
  oWordWithBlanks_.Blanks = GetObjectBase(blanks);
  DeleteObject(blanks);
  if (true)
  {
   delete((void*)blanks, 4u);
   blanks = null;
  }
 }
 oWordWithBlanks_.Text = text;
 oWordWithBlanks_.Row = row;
 oWordWithBlanks_.CharPosition = charposition;
 oWordWithBlanks_.Token = token;
 {
  cm* _p = (cm*)@new(4u);
  if (_p != null)
  try
  {
   *((int*)_p)
    = (int)(IntPtr)GCHandle.Alloc(oWordWithBlanks_);
   return (_p);
  }
  catch
  {
   delete((void*)_p, 4u);
   throw;
  }
  return null;
 }
}
/// <summary>
/// The WordWithId builders repeat the VariableName steps for a WordWithId: Id first, then blanks,
/// text and position in the longer forms.
/// </summary>
internal static unsafe cm* BuildWordWithId(CCreateObjects* p, int id)
{
 WordWithId oWordWithId_ = global::Jalnora.Architecture.Language.Parser.
                               Factories.FactoryManager.Factory.
                               GetWordWithIdFactory().
                               CreateWordWithIdData();
oWordWithId_.Id =
    id;
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oWordWithId_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Any non-null blanks passed here is freed by this call, so the caller must not reuse it.
/// </summary>
internal static unsafe cm*
    BuildWordWithId(CCreateObjects* p, int id, cm* blanks)
{
 WordWithId oWordWithId_ = global::Jalnora.Architecture.Language.Parser.
                               Factories.FactoryManager.Factory.
                               GetWordWithIdFactory().
                               CreateWordWithIdData();
 oWordWithId_.Id = id;
 if (blanks != null)
    {
    oWordWithId_.Blanks = GetObjectBase(blanks);
    DeleteObject(blanks);
     if (true)
  {
  delete((void *) blanks, 4u);
  blanks = null;
 }
}
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oWordWithId_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Text is assigned after blanks has been consumed.
/// </summary>
internal static unsafe cm*
 BuildWordWithId(CCreateObjects* p, int id, cm* blanks, string text)
{
 WordWithId oWordWithId_ = global::Jalnora.Architecture.Language.Parser.
                               Factories.FactoryManager.Factory.
                               GetWordWithIdFactory().
                               CreateWordWithIdData();
 oWordWithId_.Id = id;
 if (blanks != null)
    {
    oWordWithId_.Blanks = GetObjectBase(blanks);
    DeleteObject(blanks);
     if (true)
  {
  delete((void *) blanks, 4u);
  blanks = null;
 }
}
oWordWithId_.Text = text;
 {
  cm * _p = (cm *)
   @new(4u);
  if (_p != null)
      try {
   *(int *) _p =
       (int)(IntPtr)GCHandle.Alloc(oWordWithId_);
   return (_p); }
   catch {
    delete((void *) _p, 4u);
   throw;
  }
  return null; }
}
/// <summary>
/// Fullest WordWithId form, taking id, blanks, text, row, charposition and token.
/// </summary>
internal static unsafe cm*
 BuildWordWithId(CCreateObjects* p, int id, cm* blanks, string text,
 int row, int charposition, int token)
{
 WordWithId oWordWithId_ = global::Jalnora.Architecture.Language.Parser.
                               Factories.FactoryManager.Factory.
                               GetWordWithIdFactory().
                               CreateWordWithIdData();
 oWordWithId_.Id = id;
 if (blanks != null)
 {
  oWordWithId_.Blanks = GetObjectBase(blanks);
  DeleteObject(blanks);
  if (true)
  {
   delete((void*)blanks, 4u);
   blanks = null;
  }
 }
 oWordWithId_.Text = text;
 oWordWithId_.Row = row;
 oWordWithId_.CharPosition = charposition;
 oWordWithId_.Token = token;
 {
  cm* _p = (cm*)@new(4u);
  if (_p != null)
  try
  {
   *((int*)_p) = (int)(IntPtr)GCHandle.Alloc(oWordWithId_);
   return (_p);
  }
  catch
  {
   delete((void*)_p, 4u);
   throw;
  }
  return null;
 }
}
/// <summary>
/// Reads a collection back from a cn cell. The cast throws InvalidCastException if the handle
/// targets another type. A zeroed cell throws InvalidOperationException when it is converted to a
/// GCHandle.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe ObjectBaseCollection GetObjectBaseCollection(cn* pp)
{
 GCHandle handle = (GCHandle)new IntPtr(*(int*)pp);
 return (ObjectBaseCollection)handle.Target;
}
/// <summary>
/// Frees the handle and zeroes the cell but leaves the cell memory allocated. A second call on the
/// same cell throws, because it then reads a zero handle.
/// </summary>
[System.Security.SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void DeleteObject(cn* pp)
{
 GCHandle handle = (GCHandle)new IntPtr(*(int*)pp);
 handle.Free();
 *(int *) pp = 0;
}
/// <summary>
/// Returns the object without releasing anything, so it can be called repeatedly until DeleteObject
/// runs.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe ObjectBase GetObjectBase(cm* pp)
{
 GCHandle handle = (GCHandle)new IntPtr(*(int*)pp);
 return (ObjectBase)handle.Target;
}
[System.Security.SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void DeleteObject(cm* pp)
{
 GCHandle handle = (GCHandle)new IntPtr(*(int*)pp);
 handle.Free();
 *(int *) pp = 0;
}
/// <summary>
/// Writes a new handle over whatever int the cell held. Free any earlier handle first, or it stays
/// allocated with no cell referring to it.
/// </summary>
internal static unsafe cm* StoreObject(cm* pp, ObjectBase target)
{
 *(int*)pp = (int)(IntPtr)GCHandle.Alloc(target);
 return pp;
}
/// <summary>
/// Passes b to ats with true and 0u. CopyConstructString makes the same call with false.
/// </summary>
internal static unsafe void DestroyString(std.bz* b)
{
 ats(b, true, 0u);
}
/// <summary>
/// Zeroes the ints at offsets 16 and 20 of b, the words that GetLength and GetReservedField read.
/// It then calls ats(b, false, 0) and atu with _Right, starting position 0 and count uint.MaxValue.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.bz* CopyConstructString(std.bz* b, std.bz* _Right)
{
 *(int*)((int)(b) + 16) = 0;
 *(int*)((int)(b) + 20) = 0;
 ats(b, false, 0u);
 atu(b, _Right, 0u, uint.MaxValue);
 return b;
}
/// <summary>
/// Always returns c. Neither b nor the tag is read.
/// </summary>
internal static unsafe std.dn* SelectOnContainerCopy(std.dn* b, std.dn* c, std._Nil unused)
{
 return c;
}
/// <summary>
/// The size word sits 16 bytes into the struct. GetLength reads the same word through a bz pointer,
/// and the construct helpers zero it.
/// </summary>
internal static unsafe uint* GetSizeField(std.dq* b)
{
 return (uint*)((int)(b) + 16);
}
internal static unsafe std.dn* GetAllocator(std.dq* b)
{
 return (std.dn*)b;
}
internal static unsafe std.dn* GetAllocatorConst(std.dq* b)
{
 return (std.dn*)b;
}
/// <summary>
/// Zeroes the words at offsets 16 and 20 and ignores _Al. ConstructCompressedPair and
/// ConstructStringStorage do the same on their own pointer types.
/// </summary>
internal static unsafe std.dq* ConstructStringVal(std.dq* b, std.dr* _Al)
{
 *(int*)((int)(b) + 16) = 0;
 *(int*)((int)(b) + 20) = 0;
 return b;
}
internal static unsafe uint GetLength(std.bz* b)
{
 return (uint)(*(int*)((int)(b) + 16));
}
internal static unsafe std.dn* GetPairAllocator(std.dx* b)
{
 return (std.dn*)b;
}
internal static unsafe std.dn* GetPairAllocatorConst(std.dx* b)
{
 return (std.dn*)b;
}
internal static unsafe std.dr* CopyAllocator(std.dr* b, std.dr* _Al)
{
 return b;
}
/// <summary>
/// Forwards to apy with 1u as the third argument, matching the 1u that AllocateChars passes to apx.
/// </summary>
internal static unsafe void DeallocateChars(std.dn* b, sbyte* _Ptr, uint _Count)
{
 apy((void*)_Ptr, _Count, 1u);
}
internal static unsafe std.dn* ConvertAllocator(std.dn* b, std.dr* _Right)
{
 return b;
}
/// <summary>
/// Offset 20, beside the size word at 16. The construct helpers zero both together.
/// </summary>
internal static unsafe uint* GetReservedField(std.dq* b)
{
 return (uint*)((int)(b) + 20);
}
internal static unsafe uint* GetSizeFieldConst(std.dq* b)
{
 return (uint*)((int)(b) + 16);
}
internal static unsafe std.dy._Bxty* GetBuffer(std.dq* b)
{
 return (std.dy._Bxty*)b;
}
internal static unsafe std.dy* GetStringVal(std.dq* b)
{
 return (std.dy*)b;
}
internal static unsafe std.dy* GetStringValConst(std.dq* b)
{
 return (std.dy*)b;
}
internal static unsafe std.dy* GetPairStringVal(std.dx* b)
{
 return (std.dy*)b;
}
internal static unsafe std.dy* GetPairStringValConst(std.dx* b)
{
 return (std.dy*)b;
}
/// <summary>
/// Returns 4294967294, one less than uint.MaxValue. The allocator and traits limits below return
/// uint.MaxValue itself.
/// </summary>
internal static unsafe uint GetMaxSize(std.bz* b)
{
 return 4294967294u;
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.dw* AssignStringAllocator(std.dw* b, std.dw* source)
{
 return b;
}
internal static unsafe void DeallocateCharsFrom(std.dr* b, sbyte* _Ptr, uint _Count)
{
 apy((void*)_Ptr, _Count, 1u);
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.dr* AssignAllocator(std.dr* b, std.dr* source)
{
 return b;
}
internal static unsafe uint GetAllocatorMaxSize(std.dn* b, std._Nil unused)
{
 return uint.MaxValue;
}
/// <summary>
/// Calls apx with 1u and true. Memory from here is released through DeallocateChars with the same
/// count.
/// </summary>
internal static unsafe sbyte* AllocateChars(std.dn* b, uint _Count)
{
 return (sbyte*)apx(_Count, 1u, true);
}
internal static unsafe uint GetTraitsMaxSize(std.dr* _Al)
{
 return uint.MaxValue;
}
/// <summary>
/// Same call as AllocateChars, reached through a dr pointer; its counterpart is
/// DeallocateCharsFrom.
/// </summary>
internal static unsafe sbyte* AllocateCharsFrom(std.dr* b, uint _Count)
{
 return (sbyte*)apx(_Count, 1u, true);
}
internal static unsafe uint GetMaxSizeOf(std.dr* b)
{
 return uint.MaxValue;
}
internal static unsafe std.dr* ForwardAllocator(std.dr* _Arg)
{
 return _Arg;
}
internal static unsafe std.dx* ConstructCompressedPair(std.dx* b, std._One_then_variadic_args_t tag, std.dr* _Val1)
{
 *(int*)((int)(b) + 16) = 0;
 *(int*)((int)(b) + 20) = 0;
 return b;
}
/// <summary>
/// Does nothing. DestroyPointerWith and DestroyAllocatedPointer are empty in the same way.
/// </summary>
internal static unsafe void DestroyPointer(std.dn* b, sbyte** _Ptr)
{
}
internal static unsafe sbyte* UnfancyPointer(sbyte* _Val)
{
 return _Val;
}
/// <summary>
/// Copies *c into *_Ptr only when _Ptr is non-null. In that case c is always dereferenced, so it
/// must be valid.
/// </summary>
internal static unsafe void ConstructPointer(std.dn* b, sbyte** _Ptr, sbyte** c)
{
 if (_Ptr != null)
 {
  *_Ptr = *c;
 }
}
/// <summary>
/// Zeroes offsets 16 and 20, the same pair the other construct helpers clear.
/// </summary>
internal static unsafe std.dy* ConstructStringStorage(std.dy* b)
{
 *(int*)((int)(b) + 16) = 0;
 *(int*)((int)(b) + 20) = 0;
 return b;
}
internal static unsafe std.dr* PassAllocator(std.dr* _Arg)
{
 return _Arg;
}
internal static unsafe void DestroyPointerWith(std.dr* _Al, sbyte** _Ptr)
{
}
internal static unsafe sbyte* UnfancyPointer(sbyte* _Val, std.bb unused)
{
 return _Val;
}
internal static unsafe sbyte** ForwardPointer(sbyte** _Arg)
{
 return _Arg;
}
internal static unsafe void ConstructPointerWith(std.dr* _Al, sbyte** _Ptr, sbyte** b)
{
 if (_Ptr != null)
 {
  *_Ptr = *b;
 }
}
internal static unsafe void DestroyAllocatedPointer(std.dr* b, sbyte** _Ptr)
{
}
/// <summary>
/// Same null-guarded copy as ConstructPointer, reached through a dr pointer.
/// </summary>
internal static unsafe void ConstructAllocatedPointer(std.dr* b, sbyte** _Ptr, sbyte** c)
{
 if (_Ptr != null)
 {
  *_Ptr = *c;
 }
}
    /// <summary>
    /// The value 0x8007000E goes to AfxThrowMemoryException first. Any other HRESULT goes to
    /// AfxThrowOleException, and so does that value if the first call returns.
    /// </summary>
    internal static void Throw(int hr)
    {
     if (hr == unchecked((int)0x8007000E))
         AfxThrowMemoryException();
     AfxThrowOleException(hr);
    }
/// <summary>
/// Stores a new copy of src in b. A null src copies to null without error. A non-null src whose
/// copy comes back null is raised as 0x8007000E through Throw.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ATL.CComBSTR* AssignBstr(ATL.CComBSTR* b, ATL.CComBSTR* src)
{
 char* copy = Copy(src);
 *(char**)b = copy;
 if (*(int*)src != 0 && copy == null)
     Throw(unchecked((int)0x8007000E));
 return b;
}
/// <summary>
/// Copies by byte length using SysAllocStringByteLen and SysStringByteLen, so embedded zero
/// characters are kept. A null pointer returns null without allocating.
/// </summary>
internal static unsafe char* Copy(ATL.CComBSTR* b)
    { char* p=(*(char **)b);
      if (p == null)
        return(null);
      return SysAllocStringByteLen((sbyte*)p,
                                   SysStringByteLen(p)); }
    /// <summary>
    /// True only when the stored pointer, the first int of b, is zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool
    Empty(ATL.CComBSTR* b)
{
 return ((*(int *)(b) == 0) ? (true) : (false));
}
/// <summary>
/// Clears the first short of b before VariantCopy, which clears its destination first, so b's
/// previous contents are not released. On a negative HRESULT, b is set to type 10 with the code at
/// offset 8, and then Throw raises it.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ATL.CComVariant*
    AssignVariant(ATL.CComVariant* b, ATL.CComVariant* inVarSrc)
{
 *(short*)(b) = 0;
 var hr_12286 = VariantCopy((tagVARIANT*)(b),
                            (tagVARIANT*)(inVarSrc));
 if (hr_12286 < 0) { *(short*)(b) = 10; *(int*)((int)(b) + 8) = hr_12286;
     Throw(hr_12286); }
 return b;
}
/// <summary>
/// Returns VariantCopy's HRESULT and leaves any failure to the caller, unlike Copy below, which
/// throws.
/// </summary>
internal static unsafe int InternalCopy(ATL.CComVariant* inDest,
    tagVARIANT* inSrc)
{
 return VariantCopy((tagVARIANT*)inDest,
                    inSrc);
}
/// <summary>
/// Unlike AssignVariant, this does not clear inDest's type first, so VariantCopy clears whatever
/// inDest held before copying.
/// </summary>
internal static unsafe void Copy(ATL.CComVariant* inDest,
    tagVARIANT* inSrc)
{
 var hr_12287 = VariantCopy((tagVARIANT*)inDest,
                            inSrc);
 if (hr_12287 < 0) { *(short*)(inDest) = 10; *(int*)((int)(inDest) + 8) = hr_12287;
     Throw(hr_12287); }
}
/// <summary>
/// Copies the 8-byte value at span into b.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* b, ATL.CFileTimeSpan* span)
{
    *(long*)b = *(long*)span;
    return b;
}
    internal static int _AfxInitManaged() { return 0; }
internal static unsafe void Delete(void* p) { delete(p); }
internal static unsafe void* New(uint nSize) { return @new(nSize); }
/// <summary>
/// Passes the field at offset 20 of b to bhc. Nothing is read from arSrc.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CArchive*
    op_Assign(CArchive* b, CArchive* arSrc)
{
 bhc((ATL.hl*)((int)(b) + 20));
 return b;
}
/// <summary>
/// Returns b unchanged. dcSrc is not read.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CDumpContext*
    op_Assign(CDumpContext* b, CDumpContext* dcSrc)
{
 return b;
}
    internal static unsafe void yysymprint(sbyte* yymsg, int yytype,
                                         YYSTYPE* yyvaluep)
    {
    }
/// <summary>
/// Same read as GetObjectBase, with the same behaviour for a zeroed cell or a mismatched type.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe ObjectBase SafeGetObjectBase(cm* ptr)
{
    GCHandle handle = (GCHandle)new IntPtr(*(int*)(ptr));
    return (ObjectBase)handle.Target;
}
/// <summary>
/// Each InitTraceCategory overload returns b untouched and does not store the name.
/// </summary>
internal static unsafe ATL.ic* InitTraceCategory(ATL.ic* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.ig* InitTraceCategory(ATL.ig* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.ii* InitTraceCategory(ATL.ii* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.ik* InitTraceCategory(ATL.ik* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.im* InitTraceCategory(ATL.im* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.ip* InitTraceCategory(ATL.ip* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.ir* InitTraceCategory(ATL.ir* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.iu* InitTraceCategory(ATL.iu* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.iw* InitTraceCategory(ATL.iw* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.iy* InitTraceCategory(ATL.iy* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.ja* InitTraceCategory(ATL.ja* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.jc* InitTraceCategory(ATL.jc* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.je* InitTraceCategory(ATL.je* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.jg* InitTraceCategory(ATL.jg* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.ji* InitTraceCategory(ATL.ji* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.jk* InitTraceCategory(ATL.jk* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.jm* InitTraceCategory(ATL.jm* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.jo* InitTraceCategory(ATL.jo* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.jq* InitTraceCategory(ATL.jq* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.js* InitTraceCategory(ATL.js* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.ju* InitTraceCategory(ATL.ju* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.jw* InitTraceCategory(ATL.jw* b, char* pszCategoryName) { return b; }
internal static unsafe ATL.jy* InitTraceCategory(ATL.jy* b, char* pszCategoryName) { return b; }
/// <summary>
/// Counts the bytes before the first zero. For "abc", end stops on the terminator three bytes in,
/// giving 3. An empty string skips the loop and gives 0.
/// </summary>
internal static unsafe uint StringLength(sbyte* _First)
{
 uint length = 0u;
 if (*_First != 0)
 {
  sbyte* end = _First;
  do
  {
   end++;
  } while (*end != 0);
  length = (uint)(end - _First);
 }
 return length;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool EqualIntType(int* _Left, int* _Right)
{
 return *_Left == *_Right;
}
/// <summary>
/// Always returns -1.
/// </summary>
internal static int YY_CURRENT_BUFFER()
{
 return unchecked((int)(-1));
}
/// <summary>
/// Reads the text pointer stored as an int at offset 4 of the lexer.
/// </summary>
internal static unsafe sbyte* yyget_text(FlexLexer* yy)
{
 return (sbyte*)(*(int *)((int)(yy) + 4));
}
/// <summary>
/// Both yywrap forms have no side effects: this one returns null, the one below returns 0.
/// </summary>
internal static unsafe sbyte* yywrap(gxgFlexLexer* yy)
{
 return null;
}
internal static unsafe int yywrap(gxgFlexLexer* yy, sbyte* text,
                                  int returnValue)
{
 return 0;
}
internal static unsafe void yyfree(gxgFlexLexer* yy)
{
}
/// <summary>
/// Wraps s in a managed string and reports it through Trace.TraceError. s must be zero-terminated
/// for the String constructor.
/// </summary>
internal static unsafe void gxgerror(sbyte* s)
{
 global::System.Diagnostics.Trace.
    TraceError(String.Format("Parser Error : '{0}'",
                             new String(s)));
}
/// <summary>
/// Passes the int at offset 36 of the lexer, the target buffer and its size to bhn. Nothing is
/// returned to the caller.
/// </summary>
internal static unsafe void YY_INPUT(gxgFlexLexer* yy, sbyte* buf,
                                     int size)
{
    bhn(*(int*)((int)(yy) + 36), buf, size);
}
/// <summary>
/// A null b does nothing. If b is the buffer recorded at offset 40 of the lexer, that slot is
/// cleared first so the lexer keeps no pointer to freed memory. The storage at offset 4 is freed
/// only when the word at offset 20 is nonzero. b itself is freed whenever it is non-null.
/// </summary>
internal static unsafe void yy_delete_buffer(gxgFlexLexer* yyg,
                                             yy_buffer_state* b)
{
 if (b != null)
 {
     if (((int)(b) == (*(int*)((int)(yyg) + 40))))
  {
  *(int*)((int)(yyg) + 40) = unchecked((int)(0));
 }
  if ((*(int*)((int)(b) + 20) != ((int )(0))))
 {
  free((void*)(*(int*)((int)(b) + 4)));
 }
  free((void*)(b));
}
}
/// <summary>
/// Calls bao on the buffer first, then stores file at offset 0, 1 at offset 32 and 0 at offset 24.
/// </summary>
internal static unsafe void yy_init_buffer(gxgFlexLexer* yyg,
    yy_buffer_state* b, std.dg* file)
{
 bao(yyg, b);
 *(int*)(b) = (int)file;
 *(int*)((int)(b) + 32) = unchecked((int)(1));
 *(int*)((int)(b) + 24) = unchecked((int)(0));
}
}
