/*
 * Wraps a native reader-settings object through a pointer that the wrapper may or may not own, and
 * forwards every query and setting to impPINVOKE. Each call passes swigCPtr to a native entry
 * point and then checks impPINVOKE.SWIGPendingException, so an error left by the native side is
 * thrown as a managed exception and any result is dropped. Data-provider settings are added one at
 * a time and read back by index. The Marc, Ptc, Vtk and OpenFoam properties return non-owning
 * views of sub-settings. Native memory is released at most once, by Dispose or the finalizer, and
 * only when this wrapper owns it.
 */
namespace Ixrivex.SelvaVan.ImportCae {

using System;
using System.Runtime.InteropServices;

public class ReaderSettings : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each native call that receives
  /// it, so the finalizer cannot run mid-call; after disposal it holds a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; wrappers built with false never
  /// free it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  public ReaderSettings(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code; a null argument becomes a zero pointer
  /// instead of throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ReaderSettings obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same release path as Dispose, so an owning wrapper that is never
  /// disposed still frees its native object when it is collected.
  /// </summary>
  ~ReaderSettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // An explicit Dispose has already released everything, so the finalizer is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes a Dispose that races the finalizer or another thread release the pointer at
    // most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated call cannot delete twice; both
          // values of disposing take this same path.
          swigCMemOwn = false;
          impPINVOKE.delete_ReaderSettings(swigCPtr);
        }
        // A zeroed handle makes every later Dispose a no-op.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns and frees on Dispose.
  /// </summary>
  public ReaderSettings() : this(impPINVOKE.new_ReaderSettings(), true) {
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public  uint dataProviderSettingsCount() {
    uint ret = impPINVOKE.ReaderSettings_dataProviderSettingsCount(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public ReaderSettingsDataProvider dataProviderSettings(uint index) {
    // The wrapper is created with ownership false, so disposing it frees nothing.
    ReaderSettingsDataProvider ret = new ReaderSettingsDataProvider(impPINVOKE.ReaderSettings_dataProviderSettings(swigCPtr, index), false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public  void addDataProviderSettings(ReaderSettingsDataProvider cdpSettings) {
    // Passing null sends a zero pointer. The managed ownership flag of cdpSettings is not changed
    // here, so whoever owns that wrapper still disposes it.
    impPINVOKE.ReaderSettings_addDataProviderSettings(swigCPtr, ReaderSettingsDataProvider.getCPtr(cdpSettings));
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void excludeElementCategory(Ixrivex.SelvaVan.UnstructGrid.Element.Category category) {
    // The category enum reaches native code as its underlying int value.
    impPINVOKE.ReaderSettings_excludeElementCategory(swigCPtr, (int)category);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void clearExcludedElementCategories() {
    impPINVOKE.ReaderSettings_clearExcludedElementCategories(swigCPtr);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public  Ixrivex.SelvaVan.UnstructGrid.ElementCategoryArr excludedElementCategories() {
    // This array is a non-owning view, unlike the one from getSectionCategoryIds.
    Ixrivex.SelvaVan.UnstructGrid.ElementCategoryArr ret = new Ixrivex.SelvaVan.UnstructGrid.ElementCategoryArr(impPINVOKE.ReaderSettings_excludedElementCategories(swigCPtr), false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public  int getCategoryBottomSectionId(int categoryId) {
    int ret = impPINVOKE.ReaderSettings_getCategoryBottomSectionId(swigCPtr, categoryId);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public  int getCategoryTopSectionId(int categoryId) {
    int ret = impPINVOKE.ReaderSettings_getCategoryTopSectionId(swigCPtr, categoryId);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public  IntArr getSectionCategoryIds() {
    // Created with ownership true, so the caller owns this IntArr, and its Dispose or finalizer
    // frees the native array.
    IntArr ret = new IntArr(impPINVOKE.ReaderSettings_getSectionCategoryIds(swigCPtr), true);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// The top id comes before the bottom id here. getCategoryTopSectionId and
  /// getCategoryBottomSectionId each read one of them back by the same categoryId.
  /// </summary>
  public  void setTopAndBottomSectionIdForCategory(int categoryId, int sectionIdTop, int sectionIdBottom) {
    impPINVOKE.ReaderSettings_setTopAndBottomSectionIdForCategory(swigCPtr, categoryId, sectionIdTop, sectionIdBottom);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Marc, Ptc, Vtk and OpenFoam are read-only. Each read builds a new non-owning wrapper around
  /// the pointer the native side returns, or yields null when that pointer is zero, so callers
  /// should check for null before use.
  /// </summary>
  public ReaderSettingsMarc Marc {
    get {
      global::System.IntPtr cPtr = impPINVOKE.ReaderSettings_Marc_get(swigCPtr);
      ReaderSettingsMarc ret = (cPtr == global::System.IntPtr.Zero) ? null : new ReaderSettingsMarc(cPtr, false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

  public ReaderSettingsPtc Ptc {
    get {
      global::System.IntPtr cPtr = impPINVOKE.ReaderSettings_Ptc_get(swigCPtr);
      ReaderSettingsPtc ret = (cPtr == global::System.IntPtr.Zero) ? null : new ReaderSettingsPtc(cPtr, false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

  public ReaderSettingsVtk Vtk {
    get {
      global::System.IntPtr cPtr = impPINVOKE.ReaderSettings_Vtk_get(swigCPtr);
      ReaderSettingsVtk ret = (cPtr == global::System.IntPtr.Zero) ? null : new ReaderSettingsVtk(cPtr, false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

  public ReaderSettingsOpenFoam OpenFoam {
    get {
      global::System.IntPtr cPtr = impPINVOKE.ReaderSettings_OpenFoam_get(swigCPtr);
      ReaderSettingsOpenFoam ret = (cPtr == global::System.IntPtr.Zero) ? null : new ReaderSettingsOpenFoam(cPtr, false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

  /// <summary>
  /// These boolean flags are written to and read from the native object on every access; nothing is
  /// cached on the managed side.
  /// </summary>
  public bool EnsuresUniqueResultNames {
    set {
      impPINVOKE.ReaderSettings_EnsuresUniqueResultNames_set(swigCPtr, value);
      if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = impPINVOKE.ReaderSettings_EnsuresUniqueResultNames_get(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

  public bool UsesUndefinedResults {
    set {
      impPINVOKE.ReaderSettings_UsesUndefinedResults_set(swigCPtr, value);
      if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = impPINVOKE.ReaderSettings_UsesUndefinedResults_get(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

  public bool IsGlobalCoordinateTransformationEnabled {
    set {
      impPINVOKE.ReaderSettings_IsGlobalCoordinateTransformationEnabled_set(swigCPtr, value);
      if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = impPINVOKE.ReaderSettings_IsGlobalCoordinateTransformationEnabled_get(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

}

}
