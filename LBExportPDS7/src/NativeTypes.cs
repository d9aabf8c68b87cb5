/*
 * Gives C# a name and an exact byte size for each native C++ type it works with through pointers,
 * grouped by C++ namespace. Every struct carries NativeCppClass and a sequential layout with an
 * explicit Size, so sizeof and pointer arithmetic over it match that Size even though each
 * declares at most one field. Any declared field is the first member, so it sits at offset 0 ahead
 * of the undeclared bytes. The noted layouts add up from their parts: a list node's 48 bytes are
 * two 8-byte links followed by the 32-byte std.wstring. Nothing here holds state or runs code, so
 * changing any Size moves every address computed by stepping over that type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The native C++ types that Module1 names, declared as C# sees native classes: opaque blocks of the
// size that Module1 allocates or steps over, with the leading pointer where Module1 reads one.

namespace std
{
    /// <summary>
    /// A field-less struct still needs a nonzero size, and 1 byte is the smallest that C# or C++
    /// gives a type. So each Size = 1 type here carries no readable data: sizeof reports 1, and a
    /// pointer to it advances one byte per step.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct _Container_base0 { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct _Iterator_base0 { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct _Nil { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct _Really_trivial_ptr_iterator_tag { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct _Zero_then_variadic_args_t { }
    // list: head node, then the element count
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal unsafe struct aaa { internal void* _Ptr; }
    /// <summary>
    /// With the void* at offset 0 and Size 8, the struct is exactly one pointer on a 64-bit
    /// process, while on a 32-bit one the pointer takes 4 bytes and the other 4 are padding.
    /// Stepping over the std.aac elements adds 152 to the address each time, so three elements span
    /// 456 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct aab { internal void* _Ptr; }
    // 152-byte element walked by std.aab
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 152)] internal unsafe struct aac { }
    /// <summary>
    /// Copying one of these structs copies only the address in _Ptr and not the object behind it,
    /// so a change made through one copy is seen through the other.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct aad { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct aae { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct aaf { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct aag { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct aah { }
    // list node: next, previous, then the std.wstring payload at +16
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct _List_node { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct aaj { }
    // list: head node, then the element count
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal unsafe struct aak { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct aan { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct aao { }
    // wide string: 16-byte inline buffer or heap pointer, length at +16, capacity at +24
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)] internal unsafe struct wstring { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct eb { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct er { }
    /// <summary>
    /// hu through hz share one layout, a single 8-byte block led by a pointer, so casting a pointer
    /// from one of them to another changes nothing at run time; the struct name is the only
    /// difference C# sees.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct hu { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct hv { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct hw { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct hx { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct hy { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct hz { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct io { }
    // vector of SLBLGLbgCompGeo: first, last and end of storage
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal unsafe struct jh { internal void* _Ptr; }
    // vector: first, last and end of storage
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal unsafe struct ji { internal void* _Ptr; }
    // vector of SLBLGLbgFenQu: first, last and end of storage
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal unsafe struct jj { internal void* _Ptr; }
    /// <summary>
    /// Like the empty types above, jl through jz declare no fields and take 1 byte each.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jl { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jm { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jn { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jo { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jp { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jq { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jr { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct js { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jt { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ju { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jv { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jw { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jx { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct jz { }
    // vector storage: first, last and end, moved whole by MoveAssign
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal unsafe struct ka { internal void* _Ptr; }
    /// <summary>
    /// These use the same 8-byte, pointer-first layout as the groups above; a pointer to one
    /// advances 8 bytes per step, so an array of four occupies 32 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct kb { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct kd { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct kg { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct ki { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct kk { internal void* _Ptr; }
    // vector of CLBIMPosition: first, last and end of storage
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal unsafe struct km { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct kq { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct la { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lc { }
    /// <summary>
    /// ld is the only type in this run that declares a field, and it keeps the 8-byte pointer
    /// layout while its neighbours stay at 1 byte.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct ld { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lf { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lg { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lh { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct li { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lj { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ll { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lm { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ln { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lo { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lp { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lq { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lr { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ls { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lt { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lu { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lv { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct lw { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ly { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ma { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct mb { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct mc { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct md { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct me { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct mf { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct mg { }
    // 16-byte element
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal unsafe struct mh { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct mi { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct mj { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct mo { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct mp { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ng { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct nk { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct nm { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct no { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct nr { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct nw { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct nz { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct oc { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct of { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct oi { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ol { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct op { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ot { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ow { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct oz { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pc { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pf { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pi { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pl { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pm { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct po { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pp { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pr { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ps { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pu { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pv { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct py { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct pz { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct qt { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct qx { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct qy { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct qz { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct rb { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct rd { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct rf { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct rg { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ri { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct rk { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct rm { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ro { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct rq { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct rs { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ru { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct rw { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ry { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct sa { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct sd { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct se { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct sf { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct sg { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct sh { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct si { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct sj { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct sl { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct uc { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ud { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ug { }
    /// <summary>
    /// xc keeps only the pointer, unlike the 16-byte tree headers after it, which add an element
    /// count at +8.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct xc { internal void* _Ptr; }
    // tree: head node, then the element count
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal unsafe struct xj { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct xk { }
    // tree: head node, then the element count
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal unsafe struct xp { internal void* _Ptr; }
    // tree node: left, parent, right, colour and is-nil bytes at +24, then the (double, CLBFloor*) pair at +32
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct _Tree_node { internal void* _Ptr; }
    /// <summary>
    /// Plain 8-byte pointer layout, so copying one duplicates only the address.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct xx { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct yf { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct yg { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct yl { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct ym { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct yn { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct yo { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct yp { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal unsafe struct yq { }
    /// <summary>
    /// zf through zz, like yl above, are pointer-sized: each is 8 bytes with _Ptr at 0.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct zf { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct zg { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct zh { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct zi { internal void* _Ptr; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal unsafe struct zz { internal void* _Ptr; }
}

namespace LBIM.GeometryPrimitiveResource
{
    /// <summary>
    /// These four primitives carry only the 1-byte minimum, so C# fixes no element stride for them,
    /// and sizeof on any of them returns 1.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CLBIMCircle { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CLBIMPolyline3D { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CLBIMBoundArc { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CLBIMLineSegment { }
    /// <summary>
    /// Fixed at 24 bytes, the same as CLBIMPosition, so code that copies or steps over either type
    /// moves 24 bytes per element.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CLBIMVector { }
    /// <summary>
    /// A std.km vector stores these back to back, so its last pointer minus its first, divided by
    /// 24, is its count: a span of 120 bytes holds 5 positions.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CLBIMPosition { }
}
namespace LBIM.GeometryModelResource
{
    /// <summary>
    /// CLBIMVisualShell takes 24 bytes, while CLBIMMesh and CLBIMShell take 16 each, so an array of
    /// three CLBIMShell spans 48 bytes; none of them declares a field.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CLBIMVisualShell { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CLBIMMesh { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CLBIMShell { }
    /// <summary>
    /// Unlike the other three in this namespace, CLBIMVisualPolyFaceMesh has only the 1-byte
    /// minimum.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CLBIMVisualPolyFaceMesh { }
}
namespace LBSmartLbg
{
    /// <summary>
    /// Only the byte counts of these three are fixed here, and no member offsets are given; an
    /// array of two SLBLGLbgGeoTrangle spans 432 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 216)] internal struct SLBLGLbgGeoTrangle { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 224)] internal struct SLBLGLbgGeoImageStream { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 160)] internal struct SLBLGLbgGeoImage { }
    /// <summary>
    /// _Points comes first, so sequential layout puts it at offset 0, covering bytes 0 to 23 of the
    /// 40, and the last 16 bytes are undeclared. Its last pointer minus its first, divided by the
    /// 24-byte CLBIMPosition, gives the point count: a 72-byte span holds 3 points, and equal first
    /// and last pointers mean none.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)] internal struct SLBLGLbgGeoPipe { internal std.km _Points; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct SLBLGLbgGeoText { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct SLBLGLbgCompGeo { }
    /// <summary>
    /// Each element of std.jj is 112 bytes, so that vector's count is its last pointer minus its
    /// first, divided by 112; a 336-byte span holds 3, and first equal to last means it is empty.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 112)] internal struct SLBLGLbgFenQu { }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct SLBLGLbgGeoRelInclude { }
    /// <summary>
    /// 32 bytes with no declared fields, so an array of four spans 128 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)] internal struct SLBLGLbgGeoVertexJoint { }
}
namespace LBSmartFormat
{
    /// <summary>
    /// _File is a long, which C# makes 8 bytes on every platform, so unlike the void* fields it
    /// fills the whole Size 8 on 32-bit and 64-bit processes alike; reading it yields a 64-bit
    /// integer, not a typed pointer.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CLBFTFile { internal long _File; }
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CLBFTFileOutStream { }
    /// <summary>
    /// 16 bytes are reserved with no fields, so a value can be copied whole as one block, but its
    /// parts have no names here.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct SLBFTGuid { }
}
namespace RhinoDataExportPDS
{
    /// <summary>
    /// CLBFloor declares nothing and takes 1 byte, and the std._Tree_node pair refers to it only
    /// through a pointer. In that 48-byte node the three links fill bytes 0 to 23, and the colour
    /// and is-nil bytes sit at +24 and +25. Six padding bytes then keep the double 8-aligned at
    /// +32, and the CLBFloor* at +40 ends the node exactly at 48.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CLBFloor { }
    /// <summary>
    /// CLBGDataManager is the one type in this namespace with a real size, 80 bytes, so it can be
    /// held by value or allocated by size, with all 80 bytes opaque to C#.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 80)] internal struct CLBGDataManager { }
}

/// <summary>
/// Declared in the global namespace, so C# names it without a prefix; its 16 bytes have no declared
/// field, so reading any of them takes a raw pointer and an offset.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)] internal struct KnSbInterface { }
