namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/*
 * Enumeratrates over the set of providers (returned by the moodgrid query ). The $num_provider
 * variables detemrines how many of the providers are returned in the output.
 */ 
public class GnMoodgridProviderEnumerator : System.Collections.Generic.IEnumerator<GnMoodgridProvider> {
  private HandleRef swigCPtr;
  /// <summary>
  /// This type does not derive from GnObject, so it tracks ownership itself.
  /// </summary>
  protected bool swigCMemOwn;

  internal GnMoodgridProviderEnumerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnMoodgridProviderEnumerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnMoodgridProviderEnumerator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so the native enumerator is freed at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnMoodgridProviderEnumerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This only asks whether another element exists and does not advance. Advancing happens in
  /// next(), which each read of Current calls, so each read of Current moves one position.
  /// </summary>
  public bool MoveNext() {
    return hasNext();
  }

  public GnMoodgridProvider Current {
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

  /*
	 * Derefence the underlying provider object that the
	 * iterator is pointing to 
	 * 
	 * @see moodgrid_provider::~moodgrid_provider
	 */
  public GnMoodgridProvider __ref__() {
    // Unlike next(), this wrapper does not own the provider (false), so disposing it frees
    // nothing.
    GnMoodgridProvider ret = new GnMoodgridProvider(welnoro_csharp_marshalPINVOKE.GnMoodgridProviderEnumerator___ref__(swigCPtr), false);
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
    return ret;
  }

  /* 
	 * Move to the next position in the results
	 */ 
  public GnMoodgridProvider next() {
    // The returned provider is owned by its wrapper (true) and is deleted when that wrapper is
    // disposed.
    GnMoodgridProvider ret = new GnMoodgridProvider(welnoro_csharp_marshalPINVOKE.GnMoodgridProviderEnumerator_next(swigCPtr), true);
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
    return ret;
  }

  /*
	 * Is there another element after the current one ?
	 */ 
  public bool hasNext() {
    return welnoro_csharp_marshalPINVOKE.GnMoodgridProviderEnumerator_hasNext(swigCPtr);
  }

  /*
	 * Determines how far a given iterator from the one that is used to define the current function
	 * 
	 * @param itr the iterator being inquired about
	 */ 
  public uint distance(GnMoodgridProviderEnumerator itr) {
    uint ret = welnoro_csharp_marshalPINVOKE.GnMoodgridProviderEnumerator_distance(swigCPtr, GnMoodgridProviderEnumerator.getCPtr(itr));
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
    return ret;
  }

  /// <summary>
  /// The new enumerator owns its native object and starts at position pos within the given
  /// provider.
  /// </summary>
  public GnMoodgridProviderEnumerator(moodgrid_provider provider, uint pos) : this(welnoro_csharp_marshalPINVOKE.new_GnMoodgridProviderEnumerator(moodgrid_provider.getCPtr(provider), pos), true) {
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
  }

}

}
