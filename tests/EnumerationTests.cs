/*
 * Runs the wrappers against the sample data that StandIn.UseData selects, in which three content
 * items hold 2, 0 and 3 assets and two moodgrid providers are listed. The facts walk content from
 * the start, from an offset, and from at, getByIndex and end; compare the asset cursor's next with
 * __ref__; read provider fields; and check that null arguments and reads past the end surface as
 * ArgumentNullException and ApplicationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace WelbeTia.Tests {

public class EnumerationTests {
  /// <summary>
  /// xUnit builds a new instance for each fact, so every fact starts on the sample data, even after
  /// another fact has switched to a missing file.
  /// </summary>
  public EnumerationTests() {
    StandIn.UseData(StandIn.SampleData);
  }

  // The item is the caller's own copy, so it outlives the provider and enumerators it came from.
  private static GnContent ContentItem(uint index) {
    using (GnContentProvider provider = new GnContentProvider())
    using (GnContentEnumerable content = new GnContentEnumerable(provider, 0))
    using (GnContentEnumerator at = content.at(index))
      return at.Current;
  }

  /// <summary>
  /// Counts by taking and disposing assets until none is left; for the third item this gives 3.
  /// </summary>
  private static uint AssetCount(GnContent item) {
    using (GnAssetProvider provider = new GnAssetProvider(item))
    using (GnAssetEnumerator assets = new GnAssetEnumerator(provider, 0)) {
      uint count = 0;
      for (; assets.hasNext(); count++) assets.next().Dispose();
      return count;
    }
  }

  [Fact]
  public void ContentIsWalkedFromStartAtAndEnd() {
    using GnContentProvider provider = new GnContentProvider();
    using GnContentEnumerable content = new GnContentEnumerable(provider, 0);
    List<uint> assets = new List<uint>();
    foreach (GnContent item in content)
      using (item) assets.Add(AssetCount(item));
    // Items come in data order, and the empty second item counts as 0.
    Assert.Equal(new uint[] { 2, 0, 3 }, assets);
    Assert.Equal(3u, content.count());
    using (GnContentEnumerable fromSecond = new GnContentEnumerable(provider, 1))
      Assert.Equal(new uint[] { 0, 3 }, fromSecond.Select(AssetCount));
    using (GnContentEnumerator at = content.at(2)) {
      // at(2) stands on the last item: MoveNext only asks, while reading Current takes the item
      // and moves on, so the second MoveNext is false.
      Assert.True(at.MoveNext());
      Assert.Equal(3u, AssetCount(at.Current));
      Assert.False(at.MoveNext());
    }
    using (GnContentEnumerator byIndex = content.getByIndex(0))
      Assert.Equal(2u, AssetCount(byIndex.Current));
    using (GnContentEnumerator end = content.end())
      Assert.False(end.MoveNext());
  }

  [Fact]
  public void AssetEnumeratorMovesOnNextButNotOnRef() {
    using GnContent item = ContentItem(2);
    using GnAssetProvider assets = new GnAssetProvider(item);
    using GnAssetEnumerator enumerator = new GnAssetEnumerator(assets, 1);
    using GnAssetEnumerator end = new GnAssetEnumerator(assets, 3);
    // A cursor at 1 and an end at 3 give 2; __ref__ leaves it at 2, and each next lowers it by
    // one, down to 0.
    Assert.Equal(2u, enumerator.distance(end));
    using (GnAsset borrowed = enumerator.__ref__()) { }
    Assert.Equal(2u, enumerator.distance(end));
    Assert.True(enumerator.hasNext());
    using (GnAsset owned = enumerator.next()) { }
    Assert.Equal(1u, enumerator.distance(end));
    using (GnAsset owned = enumerator.next()) { }
    Assert.False(enumerator.hasNext());
    Assert.Equal(0u, enumerator.distance(end));
  }

  [Fact]
  public void MoodgridProvidersComeWithNameTypeAndNetworkNeed() {
    using moodgrid_provider providers = new moodgrid_provider();
    using GnMoodgridProviderEnumerator enumerator = new GnMoodgridProviderEnumerator(providers, 0);
    List<string> seen = new List<string>();
    while (enumerator.MoveNext()) {
      using GnMoodgridProvider provider = enumerator.Current;
      seen.Add(provider.Name + "|" + provider.Type + "|" + provider.RequiresNetwork);
    }
    Assert.Equal(new[] { "Café Müsik|music_local|False", "Cloud Mood|music_cloud|True" }, seen);
    using GnMoodgridProviderEnumerator second = new GnMoodgridProviderEnumerator(providers, 1);
    using (GnMoodgridProvider borrowed = second.__ref__())
      Assert.Equal("Cloud Mood", borrowed.Name);
    // After the loop the first enumerator stands at 2, one position past the second, which starts
    // at 1.
    Assert.Equal(1u, second.distance(enumerator));
  }

  [Fact]
  public void NullArgumentsAreThrownAsArgumentNullException() {
    using moodgrid_provider providers = new moodgrid_provider();
    using GnMoodgridProviderEnumerator providerEnumerator = new GnMoodgridProviderEnumerator(providers, 0);
    using GnContent item = ContentItem(0);
    using GnAssetProvider assets = new GnAssetProvider(item);
    using GnAssetEnumerator assetEnumerator = new GnAssetEnumerator(assets, 0);
    // A null wrapper is passed as a zero handle, as getCPtr does, and native code reports it
    // through the null-argument callback.
    Assert.Throws<ArgumentNullException>(() => new GnMoodgridProviderEnumerator(null, 0));
    Assert.Throws<ArgumentNullException>(() => new GnContentEnumerable(null, 0));
    Assert.Throws<ArgumentNullException>(() => new GnAssetProvider(null));
    Assert.Throws<ArgumentNullException>(() => new GnAssetEnumerator(null, 0));
    Assert.Throws<ArgumentNullException>(() => providerEnumerator.distance(null));
    Assert.Throws<ArgumentNullException>(() => assetEnumerator.distance(null));
    // A thrown exception is no longer pending, so the next call goes through.
    Assert.Equal(0u, assetEnumerator.distance(assetEnumerator));
  }

  [Fact]
  public void ReadingPastTheEndIsAnSdkFailure() {
    using moodgrid_provider providers = new moodgrid_provider();
    using GnMoodgridProviderEnumerator providerEnd = new GnMoodgridProviderEnumerator(providers, 2);
    using GnContentProvider contentProvider = new GnContentProvider();
    using GnContentEnumerable content = new GnContentEnumerable(contentProvider, 0);
    using GnContentEnumerator contentEnd = content.end();
    using GnContent item = ContentItem(1);
    using GnAssetProvider noAssets = new GnAssetProvider(item);
    using GnAssetEnumerator assetEnd = new GnAssetEnumerator(noAssets, 0);
    // Each past-the-end read sets a pending SDK failure that the wrapper throws as
    // ApplicationException.
    Assert.Throws<ApplicationException>(() => providerEnd.next());
    Assert.Throws<ApplicationException>(() => providerEnd.__ref__());
    Assert.Throws<ApplicationException>(() => contentEnd.next());
    Assert.Throws<ApplicationException>(() => assetEnd.next());
    Assert.Throws<ApplicationException>(() => assetEnd.__ref__());
  }

  [Fact]
  public void ProvidersThrowWhenTheDataFileCannotBeRead() {
    // A data file that cannot be read makes both provider constructors fail.
    StandIn.UseData(StandIn.SampleData + ".missing");
    Assert.Throws<ApplicationException>(() => new moodgrid_provider());
    Assert.Throws<ApplicationException>(() => new GnContentProvider());
  }

}

}
