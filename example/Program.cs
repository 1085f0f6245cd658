/*
 * Runs the import settings and state combination API on small values and prints each value read
 * back. First it fills a ReaderSettings object with a data provider, an excluded element category,
 * section ids for one category and format options. Then it combines two source states of a small
 * model with per-state weights, builds the result, writes it to a text file under the temp folder
 * and prints that file.
 */
namespace Ixrivex.SelvaVan.ImportCae.Example {

using System;
using System.IO;
using Ixrivex.SelvaVan.UnstructGrid;

class Program {
  /// <summary>
  /// Fills a new native array with the given values in order; the array is created owning its
  /// native memory.
  /// </summary>
  static DoubleArr doubles(params double[] values) {
    DoubleArr arr = new DoubleArr();
    foreach (double value in values) arr.add(value);
    return arr;
  }

  static void Main() {
    using (ReaderSettings settings = new ReaderSettings())
    using (ReaderSettingsDataProvider provider = new ReaderSettingsDataProvider(new Str("csvResults"))) {
      settings.EnsuresUniqueResultNames = true;
      Console.WriteLine("EnsuresUniqueResultNames: " + settings.EnsuresUniqueResultNames);

      provider.setDoubleValue(new Str("scale"), 0.001);
      provider.setDescription(new Str("scale"), new Str("model to metres"));
      settings.addDataProviderSettings(provider);
      // Index 0 is the provider added above; the tests show the settings keep a copy, so later
      // changes to provider would not show here.
      ReaderSettingsDataProvider stored = settings.dataProviderSettings(0);
      Console.WriteLine(stored.ProviderIdString + " " + stored.key(0) + " = " + stored.doubleValue(0) + " (" + stored.description(0) + ")");

      settings.excludeElementCategory(Element.Category.POINT);
      Console.WriteLine("Excluded categories: " + settings.excludedElementCategories().count());

      settings.setTopAndBottomSectionIdForCategory(2, 10, 11);
      Console.WriteLine("Category 2 sections: top " + settings.getCategoryTopSectionId(2) + ", bottom " + settings.getCategoryBottomSectionId(2));

      settings.Ptc.CreateInternalTets = true;
      settings.Vtk.setWeldNodesForJointParts(true);
      settings.OpenFoam.LoadsBoundaryParts = true;
      Console.WriteLine("Ptc tets: " + settings.Ptc.CreateInternalTets + ", Vtk weld: " + settings.Vtk.weldNodesForJointParts() +
                        ", OpenFoam boundary parts: " + settings.OpenFoam.LoadsBoundaryParts +
                        ", Marc view: " + (settings.Marc != null));
    }

    string folder = Path.Combine(Path.GetTempPath(), "combination-example");
    IntArr sourceStateIds = new IntArr();
    sourceStateIds.add(1);
    sourceStateIds.add(2);
    using (UnstructGridModel model = new UnstructGridModel())
    using (StateLinearCombination combination = new StateLinearCombination(model, sourceStateIds, doubles(1.0, 2.0))) {
      model.addState(1, doubles(1, 2, 3));
      model.addState(2, doubles(4, 5, 6));
      combination.setBuildFolderLocation(new Str(Path.Combine(folder, "build")));
      combination.setSourceStateWeights(1, doubles(1.0, 0.5));
      // The tests expect false here, because source state 2 has no weights yet.
      Console.WriteLine("Build without weights for state 2: " + combination.build());
      combination.setSourceStateWeights(2, doubles(0.0, 2.0));
      // Each weight list has one weight per reference value (1, 2). Combined state 0 is
      // 1*(1,2,3)+0*(4,5,6) = (1,2,3). Combined state 1 is 0.5*(1,2,3)+2*(4,5,6) = (8.5,11,13.5).
      Console.WriteLine("Build: " + combination.build());
      string file = Path.Combine(folder, "combined.txt");
      Console.WriteLine("Write: " + combination.write(new Str(file)));
      Console.Write(File.ReadAllText(file));
      combination.deleteBuildFolder();
    }
  }
}

}
