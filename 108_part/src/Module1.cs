internal class Module1 {
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyString(ATL.dj* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStringBuffer(ATL.dk* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, uint p1);

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeParserBufferRoot(ch* root) {
        // The root is a 4-byte slot holding a GCHandle as an int. Freeing the handle and then
        // zeroing the slot stops a second Free on the same slot from reaching a released handle.
        // Calling Free on a zeroed slot still throws, because GCHandle rejects a zero handle.
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Each Init method allocates a normal GCHandle, which keeps the value alive without pinning
    /// it. Every Init must be matched by exactly one Free, or the object is never collected.
    /// </summary>
    internal static unsafe ch* InitParserBufferRoot(ch* root, Jalnora.GXplorer.Parser.IParserBuffer value) {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeOutputMessagesRoot(ci* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)root = 0;
    }

    internal static unsafe ci* InitOutputMessagesRoot(ci* root, Jalnora.Common.Diagnostics.OutputMessages value) {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeParserInfoRoot(cj* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)root = 0;
    }

    internal static unsafe cj* InitParserInfoRoot(cj* root, Jalnora.GXplorer.Parser.ParserInfo value) {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.GXplorer.Parser.CDQObject ObjectValue(ck* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.GXplorer.Parser.CDQObject)handle.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeObjectRoot(ck* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)root = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ck* CopyObjectRoot(ck* root, ck* source) {
        System.IntPtr sourcePtr = new System.IntPtr(*(int*)source);
        System.IntPtr copy;
        System.Runtime.InteropServices.GCHandle sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        copy = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(int*)root = (int)copy.ToPointer();
        return root;
    }

    internal static unsafe ck* InitObjectRoot(ck* root, Jalnora.GXplorer.Parser.CDQObject value) {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }

    internal static unsafe sbyte* GetTokenText(DQToken* token) {
        return GetStringBuffer((ATL.dk*)token);
    }

    internal static unsafe DQToken* GetCurrentToken(CDQLexerManager* manager) {
        // The current token pointer is read from offset 136 of the manager as a 32-bit value, so
        // this only holds for a 32-bit process.
        return (DQToken*)*(int*)((nint)manager + 136);
    }

    internal static unsafe void Error(CDQLexerManager* manager, sbyte* msg) {
        // No position is passed here, so WriteError falls back to the lexer's current row and
        // column.
        string message = new string(msg);
        WriteError(manager, message, 0, 0);
    }

    /// <summary>
    /// Records one lexer error in the shared message list. Nothing is recorded when the list handle
    /// points to no object, or when the message is null or empty. Any exception while building or
    /// adding the message is caught and written to the trace, so a failing report never escapes
    /// into the lexer.
    /// </summary>
    internal static unsafe void WriteError(CDQLexerManager* manager, string message, int rowp, int charp) {
        Jalnora.Common.Location.IPosition[] positions;
        // The handle slot for the output message list sits 128 bytes into the manager. This offset
        // must match the native layout of CDQLexerManager.
        CDQLexerManager* messagesRoot = (CDQLexerManager*)((nint)manager + 128);
        if ((object)OutputMessagesValue((ci*)messagesRoot) != null && message != (string)null && message.Length > 0) {
            try {
                // Row 0 and column 0 together mean "no position given". In that case the position
                // is read from the manager fields at offsets 140 and 144. A caller cannot report a
                // real position of exactly (0, 0), because that pair is always replaced.
                if (rowp == 0 && charp == 0) {
                    rowp = *(int*)((nint)manager + 140);
                    charp = *(int*)((nint)manager + 144);
                }
                positions = new Jalnora.Common.Location.IPosition[1];
                positions[0] = new Jalnora.Common.Location.TextPosition(rowp, charp);
                OutputMessagesMember((ci*)messagesRoot).Add((Jalnora.Common.Diagnostics.BaseMessage)new Jalnora.Common.Diagnostics.OutputError(message, positions));
            } catch (System.Exception exception) {
                System.Diagnostics.Trace.WriteLine("Jalnora.GXplorer.Parser.CDQLexerError::WriteError exception");
                System.Diagnostics.Trace.WriteLine(">>> Start <<<");
                System.Diagnostics.Trace.WriteLine(exception.Message);
                System.Diagnostics.Trace.WriteLine(">>> End <<<");
            }
        }
    }

    internal static unsafe Jalnora.GXplorer.Parser.CSimpleNode CreateNode(CDQLexerManager* manager, DQToken* data, Jalnora.GXplorer.Parser.DQTokenType type) {
        // The token's text is copied into a managed string before the token is destroyed. The copy
        // must come first, because the buffer belongs to the token. A null token still reaches
        // GetStringBuffer, because only the destruction step checks for null.
        Jalnora.GXplorer.Parser.CSimpleNode node = new Jalnora.GXplorer.Parser.CSimpleNode(new string(GetStringBuffer((ATL.dk*)data)), type);
        if (data != null) {
            // Takes ownership of the token: its string is destroyed and its 12-byte block is
            // released, so the caller must not touch the token afterwards.
            DestroyString((ATL.dj*)data);
            delete((void*)data, 12u);
        }
        return node;
    }

    /// <summary>
    /// Scalar-deleting destructor: bit 0 of flags decides whether the 12-byte block itself is
    /// released or only its string is destroyed. The pointer is returned either way, matching the
    /// native destructor contract.
    /// </summary>
    internal static unsafe void* DeleteToken(DQToken* token, uint flags) {
        DestroyString((ATL.dj*)token);
        if ((flags & 1u) != 0u) {
            delete((void*)token, 12u);
        }
        return (void*)token;
    }

    internal static unsafe void DestroyToken(DQToken* token) {
        DestroyString((ATL.dj*)token);
    }

    internal static unsafe gp* CreateNode(CDQLexerManager* manager, sbyte* name, Jalnora.GXplorer.Parser.DQTokenType type, gp* left, gp* right) {
        gp* root;
        gp* node;
        Jalnora.GXplorer.Parser.CSimpleNode simpleNode = new Jalnora.GXplorer.Parser.CSimpleNode(new string(name), type);
        // Boxes the managed node behind a native 4-byte root so native parser code can hold it.
        // When @new returns null, a null node is passed on to LinkNode.
        root = (gp*)@new(4u);
        bool constructed = false;
        try {
            if (root != null) {
                System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)simpleNode);
                *(int*)root = (int)handle.ToPointer();
                node = root;
            } else {
                node = null;
            }
            // The flag is set only after the handle is stored. If GCHandle.Alloc throws, the
            // finally block releases the raw 4-byte block so it does not leak.
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)root, 4u);
            }
        }
        return LinkNode(manager, node, left, right);
    }

    internal static unsafe gp* CreateNode(CDQLexerManager* manager, sbyte* name, Jalnora.GXplorer.Parser.DQTokenType type, gq* list) {
        gp* root;
        gp* node;
        Jalnora.GXplorer.Parser.CSimpleNode simpleNode = new Jalnora.GXplorer.Parser.CSimpleNode(new string(name), type);
        root = (gp*)@new(4u);
        bool constructed = false;
        try {
            if (root != null) {
                System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)simpleNode);
                *(int*)root = (int)handle.ToPointer();
                node = root;
            } else {
                node = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)root, 4u);
            }
        }
        return LinkNode(manager, node, list);
    }

    internal static unsafe gp* CreateNode(CDQLexerManager* manager, DQToken* data, Jalnora.GXplorer.Parser.DQTokenType type, gp* left, gp* right) {
        gp* root = (gp*)@new(4u);
        bool constructed = false;
        gp* node;
        try {
            if (root != null) {
                // The inner CreateNode consumes and deletes the token before the handle is
                // allocated, so the token is gone even if this method later fails.
                System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)CreateNode(manager, data, type));
                *(int*)root = (int)handle.ToPointer();
                node = root;
            } else {
                node = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)root, 4u);
            }
        }
        return LinkNode(manager, node, left, right);
    }

    internal static unsafe gp* CreateNode(CDQLexerManager* manager, DQToken* data, Jalnora.GXplorer.Parser.DQTokenType type, gq* list) {
        gp* root = (gp*)@new(4u);
        bool constructed = false;
        gp* node;
        try {
            if (root != null) {
                System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)CreateNode(manager, data, type));
                *(int*)root = (int)handle.ToPointer();
                node = root;
            } else {
                node = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)root, 4u);
            }
        }
        return LinkNode(manager, node, list);
    }

    /// <summary>
    /// Prepends snode to list, giving a new list root. Both input roots are consumed: their handles
    /// are freed and their 4-byte blocks deleted. Either input may be null. With both null, the
    /// result is a root for an empty CListNode.
    /// </summary>
    internal static unsafe gq* CreateListNode(CDQLexerManager* manager, gp* snode, gq* list) {
        gq* root;
        Jalnora.GXplorer.Parser.CListNode listNode = new Jalnora.GXplorer.Parser.CListNode();
        if (snode != null) {
            listNode.Node = SimpleNodeValue(snode);
            FreeSimpleNodeRoot(snode);
            delete((void*)snode, 4u);
        }
        if (list != null) {
            listNode.NextNode = ListNodeValue(list);
            FreeListNodeRoot(list);
            delete((void*)list, 4u);
        }
        root = (gq*)@new(4u);
        bool constructed = false;
        gq* result;
        try {
            if (root != null) {
                System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)listNode);
                *(int*)root = (int)handle.ToPointer();
                result = root;
            } else {
                result = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)root, 4u);
            }
        }
        return result;
    }

    /// <summary>
    /// Bit 0 of flags decides whether the 4-byte root block is also released. The handle is always
    /// freed.
    /// </summary>
    internal static unsafe void* DeleteSimpleNodeRoot(gp* root, uint flags) {
        FreeSimpleNodeRoot(root);
        if ((flags & 1u) != 0u) {
            delete((void*)root, 4u);
        }
        return (void*)root;
    }

    internal static unsafe void* DeleteListNodeRoot(gq* root, uint flags) {
        FreeListNodeRoot(root);
        if ((flags & 1u) != 0u) {
            delete((void*)root, 4u);
        }
        return (void*)root;
    }

    /// <summary>
    /// Attaches left and right as children of node and consumes their roots. Node must not be null
    /// whenever a child is non-null, since its handle is dereferenced. A null child leaves that
    /// side unchanged.
    /// </summary>
    internal static unsafe gp* LinkNode(CDQLexerManager* manager, gp* node, gp* left, gp* right) {
        if (left != null) {
            SimpleNodeMember(node).LeftNode = SimpleNodeValue(left);
            FreeSimpleNodeRoot(left);
            delete((void*)left, 4u);
        }
        if (right != null) {
            SimpleNodeMember(node).RightNode = SimpleNodeValue(right);
            FreeSimpleNodeRoot(right);
            delete((void*)right, 4u);
        }
        return node;
    }

    /// <summary>
    /// Attaches the argument list to node and consumes the list's root. A null list leaves
    /// ParameterList untouched.
    /// </summary>
    internal static unsafe gp* LinkNode(CDQLexerManager* manager, gp* node, gq* list) {
        if (list != null) {
            SimpleNodeMember(node).ParameterList = ListNodeValue(list);
            FreeListNodeRoot(list);
            delete((void*)list, 4u);
        }
        return node;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.GXplorer.Parser.IParserBuffer ParserBufferMember(ch* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.GXplorer.Parser.IParserBuffer)handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.GXplorer.Parser.IParserBuffer ParserBufferValue(ch* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.GXplorer.Parser.IParserBuffer)handle.Target;
    }

    /// <summary>
    /// Retargets the handle already stored in root instead of allocating a new one. Root must
    /// therefore already hold a live handle, and no handle is freed or leaked by the assignment.
    /// </summary>
    internal static unsafe ch* AssignParserBufferRoot(ch* root, ch* source) {
        System.IntPtr handlePtr;
        Jalnora.GXplorer.Parser.IParserBuffer value = ParserBufferValue(source);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)value;
        return root;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.Common.Diagnostics.OutputMessages OutputMessagesMember(ci* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.Common.Diagnostics.OutputMessages)handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.Common.Diagnostics.OutputMessages OutputMessagesValue(ci* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.Common.Diagnostics.OutputMessages)handle.Target;
    }

    internal static unsafe ci* AssignOutputMessagesRoot(ci* root, ci* source) {
        System.IntPtr handlePtr;
        Jalnora.Common.Diagnostics.OutputMessages value = OutputMessagesValue(source);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)value;
        return root;
    }

    internal static unsafe cj* AssignParserInfoRoot(cj* root, cj* source) {
        System.IntPtr handlePtr;
        Jalnora.GXplorer.Parser.ParserInfo value = ParserInfoValue(source);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)value;
        return root;
    }

    internal static unsafe ck* AssignObjectRoot(ck* root, ck* source) {
        System.IntPtr handlePtr;
        Jalnora.GXplorer.Parser.CDQObject value = ObjectValue(source);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)value;
        return root;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.GXplorer.Parser.CListNode ListNodeValue(gq* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.GXplorer.Parser.CListNode)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeListNodeRoot(gq* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)root = 0;
    }

    internal static unsafe gq* InitListNodeRoot(gq* root, Jalnora.GXplorer.Parser.CListNode value) {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.GXplorer.Parser.CSimpleNode SimpleNodeMember(gp* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.GXplorer.Parser.CSimpleNode)handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.GXplorer.Parser.CSimpleNode SimpleNodeValue(gp* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.GXplorer.Parser.CSimpleNode)handle.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSimpleNodeRoot(gp* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)root = 0;
    }

    internal static unsafe gp* InitSimpleNodeRoot(gp* root, Jalnora.GXplorer.Parser.CSimpleNode value) {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.GXplorer.Parser.ParserInfo ParserInfoValue(cj* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.GXplorer.Parser.ParserInfo)handle.Target;
    }

    /// <summary>
    /// The ParserInfo handle lives 124 bytes into the manager. The DDMMYYYY and MMDDYYYY formats
    /// store 3 at offset 60. Every other format, including any added later, stores 5.
    /// </summary>
    internal static unsafe void ApplyDateFormat(CDQLexerManager* manager) {
        CDQLexerManager* infoRoot = (CDQLexerManager*)((nint)manager + 124);
        // The target is read through the handle twice. ParserInfo must not be swapped between the
        // two reads.
        if (ParserInfoMember((cj*)infoRoot).DateFormat != Jalnora.GXplorer.Parser.ParserInfo.DateFormatTypes.DDMMYYYY && ParserInfoMember((cj*)infoRoot).DateFormat != Jalnora.GXplorer.Parser.ParserInfo.DateFormatTypes.MMDDYYYY) {
            *(int*)((nint)manager + 60) = 5;
        } else {
            *(int*)((nint)manager + 60) = 3;
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Jalnora.GXplorer.Parser.ParserInfo ParserInfoMember(cj* root) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Jalnora.GXplorer.Parser.ParserInfo)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ck* AssignObjectRoot(ck* root, Jalnora.GXplorer.Parser.CDQObject value) {
        System.IntPtr handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)value;
        return root;
    }

    /// <summary>
    /// Only writes to the trace. This error is never added to the output message list.
    /// </summary>
    internal static unsafe void dynqerror(sbyte* s) {
        System.Diagnostics.Trace.TraceError(System.String.Format("Parser Error : '{0}'", (object)new string(s)));
    }
}
