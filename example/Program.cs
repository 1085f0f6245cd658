namespace Ixrivex.SelvaVan.ImportCae.Example {

using System;
using Ixrivex.SelvaVan.UnstructGrid;

class Program {
  static void Main() {
    using (ReaderSettings settings = new ReaderSettings())
    using (ReaderSettingsDataProvider provider = new ReaderSettingsDataProvider(new Str("csvResults"))) {
      settings.EnsuresUniqueResultNames = true;
      Console.WriteLine("EnsuresUniqueResultNames: " + settings.EnsuresUniqueResultNames);

      provider.setDoubleValue(new Str("scale"), 0.001);
      provider.setDescription(new Str("scale"), new Str("model to metres"));
      provider.setStringValue(new Str("unit"), new Str("mm"));
      settings.addDataProviderSettings(provider);
      ReaderSettingsDataProvider stored = settings.dataProviderSettings(0);
      for (uint i = 0; i < stored.Count; i++) {
        Console.WriteLine(stored.ProviderIdString + " " + stored.key(i) + " (" + stored.dataType(i) + "): " +
                          (stored.dataType(i) == ReaderSettingsDataProvider.DataType.STRING ? stored.stringValue(i).ToString() : stored.doubleValue(i).ToString()) +
                          " " + stored.description(i));
      }

      settings.excludeElementCategory(Element.Category.POINT);
      Console.WriteLine("Excluded categories: " + settings.excludedElementCategories().count());

      settings.setTopAndBottomSectionIdForCategory(2, 10, 11);
      using (IntArr ids = settings.getSectionCategoryIds()) {
        Console.WriteLine("Category " + ids.get(0) + " sections: top " + settings.getCategoryTopSectionId(ids.get(0)) + ", bottom " + settings.getCategoryBottomSectionId(ids.get(0)));
      }

      settings.Ptc.CreateInternalTets = true;
      settings.Vtk.setWeldNodesForJointParts(true);
      settings.OpenFoam.LoadsBoundaryParts = true;
      Console.WriteLine("Ptc tets: " + settings.Ptc.CreateInternalTets + ", Vtk weld: " + settings.Vtk.weldNodesForJointParts() +
                        ", OpenFoam boundary parts: " + settings.OpenFoam.LoadsBoundaryParts + ", Marc: " + (settings.Marc != null));
    }
  }
}

}
