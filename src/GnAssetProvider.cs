namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The assets of one content item. Hand it to a GnAssetEnumerator to walk them.
/// </summary>
public class GnAssetProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnAssetProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnAssetProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnAssetProvider() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so the native object is freed only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnAssetProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null content is passed to native code as a zero handle, which reports it as a pending
  /// exception.
  /// </summary>
  public GnAssetProvider(GnContent content) : this(welnoro_csharp_marshalPINVOKE.new_GnAssetProvider(GnContent.getCPtr(content)), true) {
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
