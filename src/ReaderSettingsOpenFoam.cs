/*
 * Wraps native settings for the ReaderSettingsOpenFoam reader, which has three boolean options
 * that are written to and read from the native object on every property access. An instance either
 * comes from the default constructor, which owns and later frees its native object, or from
 * ReaderSettings.OpenFoam, which returns a non-owning view that frees nothing on Dispose. Any
 * native error is rethrown after the call.
 */
namespace Ixrivex.SelvaVan.ImportCae {

using System;
using System.Runtime.InteropServices;

public class ReaderSettingsOpenFoam : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only zeroes the handle and leaves the native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  public ReaderSettingsOpenFoam(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ReaderSettingsOpenFoam obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReaderSettingsOpenFoam() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, with the ownership flag cleared before the delete, limits the release to one time
  /// even if Dispose and the finalizer both run.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          impPINVOKE.delete_ReaderSettingsOpenFoam(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owns the new native object, which the finalizer frees if Dispose is never called.
  /// </summary>
  public ReaderSettingsOpenFoam() : this(impPINVOKE.new_ReaderSettingsOpenFoam(), true) {
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is cached here: each get asks the native object again, so a change made through
  /// another wrapper of the same pointer is seen.
  /// </summary>
  public bool LoadsBoundaryParts {
    set {
      impPINVOKE.ReaderSettingsOpenFoam_LoadsBoundaryParts_set(swigCPtr, value);
      if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = impPINVOKE.ReaderSettingsOpenFoam_LoadsBoundaryParts_get(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

  public bool IncludesProcessorBoundaryParts {
    set {
      impPINVOKE.ReaderSettingsOpenFoam_IncludesProcessorBoundaryParts_set(swigCPtr, value);
      if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = impPINVOKE.ReaderSettingsOpenFoam_IncludesProcessorBoundaryParts_get(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

  public bool ProvidesNodeAveragedResults {
    set {
      impPINVOKE.ReaderSettingsOpenFoam_ProvidesNodeAveragedResults_set(swigCPtr, value);
      if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = impPINVOKE.ReaderSettingsOpenFoam_ProvidesNodeAveragedResults_get(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

}

}
