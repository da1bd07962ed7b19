namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Cursor over the content of a GnContentEnumerable. It moves the way GnMoodgridProviderEnumerator
/// does: MoveNext only asks whether an item is left, and each read of Current moves one position.
/// </summary>
public class GnContentEnumerator : System.Collections.Generic.IEnumerator<GnContent> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GnContentEnumerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnContentEnumerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnContentEnumerator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so the native enumerator is freed at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnContentEnumerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool MoveNext() {
    return hasNext();
  }

  public GnContent Current {
    get {
      return next();
    }
  }

  object System.Collections.IEnumerator.Current {
    get {
        return Current;
    }
  }

  public void Reset() {
  }

  /// <summary>
  /// The returned content is owned by its wrapper (true) and is deleted when that wrapper is
  /// disposed.
  /// </summary>
  public GnContent next() {
    GnContent ret = new GnContent(welnoro_csharp_marshalPINVOKE.GnContentEnumerator_next(swigCPtr), true);
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasNext() {
    return welnoro_csharp_marshalPINVOKE.GnContentEnumerator_hasNext(swigCPtr);
  }

}

}
