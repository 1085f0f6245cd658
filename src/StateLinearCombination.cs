/*
 * Wraps a native reference-counted object that is built from a source model, a list of source
 * state ids and reference values. Per-state weights are then set before build runs the
 * combination. setBuildFolderLocation, setUseParallelComputation and deleteBuildFolder control
 * where and how that work happens, and write sends the result to a file. The results of build,
 * deleteBuildFolder and write come from the native call, and a pending native exception is thrown
 * instead.
 */
namespace Ixrivex.SelvaVan.ImportCae {

using System;
using System.Runtime.InteropServices;

public class StateLinearCombination : RefCountedObject {
  /// <summary>
  /// Holds the derived-type pointer, while the base class keeps the upcast pointer it received in
  /// the constructor.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by StateLinearCombination_SWIGUpcast, so the base and
  /// derived handles can differ.
  /// </summary>
  public StateLinearCombination(global::System.IntPtr cPtr, bool cMemoryOwn) : base(impPINVOKE.StateLinearCombination_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StateLinearCombination obj) {
    // The cast to object forces a reference comparison, so no overloaded == operator can take part
    // in the null check.
    return ((object)obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          impPINVOKE.delete_StateLinearCombination(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base dispose runs inside the same lock, after the derived handle is zeroed and the
      // shared ownership flag is cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Null arguments become zero pointers. The new native object is owned by this wrapper.
  /// </summary>
  public StateLinearCombination(Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel sourceModel, IntArr sourceStateIds, DoubleArr combinedStateReferenceValues) : this(impPINVOKE.new_StateLinearCombination(Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel.getCPtr(sourceModel), IntArr.getCPtr(sourceStateIds), DoubleArr.getCPtr(combinedStateReferenceValues)), true) {
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weights are set per source state id, one array per state.
  /// </summary>
  public void setSourceStateWeights(int sourceStateId, DoubleArr weights) {
    impPINVOKE.StateLinearCombination_setSourceStateWeights(swigCPtr, sourceStateId, DoubleArr.getCPtr(weights));
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool build() {
    bool ret = impPINVOKE.StateLinearCombination_build(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public  void setBuildFolderLocation(Str location) {
    impPINVOKE.StateLinearCombination_setBuildFolderLocation(swigCPtr, Str.getCPtr(location));
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool deleteBuildFolder() {
    bool ret = impPINVOKE.StateLinearCombination_deleteBuildFolder(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public  void setUseParallelComputation(bool use) {
    impPINVOKE.StateLinearCombination_setUseParallelComputation(swigCPtr, use);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result, as build and deleteBuildFolder do.
  /// </summary>
  public  bool write(Str vtfxFile) {
    bool ret = impPINVOKE.StateLinearCombination_write(swigCPtr, Str.getCPtr(vtfxFile));if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

}

}
