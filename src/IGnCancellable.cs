namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Lets a callback cancel the operation that calls it. The SDK lends it to each callback.
/// </summary>
public class IGnCancellable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IGnCancellable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGnCancellable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGnCancellable() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The SDK frees what it lends, so the wrapper only lets go of its handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }
}

}
