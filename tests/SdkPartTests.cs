using System;
using System.Collections.Generic;
using Xunit;

namespace WelbeTia.Tests {

/// <summary>
/// The operations that the SDK starts: a moodgrid query hands over a result, and a MusicID-File pass
/// calls the overrides of an events delegate.
/// </summary>
public class SdkPartTests {

  [Fact]
  public void MoodgridResultCountsItsIdentifiersAndSurvivesTheirEnumerables() {
    using GnMoodgridResult result = new GnMoodgridResult(StandIn.stub_moodgrid_result_new(new[] { "a", "b", "c" }, 3), true);
    Assert.Equal(3u, result.Count());
    // Each read of Identifiers is kept, so both can be disposed on their own before the count is
    // read again.
    GnMoodgridResultEnumerable first = result.Identifiers;
    GnMoodgridResultEnumerable second = result.Identifiers;
    first.Dispose();
    second.Dispose();
    // If disposing an enumerable released the result's own data, this second count would no longer
    // be 3.
    Assert.Equal(3u, result.Count());
  }

  /// <summary>
  /// Each override appends one line to Calls, so the order in which the pass calls them can be
  /// compared.
  /// </summary>
  private class Recorder : GnMusicIdFileEventsDelegate {
    public readonly List<string> Calls = new List<string>();

    public override void StatusEvent(GnStatus status, uint percentComplete, uint bytesTotalSent, uint bytesTotalReceived, IGnCancellable canceller) {
      Calls.Add(status + " " + percentComplete + "%");
    }

    public override void MusicIdFileStatusEvent(GnMusicIdFileInfo fileInfo, GnMusicIdFileCallbackStatus status, uint currentFile, uint totalFiles, IGnCancellable canceller) {
      Calls.Add(status + " " + currentFile + "/" + totalFiles);
    }

    public override void MusicIdFileAlbumResult(GnResponseAlbums albumResult, uint currentAlbum, uint totalAlbums, IGnCancellable canceller) {
      Calls.Add("album " + currentAlbum + "/" + totalAlbums);
    }

    public override void MusicIdFileResultNotFound(GnMusicIdFileInfo fileInfo, uint currentFile, uint totalFiles, IGnCancellable canceller) {
      Calls.Add("not found " + currentFile + "/" + totalFiles);
    }

    public override void MusicIdFileComplete(GnError completeError) {
      Calls.Add("complete");
    }
  }

  [Fact]
  public void MusicIdFilePassCallsOnlyTheOverrides() {
    using Recorder recorder = new Recorder();
    // File 1 of 2 shows as 50%. The ".missing" path yields an error status and a not-found call
    // instead of an album.
    StandIn.stub_musicid_file_run(GnMusicIdFileEventsDelegate.getCPtr(recorder), new[] { StandIn.SampleData, StandIn.SampleData + ".missing" }, 2);
    Assert.Equal(new[] {
      "kMusicIdFileCallbackStatusProcessingBegin 0/2",
      "kStatusProgress 0%",
      "album 0/2",
      "kMusicIdFileCallbackStatusProcessingComplete 0/2",
      "kMusicIdFileCallbackStatusProcessingBegin 1/2",
      "kStatusProgress 50%",
      "kMusicIdFileCallbackStatusProcessingError 1/2",
      "not found 1/2",
      "kMusicIdFileCallbackStatusProcessingComplete 1/2",
      "complete",
    }, recorder.Calls);
    // This member is not overridden here, so the base implementation runs. The test fails if it
    // throws.
    recorder.GatherFingerprint(null, 0, 1, null);
  }

}

}
