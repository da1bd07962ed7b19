namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One asset of a content item, as a GnAssetEnumerator returns it.
/// </summary>
public class GnAsset : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnAsset(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnAsset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnAsset() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so the native object is freed only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnAsset(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
