/*
 * Lists each moodgrid provider with its name, type and network need, then prints for each content
 * item how many assets it has, disposing every native wrapper as soon as it has been used.
 */
using System;
using WelbeTia;

// Prints the moodgrid providers that the SDK offers, then its content with the number of assets of
// each item.
using (moodgrid_provider providers = new moodgrid_provider())
using (GnMoodgridProviderEnumerator enumerator = new GnMoodgridProviderEnumerator(providers, 0)) {
  while (enumerator.MoveNext()) {
    using (GnMoodgridProvider provider = enumerator.Current) {
      Console.WriteLine("provider " + provider.Name + ", type " + provider.Type + (provider.RequiresNetwork ? ", needs the network" : ", local"));
    }
  }
}

using (GnContentProvider contentProvider = new GnContentProvider())
using (GnContentEnumerable content = new GnContentEnumerable(contentProvider, 0)) {
  uint index = 0;
  foreach (GnContent item in content) {
    using (item)
    using (GnAssetProvider assetProvider = new GnAssetProvider(item))
    using (GnAssetEnumerator assets = new GnAssetEnumerator(assetProvider, 0)) {
      uint count = 0;
      while (assets.hasNext()) {
        assets.next().Dispose();
        count++;
      }
      // index++ prints the value from before the increment, so items are numbered from 0, and
      // count() is asked again for every item.
      Console.WriteLine("content " + index++ + " of " + content.count() + ": " + count + " assets");
    }
  }
}
