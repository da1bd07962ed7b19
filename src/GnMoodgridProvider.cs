namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/*
 * Contains the metadata and data for an individual resullt in a GnMoodGridResult
 * including the 3 dimensions for Energy, Tempo and Emotional Valence. The 
 * GnMoodGridResult object is an iterator of individual GnMoodGridProvider objects
 * that each represent 1 track matching all the user specified filter conditions
 * 
 * @see GnMoodgridResult
 */ 

public class GnMoodgridProvider : GnObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer. cMemoryOwn decides whether Dispose deletes the native
  /// provider.
  /// </summary>
  internal GnMoodgridProvider(IntPtr cPtr, bool cMemoryOwn) : base(welnoro_csharp_marshalPINVOKE.GnMoodgridProvider_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GnMoodgridProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GnMoodgridProvider() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so the native provider is freed only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnMoodgridProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  // Name of the Summarizer that built the object
  // For Internal Use Only
  public string Name {
    get {
      // The native string is UTF-8 and is decoded into a new managed string on every read.
      return GnMarshalUTF8.StringFromNativeUtf8(welnoro_csharp_marshalPINVOKE.GnMoodgridProvider_Name_get(swigCPtr));
    } 
  }

  // Type of the Summarizer that built the object
  // For Internal Use Only
  public string Type {
    get {
      return GnMarshalUTF8.StringFromNativeUtf8(welnoro_csharp_marshalPINVOKE.GnMoodgridProvider_Type_get(swigCPtr));
    } 
  }

  // Bool indicating if Provider requires network access ( music_cloud or music_hybrid)
  public bool RequiresNetwork {
    get {
      // No pending native exception is checked here, unlike the methods that call
      // SWIGPendingException.
      return welnoro_csharp_marshalPINVOKE.GnMoodgridProvider_RequiresNetwork_get(swigCPtr);
    } 
  }

}

}
