using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

// The data file is the process's environment, which every test shares.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelbeTia.Tests {

/// <summary>
/// The SDK's side of the tests: the data file that the stand-in reads, and the two functions with
/// which it plays the SDK's part in a moodgrid query and a MusicID-File pass.
/// </summary>
static class StandIn {
  public static readonly string SampleData = Path.Combine(AppContext.BaseDirectory, "sample.data");

  // The native library reads the C environment, which Environment.SetEnvironmentVariable leaves
  // alone.
  [DllImport("libc")]
  private static extern int setenv(string name, string value, int overwrite);

  public static void UseData(string path) {
    setenv("WELNORO_DATA", path, 1);
  }

  [DllImport("welnoro_csharp_marshal")]
  public static extern IntPtr stub_moodgrid_result_new(string[] ids, uint count);

  [DllImport("welnoro_csharp_marshal")]
  public static extern void stub_musicid_file_run(HandleRef eventsDelegate, string[] paths, uint count);
}

}
