namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The data matches that a MusicID-File pass found for a file.
/// </summary>
public class GnResponseDataMatches : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnResponseDataMatches(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnResponseDataMatches obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnResponseDataMatches() {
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
