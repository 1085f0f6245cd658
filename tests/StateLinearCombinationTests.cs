/*
 * Checks the state linear combination on a two-state model. It covers weighted sums written to a
 * text file and equal serial and parallel results. It also covers the false returns and
 * null-argument exceptions for bad input or a missing build. newCombination builds the shared
 * starting point, and each test works in a fresh GUID-named folder under the temp path.
 */
namespace Ixrivex.SelvaVan.ImportCae.Tests {

using System;
using System.IO;
using Ixrivex.SelvaVan.UnstructGrid;
using Xunit;

public class StateLinearCombinationTests {
  static DoubleArr doubles(params double[] values) {
    DoubleArr arr = new DoubleArr();
    foreach (double value in values) arr.add(value);
    return arr;
  }

  static StateLinearCombination newCombination(string folder) {
    IntArr sourceStateIds = new IntArr();
    sourceStateIds.add(1);
    sourceStateIds.add(2);
    // The model wrapper is disposed on return, yet the combination still builds afterwards, so the
    // tests rely on the combination holding the model itself.
    using (UnstructGridModel model = new UnstructGridModel()) {
      model.addState(1, doubles(1, 2, 3));
      model.addState(2, doubles(10, 20, 30));
      // Reference values 0.5 and 7 make two combined states, so each source's weight list needs
      // two entries.
      StateLinearCombination combination = new StateLinearCombination(model, sourceStateIds, doubles(0.5, 7));
      combination.setBuildFolderLocation(new Str(folder));
      return combination;
    }
  }

  [Fact]
  public void writesWeightedSumsOfSourceStates() {
    string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    using (StateLinearCombination combination = newCombination(Path.Combine(folder, "build"))) {
      combination.setSourceStateWeights(1, doubles(2, -1));
      combination.setSourceStateWeights(2, doubles(0.5, 0));
      combination.setSourceStateWeights(3, doubles(100));
      Assert.True(combination.build());
      Assert.True(combination.write(new Str(Path.Combine(folder, "serial.txt"))));
      // Each line holds the index, the reference value, then the sums. State 0 is
      // 2*(1,2,3)+0.5*(10,20,30) = (7,14,21), and state 1 is -1*(1,2,3)+0*(10,20,30) = (-1,-2,-3).
      // The weights for state 3, which is not a source, play no part.
      Assert.Equal(new[] { "0 0.5 7 14 21", "1 7 -1 -2 -3" }, File.ReadAllLines(Path.Combine(folder, "serial.txt")));
      combination.setUseParallelComputation(true);
      Assert.True(combination.build());
      Assert.True(combination.write(new Str(Path.Combine(folder, "parallel.txt"))));
      Assert.Equal(File.ReadAllText(Path.Combine(folder, "serial.txt")), File.ReadAllText(Path.Combine(folder, "parallel.txt")));
      Assert.True(combination.deleteBuildFolder());
    }
    Directory.Delete(folder, true);
  }

  [Fact]
  public void failsWithoutValidInputOrBuiltStates() {
    string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    using (StateLinearCombination combination = newCombination(folder)) {
      combination.setSourceStateWeights(1, doubles(1, 1));
      Assert.False(combination.build());
      combination.setSourceStateWeights(2, doubles(1));
      Assert.False(combination.build());
      Assert.False(combination.write(new Str(Path.Combine(Path.GetTempPath(), "never.txt"))));
      // Neither failed build created the build folder.
      Assert.False(Directory.Exists(folder));
      Assert.False(combination.deleteBuildFolder());
      combination.setSourceStateWeights(2, doubles(1, 1));
      Assert.True(combination.build());
      Assert.True(combination.deleteBuildFolder());
      // Deleting the build folder leaves nothing to write from.
      Assert.False(combination.write(new Str(Path.Combine(Path.GetTempPath(), "never.txt"))));
    }
    using (UnstructGridModel model = new UnstructGridModel()) {
      IntArr unknownStateIds = new IntArr();
      unknownStateIds.add(4);
      StateLinearCombination unknown = new StateLinearCombination(model, unknownStateIds, doubles(1));
      unknown.setSourceStateWeights(4, doubles(1));
      unknown.setBuildFolderLocation(new Str(folder));
      // State 4 is not in the model, so the build fails.
      Assert.False(unknown.build());
      Assert.Throws<ArgumentNullException>(() => new StateLinearCombination(null, unknownStateIds, doubles(1)));
      Assert.Throws<ArgumentNullException>(() => unknown.setSourceStateWeights(4, null));
      Assert.Throws<ArgumentNullException>(() => unknown.write(null));
    }
  }
}

}
