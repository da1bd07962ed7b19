/*
 * Wraps one native asset enumerator in a HandleRef and forwards each call to a
 * welnoro_csharp_marshalPINVOKE entry point, rethrowing any exception the native side left
 * pending. The ownership flag set at construction decides whether Dispose, or the finalizer,
 * deletes the native object, and the public constructor always sets it.
 */
using System;
using System.Runtime.InteropServices;

namespace WelbeTia {

public class GnAssetEnumerator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a repeated Dispose never deletes the same object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal GnAssetEnumerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnAssetEnumerator obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of C#
    // throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnAssetEnumerator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnAssetEnumerator(swigCPtr);
        }
        // Zeroing the handle makes later calls, including the finalizer's, skip the native work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GnAsset __ref__() {
    // Passes false as the ownership flag, unlike next, which passes true.
    GnAsset ret = new GnAsset(welnoro_csharp_marshalPINVOKE.GnAssetEnumerator___ref__(swigCPtr), false);
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GnAsset next() {
    GnAsset ret = new GnAsset(welnoro_csharp_marshalPINVOKE.GnAssetEnumerator_next(swigCPtr), true);
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasNext() {
    return welnoro_csharp_marshalPINVOKE.GnAssetEnumerator_hasNext(swigCPtr);
  }

  public uint distance(GnAssetEnumerator itr) {
    uint ret = welnoro_csharp_marshalPINVOKE.GnAssetEnumerator_distance(swigCPtr, GnAssetEnumerator.getCPtr(itr));
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GnAssetEnumerator(GnAssetProvider provider, uint pos) : this(welnoro_csharp_marshalPINVOKE.new_GnAssetEnumerator(GnAssetProvider.getCPtr(provider), pos), true) {
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
