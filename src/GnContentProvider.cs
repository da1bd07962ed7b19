namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The content that the SDK holds. Hand it to a GnContentEnumerable to walk it.
/// </summary>
public class GnContentProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnContentProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnContentProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnContentProvider() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so the native object is freed only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnContentProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GnContentProvider() : this(welnoro_csharp_marshalPINVOKE.new_GnContentProvider(), true) {
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
