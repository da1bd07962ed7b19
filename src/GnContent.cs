namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One content item that the SDK holds, as a GnContentEnumerator returns it. A GnAssetProvider
/// built from it offers its assets.
/// </summary>
public class GnContent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnContent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnContent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnContent() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so the native object is freed only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnContent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
