/*
 * Declares the native entry points of the import module and the bridge that turns native errors
 * into managed exceptions. Native code calls one of three registered callbacks, which stores an
 * exception in a per-thread slot for the calling wrapper to throw. Registration happens once, in
 * the static constructor of SWIGExceptionHelper, which runs because impPINVOKE's own static
 * initialization creates a helper instance. Every entry point takes native objects as HandleRef,
 * which keeps the managed wrapper reachable until the call returns.
 */
namespace Ixrivex.SelvaVan.ImportCae {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Entry points of the native library of module imp. Native code reports errors by queueing an
/// exception through the callbacks registered here; each wrapper rethrows it after the call.
/// </summary>
class impPINVOKE {

  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message, string paramName);

    /// <summary>
    /// The delegates live in static fields so they stay reachable, and their function pointers stay
    /// valid, for as long as native code may call them.
    /// </summary>
    static ExceptionDelegate applicationDelegate = SetPendingApplicationException;
    static ExceptionDelegate argumentNullDelegate = SetPendingArgumentNullException;
    static ExceptionDelegate argumentOutOfRangeDelegate = SetPendingArgumentOutOfRangeException;

    [DllImport("imp")] public static extern void SWIGRegisterExceptionCallbacks_imp(ExceptionDelegate applicationDelegate, ExceptionDelegate argumentNullDelegate, ExceptionDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// paramName is dropped for this kind; only the message is kept.
    /// </summary>
    static void SetPendingApplicationException(string message, string paramName) {
      SWIGPendingException.Set(new ApplicationException(message));
    }

    /// <summary>
    /// The argument order matches the (paramName, message) constructor, so the native parameter
    /// name becomes ParamName.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_imp(applicationDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating an instance here forces the helper's static constructor to run during impPINVOKE's
  /// type initialization.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Without beforefieldinit, the first call of any member registers the callbacks above.
  /// </summary>
  static impPINVOKE() {
  }

  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so errors from native calls on different threads never mix.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException;

    public static bool Pending {
      get { return pendingException != null; }
    }

    /// <summary>
    /// This overwrites any exception still pending on this thread, so if native code reports twice
    /// in one call, only the last report survives.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Reading and clearing happen together, so the next call on this thread starts with no pending
    /// error. The tests rely on this when they keep using a provider after a caught exception.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  [DllImport("imp")] public static extern IntPtr new_ReaderSettings();
  [DllImport("imp")] public static extern void delete_ReaderSettings(HandleRef self);
  [DllImport("imp")] public static extern uint ReaderSettings_dataProviderSettingsCount(HandleRef self);
  /// <summary>
  /// The tests expect the stored provider to be a copy made when it was added, and an index at or
  /// past the count to raise ArgumentOutOfRangeException.
  /// </summary>
  [DllImport("imp")] public static extern IntPtr ReaderSettings_dataProviderSettings(HandleRef self, uint index);
  /// <summary>
  /// A null handle, as getCPtr gives for null, is expected to raise ArgumentNullException.
  /// </summary>
  [DllImport("imp")] public static extern void ReaderSettings_addDataProviderSettings(HandleRef self, HandleRef cdpSettings);
  [DllImport("imp")] public static extern void ReaderSettings_excludeElementCategory(HandleRef self, int category);
  [DllImport("imp")] public static extern void ReaderSettings_clearExcludedElementCategories(HandleRef self);
  /// <summary>
  /// The tests expect each category to be listed once, in the order it was first excluded.
  /// </summary>
  [DllImport("imp")] public static extern IntPtr ReaderSettings_excludedElementCategories(HandleRef self);
  /// <summary>
  /// The tests expect -1 for a category whose section ids were never set.
  /// </summary>
  [DllImport("imp")] public static extern int ReaderSettings_getCategoryBottomSectionId(HandleRef self, int categoryId);
  [DllImport("imp")] public static extern int ReaderSettings_getCategoryTopSectionId(HandleRef self, int categoryId);
  /// <summary>
  /// The tests expect ascending category ids, not the order in which they were set.
  /// </summary>
  [DllImport("imp")] public static extern IntPtr ReaderSettings_getSectionCategoryIds(HandleRef self);
  /// <summary>
  /// The tests expect that setting a category again replaces both ids.
  /// </summary>
  [DllImport("imp")] public static extern void ReaderSettings_setTopAndBottomSectionIdForCategory(HandleRef self, int categoryId, int sectionIdTop, int sectionIdBottom);
  /// <summary>
  /// These getters return pointers into the settings object itself; the tests expect writes through
  /// the resulting wrappers to read back from the settings.
  /// </summary>
  [DllImport("imp")] public static extern IntPtr ReaderSettings_Marc_get(HandleRef self);
  [DllImport("imp")] public static extern IntPtr ReaderSettings_Ptc_get(HandleRef self);
  [DllImport("imp")] public static extern IntPtr ReaderSettings_Vtk_get(HandleRef self);
  [DllImport("imp")] public static extern IntPtr ReaderSettings_OpenFoam_get(HandleRef self);
  /// <summary>
  /// By default, P/Invoke marshals bool as a 4-byte value, here and in every other bool parameter
  /// and return in this class.
  /// </summary>
  [DllImport("imp")] public static extern void ReaderSettings_EnsuresUniqueResultNames_set(HandleRef self, bool value);
  [DllImport("imp")] public static extern bool ReaderSettings_EnsuresUniqueResultNames_get(HandleRef self);
  [DllImport("imp")] public static extern void ReaderSettings_UsesUndefinedResults_set(HandleRef self, bool value);
  [DllImport("imp")] public static extern bool ReaderSettings_UsesUndefinedResults_get(HandleRef self);
  [DllImport("imp")] public static extern void ReaderSettings_IsGlobalCoordinateTransformationEnabled_set(HandleRef self, bool value);
  [DllImport("imp")] public static extern bool ReaderSettings_IsGlobalCoordinateTransformationEnabled_get(HandleRef self);

  /// <summary>
  /// One constructor takes a provider id string; the other copies a provider. The tests expect the
  /// copy to take keys, values and descriptions, and changes to the copy not to reach the original.
  /// </summary>
  [DllImport("imp")] public static extern IntPtr new_ReaderSettingsDataProvider__SWIG_0(HandleRef providerIdString);
  [DllImport("imp")] public static extern IntPtr new_ReaderSettingsDataProvider__SWIG_1(HandleRef other);
  [DllImport("imp")] public static extern void delete_ReaderSettingsDataProvider(HandleRef self);
  [DllImport("imp")] public static extern IntPtr ReaderSettingsDataProvider_key(HandleRef self, uint index);
  [DllImport("imp")] public static extern int ReaderSettingsDataProvider_dataType(HandleRef self, uint index);
  [DllImport("imp")] public static extern IntPtr ReaderSettingsDataProvider_description(HandleRef self, uint index);
  /// <summary>
  /// The tests expect an ApplicationException when an entry is read as another type, such as
  /// doubleValue on a bool entry.
  /// </summary>
  [DllImport("imp")] public static extern double ReaderSettingsDataProvider_doubleValue(HandleRef self, uint index);
  [DllImport("imp")] public static extern bool ReaderSettingsDataProvider_boolValue(HandleRef self, uint index);
  [DllImport("imp")] public static extern IntPtr ReaderSettingsDataProvider_stringValue(HandleRef self, uint index);
  /// <summary>
  /// The tests expect uint.MaxValue for a key that is not present.
  /// </summary>
  [DllImport("imp")] public static extern uint ReaderSettingsDataProvider_keyIndex(HandleRef self, HandleRef key);
  /// <summary>
  /// The tests expect that setting an existing key replaces its value without adding an entry.
  /// </summary>
  [DllImport("imp")] public static extern void ReaderSettingsDataProvider_setDoubleValue(HandleRef self, HandleRef key, double value);
  [DllImport("imp")] public static extern void ReaderSettingsDataProvider_setBoolValue(HandleRef self, HandleRef key, bool value);
  /// <summary>
  /// The tests expect a null value to raise ArgumentNullException and add no entry.
  /// </summary>
  [DllImport("imp")] public static extern void ReaderSettingsDataProvider_setStringValue(HandleRef self, HandleRef key, HandleRef value);
  /// <summary>
  /// The tests expect the key to exist already; otherwise an ApplicationException is raised.
  /// </summary>
  [DllImport("imp")] public static extern void ReaderSettingsDataProvider_setDescription(HandleRef self, HandleRef key, HandleRef description);
  [DllImport("imp")] public static extern uint ReaderSettingsDataProvider_Count_get(HandleRef self);
  /// <summary>
  /// The tests expect that disposing the wrapper made from one result leaves the provider's id
  /// readable.
  /// </summary>
  [DllImport("imp")] public static extern IntPtr ReaderSettingsDataProvider_ProviderIdString_get(HandleRef self);

  [DllImport("imp")] public static extern void delete_ReaderSettingsMarc(HandleRef self);

  [DllImport("imp")] public static extern IntPtr new_ReaderSettingsPtc();
  [DllImport("imp")] public static extern void delete_ReaderSettingsPtc(HandleRef self);
  [DllImport("imp")] public static extern void ReaderSettingsPtc_CreateInternalTets_set(HandleRef self, bool value);
  [DllImport("imp")] public static extern bool ReaderSettingsPtc_CreateInternalTets_get(HandleRef self);

  [DllImport("imp")] public static extern IntPtr new_ReaderSettingsVtk();
  [DllImport("imp")] public static extern void delete_ReaderSettingsVtk(HandleRef self);
  [DllImport("imp")] public static extern void ReaderSettingsVtk_setWeldNodesForJointParts(HandleRef self, bool vtkWeldNodes);
  [DllImport("imp")] public static extern bool ReaderSettingsVtk_weldNodesForJointParts(HandleRef self);
  [DllImport("imp")] public static extern void ReaderSettingsVtk_ReadVectorsAsDisplacements_set(HandleRef self, bool value);
  [DllImport("imp")] public static extern bool ReaderSettingsVtk_ReadVectorsAsDisplacements_get(HandleRef self);

  [DllImport("imp")] public static extern IntPtr new_ReaderSettingsOpenFoam();
  [DllImport("imp")] public static extern void delete_ReaderSettingsOpenFoam(HandleRef self);
  [DllImport("imp")] public static extern void ReaderSettingsOpenFoam_LoadsBoundaryParts_set(HandleRef self, bool value);
  [DllImport("imp")] public static extern bool ReaderSettingsOpenFoam_LoadsBoundaryParts_get(HandleRef self);
  [DllImport("imp")] public static extern void ReaderSettingsOpenFoam_IncludesProcessorBoundaryParts_set(HandleRef self, bool value);
  [DllImport("imp")] public static extern bool ReaderSettingsOpenFoam_IncludesProcessorBoundaryParts_get(HandleRef self);
  [DllImport("imp")] public static extern void ReaderSettingsOpenFoam_ProvidesNodeAveragedResults_set(HandleRef self, bool value);
  [DllImport("imp")] public static extern bool ReaderSettingsOpenFoam_ProvidesNodeAveragedResults_get(HandleRef self);

  /// <summary>
  /// The number of reference values sets how many combined states are made. The tests expect a null
  /// model to raise ArgumentNullException.
  /// </summary>
  [DllImport("imp")] public static extern IntPtr new_StateLinearCombination(HandleRef sourceModel, HandleRef sourceStateIds, HandleRef combinedStateReferenceValues);
  [DllImport("imp")] public static extern void delete_StateLinearCombination(HandleRef self);
  [DllImport("imp")] public static extern IntPtr StateLinearCombination_SWIGUpcast(IntPtr cPtr);
  /// <summary>
  /// The tests expect weights for an id that is not a source to be accepted and to have no effect
  /// on the result.
  /// </summary>
  [DllImport("imp")] public static extern void StateLinearCombination_setSourceStateWeights(HandleRef self, int sourceStateId, HandleRef weights);
  /// <summary>
  /// The tests expect false when a source lacks weights, has the wrong number of weights or is
  /// missing from the model. They also expect that a failed build creates no build folder.
  /// </summary>
  [DllImport("imp")] public static extern bool StateLinearCombination_build(HandleRef self);
  [DllImport("imp")] public static extern void StateLinearCombination_setBuildFolderLocation(HandleRef self, HandleRef location);
  /// <summary>
  /// The tests expect false when there is no build folder; after a delete, write fails until the
  /// next build.
  /// </summary>
  [DllImport("imp")] public static extern bool StateLinearCombination_deleteBuildFolder(HandleRef self);
  [DllImport("imp")] public static extern void StateLinearCombination_setUseParallelComputation(HandleRef self, bool use);
  /// <summary>
  /// The tests expect false before a successful build or after the build folder is deleted, and
  /// ArgumentNullException for a null file.
  /// </summary>
  [DllImport("imp")] public static extern bool StateLinearCombination_write(HandleRef self, HandleRef vtfxFile);
}

}
