namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The file that a MusicID-File pass is working on. The SDK lends it to the callbacks of
/// GnMusicIdFileEventsDelegate and frees it itself.
/// </summary>
public class GnMusicIdFileInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnMusicIdFileInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnMusicIdFileInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnMusicIdFileInfo() {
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
