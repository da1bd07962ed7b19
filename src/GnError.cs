namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The error status with which an operation completed.
/// </summary>
public class GnError : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnError(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnError() {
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
