namespace WelbeTia {

using System;
using System.Runtime.InteropServices;

public class GnMarshalUTF8 {

  /// <summary>
  /// Decodes a NUL-terminated UTF-8 string that native code owns into a new managed string. A zero
  /// pointer gives null.
  /// </summary>
  public static string StringFromNativeUtf8(IntPtr nativeUtf8) {
    return Marshal.PtrToStringUTF8(nativeUtf8);
  }

}

}
