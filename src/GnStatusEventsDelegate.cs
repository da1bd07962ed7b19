namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the events delegates, with the status callback that they share. A derived class deletes
/// the native object in its own Dispose and clears swigCMemOwn first, so this class only lets go of
/// its handle.
/// </summary>
public class GnStatusEventsDelegate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnStatusEventsDelegate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnStatusEventsDelegate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnStatusEventsDelegate() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Callback for the progress of an operation.<br />.
/// </summary>
/// <param name="status">What the operation is doing.</param>
/// <param name="percentComplete">How much of the operation is done, in percent.</param>
/// <param name="bytesTotalSent">The bytes sent so far.</param>
/// <param name="bytesTotalReceived">The bytes received so far.</param>
/// <param name="canceller">Object that enables you to cancel operations.</param>
  public virtual void StatusEvent(GnStatus status, uint percentComplete, uint bytesTotalSent, uint bytesTotalReceived, IGnCancellable canceller) {
    welnoro_csharp_marshalPINVOKE.GnStatusEventsDelegate_StatusEvent(swigCPtr, (int)status, percentComplete, bytesTotalSent, bytesTotalReceived, IGnCancellable.getCPtr(canceller));
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
