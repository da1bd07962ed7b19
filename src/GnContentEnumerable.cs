/*
 * Wraps a native content collection so it works with foreach and LINQ. Both interface
 * GetEnumerator methods route to the public GetEnumerator, which returns a GnContentEnumerator
 * that owns its own native pointer. Lifetime follows the same idempotent Dispose and
 * ownership-flag pattern as GnAssetEnumerator, and the public constructor takes ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace WelbeTia {

public class GnContentEnumerable :  IEnumerable<GnContent>, IEnumerable, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnContentEnumerable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnContentEnumerable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnContentEnumerable() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnContentEnumerable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The explicit implementations expose IEnumerable&lt;GnContent&gt;, while direct callers get the
  /// concrete GnContentEnumerator type from the public method.
  /// </summary>
  IEnumerator<GnContent> IEnumerable<GnContent>.GetEnumerator() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  /// <summary>
  /// A null provider is passed to the native constructor as a zero handle through getCPtr, and
  /// start is passed unchanged.
  /// </summary>
  public GnContentEnumerable(GnContentProvider provider, uint start) : this(welnoro_csharp_marshalPINVOKE.new_GnContentEnumerable(GnContentProvider.getCPtr(provider), start), true) {
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();
  }

  public GnContentEnumerator GetEnumerator() {
    // Each call wraps a new pointer with ownership true, so disposing the returned enumerator
    // frees it; foreach does this automatically when the loop ends.
    return new GnContentEnumerator(welnoro_csharp_marshalPINVOKE.GnContentEnumerable_GetEnumerator(swigCPtr), true);
  }

  public GnContentEnumerator end() {
    // Also returned as an owned enumerator, so it must be disposed separately from any enumerator
    // returned by GetEnumerator.
    return new GnContentEnumerator(welnoro_csharp_marshalPINVOKE.GnContentEnumerable_end(swigCPtr), true);
  }

  public uint count() {
    return welnoro_csharp_marshalPINVOKE.GnContentEnumerable_count(swigCPtr);
  }

  public GnContentEnumerator at(uint index) {
    return new GnContentEnumerator(welnoro_csharp_marshalPINVOKE.GnContentEnumerable_at(swigCPtr, index), true);
  }

  public GnContentEnumerator getByIndex(uint index) {
    return new GnContentEnumerator(welnoro_csharp_marshalPINVOKE.GnContentEnumerable_getByIndex(swigCPtr, index), true);
  }

}

}
