/*
 * Checks the import settings wrappers against the native library. The tests cover top-level flags,
 * typed key-value data providers and how they copy, excluded element categories and per-category
 * section ids. They also cover the per-format option objects, both as views into the settings and
 * on their own, and native errors rethrown as managed exceptions. Each test creates fresh native
 * objects inside using blocks, so tests share no state.
 */
namespace Ixrivex.SelvaVan.ImportCae.Tests {

using System;
using Ixrivex.SelvaVan.UnstructGrid;
using Xunit;

public class ReaderSettingsTests {
  [Fact]
  public void topLevelFlagsAreKept() {
    using (ReaderSettings settings = new ReaderSettings()) {
      settings.EnsuresUniqueResultNames = true;
      settings.IsGlobalCoordinateTransformationEnabled = true;
      Assert.True(settings.EnsuresUniqueResultNames);
      // This flag is never set above, so the check shows that its default is false.
      Assert.False(settings.UsesUndefinedResults);
      Assert.True(settings.IsGlobalCoordinateTransformationEnabled);
    }
  }

  [Fact]
  public void dataProviderKeepsTypedValuesAndCopiesIndependently() {
    using (ReaderSettingsDataProvider provider = new ReaderSettingsDataProvider(new Str("csvResults"))) {
      provider.setDoubleValue(new Str("scale"), 2.5);
      provider.setBoolValue(new Str("merge"), true);
      provider.setStringValue(new Str("unit"), new Str("mm"));
      provider.setDescription(new Str("unit"), new Str("length unit"));
      // Setting scale again replaces its value, so Count stays 3: scale, merge and unit.
      provider.setDoubleValue(new Str("scale"), 4.0);
      Assert.Equal(3u, provider.Count);
      // A missing key yields uint.MaxValue, not an exception.
      Assert.Equal(uint.MaxValue, provider.keyIndex(new Str("missing")));
      uint unit = provider.keyIndex(new Str("unit"));
      Assert.Equal("unit", provider.key(unit).ToString());
      Assert.Equal(ReaderSettingsDataProvider.DataType.STRING, provider.dataType(unit));
      Assert.Equal("mm", provider.stringValue(unit).ToString());
      Assert.Equal("length unit", provider.description(unit).ToString());
      Assert.Equal(4.0, provider.doubleValue(provider.keyIndex(new Str("scale"))));
      Assert.True(provider.boolValue(provider.keyIndex(new Str("merge"))));
      // Disposing the returned wrapper must not free the provider's own id; the next read gives a
      // fresh wrapper that still reads csvResults.
      provider.ProviderIdString.Dispose();
      Assert.Equal("csvResults", provider.ProviderIdString.ToString());
      // Changes to the copy, including the new tolerance key, must leave the original's merge
      // value and count alone, while the copy keeps the description.
      using (ReaderSettingsDataProvider copy = new ReaderSettingsDataProvider(provider)) {
        copy.setBoolValue(new Str("merge"), false);
        copy.setDoubleValue(new Str("tolerance"), 0.1);
        Assert.True(provider.boolValue(provider.keyIndex(new Str("merge"))));
        Assert.Equal(3u, provider.Count);
        Assert.Equal("length unit", copy.description(copy.keyIndex(new Str("unit"))).ToString());
      }
    }
  }

  [Fact]
  public void dataProvidersAreStoredAsCopies() {
    using (ReaderSettings settings = new ReaderSettings())
    using (ReaderSettingsDataProvider first = new ReaderSettingsDataProvider(new Str("first")))
    using (ReaderSettingsDataProvider second = new ReaderSettingsDataProvider(new Str("second"))) {
      first.setDoubleValue(new Str("scale"), 3.0);
      settings.addDataProviderSettings(first);
      settings.addDataProviderSettings(second);
      // This change comes after adding, so the stored copy must still hold 3.0.
      first.setDoubleValue(new Str("scale"), 5.0);
      Assert.Equal(2u, settings.dataProviderSettingsCount());
      // Disposing a returned wrapper must leave the stored provider usable.
      settings.dataProviderSettings(0).Dispose();
      Assert.Equal(3.0, settings.dataProviderSettings(0).doubleValue(0));
      Assert.Equal("second", settings.dataProviderSettings(1).ProviderIdString.ToString());
    }
  }

