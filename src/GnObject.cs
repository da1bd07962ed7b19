namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the SDK's result objects. A derived class deletes the native object in its own Dispose
/// and clears swigCMemOwn first, so this class only lets go of its handle.
/// </summary>
public class GnObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnObject() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

}

}
