/*
 * Provides the low-level pointer helpers that back native containers of geometry, text and
 * identifier records. Typed Allocate overloads fix an element size (1, 16, 24, 32 or 112 bytes)
 * and forward the count and size to a shared Allocate. The limit methods return ulong.MaxValue
 * divided by that same size, so a count within the limit cannot overflow the byte total. Range
 * copies go through UninitializedCopy, construction through CopyConstruct, and release through
 * Destruct. The remaining methods pass a pointer back unchanged, reinterpret it as another type,
 * store it through a double pointer, or do nothing. The methods here keep no fields of their own,
 * so no call order between them is required.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Returns d unchanged; no memory at d is read or written.
	/// </summary>
	internal static unsafe std.ud* jkf(std.ud* d)
	{
		return d;
	}

	/// <summary>
	/// Returns d unchanged, like jkf.
	/// </summary>
	internal static unsafe std.ug* jfb(std.ug* d)
	{
		return d;
	}

	/// <summary>
	/// Only reinterprets the pointer; the bytes at d are not touched, so the layout of std.ma must
	/// begin with what std.kq expects.
	/// </summary>
	internal static unsafe std.kq* jkg(std.ma* d)
	{
		return (std.kq*)d;
	}

	/// <summary>
	/// Upper bound on element count for 32-byte elements: ulong.MaxValue / 32 = 576460752303423487.
	/// This matches the 32-byte size that the std.sf overload of Allocate requests.
	/// </summary>
	internal static unsafe ulong jkh(std.pm* d, std._Nil A_0)
	{
		// Neither d nor A_0 is read, so the limit is the same for every container. Worked check:
		// 576460752303423487 × 32 = 18446744073709551584, which fits in ulong, while
		// 576460752303423488 × 32 = 18446744073709551616 is one past ulong.MaxValue.
		return 576460752303423487uL;
	}

	/// <summary>
	/// Pointer reinterpretation only; no conversion or copy takes place.
	/// </summary>
	internal static unsafe std.pm* mjn(std.mb* d)
	{
		return (std.pm*)d;
	}

	/// <summary>
	/// Passes the element count and the 32-byte element size separately to the shared Allocate. The
	/// matching limits are jkh, jks and jkx, so any change to this size must change all three.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgGeoVertexJoint* Allocate(std.sf* d, ulong _Count)
	{
		return (LBSmartLbg.SLBLGLbgGeoVertexJoint*)Allocate(_Count, 32uL, true);
	}

	/// <summary>
	/// For 1-byte elements the byte total equals the count, so no count can overflow and the full
	/// ulong range is returned.
	/// </summary>
	internal static unsafe ulong jkj(std.pp* d, std._Nil A_0)
	{
		return ulong.MaxValue;
	}

	internal static unsafe std.pp* mjq(std.md* d)
	{
		return (std.pp*)d;
	}

	internal static unsafe byte* Allocate(std.sg* d, ulong _Count)
	{
		// Byte buffer allocation: element size 1, so the requested byte total equals _Count. Its
		// limits are jkj, jkt and jky.
		return (byte*)Allocate(_Count, 1uL, true);
	}

	/// <summary>
	/// 768614336404564650 = ulong.MaxValue / 24, rounded down. It pairs with the 24-byte vector and
	/// position buffers allocated by the std.si and std.sl overloads of Allocate.
	/// </summary>
	internal static unsafe ulong jkl(std.ps* d, std._Nil A_0)
	{
		// Worked check: 768614336404564650 × 24 = 18446744073709551600, which is 15 below
		// ulong.MaxValue, and one more element would pass it.
		return 768614336404564650uL;
	}

	internal static unsafe std.ps* mjs(std.mf* d)
	{
		return (std.ps*)d;
	}

	/// <summary>
	/// 1152921504606846975 = ulong.MaxValue / 16. It pairs with the 16-byte elements allocated by
	/// the std.sj overload of Allocate.
	/// </summary>
	internal static unsafe ulong jkm(std.pv* d, std._Nil A_0)
	{
		// Worked check: 1152921504606846975 × 16 = 18446744073709551600, also 15 below
		// ulong.MaxValue.
		return 1152921504606846975uL;
	}

	internal static unsafe std.pv* mjv(std.mi* d)
	{
		return (std.pv*)d;
	}

	internal static unsafe ulong jkn(std.pz* d, std._Nil A_0)
	{
		// Gives the same 24-byte limit as jkl. std.pz is the view that jlc passes to
		// UninitializedCopy for CLBIMPosition elements, which the std.sl overload of Allocate
		// sizes at 24 bytes.
		return 768614336404564650uL;
	}

	internal static unsafe std.pz* mjz(std.mo* d)
	{
		return (std.pz*)d;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMVector* Allocate(std.si* d, ulong _Count)
	{
		// Vector elements take 24 bytes each; the matching limits are jkl, jku and jkz.
		return (LBIM.GeometryPrimitiveResource.CLBIMVector*)Allocate(_Count, 24uL, true);
	}

	internal static unsafe std.mh* Allocate(std.sj* d, ulong _Count)
	{
		// 16-byte elements; the matching limits are jkm, jkv and jla.
		return (std.mh*)Allocate(_Count, 16uL, true);
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* Allocate(std.sl* d, ulong _Count)
	{
		// Position elements also take 24 bytes each; the matching limits are jkn, jkw and jlb.
		return (LBIM.GeometryPrimitiveResource.CLBIMPosition*)Allocate(_Count, 24uL, true);
	}

	/// <summary>
	/// Reinterprets std.pi as std.kq, the same target type as jkg and moc.
	/// </summary>
	internal static unsafe std.kq* jkr(std.pi* d)
	{
		return (std.kq*)d;
	}

	/// <summary>
	/// Reinterpretation only, to the same std.pm view that mjn produces.
	/// </summary>
	internal static unsafe std.pm* mle(std.pl* d)
	{
		return (std.pm*)d;
	}

	/// <summary>
	/// The limit is the same as jkh. All limits for one container type must agree with the size
	/// passed to Allocate.
	/// </summary>
	internal static unsafe ulong jks(std.sf* _Al)
	{
		return 576460752303423487uL;
	}

	internal static unsafe std.pp* mlf(std.po* d)
	{
		return (std.pp*)d;
	}

	internal static unsafe ulong jkt(std.sg* _Al)
	{
		// Limit for the std.sg byte allocator: the full ulong range, since each element is one
		// byte.
		return ulong.MaxValue;
	}

	internal static unsafe std.ps* mlg(std.pr* d)
	{
		return (std.ps*)d;
	}

	/// <summary>
	/// Limit for the std.si vector allocator, 24 bytes per element.
	/// </summary>
	internal static unsafe ulong jku(std.si* _Al)
	{
		return 768614336404564650uL;
	}

	internal static unsafe std.pv* mlh(std.pu* d)
	{
		return (std.pv*)d;
	}

	/// <summary>
	/// Limit for the std.sj allocator, 16 bytes per element.
	/// </summary>
	internal static unsafe ulong jkv(std.sj* _Al)
	{
		return 1152921504606846975uL;
	}

	internal static unsafe std.pz* mli(std.py* d)
	{
		return (std.pz*)d;
	}

	/// <summary>
	/// Limit for the std.sl position allocator, 24 bytes per element.
	/// </summary>
	internal static unsafe ulong jkw(std.sl* _Al)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// This method and the four that follow repeat the per-allocator limits (32, 1, 24, 16 and 24
	/// bytes per element) without reading d.
	/// </summary>
	internal static unsafe ulong jkx(std.sf* d)
	{
		return 576460752303423487uL;
	}

	internal static unsafe ulong jky(std.sg* d)
	{
		return ulong.MaxValue;
	}

	internal static unsafe ulong jkz(std.si* d)
	{
		return 768614336404564650uL;
	}

	internal static unsafe ulong jla(std.sj* d)
	{
		return 1152921504606846975uL;
	}

	internal static unsafe ulong jlb(std.sl* d)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Copies the range [_First, _Last) into the storage at _Ptr using UninitializedCopy. The container is
	/// reinterpreted as std.pz for that call.
	/// </summary>
	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* jlc(std.km* d, std.hu _First, std.hu _Last, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
	{
		return UninitializedCopy(_First, _Last, _Ptr, (std.pz*)d);
	}

	/// <summary>
	/// Same range copy as jlc for 16-byte elements, routed through UninitializedCopy.
	/// </summary>
	internal static unsafe std.mh* jle(std.ki* d, std.hw _First, std.hw _Last, std.mh* _Ptr)
	{
		return UninitializedCopy(_First, _Last, _Ptr, (std.pv*)d);
	}

	/// <summary>
	/// Same range copy as jlc for vectors, routed through UninitializedCopy.
	/// </summary>
	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMVector* jlf(std.kg* d, std.hx _First, std.hx _Last, LBIM.GeometryPrimitiveResource.CLBIMVector* _Ptr)
	{
		return UninitializedCopy(_First, _Last, _Ptr, (std.ps*)d);
	}

	/// <summary>
	/// Reinterprets the container as std.aao and passes it with both strings to CopyConstruct; the
	/// return of that call is discarded.
	/// </summary>
	internal static unsafe void jlj(std.aan* d, std.wstring* _Ptr, std.wstring* t)
	{
		CopyConstruct((std.aao*)d, _Ptr, t);
	}

	/// <summary>
	/// Constructs a copy of t in the storage at _Ptr. If CopyConstruct throws, flag stays false and the
	/// finally block passes the storage to delete before the exception propagates. On success, or
	/// when _Ptr is null, nothing is released.
	/// </summary>
	internal static unsafe void jlk(std.qt* d, LBSmartLbg.SLBLGLbgCompGeo* _Ptr, LBSmartLbg.SLBLGLbgCompGeo* t)
	{
		// Starts false so that an exception thrown by CopyConstruct leaves it false when the
		// finally block runs.
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstruct(_Ptr, t);
				flag = true;
			}
			else
			{
				// A null _Ptr is treated as success, so the finally block does not call delete and
				// nothing is constructed.
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				// Runs only on the exceptional path. The same pointer is passed as both arguments
				// of delete, and the exception keeps propagating afterwards.
				delete(_Ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Its body is identical to jlk, so a change to either method should be made to both.
	/// </summary>
	internal static unsafe void jll(std.qt* d, LBSmartLbg.SLBLGLbgCompGeo* _Ptr, LBSmartLbg.SLBLGLbgCompGeo* t)
	{
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstruct(_Ptr, t);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(_Ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Construct-or-release pattern like jlk, with CopyConstruct performing the copy into _Ptr.
	/// </summary>
	internal static unsafe void jln(std.rf* d, LBSmartLbg.SLBLGLbgGeoRelInclude* _Ptr, LBSmartLbg.SLBLGLbgGeoRelInclude* t)
	{
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstruct(_Ptr, t);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(_Ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Its body is identical to jln, including the delete of _Ptr when CopyConstruct throws.
	/// </summary>
	internal static unsafe void jlo(std.rf* d, LBSmartLbg.SLBLGLbgGeoRelInclude* _Ptr, LBSmartLbg.SLBLGLbgGeoRelInclude* t)
	{
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstruct(_Ptr, t);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(_Ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Construct-or-release pattern like jlk, with CopyConstruct performing the copy of the shell.
	/// </summary>
	internal static unsafe void jlp(std.sh* d, LBIM.GeometryModelResource.CLBIMVisualShell* _Ptr, LBIM.GeometryModelResource.CLBIMVisualShell* t)
	{
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstruct(_Ptr, t);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(_Ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Its body is identical to jlp, so the two must stay in step.
	/// </summary>
	internal static unsafe void jlq(std.sh* d, LBIM.GeometryModelResource.CLBIMVisualShell* _Ptr, LBIM.GeometryModelResource.CLBIMVisualShell* t)
	{
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstruct(_Ptr, t);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(_Ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Has no effect; neither the container nor the node pointer is read or written.
	/// </summary>
	internal static unsafe void jlr(std.aao* d, std._List_node** _Ptr)
	{
	}

	/// <summary>
	/// Returns _Src unchanged.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgCompGeo* jls(LBSmartLbg.SLBLGLbgCompGeo* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Writes _Src into the slot at _Dest and returns _Dest, so the caller can keep using the same
	/// slot address; _Dest must not be null.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgCompGeo** jlu(LBSmartLbg.SLBLGLbgCompGeo** _Dest, LBSmartLbg.SLBLGLbgCompGeo* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Releases the object at _Ptr through Destruct. The container argument is not used.
	/// </summary>
	internal static unsafe void jlv(std.ng* d, LBSmartLbg.SLBLGLbgCompGeo* _Ptr)
	{
		Destruct(_Ptr);
	}

	/// <summary>
	/// Returns the pointer unchanged.
	/// </summary>
	internal static unsafe LBSmartFormat.SLBFTGuid* jlw(LBSmartFormat.SLBFTGuid* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Returns the pointer unchanged.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgFenQu* jly(LBSmartLbg.SLBLGLbgFenQu* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Releases the object at _Ptr through Destruct.
	/// </summary>
	internal static unsafe void jlz(std.nk* d, LBSmartLbg.SLBLGLbgFenQu* _Ptr)
	{
		Destruct(_Ptr);
	}

	/// <summary>
	/// Has no effect; both arguments are ignored.
	/// </summary>
	internal static unsafe void jma(std.ud* d, std.nm** _Ptr)
	{
	}

	/// <summary>
	/// Returns _Src unchanged.
	/// </summary>
	internal static unsafe std.lg* jmb(std.lg* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same store-and-return pattern as jlu, for std.lg pointers.
	/// </summary>
	internal static unsafe std.lg** jmd(std.lg** _Dest, std.lg* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Returns _Src unchanged; jmg below is its store counterpart.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgGeoRelInclude* jme(LBSmartLbg.SLBLGLbgGeoRelInclude* _Src)
	{
		return _Src;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoRelInclude** jmg(LBSmartLbg.SLBLGLbgGeoRelInclude** _Dest, LBSmartLbg.SLBLGLbgGeoRelInclude* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Returns _Src unchanged; jmj below stores into a slot.
	/// </summary>
	internal static unsafe LBIM.GeometryModelResource.CLBIMVisualShell* jmh(LBIM.GeometryModelResource.CLBIMVisualShell* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryModelResource.CLBIMVisualShell** jmj(LBIM.GeometryModelResource.CLBIMVisualShell** _Dest, LBIM.GeometryModelResource.CLBIMVisualShell* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Copies the node pointer held in *t into the slot at _Ptr. When _Ptr is null nothing is
	/// written and t is never read, because the read of *t sits inside the check.
	/// </summary>
	internal static unsafe void jmm(std.aao* d, std._List_node** _Ptr, std._List_node** t)
	{
		if (_Ptr != null)
		{
			*_Ptr = *t;
		}
	}

	/// <summary>
	/// Same guarded pointer copy as jmm, for std.nm node pointers.
	/// </summary>
	internal static unsafe void jmn(std.ud* d, std.nm** _Ptr, std.nm** t)
	{
		if (_Ptr != null)
		{
			*_Ptr = *t;
		}
	}

	/// <summary>
	/// Same guarded pointer copy as jmm, for std.ly pointers.
	/// </summary>
	internal static unsafe void jmo(std.ug* d, std.ly** _Ptr, std.ly** t)
	{
		if (_Ptr != null)
		{
			*_Ptr = *t;
		}
	}

	/// <summary>
	/// This method and every one-line method after it up to jpa return their argument unchanged,
	/// with no read of the memory it points to.
	/// </summary>
	internal static unsafe std.no* jmp(std.no* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.nr* jms(std.nr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.lj* jmv(std.lj* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.nw* jmy(std.nw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.nz* jnb(std.nz* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.oc* jne(std.oc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.of* jnh(std.of* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.oi* jnk(std.oi* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ol* jnn(std.ol* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.op* jnq(std.op* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ot* jnt(std.ot* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ow* jnw(std.ow* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.oz* jnz(std.oz* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.pf* joc(std.pf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.se* jof(std.se* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.pc* joi(std.pc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.rd* jol(std.rd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.rf* jom(std.rf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.rg* jon(std.rg* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ri* joo(std.ri* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.rk* jop(std.rk* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.rm* joq(std.rm* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ro* jor(std.ro* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.rq* jos(std.rq* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.rs* jot(std.rs* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ru* jou(std.ru* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.rw* jov(std.rw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ry* jow(std.ry* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.sa* jox(std.sa* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.sh* joy(std.sh* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.sd* joz(std.sd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ug* jpa(std.ug* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the pointer stored in the first 8 bytes of the object at d and adds 16 bytes to it. If
	/// the stored pointer is p, the result is p + 16, where the wstring is expected to sit.
	/// </summary>
	internal static unsafe std.wstring* Dereference(std.zi* d)
	{
		return (std.wstring*)(*(byte**)d + 16);
	}

	/// <summary>
	/// Inequality test: true when the first 8 bytes of the two objects differ. It is the inverse of
	/// Equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.zh* d, std.zh* _Right)
	{
		return *(long*)d != *(long*)_Right;
	}

	/// <summary>
	/// This method and the ones after it up to hzr return d unchanged; _Right is neither read nor
	/// written, so no state passes from _Right to d.
	/// </summary>
	internal static unsafe std.no* hyp(std.no* d, std.no* _Right)
	{
		return d;
	}

	internal static unsafe std.nr* hyr(std.nr* d, std.nr* _Right)
	{
		return d;
	}

	internal static unsafe std.lj* hyt(std.lj* d, std.lj* _Right)
	{
		return d;
	}

	internal static unsafe std.nw* hyv(std.nw* d, std.nw* _Right)
	{
		return d;
	}

	internal static unsafe std.nz* hyx(std.nz* d, std.nz* _Right)
	{
		return d;
	}

	internal static unsafe std.oc* hyz(std.oc* d, std.oc* _Right)
	{
		return d;
	}

	internal static unsafe std.of* hzb(std.of* d, std.of* _Right)
	{
		return d;
	}

	internal static unsafe std.oi* hzd(std.oi* d, std.oi* _Right)
	{
		return d;
	}

	internal static unsafe std.ol* hzf(std.ol* d, std.ol* _Right)
	{
		return d;
	}

	internal static unsafe std.op* hzh(std.op* d, std.op* _Right)
	{
		return d;
	}

	internal static unsafe std.ot* hzj(std.ot* d, std.ot* _Right)
	{
		return d;
	}

	internal static unsafe std.ow* hzl(std.ow* d, std.ow* _Right)
	{
		return d;
	}

	internal static unsafe std.oz* hzn(std.oz* d, std.oz* _Right)
	{
		return d;
	}

	internal static unsafe std.pc* hzp(std.pc* d, std.pc* _Right)
	{
		return d;
	}

	internal static unsafe std.pf* hzr(std.pf* d, std.pf* _Right)
	{
		return d;
	}

	/// <summary>
	/// Unlike the surrounding overloads, this one really transfers state, calling MoveAssign with both
	/// operands viewed as std.ka.
	/// </summary>
	internal static unsafe std.io* mnz(std.io* d, std.io* _Right)
	{
		MoveAssign((std.ka*)d, (std.ka*)_Right);
		return d;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(std.zh* d, std.zh* _Right)
	{
		// Two objects compare equal exactly when their first 8 bytes, read as a long, match. For
		// objects that hold a single pointer, that means they hold the same pointer.
		return *(long*)d == *(long*)_Right;
	}

	/// <summary>
	/// Same offset rule as Dereference: the stored pointer plus 16 bytes.
	/// </summary>
	internal static unsafe std.wstring* Dereference(std.zh* d)
	{
		return (std.wstring*)(*(byte**)d + 16);
	}

	/// <summary>
	/// Returns t; d and A_0 are ignored.
	/// </summary>
	internal static unsafe std.nk* jpm(std.nk* d, std.nk* t, std._Nil A_0)
	{
		return t;
	}

	/// <summary>
	/// Reinterprets std.lc as std.nk; mmz does the same for std.qx.
	/// </summary>
	internal static unsafe std.nk* mmv(std.lc* d)
	{
		return (std.nk*)d;
	}

	/// <summary>
	/// Copies the first 8 bytes of d into t and returns t; any bytes past the first 8 in either
	/// object are left as they were.
	/// </summary>
	internal static unsafe std.zz* jpq(std.jj* d, std.zz* t)
	{
		*(long*)t = *(long*)d;
		return t;
	}

	/// <summary>
	/// Returns t; d and A_0 are ignored, as in jpm.
	/// </summary>
	internal static unsafe std.rb* jpr(std.rb* d, std.rb* t, std._Nil A_0)
	{
		return t;
	}

	internal static unsafe std.rb* mnc(std.ld* d)
	{
		return (std.rb*)d;
	}

	internal static unsafe std.nk* mmz(std.qx* d)
	{
		return (std.nk*)d;
	}

	/// <summary>
	/// Stores _Parg as the first 8 bytes of d and returns d. _Pvector is not used. This is the form
	/// in which jun later receives std.zz range ends.
	/// </summary>
	internal static unsafe std.zz* jqh(std.zz* d, LBSmartLbg.SLBLGLbgFenQu* _Parg, std._Container_base0* _Pvector)
	{
		*(LBSmartLbg.SLBLGLbgFenQu**)d = _Parg;
		return d;
	}

	/// <summary>
	/// Returns d unchanged; _Al is ignored.
	/// </summary>
	internal static unsafe std.qz* jqi(std.qz* d, std.qz* _Al)
	{
		return d;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgFenQu* Allocate(std.nk* d, ulong _Count)
	{
		// FenQu elements take 112 bytes each. The matching limits are jql, jrd, jrg and jrh, which
		// must all change if this size changes.
		return (LBSmartLbg.SLBLGLbgFenQu*)Allocate(_Count, 112uL, true);
	}

	/// <summary>
	/// Treats the storage at d as holding a FenQu pointer at offset 0.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgFenQu** mmu(std.lc* d)
	{
		return (LBSmartLbg.SLBLGLbgFenQu**)d;
	}

	/// <summary>
	/// Reinterprets std.lc as std.qy; mne does the same for std.qx.
	/// </summary>
	internal static unsafe std.qy* mna(std.lc* d)
	{
		return (std.qy*)d;
	}

	/// <summary>
	/// 164703072086692425 = ulong.MaxValue / 112, rounded down. It must stay in step with the
	/// 112-byte size used in the std.nk and std.qz overloads of Allocate.
	/// </summary>
	internal static unsafe ulong jql(std.jj* d)
	{
		return 164703072086692425uL;
	}

	internal static unsafe std.rb* mnh(std.uc* d)
	{
		return (std.rb*)d;
	}

	/// <summary>
	/// Returns d unchanged; _Al is ignored.
	/// </summary>
	internal static unsafe std.ud* jqm(std.ud* d, std.ud* _Al)
	{
		return d;
	}

	/// <summary>
	/// This method and every two-argument void method after it up to jrb has an empty body, so
	/// calling them changes nothing.
	/// </summary>
	internal static unsafe void jqn(std.lf* d, std.lf* _Right)
	{
	}

	internal static unsafe void jqo(std.lh* d, std.lh* _Right)
	{
	}

	internal static unsafe void jqp(std.li* d, std.li* _Right)
	{
	}

	internal static unsafe void jqq(std.ll* d, std.ll* _Right)
	{
	}

	internal static unsafe void jqr(std.lm* d, std.lm* _Right)
	{
	}

	internal static unsafe void jqs(std.ln* d, std.ln* _Right)
	{
	}

	internal static unsafe void jqt(std.lo* d, std.lo* _Right)
	{
	}

	internal static unsafe void jqu(std.lp* d, std.lp* _Right)
	{
	}

	internal static unsafe void jqv(std.lq* d, std.lq* _Right)
	{
	}

	internal static unsafe void jqw(std.lr* d, std.lr* _Right)
	{
	}

	internal static unsafe void jqx(std.ls* d, std.ls* _Right)
	{
	}

	internal static unsafe void jqy(std.lt* d, std.lt* _Right)
	{
	}

	internal static unsafe void jqz(std.lu* d, std.lu* _Right)
	{
	}

	internal static unsafe void jra(std.lv* d, std.lv* _Right)
	{
	}

	internal static unsafe void jrb(std.lw* d, std.lw* _Right)
	{
	}

	internal static unsafe std.qy* mne(std.qx* d)
	{
		return (std.qy*)d;
	}

	internal static unsafe ulong jrd(std.nk* d, std._Nil A_0)
	{
		// Worked check: 164703072086692425 × 112 = 18446744073709551600, which is 15 below
		// ulong.MaxValue.
		return 164703072086692425uL;
	}

	/// <summary>
	/// Same 112-byte allocation as the std.nk overload of Allocate.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgFenQu* Allocate(std.qz* d, ulong _Count)
	{
		return (LBSmartLbg.SLBLGLbgFenQu*)Allocate(_Count, 112uL, true);
	}

	/// <summary>
	/// Returns d; A_0 is ignored.
	/// </summary>
	[SpecialName]
	internal static unsafe std.qz* iyw(std.qz* d, std.qz* A_0)
	{
		return d;
	}

	/// <summary>
	/// Returns d; A_0 is ignored. It shares its name with the one-argument jkf but is a separate
	/// overload.
	/// </summary>
	[SpecialName]
	internal static unsafe std.ud* jkf(std.ud* d, std.ud* A_0)
	{
		return d;
	}

	/// <summary>
	/// Reinterprets std.ma as std.kq, exactly as jkg does.
	/// </summary>
	internal static unsafe std.kq* mob(std.ma* d)
	{
		return (std.kq*)d;
	}

	/// <summary>
	/// Has no effect; both arguments are ignored.
	/// </summary>
	internal static unsafe void jrf(std.ma* d, std.ma* _Right)
	{
	}

	/// <summary>
	/// Same 112-byte limit as jql and jrd; jrh below returns it as well.
	/// </summary>
	internal static unsafe ulong jrg(std.qz* _Al)
	{
		return 164703072086692425uL;
	}

	/// <summary>
	/// Reinterprets std.pi as std.kq, as jkr does.
	/// </summary>
	internal static unsafe std.kq* moc(std.pi* d)
	{
		return (std.kq*)d;
	}

	internal static unsafe ulong jrh(std.qz* d)
	{
		return 164703072086692425uL;
	}

	/// <summary>
	/// Returns _Src unchanged. Each single-argument method from here to juh returns its pointer as
	/// is, and each double-pointer method writes _Src into *_Dest and returns _Dest.
	/// </summary>
	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* jrj(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition** jrk(LBIM.GeometryPrimitiveResource.CLBIMPosition** _Dest, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the byte pointer unchanged.
	/// </summary>
	internal static unsafe byte* jrm(byte* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Stores the byte pointer into the slot at _Dest and returns the slot.
	/// </summary>
	internal static unsafe byte** jrn(byte** _Dest, byte* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe std.mh* jrp(std.mh* _Src)
	{
		return _Src;
	}

	internal static unsafe std.mh** jrq(std.mh** _Dest, std.mh* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMVector* jrs(LBIM.GeometryPrimitiveResource.CLBIMVector* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMVector** jrt(LBIM.GeometryPrimitiveResource.CLBIMVector** _Dest, LBIM.GeometryPrimitiveResource.CLBIMVector* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the vertex-joint pointer unchanged.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgGeoVertexJoint* jrw(LBSmartLbg.SLBLGLbgGeoVertexJoint* _Src)
	{
		return _Src;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoVertexJoint** jrx(LBSmartLbg.SLBLGLbgGeoVertexJoint** _Dest, LBSmartLbg.SLBLGLbgGeoVertexJoint* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Forwards to CopyConstruct with the container passed first, unlike jlj, which passes the container as
	/// std.aao.
	/// </summary>
	internal static unsafe void jry(std.aao* _Al, std.wstring* _Ptr, std.wstring* d)
	{
		CopyConstruct(_Al, _Ptr, d);
	}

	/// <summary>
	/// Releases through Destruct, as jlv does.
	/// </summary>
	internal static unsafe void jsb(std.qt* _Al, LBSmartLbg.SLBLGLbgCompGeo* _Ptr)
	{
		Destruct(_Ptr);
	}

	/// <summary>
	/// Releases through Destruct, as jlz does.
	/// </summary>
	internal static unsafe void jsd(std.qz* _Al, LBSmartLbg.SLBLGLbgFenQu* _Ptr)
	{
		Destruct(_Ptr);
	}

	/// <summary>
	/// Returns _Src unchanged.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* jsr(LBSmartLbg.SLBLGLbgGeoPipe* _Src)
	{
		return _Src;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe** jst(LBSmartLbg.SLBLGLbgGeoPipe** _Dest, LBSmartLbg.SLBLGLbgGeoPipe* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoText* jsv(LBSmartLbg.SLBLGLbgGeoText* _Src)
	{
		return _Src;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoText** jsx(LBSmartLbg.SLBLGLbgGeoText** _Dest, LBSmartLbg.SLBLGLbgGeoText* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the mesh pointer unchanged.
	/// </summary>
	internal static unsafe LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh* jsz(LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh** jtb(LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh** _Dest, LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe LBIM.GeometryModelResource.CLBIMMesh* jtd(LBIM.GeometryModelResource.CLBIMMesh* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryModelResource.CLBIMMesh** jtf(LBIM.GeometryModelResource.CLBIMMesh** _Dest, LBIM.GeometryModelResource.CLBIMMesh* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe LBIM.GeometryModelResource.CLBIMShell* jth(LBIM.GeometryModelResource.CLBIMShell* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryModelResource.CLBIMShell** jtj(LBIM.GeometryModelResource.CLBIMShell** _Dest, LBIM.GeometryModelResource.CLBIMShell* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Returns the circle pointer unchanged.
	/// </summary>
	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMCircle* jtl(LBIM.GeometryPrimitiveResource.CLBIMCircle* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMCircle** jtn(LBIM.GeometryPrimitiveResource.CLBIMCircle** _Dest, LBIM.GeometryPrimitiveResource.CLBIMCircle* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPolyline3D* jtp(LBIM.GeometryPrimitiveResource.CLBIMPolyline3D* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPolyline3D** jtr(LBIM.GeometryPrimitiveResource.CLBIMPolyline3D** _Dest, LBIM.GeometryPrimitiveResource.CLBIMPolyline3D* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMBoundArc* jtt(LBIM.GeometryPrimitiveResource.CLBIMBoundArc* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMBoundArc** jtv(LBIM.GeometryPrimitiveResource.CLBIMBoundArc** _Dest, LBIM.GeometryPrimitiveResource.CLBIMBoundArc* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMLineSegment* jtx(LBIM.GeometryPrimitiveResource.CLBIMLineSegment* _Src)
	{
		return _Src;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMLineSegment** jtz(LBIM.GeometryPrimitiveResource.CLBIMLineSegment** _Dest, LBIM.GeometryPrimitiveResource.CLBIMLineSegment* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Returns _Src unchanged.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgGeoTrangle* jub(LBSmartLbg.SLBLGLbgGeoTrangle* _Src)
	{
		return _Src;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoTrangle** jud(LBSmartLbg.SLBLGLbgGeoTrangle** _Dest, LBSmartLbg.SLBLGLbgGeoTrangle* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Returns _Src unchanged; juh below stores it through _Dest.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgGeoImageStream* juf(LBSmartLbg.SLBLGLbgGeoImageStream* _Src)
	{
		return _Src;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoImageStream** juh(LBSmartLbg.SLBLGLbgGeoImageStream** _Dest, LBSmartLbg.SLBLGLbgGeoImageStream* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Copies the range [_First, _Last) of FenQu elements into _Ptr through UninitializedCopy, with the container
	/// viewed as std.nk.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgFenQu* jun(std.jj* d, std.zz _First, std.zz _Last, LBSmartLbg.SLBLGLbgFenQu* _Ptr)
	{
		return UninitializedCopy(_First, _Last, _Ptr, (std.nk*)d);
	}

	/// <summary>
	/// From here to the end, each method returns its argument unchanged. Several repeat argument
	/// types already handled by jmp through joc.
	/// </summary>
	internal static unsafe std.no* jup(std.no* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jl* juq(std.jl* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.nr* jur(std.nr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jm* jus(std.jm* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.lj* jut(std.lj* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jn* juu(std.jn* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.nw* juv(std.nw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jo* juw(std.jo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.nz* jux(std.nz* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jp* juy(std.jp* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.oc* juz(std.oc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jq* jva(std.jq* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.of* jvb(std.of* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jr* jvc(std.jr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.oi* jvd(std.oi* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.js* jve(std.js* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ol* jvf(std.ol* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jt* jvg(std.jt* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.op* jvh(std.op* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ju* jvi(std.ju* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ot* jvj(std.ot* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jv* jvk(std.jv* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ow* jvl(std.ow* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jw* jvm(std.jw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.oz* jvn(std.oz* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jx* jvo(std.jx* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.pc* jvp(std.pc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.pf* jvq(std.pf* _Arg)
	{
		return _Arg;
	}
}
