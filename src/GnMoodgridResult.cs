namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/*
 * This object holds the results of the completed MoodGrid query. Due to filtering options,
 * fewer results than desired may be returned. In these cases you may retry the query with a higher
 * provider count settings or less restrictive filters to get more results
 */ 

public class GnMoodgridResult : GnObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper or native code frees the result.
  /// </summary>
  internal GnMoodgridResult(IntPtr cPtr, bool cMemoryOwn) : base(welnoro_csharp_marshalPINVOKE.GnMoodgridResult_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnMoodgridResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnMoodgridResult() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so repeated Dispose calls free the native result
        // only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnMoodgridResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /*
	 * Returns the Number of elements die output sequence for each provider.
	 *
	 * A number smaller compared to the user specified number indicates that the high-level 
	 * playlists rendered by the Moodgrid filtering algorithm and user overrides did not 
	 * result in a sufficient number of candidate results.
	 * 
	 */ 
  public uint Count() {
    uint ret = welnoro_csharp_marshalPINVOKE.GnMoodgridResult_Count(swigCPtr);
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
    return ret;
  }

  public GnMoodgridResultEnumerable Identifiers {
    get {
      IntPtr cPtr = welnoro_csharp_marshalPINVOKE.GnMoodgridResult_Identifiers_get(swigCPtr);
      // A zero native pointer yields null. Otherwise a new owning wrapper is created on every
      // read, and each one deletes its own native object when disposed.
      return (cPtr == IntPtr.Zero) ? null : new GnMoodgridResultEnumerable(cPtr, true);
    } 
  }

}

}
