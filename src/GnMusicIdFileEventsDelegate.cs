/*
 * Carries MusicID-File progress and result callbacks between native code and managed subclasses. A
 * subclass overrides any of the virtual event methods. The public constructor creates the native
 * delegate object, then uses reflection to register a callback for each method the subclass
 * actually overrides. When native code fires an event, the matching private SwigDirector method
 * wraps the raw pointers in non-owning managed objects and calls the virtual method. The virtual
 * methods' own bodies forward to the native implementation and rethrow any exception the native
 * call left pending.
 */
namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Events delegate for GnMusicIdFile operations<br />.
/// </summary>
public class GnMusicIdFileEventsDelegate : GnStatusEventsDelegate {
  /// <summary>
  /// Pointer to the native object seen as this derived type. The base class receives a separately
  /// upcast pointer and keeps its own handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The upcast pointer lets the base
  /// act on the same native object as a GnStatusEventsDelegate.
  /// </summary>
  internal GnMusicIdFileEventsDelegate(IntPtr cPtr, bool cMemoryOwn) : base(welnoro_csharp_marshalPINVOKE.GnMusicIdFileEventsDelegate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null object becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(GnMusicIdFileEventsDelegate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback when Dispose is never called explicitly; it takes the same path, so the native object
  /// is still released.
  /// </summary>
  ~GnMusicIdFileEventsDelegate() {
    Dispose();
  }

  public override void Dispose() {
    // Under the lock, the ownership flag is cleared before the delete and the handle is zeroed
    // after it. A second Dispose, including one from the finalizer, therefore skips the native
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welnoro_csharp_marshalPINVOKE.delete_GnMusicIdFileEventsDelegate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs even when the handle was already cleared, so an explicit Dispose
      // keeps the finalizer from running later.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// Callback function for the status of a file being processed.<br />.
/// </summary>
/// <param name="fileInfo">The file being processed.</param>
/// <param name="status">The current status of the file.</param>
/// <param name="currentFile">The index of the current file.</param>
/// <param name="totalFiles">The total number of files.</param>
/// <param name="canceller">Object that enables you to cancel operations.</param>
  public virtual void MusicIdFileStatusEvent(GnMusicIdFileInfo fileInfo, GnMusicIdFileCallbackStatus status, uint currentFile, uint totalFiles, IGnCancellable canceller) {
    // Runs when managed code calls this method directly or an override calls base. Native events
    // reach managed code only through SwigDirectorMusicIdFileStatusEvent. The enum travels as its
    // int value.
    welnoro_csharp_marshalPINVOKE.GnMusicIdFileEventsDelegate_MusicIdFileStatusEvent(swigCPtr, GnMusicIdFileInfo.getCPtr(fileInfo), (int)status, currentFile, totalFiles, IGnCancellable.getCPtr(canceller));
    // Native failures are stored as a pending exception instead of crossing the boundary. Checking
    // right after each call rethrows them here in managed code.
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
  }

  /// <summary>
  /// Same forwarding pattern: the file info and canceller go to native code as raw handles, and
  /// null wrappers become zero handles through getCPtr.
  /// </summary>
  public virtual void GatherFingerprint(GnMusicIdFileInfo fileInfo, uint currentFile, uint totalFiles, IGnCancellable canceller) {
    welnoro_csharp_marshalPINVOKE.GnMusicIdFileEventsDelegate_GatherFingerprint(swigCPtr, GnMusicIdFileInfo.getCPtr(fileInfo), currentFile, totalFiles, IGnCancellable.getCPtr(canceller));
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
  }

  public virtual void GatherMetadata(GnMusicIdFileInfo fileInfo, uint currentFile, uint totalFiles, IGnCancellable canceller) {
    welnoro_csharp_marshalPINVOKE.GnMusicIdFileEventsDelegate_GatherMetadata(swigCPtr, GnMusicIdFileInfo.getCPtr(fileInfo), currentFile, totalFiles, IGnCancellable.getCPtr(canceller));
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
  }

/// <summary>
/// Callback for receiving the response albums for an identify album operation from GnMusicIDFile.<br />.
/// </summary>
/// <param name="albumResult">Response albums for the album lookup.</param>
/// <param name="currentAlbum">The index of the current album.</param>
/// <param name="totalAlbums">The total number of albums.</param>
/// <param name="canceller">Object that enables you to cancel operations.</param>
  public virtual void MusicIdFileAlbumResult(GnResponseAlbums albumResult, uint currentAlbum, uint totalAlbums, IGnCancellable canceller) {
    // currentAlbum and totalAlbums pass through unchanged. This method has no managed logic beyond
    // forwarding to native code and checking for a pending exception.
    welnoro_csharp_marshalPINVOKE.GnMusicIdFileEventsDelegate_MusicIdFileAlbumResult(swigCPtr, GnResponseAlbums.getCPtr(albumResult), currentAlbum, totalAlbums, IGnCancellable.getCPtr(canceller));
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
  }

  public virtual void MusicIdFileMatchResult(GnResponseDataMatches matchesResult, uint currentAlbum, uint totalAlbums, IGnCancellable canceller) {
    welnoro_csharp_marshalPINVOKE.GnMusicIdFileEventsDelegate_MusicIdFileMatchResult(swigCPtr, GnResponseDataMatches.getCPtr(matchesResult), currentAlbum, totalAlbums, IGnCancellable.getCPtr(canceller));
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
  }

  public virtual void MusicIdFileResultNotFound(GnMusicIdFileInfo fileInfo, uint currentFile, uint totalFiles, IGnCancellable canceller) {
    welnoro_csharp_marshalPINVOKE.GnMusicIdFileEventsDelegate_MusicIdFileResultNotFound(swigCPtr, GnMusicIdFileInfo.getCPtr(fileInfo), currentFile, totalFiles, IGnCancellable.getCPtr(canceller));
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
  }

/// <summary>
/// Callback for receiving the complete response.<br />.
/// </summary>
/// <param name="completeError">complete error status, if an error occured during processing.</param>
  public virtual void MusicIdFileComplete(GnError completeError) {
    welnoro_csharp_marshalPINVOKE.GnMusicIdFileEventsDelegate_MusicIdFileComplete(swigCPtr, GnError.getCPtr(completeError));
    if (welnoro_csharp_marshalPINVOKE.SWIGPendingException.Pending) throw welnoro_csharp_marshalPINVOKE.SWIGPendingException.Retrieve();  
  }

  /// <summary>
  /// Ownership is true, so disposing this wrapper deletes the native object. SwigDirectorConnect
  /// must run after swigCPtr is set, because it registers the callbacks on that pointer.
  /// </summary>
  public GnMusicIdFileEventsDelegate() : this(welnoro_csharp_marshalPINVOKE.new_GnMusicIdFileEventsDelegate(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // StatusEvent is inherited rather than declared here, but it is checked the same way, so a
    // subclass override of it is also routed from native code.
    if (SwigDerivedClassHasMethod("StatusEvent", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateGnMusicIdFileEventsDelegate_0(SwigDirectorStatusEvent);
    if (SwigDerivedClassHasMethod("MusicIdFileStatusEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateGnMusicIdFileEventsDelegate_1(SwigDirectorMusicIdFileStatusEvent);
    if (SwigDerivedClassHasMethod("GatherFingerprint", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateGnMusicIdFileEventsDelegate_2(SwigDirectorGatherFingerprint);
    if (SwigDerivedClassHasMethod("GatherMetadata", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateGnMusicIdFileEventsDelegate_3(SwigDirectorGatherMetadata);
    if (SwigDerivedClassHasMethod("MusicIdFileAlbumResult", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateGnMusicIdFileEventsDelegate_4(SwigDirectorMusicIdFileAlbumResult);
    if (SwigDerivedClassHasMethod("MusicIdFileMatchResult", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateGnMusicIdFileEventsDelegate_5(SwigDirectorMusicIdFileMatchResult);
    if (SwigDerivedClassHasMethod("MusicIdFileResultNotFound", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateGnMusicIdFileEventsDelegate_6(SwigDirectorMusicIdFileResultNotFound);
    if (SwigDerivedClassHasMethod("MusicIdFileComplete", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateGnMusicIdFileEventsDelegate_7(SwigDirectorMusicIdFileComplete);
    // All eight slots are passed, including null ones for methods the subclass did not override.
    // Keeping the delegates in fields ties their lifetime to this object while native code holds
    // pointers to them.
    welnoro_csharp_marshalPINVOKE.GnMusicIdFileEventsDelegate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup uses the exact parameter types from the matching swigMethodTypes array. An
    // overload with other parameter types is not matched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so a method declared only here or in an
    // ancestor gives false. For example, a subclass that overrides GatherMetadata reports its own
    // type as DeclaringType, which gives true.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(GnMusicIdFileEventsDelegate));
  }

  /// <summary>
  /// This is the managed entry point native code calls for this event. It casts the int back to
  /// GnStatus and wraps the canceller pointer without ownership, so disposing that wrapper never
  /// deletes the native canceller.
  /// </summary>
  private void SwigDirectorStatusEvent(int status, uint percentComplete, uint bytesTotalSent, uint bytesTotalReceived, IntPtr canceller) {
    StatusEvent((GnStatus)status, percentComplete, bytesTotalSent, bytesTotalReceived, new IGnCancellable(canceller, false));
  }

  private void SwigDirectorMusicIdFileStatusEvent(IntPtr fileInfo, int status, uint currentFile, uint totalFiles, IntPtr canceller) {
    // The file info and canceller are wrapped with cMemoryOwn false. The native caller keeps
    // ownership of both objects.
    MusicIdFileStatusEvent(new GnMusicIdFileInfo(fileInfo, false), (GnMusicIdFileCallbackStatus)status, currentFile, totalFiles, new IGnCancellable(canceller, false));
  }

  private void SwigDirectorGatherFingerprint(IntPtr fileInfo, uint currentFile, uint totalFiles, IntPtr canceller) {
    GatherFingerprint(new GnMusicIdFileInfo(fileInfo, false), currentFile, totalFiles, new IGnCancellable(canceller, false));
  }

  private void SwigDirectorGatherMetadata(IntPtr fileInfo, uint currentFile, uint totalFiles, IntPtr canceller) {
    GatherMetadata(new GnMusicIdFileInfo(fileInfo, false), currentFile, totalFiles, new IGnCancellable(canceller, false));
  }

  private void SwigDirectorMusicIdFileAlbumResult(IntPtr albumResult, uint currentAlbum, uint totalAlbums, IntPtr canceller) {
    // The album response pointer is wrapped without ownership, like the other callback arguments,
    // before the virtual method is called.
    MusicIdFileAlbumResult(new GnResponseAlbums(albumResult, false), currentAlbum, totalAlbums, new IGnCancellable(canceller, false));
  }

  private void SwigDirectorMusicIdFileMatchResult(IntPtr matchesResult, uint currentAlbum, uint totalAlbums, IntPtr canceller) {
    MusicIdFileMatchResult(new GnResponseDataMatches(matchesResult, false), currentAlbum, totalAlbums, new IGnCancellable(canceller, false));
  }

  private void SwigDirectorMusicIdFileResultNotFound(IntPtr fileInfo, uint currentFile, uint totalFiles, IntPtr canceller) {
    MusicIdFileResultNotFound(new GnMusicIdFileInfo(fileInfo, false), currentFile, totalFiles, new IGnCancellable(canceller, false));
  }

  private void SwigDirectorMusicIdFileComplete(IntPtr completeError) {
    // The error pointer is wrapped without ownership before MusicIdFileComplete is invoked.
    MusicIdFileComplete(new GnError(completeError, false));
  }


    /// <summary>
    /// These are the delegate signatures native code calls: wrapped objects travel as IntPtr and
    /// enums as int. Each numeric suffix pairs a delegate type with its swigDelegate field and its
    /// swigMethodTypes array.
    /// </summary>
    public delegate void SwigDelegateGnMusicIdFileEventsDelegate_0(int status, uint percentComplete, uint bytesTotalSent, uint bytesTotalReceived, IntPtr canceller);
    public delegate void SwigDelegateGnMusicIdFileEventsDelegate_1(IntPtr fileInfo, int status, uint currentFile, uint totalFiles, IntPtr canceller);
    public delegate void SwigDelegateGnMusicIdFileEventsDelegate_2(IntPtr fileInfo, uint currentFile, uint totalFiles, IntPtr canceller);
    public delegate void SwigDelegateGnMusicIdFileEventsDelegate_3(IntPtr fileInfo, uint currentFile, uint totalFiles, IntPtr canceller);
    public delegate void SwigDelegateGnMusicIdFileEventsDelegate_4(IntPtr albumResult, uint currentAlbum, uint totalAlbums, IntPtr canceller);
    public delegate void SwigDelegateGnMusicIdFileEventsDelegate_5(IntPtr matchesResult, uint currentAlbum, uint totalAlbums, IntPtr canceller);
    public delegate void SwigDelegateGnMusicIdFileEventsDelegate_6(IntPtr fileInfo, uint currentFile, uint totalFiles, IntPtr canceller);
    public delegate void SwigDelegateGnMusicIdFileEventsDelegate_7(IntPtr completeError);

    /// <summary>
    /// Each field stays null unless the subclass overrides the matching method.
    /// </summary>
    private SwigDelegateGnMusicIdFileEventsDelegate_0 swigDelegate0;
    private SwigDelegateGnMusicIdFileEventsDelegate_1 swigDelegate1;
    private SwigDelegateGnMusicIdFileEventsDelegate_2 swigDelegate2;
    private SwigDelegateGnMusicIdFileEventsDelegate_3 swigDelegate3;
    private SwigDelegateGnMusicIdFileEventsDelegate_4 swigDelegate4;
    private SwigDelegateGnMusicIdFileEventsDelegate_5 swigDelegate5;
    private SwigDelegateGnMusicIdFileEventsDelegate_6 swigDelegate6;
    private SwigDelegateGnMusicIdFileEventsDelegate_7 swigDelegate7;

    /// <summary>
    /// Parameter types of the managed virtual methods, in declaration order. They must match those
    /// signatures exactly, or the reflection lookup will not find the method.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(GnStatus), typeof(uint), typeof(uint), typeof(uint), typeof(IGnCancellable) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(GnMusicIdFileInfo), typeof(GnMusicIdFileCallbackStatus), typeof(uint), typeof(uint), typeof(IGnCancellable) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(GnMusicIdFileInfo), typeof(uint), typeof(uint), typeof(IGnCancellable) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(GnMusicIdFileInfo), typeof(uint), typeof(uint), typeof(IGnCancellable) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(GnResponseAlbums), typeof(uint), typeof(uint), typeof(IGnCancellable) };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(GnResponseDataMatches), typeof(uint), typeof(uint), typeof(IGnCancellable) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(GnMusicIdFileInfo), typeof(uint), typeof(uint), typeof(IGnCancellable) };
    /// <summary>
    /// A single GnError parameter, matching MusicIdFileComplete.
    /// </summary>
    private static Type[] swigMethodTypes7 = new Type[] { typeof(GnError) };
}

}
