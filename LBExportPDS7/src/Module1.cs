/*
 * Helpers for the native containers and objects that Module1 works with. Most of them either view
 * a container or iterator as one of its fields, or copy the node or element pointer held in its
 * first 8 bytes into an iterator. Tree iterators move through the shared Increment and Decrement
 * and stop at the head node, whose nil flag is at byte 25. List and vector iterators are bare
 * addresses. Memory for nodes and objects comes from Allocate and goes back through Deallocate or
 * delete, which wrap the process heap, so a block from one must be released by the other. The rest
 * wraps the C file calls behind CLBFTFile, whose first 8 bytes hold the stream handle, and builds
 * a Guid from a wide string.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns the pointer it is given, with no check and no offset. ics, icu, icw, icy and the
    /// other one-argument pass-throughs below do the same for their own types.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMCircle* icq(
        LBIM.GeometryPrimitiveResource.CLBIMCircle* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPolyline3D* ics(
        LBIM.GeometryPrimitiveResource.CLBIMPolyline3D* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMBoundArc* icu(
        LBIM.GeometryPrimitiveResource.CLBIMBoundArc* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMLineSegment* icw(
        LBIM.GeometryPrimitiveResource.CLBIMLineSegment* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoTrangle* icy(
        LBSmartLbg.SLBLGLbgGeoTrangle* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Runs the triangle's Destruct on _Ptr and frees nothing, because the storage stays with
    /// whoever allocated it. self is not read. idb, ide, idg and idl below have the same shape for
    /// their types.
    /// </summary>
    internal static unsafe void icz(std.oz* self, LBSmartLbg.SLBLGLbgGeoTrangle* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoImageStream* ida(
        LBSmartLbg.SLBLGLbgGeoImageStream* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void idb(std.pf* self, LBSmartLbg.SLBLGLbgGeoImageStream* _Ptr)
    {
        Destruct(_Ptr);
    }

    /// <summary>
    /// Takes no action: the pointer named by _Ptr is neither destroyed nor freed.
    /// </summary>
    internal static unsafe void idc(std.ug* self, std.ly** _Ptr)
    {
    }

    internal static unsafe LBIM.GeometryModelResource.CLBIMVisualShell* idd(
        LBIM.GeometryModelResource.CLBIMVisualShell* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ide(std.pc* self, LBIM.GeometryModelResource.CLBIMVisualShell* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMVector* idf(
        LBIM.GeometryPrimitiveResource.CLBIMVector* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void idg(std.ps* self, LBIM.GeometryPrimitiveResource.CLBIMVector* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe int* idh(int* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Stores _Src into the slot at _Dest and returns _Dest so calls can chain. _Dest is written
    /// without a null check, so it must point at writable memory.
    /// </summary>
    internal static unsafe int** idj(int** _Dest, int* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* idk(
        LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void idl(std.pz* self, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
    {
        Destruct(_Ptr);
    }

    /// <summary>
    /// Passes flags 0, so bit 0 is clear. The deleting destructor can then only destroy the object
    /// and never frees it.
    /// </summary>
    internal static unsafe void idm(std.ug* self, std.jz* _Ptr)
    {
        DeletingDestructor(_Ptr, 0U);
    }

    /// <summary>
    /// Allocator-style destroy: runs Destruct on _Ptr and leaves its storage alone. The allocator
    /// argument is not read. idx through iej below follow the same rule for their types.
    /// </summary>
    internal static unsafe void idt(std.rg* _Al, LBSmartLbg.SLBLGLbgGeoImage* _Ptr)
    {
        Destruct(_Ptr);
    }

    /// <summary>
    /// Destroys the pipe by treating its first bytes as the vector of positions. Each position is
    /// destroyed, the storage is freed and the three pointers are nulled. A second call therefore
    /// finds first equal to last and a null block, and frees nothing.
    /// </summary>
    internal static unsafe void idu(std.ri* _Al, LBSmartLbg.SLBLGLbgGeoPipe* _Ptr)
    {
        Destruct((std.km*)_Ptr);
    }

    internal static unsafe void idx(std.ro* _Al, LBIM.GeometryModelResource.CLBIMMesh* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void idy(std.rq* _Al, LBIM.GeometryModelResource.CLBIMShell* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void ied(std.sa* _Al, LBSmartLbg.SLBLGLbgGeoTrangle* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void iee(std.sd* _Al, LBSmartLbg.SLBLGLbgGeoImageStream* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void ief(std.sh* _Al, LBIM.GeometryModelResource.CLBIMVisualShell* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void ieg(std.si* _Al, LBIM.GeometryPrimitiveResource.CLBIMVector* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe std._Really_trivial_ptr_iterator_tag* ieh(
        std._Really_trivial_ptr_iterator_tag* self, int** first, int** last)
    {
        return self;
    }

    internal static unsafe void iej(std.sl* _Al, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoImage* iek(
        LBSmartLbg.SLBLGLbgGeoImage* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs *value into storage at _Ptr that the caller already owns, and a null _Ptr
    /// makes it a no-op. If the copy throws, the finally block runs the placement delete, which
    /// frees nothing, so the caller keeps ownership of the storage either way.
    /// </summary>
    internal static unsafe void ien(std.lj* self, LBSmartLbg.SLBLGLbgGeoImage* _Ptr,
        LBSmartLbg.SLBLGLbgGeoImage* value)
    {
        // Set just before each return, so the finally block can tell a normal exit from an
        // exception.
        var constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            CopyConstruct(_Ptr, value);
            constructed = true;
            return;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    internal static unsafe void ieo(std.rg* self, LBSmartLbg.SLBLGLbgGeoImage* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void iep(std.ri* self, LBSmartLbg.SLBLGLbgGeoPipe* _Ptr)
    {
        Destruct((std.km*)_Ptr);
    }

    internal static unsafe void ies(std.ro* self, LBIM.GeometryModelResource.CLBIMMesh* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void iet(std.rq* self, LBIM.GeometryModelResource.CLBIMShell* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void iey(std.sa* self, LBSmartLbg.SLBLGLbgGeoTrangle* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void iez(std.sd* self, LBSmartLbg.SLBLGLbgGeoImageStream* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void ifa(std.sh* self, LBIM.GeometryModelResource.CLBIMVisualShell* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void ifb(std.si* self, LBIM.GeometryPrimitiveResource.CLBIMVector* _Ptr)
    {
        Destruct(_Ptr);
    }

    internal static unsafe void ifd(std.sl* self, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
    {
        Destruct(_Ptr);
    }

    /// <summary>
    /// Runs Destruct, then frees the object only when bit 0 of flags is set: flags 1 frees it,
    /// flags 0 leaves the memory with the caller. delete ignores the 160 and releases with
    /// FreeHGlobal, so self must have come from Allocate. self is returned either way, and the
    /// overloads below differ only in type and size.
    /// </summary>
    internal static unsafe void* DeletingDestructor(LBSmartLbg.SLBLGLbgGeoImage* self, uint flags)
    {
        Destruct(self);
        // Only bit 0 is tested, so flags 3 also frees the object and any other bits are ignored.
        if ((flags & 1U) != 0U)
        {
            delete(self, 160UL);
        }

        return self;
    }

    /// <summary>
    /// The pipe is cleaned up as the position vector at its start and then freed when bit 0 is set.
    /// With bit 0 set, self must not be used after the call.
    /// </summary>
    internal static unsafe void* DeletingDestructor(LBSmartLbg.SLBLGLbgGeoPipe* self, uint flags)
    {
        Destruct((std.km*)self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 40UL);
        }

        return self;
    }

    internal static unsafe void* DeletingDestructor(LBIM.GeometryModelResource.CLBIMMesh* self, uint flags)
    {
        Destruct(self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 16UL);
        }

        return self;
    }

    internal static unsafe void* DeletingDestructor(LBIM.GeometryModelResource.CLBIMShell* self, uint flags)
    {
        Destruct(self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 16UL);
        }

        return self;
    }

    internal static unsafe void* DeletingDestructor(LBSmartLbg.SLBLGLbgGeoTrangle* self, uint flags)
    {
        Destruct(self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 216UL);
        }

        return self;
    }

    internal static unsafe void* DeletingDestructor(LBSmartLbg.SLBLGLbgGeoImageStream* self, uint flags)
    {
        Destruct(self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 224UL);
        }

        return self;
    }

    internal static unsafe void* DeletingDestructor(LBIM.GeometryModelResource.CLBIMVisualShell* self, uint flags)
    {
        Destruct(self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 24UL);
        }

        return self;
    }

    internal static unsafe void* DeletingDestructor(LBIM.GeometryPrimitiveResource.CLBIMVector* self, uint flags)
    {
        Destruct(self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 24UL);
        }

        return self;
    }

    internal static unsafe void* DeletingDestructor(LBIM.GeometryPrimitiveResource.CLBIMPosition* self, uint flags)
    {
        Destruct(self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 24UL);
        }

        return self;
    }

    /// <summary>
    /// Shared by idu, iep and the pipe's deleting destructor: all of the pipe's cleanup goes
    /// through the position vector at its start.
    /// </summary>
    internal static unsafe void Destruct(LBSmartLbg.SLBLGLbgGeoPipe* self)
    {
        Destruct((std.km*)self);
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoImage* ifv(
        LBSmartLbg.SLBLGLbgGeoImage* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same copy-construct as ien, reached through a different allocator type. ifx below repeats it
    /// once more.
    /// </summary>
    internal static unsafe void ifw(std.rg* _Al, LBSmartLbg.SLBLGLbgGeoImage* _Ptr,
        LBSmartLbg.SLBLGLbgGeoImage* value)
    {
        var constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            CopyConstruct(_Ptr, value);
            constructed = true;
            return;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    internal static unsafe void ifx(std.rg* self, LBSmartLbg.SLBLGLbgGeoImage* _Ptr,
        LBSmartLbg.SLBLGLbgGeoImage* value)
    {
        var constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            CopyConstruct(_Ptr, value);
            constructed = true;
            return;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Destruct has an empty body for this type, so with bit 0 set the only effect is freeing the
    /// object through FreeHGlobal.
    /// </summary>
    internal static unsafe void* DeletingDestructor(KnSbInterface* self, uint flags)
    {
        Destruct(self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 16UL);
        }

        return self;
    }

    /// <summary>
    /// Frees the tree's head node, read from self's first 8 bytes where InitHead stores it. This
    /// frees only that one node.
    /// </summary>
    internal static unsafe void igg(std.xp* self)
    {
        Deallocate((void*)*(long*)self, 1UL, 48UL);
    }

    internal static unsafe std._Tree_node** igj(std.xp* self)
    {
        return (std._Tree_node**)self;
    }

    /// <summary>
    /// Frees one node without running anything on its value. Deallocate does not use the count or
    /// the size of 48.
    /// </summary>
    internal static unsafe void igk(std.xp* self, std._Tree_node* _Pnode)
    {
        Deallocate(_Pnode, 1UL, 48UL);
    }

    /// <summary>
    /// Builds a head node whose three links point at itself and whose nil flag is set, then stores
    /// it in self's first 8 bytes. Increment on an iterator at this head stays put. igg undoes
    /// this.
    /// </summary>
    internal static unsafe void InitHead(std.xp* self)
    {
        *(long*)self = (long)NewHeadNode(self);
    }

    /// <summary>
    /// Copies the node pointer in self's first 8 bytes into result, giving an iterator at that node
    /// without any check.
    /// </summary>
    internal static unsafe std.xx* ign(std.xj* self, std.xx* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.xx* ConstructIterator(std.xx* self, std._Tree_node* _Pnode, std.yf* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Two iterators differ exactly when they hold different node addresses. The values stored in
    /// the nodes are never compared, and Equal below uses the same test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.xc* self, std.xc* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.xc* self, std.xc* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Frees _Count nodes of 48 bytes each. Deallocate releases the whole block with FreeHGlobal,
    /// so the count and size only describe the request.
    /// </summary>
    internal static unsafe void Deallocate(std.yg* self, std._Tree_node* _Ptr, ulong _Count)
    {
        Deallocate(_Ptr, _Count, 48UL);
    }

    internal static unsafe std.yf* igu(std.xp* self)
    {
        return (std.yf*)self;
    }

    internal static unsafe std.yg* igv(std.xp* self)
    {
        return (std.yg*)self;
    }

    internal static unsafe std._Tree_node** igz(std._Tree_node* _Pnode)
    {
        return (std._Tree_node**)_Pnode;
    }

    internal static unsafe std._Tree_node** iha(std.xj* self)
    {
        return (std._Tree_node**)*(long*)self;
    }

    internal static unsafe std._Tree_node* ihc(std.yl* self)
    {
        return (std._Tree_node*)*(long*)self;
    }

    internal static unsafe std.yn* ihd(std.ym* self)
    {
        return (std.yn*)self;
    }

    internal static unsafe std.yf* ihe(std.yn* self)
    {
        return (std.yf*)self;
    }

    internal static unsafe std.yg* ihf(std.yn* self)
    {
        return (std.yg*)self;
    }

    /// <summary>
    /// Advances in place through the shared tree step and returns self for chaining. At the head it
    /// does not move, because IsNil is true there.
    /// </summary>
    internal static unsafe std.xc* Increment(std.xc* self)
    {
        Increment((std.yl*)self);
        return self;
    }

    internal static unsafe std.xc* ConstructIterator(std.xc* self, std._Tree_node* _Pnode, std.yf* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std._Tree_node** ihj(std._Tree_node* _Pnode)
    {
        return (std._Tree_node**)_Pnode;
    }

    /// <summary>
    /// Requests _Count * 48 bytes. Allocate checks that multiplication, so an overflowing count
    /// throws OverflowException before any memory is taken. AllocHGlobal throws
    /// OutOfMemoryException when the heap cannot satisfy the request.
    /// </summary>
    internal static unsafe std._Tree_node* Allocate(std.yg* self, ulong _Count)
    {
        return (std._Tree_node*)Allocate(_Count, 48UL, true);
    }

    internal static unsafe void Deallocate(std.yo* self, std._Tree_node* _Ptr, ulong _Count)
    {
        Deallocate(_Ptr, _Count, 48UL);
    }

    internal static unsafe std._Tree_node** mlz(std.xp* self)
    {
        return (std._Tree_node**)self;
    }

    /// <summary>
    /// Address of the second link, at offset 8, of the node stored in self. Increment and Decrement
    /// read that link as the parent.
    /// </summary>
    internal static unsafe std._Tree_node** iht(std.xj* self)
    {
        return (std._Tree_node**)(*(long*)self + 8L);
    }

    /// <summary>
    /// Address of the third link, at offset 16, of the node stored in self. The step functions read
    /// that link as the right child.
    /// </summary>
    internal static unsafe std._Tree_node** ihu(std.xj* self)
    {
        return (std._Tree_node**)(*(long*)self + 16L);
    }

    /// <summary>
    /// The list argument is not stored: an iterator here is nothing but a node address.
    /// </summary>
    internal static unsafe std.yl* ConstructIterator(std.yl* self, std._Tree_node* _Pnode, std.yf* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std._Tree_node* Allocate(std.yo* self, ulong _Count)
    {
        return (std._Tree_node*)Allocate(_Count, 48UL, true);
    }

    internal static unsafe std.yf* mma(std.xp* self)
    {
        return (std.yf*)self;
    }

    internal static unsafe std.yn* mmc(std.ym* self)
    {
        return (std.yn*)self;
    }

    internal static unsafe std.yf* mmd(std.yn* self)
    {
        return (std.yf*)self;
    }

    internal static unsafe std._Tree_node** iij(std._Tree_node** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroying a stored node pointer takes no work, so the body is empty. iin, iiw, iiz, ijf and
    /// ijh below are likewise empty.
    /// </summary>
    internal static unsafe void iik(std.yg* self, std._Tree_node** _Ptr)
    {
    }

    /// <summary>
    /// Constructs a node pointer at _Ptr by copying *value. A null _Ptr is skipped, and value is
    /// read only when _Ptr is non-null. iiy and ijg below behave the same way.
    /// </summary>
    internal static unsafe void iil(std.yg* self, std._Tree_node** _Ptr, std._Tree_node** value)
    {
        if (_Ptr != null)
        {
            *_Ptr = *value;
        }
    }

    internal static unsafe std.yp* iim(std.yp* _Val)
    {
        return _Val;
    }

    internal static unsafe void iin(std.yg* self, std.yp* _Ptr)
    {
    }

    internal static unsafe std.eb* hgl(std.eb* self)
    {
        return self;
    }

    internal static unsafe std.er* hdc(std.er* self)
    {
        return self;
    }

    internal static unsafe double* iio(double* _Arg)
    {
        return _Arg;
    }

    internal static unsafe RhinoDataExportPDS.CLBFloor** iip(RhinoDataExportPDS.CLBFloor** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yq* iir(std.yq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xk* iit(std.xk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Zero_then_variadic_args_t* iiu(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void iiw(std.yo* _Al, std._Tree_node** _Ptr)
    {
    }

    internal static unsafe std._Tree_node** iix(std._Tree_node** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void iiy(std.yo* _Al, std._Tree_node** _Ptr, std._Tree_node** value)
    {
        if (_Ptr != null)
        {
            *_Ptr = *value;
        }
    }

    internal static unsafe void iiz(std.yo* _Al, std.yp* _Ptr)
    {
    }

    internal static unsafe std.yg* ijb(std.yg* self)
    {
        return self;
    }

    internal static unsafe std.yo* ijc(std.yo* self)
    {
        return self;
    }

    internal static unsafe void ijf(std.yo* self, std._Tree_node** _Ptr)
    {
    }

    internal static unsafe void ijg(std.yo* self, std._Tree_node** _Ptr, std._Tree_node** value)
    {
        if (_Ptr != null)
        {
            *_Ptr = *value;
        }
    }

    internal static unsafe void ijh(std.yo* self, std.yp* _Ptr)
    {
    }

    /// <summary>
    /// Steps back through the shared tree step. From the head it moves to the head's right link,
    /// which Decrement treats as the largest node. On an empty tree that link is the head itself,
    /// so the iterator stays where it is.
    /// </summary>
    internal static unsafe std.xx* Decrement(std.xx* self)
    {
        Decrement((std.yl*)self);
        return self;
    }

    internal static unsafe std.xk* ijj(std.xp* self)
    {
        return (std.xk*)self;
    }

    internal static unsafe void ijk(std.xp* self, std._Tree_node* _Pnode)
    {
        Deallocate(_Pnode, 1UL, 48UL);
    }

    /// <summary>
    /// Reads the value at _Val as a double key; self is not used. ijy below does the same without
    /// self.
    /// </summary>
    internal static unsafe double* ijn(std.xj* self, std.yp* _Val)
    {
        return (double*)_Val;
    }

    /// <summary>
    /// Frees a node's memory without running anything on its value first.
    /// </summary>
    internal static unsafe void ijo(std.xj* self, std._Tree_node* _Newnode)
    {
        Deallocate(_Newnode, 1UL, 48UL);
    }

    /// <summary>
    /// The key order is strict less-than on doubles. 1.5 against 2.0 gives true; 2.0 against 2.0
    /// gives false in both directions, so equal keys count as equivalent. A NaN compares false
    /// against every key.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ijp(std.xk* self, double* _Left, double* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe std.xk* ijq(std.ym* self)
    {
        return (std.xk*)self;
    }

    internal static unsafe std.xc* Decrement(std.xc* self)
    {
        Decrement((std.yl*)self);
        return self;
    }

    internal static unsafe std.yp* iju(std.yp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe double* ijy(std.yp* _Val)
    {
        return (double*)_Val;
    }

    /// <summary>
    /// Returns a fixed constant without reading self. ika, ikb and ikc below return the same value
    /// whatever their arguments.
    /// </summary>
    internal static unsafe ulong ijz(std.xj* self)
    {
        return 384307168202282325UL;
    }

    internal static unsafe ulong ika(std.yg* self, std._Nil nil)
    {
        return 384307168202282325UL;
    }

    internal static unsafe std.yg* mmb(std.xp* self)
    {
        return (std.yg*)self;
    }

    internal static unsafe std.yg* mme(std.yn* self)
    {
        return (std.yg*)self;
    }

    internal static unsafe ulong ikb(std.yo* _Al)
    {
        return 384307168202282325UL;
    }

    internal static unsafe ulong ikc(std.yo* self)
    {
        return 384307168202282325UL;
    }

    /// <summary>
    /// Returns _Node unchanged; the third argument is not read.
    /// </summary>
    internal static unsafe std._Tree_node* ike(std.xj* self, std._Tree_node* _Node, std.yp* __unnamed001)
    {
        return _Node;
    }

    internal static unsafe std.xx* ikf(std.xx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* ikg(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xx* ikh(std.xx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe double* ikk(double* _Arg)
    {
        return _Arg;
    }

    internal static unsafe RhinoDataExportPDS.CLBFloor** ikl(RhinoDataExportPDS.CLBFloor** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Compares only the first character at each pointer, not whole strings. 'a' against 'a' gives
    /// true even when the characters after them differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ikm(char* _Left, char* _Right)
    {
        return *_Left == *_Right;
    }

    internal static unsafe void ikn(std._Container_base0* self, std._Container_base0* other)
    {
    }

    /// <summary>
    /// Always returns null, because this iterator base keeps no link to a container. ikn above
    /// likewise does nothing.
    /// </summary>
    internal static unsafe std._Container_base0* iko(std._Iterator_base0* self)
    {
        return null;
    }

    /// <summary>
    /// Parses strGuid with Guid.Parse, which accepts braces or plain text and throws
    /// FormatException on anything else, then stores the 16 bytes from ToByteArray. The first three
    /// groups land little-endian, so text starting 00112233- gives bytes 33 22 11 00 first.
    /// </summary>
    internal static unsafe LBSmartFormat.SLBFTGuid* Construct(LBSmartFormat.SLBFTGuid* self, std.wstring* strGuid)
    {
        ParseGuid(self, strGuid);
        return self;
    }

    /// <summary>
    /// Writes iSize bytes from pBuf with an element size of 1, so the return value is the number of
    /// bytes written; a result below iSize means the stream hit an error. The handle comes from
    /// self's first 8 bytes and must belong to an open stream.
    /// </summary>
    internal static unsafe ulong Write(LBSmartFormat.CLBFTFile* self, byte* pBuf, ulong iSize)
    {
        return fwrite(pBuf, 1UL, iSize, *(long*)self);
    }

    /// <summary>
    /// Origin 0 is SEEK_SET, so lPos is an absolute offset from the start of the file. fseek's
    /// result is not passed back to the caller.
    /// </summary>
    internal static unsafe void Seek(LBSmartFormat.CLBFTFile* self, int lPos)
    {
        fseek(*(long*)self, lPos, 0);
    }

    /// <summary>
    /// Returns the current position measured from the start of the file; ftell gives -1 on failure.
    /// </summary>
    internal static unsafe int Tell(LBSmartFormat.CLBFTFile* self)
    {
        return ftell(*(long*)self);
    }

    /// <summary>
    /// Closes only a non-zero handle and then zeroes it. A second Close, or a Close on a file that
    /// was never opened, does nothing.
    /// </summary>
    internal static unsafe void Close(LBSmartFormat.CLBFTFile* self)
    {
        var file = (ulong)*(long*)self;
        if (0UL != file)
        {
            fclose(file);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Returns true without reading self or iStreamSize, so every stream size is accepted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ilt(LBSmartFormat.CLBFTFileOutStream* self, ulong iStreamSize)
    {
        return true;
    }

    /// <summary>
    /// Destruct has an empty body here, so the object's memory is released only when bit 0 of flags
    /// is set.
    /// </summary>
    internal static unsafe void* DeletingDestructor(RhinoDataExportPDS.CLBGDataManager* self, uint flags)
    {
        Destruct(self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 80UL);
        }

        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.aab* self, std.aab* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Moves the element address forward by 152 bytes, one element at that stride: an iterator at
    /// 1000 moves to 1152. No bound is checked, so the caller must compare against end.
    /// </summary>
    internal static unsafe std.aab* Increment(std.aab* self)
    {
        *(long*)self += 152L;
        return self;
    }

    internal static unsafe std.aac* imo(std.aab* self)
    {
        return (std.aac*)*(long*)self;
    }

    /// <summary>
    /// Returns the address 16 bytes past the start of the list node. That is the offset where Tidy
    /// for the list of wide strings destroys each node's string.
    /// </summary>
    internal static unsafe std.wstring* Dereference(std.zg* self)
    {
        return (std.wstring*)(*(long*)self + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.aad* self, std.aad* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.aad* self, std.aad* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Copies the list's head node into result. Tidy walks from the head's next link back to the
    /// head, so the head marks the end position and holds no element.
    /// </summary>
    internal static unsafe std.zg* imv(std.aaa* self, std.zg* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.aae* ina(std.zf* self, std.aae* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Through Tidy, destroys each element in place, frees the storage and nulls the first, last
    /// and end pointers. Destruct for jj below does the same.
    /// </summary>
    internal static unsafe void Destruct(std.jh* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// Tidy here only frees the storage; no element destructor runs.
    /// </summary>
    internal static unsafe void Destruct(std.ji* self)
    {
        Tidy(self);
    }

    internal static unsafe void Destruct(std.jj* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// Copies the pointer in the container's first 8 bytes into result. inu, inw, ioc and iof below
    /// do the same for their types.
    /// </summary>
    internal static unsafe std.hz* inq(std.kb* self, std.hz* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.hv* inu(std.kd* self, std.hv* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.hy* inw(std.kk* self, std.hy* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.hx* ioc(std.kg* self, std.hx* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.hw* iof(std.ki* self, std.hw* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// The position vector's first field is its first element, so the result is an iterator at the
    /// start of the vector.
    /// </summary>
    internal static unsafe std.hu* ioj(std.km* self, std.hu* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Frees the block whose address is in self's first 8 bytes; Deallocate does not use the size
    /// of 48. ioy below is the same.
    /// </summary>
    internal static unsafe void ion(std.aaf* self)
    {
        Deallocate((void*)*(long*)self, 1UL, 48UL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.aab* self, std.aab* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// The vector argument is ignored: the iterator keeps only the element address.
    /// </summary>
    internal static unsafe std.aae* ConstructIterator(std.aae* self, std.aac* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe std.aac** ior(std.aag* self)
    {
        return (std.aac**)self;
    }

    internal static unsafe std.aah* ios(std.aag* self)
    {
        return (std.aah*)self;
    }

    internal static unsafe std.zg* ConstructIterator(std.zg* self, std._List_node* _Pnode, std.aaj* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.wstring* Dereference(std.aad* self)
    {
        return (std.wstring*)(*(long*)self + 16L);
    }

    internal static unsafe std._List_node** iow(std.aak* self)
    {
        return (std._List_node**)self;
    }

    internal static unsafe std.aaj* iox(std.aak* self)
    {
        return (std.aaj*)self;
    }

    internal static unsafe void ioy(std.aak* self)
    {
        Deallocate((void*)*(long*)self, 1UL, 48UL);
    }

    internal static unsafe std._List_node** ioz(std._List_node* _Pnode)
    {
        return (std._List_node**)_Pnode;
    }

    /// <summary>
    /// Delegates to Tidy, which frees every node and its string and then the head, and leaves the
    /// head null and the size at 0. A second call therefore returns at once.
    /// </summary>
    internal static unsafe void Destruct(std.aaa* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// Like imv, the result sits at the head node, which is the list's end position.
    /// </summary>
    internal static unsafe std.zi* ipc(std.aaa* self, std.zi* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Views self as its first field, the address of its first element, with no offset. mhq, mhu
    /// and the later element-pointer views do the same for their element types.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgCompGeo** ipf(std.la* self)
    {
        return (LBSmartLbg.SLBLGLbgCompGeo**)self;
    }

    internal static unsafe std.ng* ipg(std.la* self)
    {
        return (std.ng*)self;
    }

    /// <summary>
    /// Takes no action on the range: no element between first and last is destroyed here. ipt and
    /// ipw below are the same.
    /// </summary>
    internal static unsafe void ipi(std.jh* self, LBSmartLbg.SLBLGLbgCompGeo* first, LBSmartLbg.SLBLGLbgCompGeo* last)
    {
    }

    /// <summary>
    /// Frees the block whose address is in self's first 8 bytes; Deallocate does not use the size
    /// of 168.
    /// </summary>
    internal static unsafe void ipq(std.ld* self)
    {
        Deallocate((void*)*(long*)self, 1UL, 168UL);
    }

    internal static unsafe std.lg** mhq(std.lf* self)
    {
        return (std.lg**)self;
    }

    internal static unsafe void ipt(std.jl* self, std.lg* first, std.lg* last)
    {
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoRelInclude** mhu(std.lh* self)
    {
        return (LBSmartLbg.SLBLGLbgGeoRelInclude**)self;
    }

    internal static unsafe void ipw(std.jm* self, LBSmartLbg.SLBLGLbgGeoRelInclude* first, LBSmartLbg.SLBLGLbgGeoRelInclude* last)
    {
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe** mhz(std.ll* self)
    {
        return (LBSmartLbg.SLBLGLbgGeoPipe**)self;
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoText** mic(std.lm* self)
    {
        return (LBSmartLbg.SLBLGLbgGeoText**)self;
    }

    internal static unsafe LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh** mif(std.ln* self)
    {
        return (LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh**)self;
    }

    internal static unsafe LBIM.GeometryModelResource.CLBIMMesh** mii(std.lo* self)
    {
        return (LBIM.GeometryModelResource.CLBIMMesh**)self;
    }

    internal static unsafe LBIM.GeometryModelResource.CLBIMShell** mil(std.lp* self)
    {
        return (LBIM.GeometryModelResource.CLBIMShell**)self;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMCircle** mio(std.lq* self)
    {
        return (LBIM.GeometryPrimitiveResource.CLBIMCircle**)self;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPolyline3D** mir(std.lr* self)
    {
        return (LBIM.GeometryPrimitiveResource.CLBIMPolyline3D**)self;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMBoundArc** miu(std.ls* self)
    {
        return (LBIM.GeometryPrimitiveResource.CLBIMBoundArc**)self;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMLineSegment** mix(std.lt* self)
    {
        return (LBIM.GeometryPrimitiveResource.CLBIMLineSegment**)self;
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoTrangle** mja(std.lu* self)
    {
        return (LBSmartLbg.SLBLGLbgGeoTrangle**)self;
    }

    internal static unsafe LBIM.GeometryModelResource.CLBIMVisualShell** mje(std.lv* self)
    {
        return (LBIM.GeometryModelResource.CLBIMVisualShell**)self;
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoImageStream** mjh(std.lw* self)
    {
        return (LBSmartLbg.SLBLGLbgGeoImageStream**)self;
    }

    /// <summary>
    /// Vector iterators are bare element addresses. As in the other ConstructIterator overloads
    /// below, the vector argument is not kept.
    /// </summary>
    internal static unsafe std.hz* ConstructIterator(std.hz* self, LBSmartLbg.SLBLGLbgGeoVertexJoint* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoVertexJoint** mjm(std.mb* self)
    {
        return (LBSmartLbg.SLBLGLbgGeoVertexJoint**)self;
    }

    /// <summary>
    /// Returns the same address viewed as another type with no offset, so both views share the same
    /// storage. mha, mhd, mhf and mhn below do likewise.
    /// </summary>
    internal static unsafe std.mc* mgy(std.mb* self)
    {
        return (std.mc*)self;
    }

    internal static unsafe std.hv* ConstructIterator(std.hv* self, byte* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe byte** mjp(std.md* self)
    {
        return (byte**)self;
    }

    internal static unsafe std.me* mha(std.md* self)
    {
        return (std.me*)self;
    }

    internal static unsafe std.hx* ConstructIterator(std.hx* self, LBIM.GeometryPrimitiveResource.CLBIMVector* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMVector** mhc(std.mf* self)
    {
        return (LBIM.GeometryPrimitiveResource.CLBIMVector**)self;
    }

    internal static unsafe std.mg* mhd(std.mf* self)
    {
        return (std.mg*)self;
    }

    internal static unsafe std.hw* ConstructIterator(std.hw* self, std.mh* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe std.mh** mju(std.mi* self)
    {
        return (std.mh**)self;
    }

    internal static unsafe std.mj* mhf(std.mi* self)
    {
        return (std.mj*)self;
    }

    internal static unsafe std.hy* ConstructIterator(std.hy* self, int* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Stores the position's address. The range copy of positions steps such iterators one element
    /// at a time until it reaches the end address.
    /// </summary>
    internal static unsafe std.hu* ConstructIterator(std.hu* self, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Views the vector's first field, the address of its first position; Destruct for the position
    /// vector reads the same field as its start.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition** mhm(std.mo* self)
    {
        return (LBIM.GeometryPrimitiveResource.CLBIMPosition**)self;
    }

    internal static unsafe std.mp* mhn(std.mo* self)
    {
        return (std.mp*)self;
    }
}
