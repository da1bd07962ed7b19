/*
 * Declares the entry points of the welnoro_csharp_marshal native library that the wrapper classes
 * call, and the path by which native failures reach managed callers. Native code calls one of
 * SWIGExceptionHelper's delegates, which stores an exception in SWIGPendingException for the
 * current thread; the wrapper that made the call then checks Pending and throws what Retrieve
 * returns. A static field initializer creates the helper, so its callbacks are registered before
 * the first extern call through this class. At most one exception is held per thread at a time.
 */
namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

class welnoro_csharp_marshalPINVOKE {

  /// <summary>
  /// Gives the native library the callbacks through which it sets a pending exception. They are
  /// registered when this class is first used, so before any other native call.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Signature of the callback for an SDK failure, which becomes an ApplicationException.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    // The delegates are kept in static fields so that native code can call them for as long as
    // the program runs.
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Called once, from the helper's static constructor, to hand both delegates to the native
    /// library.
    /// </summary>
    [DllImport("welnoro_csharp_marshal")]
    public static extern void SWIGRegisterExceptionCallbacks_welnoro_csharp_marshal(ExceptionDelegate applicationDelegate, ExceptionArgumentDelegate argumentNullDelegate);

    // An SDK failure.
    static void SetPendingApplicationException(string message) {
      // Retrieve takes out and clears any exception already pending, so that exception becomes the
      // inner one and Set does not hit its check for a missed exception; failures A then B end up
      // as B with inner A.
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentNullException(paramName, message) takes no inner exception, so an earlier pending
    /// one survives only as text: message p is null, after a pending boom, becomes p is null Inner
    /// Exception: boom.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_welnoro_csharp_marshal(applicationDelegate, argumentNullDelegate);
    }
  }

  /// <summary>
  /// Creating this instance runs the helper's static constructor, and that constructor registers
  /// the callbacks.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Holds the exception that native code set during the last call on this thread, until the
  /// wrapper that made the call retrieves and throws it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread sees its own pending exception; the null initializer runs on one thread only,
    /// but other threads start at null by default anyway.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Shared across threads: the number of threads that currently hold a pending exception.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the increments and decrements of the count; reads of it take no lock.
    /// </summary>
    private static object exceptionsLock = new object();

    public static bool Pending {
      get {
        // The shared count is checked first, so a thread with nothing pending rarely reads its
        // thread-static field.
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(Exception e) {
      // A second Set on a thread before any Retrieve throws here instead of storing, with the
      // earlier exception in the message and the new one as inner.
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Gives null when this thread holds nothing; otherwise it hands back the exception, clears the
    /// slot and lowers the count, so each exception is returned once: Set(A) makes the count 1,
    /// Retrieve gives A and 0, and a second Retrieve gives null.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  // An empty static constructor makes the helper above run before the first native call.
  static welnoro_csharp_marshalPINVOKE() {
  }

  /// <summary>
  /// The delete_ entries free a native object; the Dispose methods that call them clear their
  /// ownership flag first, so each object is deleted once.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnAsset(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnContent(HandleRef jarg1);

  /// <summary>
  /// The content arrives as a handle; a null content is a zero handle, which native code reports as
  /// a null argument.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr new_GnAssetProvider(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnAssetProvider(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr new_GnContentProvider();

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnContentProvider(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr new_moodgrid_provider();

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_moodgrid_provider(HandleRef jarg1);

  /// <summary>
  /// __ref__ returns the asset at the cursor without moving it, while next returns it and moves one
  /// position; distance stays the same after __ref__ and drops by one after next.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnAssetEnumerator___ref__(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnAssetEnumerator_next(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern bool GnAssetEnumerator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Counts positions from the first enumerator to the second: a cursor at 1 against one at 3 gives
  /// 2.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern uint GnAssetEnumerator_distance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The second argument is the start position; 0 starts at the first asset.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr new_GnAssetEnumerator(HandleRef jarg1, uint jarg2);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnAssetEnumerator(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnContentEnumerator_next(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern bool GnContentEnumerator_hasNext(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnContentEnumerator(HandleRef jarg1);

  /// <summary>
  /// As with the asset enumerator, the second argument is the position to start from, so 1 skips
  /// the first content item.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr new_GnContentEnumerable(HandleRef jarg1, uint jarg2);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnContentEnumerable(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnContentEnumerable_GetEnumerator(HandleRef jarg1);

  /// <summary>
  /// Returns an enumerator past the last item: hasNext is false and next fails as an SDK failure.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnContentEnumerable_end(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern uint GnContentEnumerable_count(HandleRef jarg1);

  /// <summary>
  /// at and getByIndex return an enumerator placed at the given index; at(2) on three items leaves
  /// one item.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnContentEnumerable_at(HandleRef jarg1, uint jarg2);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnContentEnumerable_getByIndex(HandleRef jarg1, uint jarg2);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnMoodgridProvider_SWIGUpcast(IntPtr jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnMoodgridProvider(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a native string, not a managed string, so the caller must decode it.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnMoodgridProvider_Name_get(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnMoodgridProvider_Type_get(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern bool GnMoodgridProvider_RequiresNetwork_get(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnMoodgridProviderEnumerator___ref__(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnMoodgridProviderEnumerator_next(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern bool GnMoodgridProviderEnumerator_hasNext(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern uint GnMoodgridProviderEnumerator_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr new_GnMoodgridProviderEnumerator(HandleRef jarg1, uint jarg2);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnMoodgridProviderEnumerator(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnMoodgridResult_SWIGUpcast(IntPtr jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnMoodgridResult(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern uint GnMoodgridResult_Count(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnMoodgridResult_Identifiers_get(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnMoodgridResultEnumerable(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void GnStatusEventsDelegate_StatusEvent(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4, uint jarg5, HandleRef jarg6);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr GnMusicIdFileEventsDelegate_SWIGUpcast(IntPtr jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr new_GnMusicIdFileEventsDelegate();

  [DllImport("welnoro_csharp_marshal")]
  public static extern void delete_GnMusicIdFileEventsDelegate(HandleRef jarg1);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void GnMusicIdFileEventsDelegate_MusicIdFileStatusEvent(HandleRef jarg1, HandleRef jarg2, int jarg3, uint jarg4, uint jarg5, HandleRef jarg6);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void GnMusicIdFileEventsDelegate_GatherFingerprint(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void GnMusicIdFileEventsDelegate_GatherMetadata(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void GnMusicIdFileEventsDelegate_MusicIdFileAlbumResult(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void GnMusicIdFileEventsDelegate_MusicIdFileMatchResult(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void GnMusicIdFileEventsDelegate_MusicIdFileResultNotFound(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void GnMusicIdFileEventsDelegate_MusicIdFileComplete(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Hands the native object eight managed callbacks, one per delegate type, through which native
  /// code calls into the managed object.
  /// </summary>
  [DllImport("welnoro_csharp_marshal")]
  public static extern void GnMusicIdFileEventsDelegate_director_connect(HandleRef jarg1, GnMusicIdFileEventsDelegate.SwigDelegateGnMusicIdFileEventsDelegate_0 delegate0, GnMusicIdFileEventsDelegate.SwigDelegateGnMusicIdFileEventsDelegate_1 delegate1, GnMusicIdFileEventsDelegate.SwigDelegateGnMusicIdFileEventsDelegate_2 delegate2, GnMusicIdFileEventsDelegate.SwigDelegateGnMusicIdFileEventsDelegate_3 delegate3, GnMusicIdFileEventsDelegate.SwigDelegateGnMusicIdFileEventsDelegate_4 delegate4, GnMusicIdFileEventsDelegate.SwigDelegateGnMusicIdFileEventsDelegate_5 delegate5, GnMusicIdFileEventsDelegate.SwigDelegateGnMusicIdFileEventsDelegate_6 delegate6, GnMusicIdFileEventsDelegate.SwigDelegateGnMusicIdFileEventsDelegate_7 delegate7);
}

}
