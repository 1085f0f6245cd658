/*
 * Wraps native settings for the ReaderSettingsVtk reader. One option is exposed as a setter and
 * getter method pair and another as a property; both write to and read from the native object
 * directly. An instance either owns its native object, when built by the default constructor, or
 * is a non-owning view returned by ReaderSettings.Vtk.
 */
namespace Ixrivex.SelvaVan.ImportCae {

using System;
using System.Runtime.InteropServices;

public class ReaderSettingsVtk : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only zeroes the handle and leaves the native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  public ReaderSettingsVtk(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ReaderSettingsVtk obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReaderSettingsVtk() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, with the flag cleared before the delete, keeps the native object from being freed
  /// twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          impPINVOKE.delete_ReaderSettingsVtk(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public ReaderSettingsVtk() : this(impPINVOKE.new_ReaderSettingsVtk(), true) {
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// weldNodesForJointParts reads back the value set here; the two go through separate native entry
  /// points.
  /// </summary>
  public  void setWeldNodesForJointParts(bool vtkWeldNodes) {
    impPINVOKE.ReaderSettingsVtk_setWeldNodesForJointParts(swigCPtr, vtkWeldNodes);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool weldNodesForJointParts() {
    bool ret = impPINVOKE.ReaderSettingsVtk_weldNodesForJointParts(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Each read asks the native object again; no managed copy is kept.
  /// </summary>
  public bool ReadVectorsAsDisplacements {
    set {
      impPINVOKE.ReaderSettingsVtk_ReadVectorsAsDisplacements_set(swigCPtr, value);
      if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = impPINVOKE.ReaderSettingsVtk_ReadVectorsAsDisplacements_get(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

}

}