  [Fact]
  public void excludedElementCategoriesAreListedOnceAndCleared() {
    using (ReaderSettings settings = new ReaderSettings()) {
      settings.excludeElementCategory(Element.Category.VOLUME);
      settings.excludeElementCategory(Element.Category.LINE);
      // Excluding VOLUME again adds nothing, so two entries remain, in the order first excluded.
      settings.excludeElementCategory(Element.Category.VOLUME);
      ElementCategoryArr excluded = settings.excludedElementCategories();
      Assert.Equal(2u, excluded.count());
      Assert.Equal(Element.Category.VOLUME, excluded.get(0));
      Assert.Equal(Element.Category.LINE, excluded.get(1));
      settings.clearExcludedElementCategories();
      Assert.Equal(0u, settings.excludedElementCategories().count());
    }
  }

  [Fact]
  public void sectionIdsAreKeptPerCategory() {
    using (ReaderSettings settings = new ReaderSettings()) {
      settings.setTopAndBottomSectionIdForCategory(7, 1, 2);
      settings.setTopAndBottomSectionIdForCategory(3, 5, 6);
      // This replaces category 7's pair; category 4 was never set and reads -1.
      settings.setTopAndBottomSectionIdForCategory(7, 8, 9);
      Assert.Equal(8, settings.getCategoryTopSectionId(7));
      Assert.Equal(9, settings.getCategoryBottomSectionId(7));
      Assert.Equal(-1, settings.getCategoryTopSectionId(4));
      Assert.Equal(-1, settings.getCategoryBottomSectionId(4));
      using (IntArr ids = settings.getSectionCategoryIds()) {
        Assert.Equal(2u, ids.count());
        // The ids come back ascending, 3 before 7, although 7 was set first.
        Assert.Equal(3, ids.get(0));
        Assert.Equal(7, ids.get(1));
      }
    }
  }

  [Fact]
  public void formatOptionsAreKeptInTheSettingsAndOnTheirOwn() {
    using (ReaderSettings settings = new ReaderSettings()) {
      // The option objects are reached through the settings, so values written through them must
      // read back from the settings.
      Assert.NotNull(settings.Marc);
      settings.Ptc.CreateInternalTets = true;
      settings.Vtk.setWeldNodesForJointParts(true);
      settings.OpenFoam.LoadsBoundaryParts = true;
      settings.OpenFoam.ProvidesNodeAveragedResults = true;
      Assert.True(settings.Ptc.CreateInternalTets);
      Assert.True(settings.Vtk.weldNodesForJointParts());
      Assert.True(settings.OpenFoam.LoadsBoundaryParts);
      // This option is never set, so false shows its default.
      Assert.False(settings.OpenFoam.IncludesProcessorBoundaryParts);
      Assert.True(settings.OpenFoam.ProvidesNodeAveragedResults);
    }
    // Standalone objects, owned by their own wrappers, work without any settings object.
    using (ReaderSettingsPtc ptc = new ReaderSettingsPtc())
    using (ReaderSettingsVtk vtk = new ReaderSettingsVtk())
    using (ReaderSettingsOpenFoam openFoam = new ReaderSettingsOpenFoam()) {
      ptc.CreateInternalTets = true;
      vtk.ReadVectorsAsDisplacements = true;
      openFoam.IncludesProcessorBoundaryParts = true;
      Assert.True(ptc.CreateInternalTets);
      Assert.True(vtk.ReadVectorsAsDisplacements);
      Assert.True(openFoam.IncludesProcessorBoundaryParts);
    }
  }

  [Fact]
  public void nativeErrorsAreRethrown() {
    using (ReaderSettings settings = new ReaderSettings())
    using (ReaderSettingsDataProvider provider = new ReaderSettingsDataProvider(new Str("p"))) {
      Assert.Throws<ArgumentNullException>(() => new ReaderSettingsDataProvider((Str)null));
      Assert.Throws<ArgumentNullException>(() => settings.addDataProviderSettings(null));
      Assert.Throws<ArgumentNullException>(() => provider.setStringValue(new Str("s"), null));
      // The failed setStringValue added no entry.
      Assert.Equal(0u, provider.Count);
      Assert.Throws<ApplicationException>(() => provider.setDescription(new Str("missing"), new Str("d")));
      provider.setBoolValue(new Str("b"), true);
      // The only entry holds a bool, so reading it as a double fails; index 1 is past that single
      // entry.
      Assert.Throws<ApplicationException>(() => provider.doubleValue(0));
      Assert.Throws<ArgumentOutOfRangeException>(() => provider.key(1));
      Assert.Throws<ArgumentOutOfRangeException>(() => settings.dataProviderSettings(0));
      // The provider is still usable: each error was cleared when it was thrown, so no stale
      // exception leaks into this call.
      Assert.True(provider.boolValue(0));
    }
  }
}

}
