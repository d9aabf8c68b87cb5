using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: InternalsVisibleTo("Bundle.Tests")]

// The members that Module1's other parts call: the C library's file calls, the allocator,
// and the destructors, copies and container steps of the native types in NativeTypes.cs.
internal partial class Module1
{
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern long fopen(string fileName, string mode);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe ulong fwrite(void* buffer, ulong size, ulong count, long file);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int fseek(long file, int offset, int origin);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int ftell(long file);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int fclose(ulong file);

    // operator delete(void*, size_t): frees what Allocate allocated.
    internal static unsafe void delete(void* _Ptr, ulong _Size)
    {
        Marshal.FreeHGlobal((IntPtr)_Ptr);
    }

    // Placement delete: the storage belongs to the caller, so nothing is freed.
    internal static unsafe void delete(void* _Ptr, void* _Place)
    {
    }

    internal static unsafe void* Allocate(ulong _Count, ulong _Sz, bool _Try_aligned_allocation)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)checked(_Count * _Sz));
    }

    internal static unsafe void Deallocate(void* _Ptr, ulong _Count, ulong _Sz)
    {
        Marshal.FreeHGlobal((IntPtr)_Ptr);
    }

    // Destructors of types whose declared fields own nothing.
    internal static unsafe void Destruct(LBSmartLbg.SLBLGLbgGeoImageStream* self) { }
    internal static unsafe void Destruct(LBSmartLbg.SLBLGLbgGeoImage* self) { }
    internal static unsafe void Destruct(LBSmartLbg.SLBLGLbgGeoTrangle* self) { }
    internal static unsafe void Destruct(LBIM.GeometryModelResource.CLBIMVisualShell* self) { }
    internal static unsafe void Destruct(LBIM.GeometryPrimitiveResource.CLBIMVector* self) { }
    internal static unsafe void Destruct(LBIM.GeometryPrimitiveResource.CLBIMPosition* self) { }
    internal static unsafe void Destruct(LBIM.GeometryModelResource.CLBIMMesh* self) { }
    internal static unsafe void Destruct(LBIM.GeometryModelResource.CLBIMShell* self) { }
    internal static unsafe void Destruct(KnSbInterface* self) { }
    internal static unsafe void Destruct(RhinoDataExportPDS.CLBGDataManager* self) { }
    internal static unsafe void Destruct(LBSmartLbg.SLBLGLbgCompGeo* self) { }
    internal static unsafe void Destruct(LBSmartLbg.SLBLGLbgFenQu* self) { }
    internal static unsafe void DeletingDestructor(std.jz* self, uint flags) { }

    // The vector of positions: destroys each element, then frees the storage.
    internal static unsafe void Destruct(std.km* self)
    {
        var first = (LBIM.GeometryPrimitiveResource.CLBIMPosition*)self->_Ptr;
        var last = *(LBIM.GeometryPrimitiveResource.CLBIMPosition**)((byte*)self + 8);
        for (var p = first; p != last; p++)
            Destruct(p);
        FreeStorage(&self->_Ptr);
    }

    internal static unsafe void Tidy(std.jh* self)
    {
        var first = (LBSmartLbg.SLBLGLbgCompGeo*)self->_Ptr;
        var last = *(LBSmartLbg.SLBLGLbgCompGeo**)((byte*)self + 8);
        for (var p = first; p != last; p++)
            Destruct(p);
        FreeStorage(&self->_Ptr);
    }

    internal static unsafe void Tidy(std.ji* self)
    {
        FreeStorage(&self->_Ptr);
    }

    internal static unsafe void Tidy(std.jj* self)
    {
        var first = (LBSmartLbg.SLBLGLbgFenQu*)self->_Ptr;
        var last = *(LBSmartLbg.SLBLGLbgFenQu**)((byte*)self + 8);
        for (var p = first; p != last; p++)
            Destruct(p);
        FreeStorage(&self->_Ptr);
    }

    // Frees a vector's storage and clears its first, last and end pointers.
    internal static unsafe void FreeStorage(void** vector)
    {
        if (vector[0] != null)
            Deallocate(vector[0], 0UL, 1UL);
        vector[0] = vector[1] = vector[2] = null;
    }

    // Move assignment: takes the right side's storage and leaves it empty.
    internal static unsafe void MoveAssign(std.ka* self, std.ka* _Right)
    {
        if (self == _Right)
            return;

        FreeStorage(&self->_Ptr);
        *self = *_Right;
        var right = (void**)_Right;
        right[0] = right[1] = right[2] = null;
    }

    // The list of wide strings: frees every node and its string, then the head node.
    internal static unsafe void Tidy(std.aaa* self)
    {
        var head = (std._List_node*)self->_Ptr;
        if (head == null)
            return;

        var node = (std._List_node*)head->_Ptr;
        while (node != head)
        {
            var next = (std._List_node*)node->_Ptr;
            Destruct((std.wstring*)((byte*)node + 16));
            Deallocate(node, 1UL, 48UL);
            node = next;
        }

        Deallocate(head, 1UL, 48UL);
        self->_Ptr = null;
        *(long*)((byte*)self + 8) = 0L;
    }

    // The tree's head node: its left, parent and right point at itself; black and nil.
    internal static unsafe std._Tree_node* NewHeadNode(std.xp* self)
    {
        var head = (std._Tree_node*)Allocate(1UL, 48UL, true);
        var links = (std._Tree_node**)head;
        links[0] = links[1] = links[2] = head;
        *((byte*)head + 24) = 1;
        *((byte*)head + 25) = 1;
        return head;
    }

    // Tree iterator ++: to the leftmost node of the right subtree, else up past the right links.
    internal static unsafe void Increment(std.yl* self)
    {
        var node = (std._Tree_node*)*(long*)self;
        if (IsNil(node))
            return;

        var right = ((std._Tree_node**)node)[2];
        if (!IsNil(right))
        {
            while (!IsNil(((std._Tree_node**)right)[0]))
                right = ((std._Tree_node**)right)[0];
            node = right;
        }
        else
        {
            std._Tree_node* parent;
            while (!IsNil(parent = ((std._Tree_node**)node)[1]) && node == ((std._Tree_node**)parent)[2])
                node = parent;
            node = parent;
        }

        *(long*)self = (long)node;
    }

    // Tree iterator --: from the head to the largest node, else to the rightmost node of the left
    // subtree, else up past the left links.
    internal static unsafe void Decrement(std.yl* self)
    {
        var node = (std._Tree_node*)*(long*)self;
        var links = (std._Tree_node**)node;
        if (IsNil(node))
        {
            node = links[2];
        }
        else if (!IsNil(links[0]))
        {
            node = links[0];
            while (!IsNil(((std._Tree_node**)node)[2]))
                node = ((std._Tree_node**)node)[2];
        }
        else
        {
            std._Tree_node* parent;
            while (!IsNil(parent = ((std._Tree_node**)node)[1]) && node == ((std._Tree_node**)parent)[0])
                node = parent;
            if (!IsNil(node))
                node = parent;
        }

        *(long*)self = (long)node;
    }

    internal static unsafe bool IsNil(std._Tree_node* node)
    {
        return *((byte*)node + 25) != 0;
    }

    // Reads a Guid written as text ("{...}" or plain) from the wide string into its 16 bytes.
    internal static unsafe void ParseGuid(LBSmartFormat.SLBFTGuid* self, std.wstring* strGuid)
    {
        var bytes = Guid.Parse(GetString(strGuid)).ToByteArray();
        Marshal.Copy(bytes, 0, (IntPtr)self, 16);
    }

    // Copies of types whose declared fields own nothing: the bytes of the object.
    internal static unsafe void CopyConstruct(LBSmartLbg.SLBLGLbgGeoImage* self, LBSmartLbg.SLBLGLbgGeoImage* _Right)
    {
        *self = *_Right;
    }

    internal static unsafe void CopyConstruct(LBSmartLbg.SLBLGLbgCompGeo* self, LBSmartLbg.SLBLGLbgCompGeo* _Right)
    {
        *self = *_Right;
    }

    internal static unsafe void CopyConstruct(LBSmartLbg.SLBLGLbgGeoRelInclude* self, LBSmartLbg.SLBLGLbgGeoRelInclude* _Right)
    {
        *self = *_Right;
    }

    internal static unsafe void CopyConstruct(LBIM.GeometryModelResource.CLBIMVisualShell* self, LBIM.GeometryModelResource.CLBIMVisualShell* _Right)
    {
        *self = *_Right;
    }

    // Copy-constructs the wide string t at _Ptr: up to 7 characters stay in the inline buffer,
    // longer ones get storage of their own.
    internal static unsafe void CopyConstruct(std.aao* _Al, std.wstring* _Ptr, std.wstring* t)
    {
        ulong size = *(ulong*)((byte*)t + 16);
        char* source = StringData(t);
        char* target = (char*)_Ptr;
        ulong capacity = 7UL;
        if (size > 7UL)
        {
            target = (char*)Allocate(size + 1UL, 2UL, true);
            *(char**)_Ptr = target;
            capacity = size;
        }

        Buffer.MemoryCopy(source, target, (size + 1UL) * 2UL, (size + 1UL) * 2UL);
        *(ulong*)((byte*)_Ptr + 16) = size;
        *(ulong*)((byte*)_Ptr + 24) = capacity;
    }

    internal static unsafe char* StringData(std.wstring* self)
    {
        return *(ulong*)((byte*)self + 24) > 7UL ? *(char**)self : (char*)self;
    }

    internal static unsafe string GetString(std.wstring* self)
    {
        return new string(StringData(self), 0, (int)*(ulong*)((byte*)self + 16));
    }

    internal static unsafe void Destruct(std.wstring* self)
    {
        if (*(ulong*)((byte*)self + 24) > 7UL)
            Deallocate(*(char**)self, 0UL, 2UL);
    }

    // Range copies: each element from _First up to _Last into _Dest; returns the end of the copy.
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* UninitializedCopy(std.hu _First, std.hu _Last,
        LBIM.GeometryPrimitiveResource.CLBIMPosition* _Dest, std.pz* _Al)
    {
        for (var p = (LBIM.GeometryPrimitiveResource.CLBIMPosition*)_First._Ptr; p != _Last._Ptr; p++)
            *_Dest++ = *p;
        return _Dest;
    }

    internal static unsafe std.mh* UninitializedCopy(std.hw _First, std.hw _Last, std.mh* _Dest, std.pv* _Al)
    {
        for (var p = (std.mh*)_First._Ptr; p != _Last._Ptr; p++)
            *_Dest++ = *p;
        return _Dest;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMVector* UninitializedCopy(std.hx _First, std.hx _Last,
        LBIM.GeometryPrimitiveResource.CLBIMVector* _Dest, std.ps* _Al)
    {
        for (var p = (LBIM.GeometryPrimitiveResource.CLBIMVector*)_First._Ptr; p != _Last._Ptr; p++)
            *_Dest++ = *p;
        return _Dest;
    }

    internal static unsafe LBSmartLbg.SLBLGLbgFenQu* UninitializedCopy(std.zz _First, std.zz _Last,
        LBSmartLbg.SLBLGLbgFenQu* _Dest, std.nk* _Al)
    {
        for (var p = (LBSmartLbg.SLBLGLbgFenQu*)_First._Ptr; p != _Last._Ptr; p++)
            *_Dest++ = *p;
        return _Dest;
    }
}
