/*
 * Wraps native settings for the ReaderSettingsPtc reader, which has one boolean option. The
 * default constructor owns its native object, while ReaderSettings.Ptc returns a non-owning view
 * of the one held by ReaderSettings.
 */
namespace Ixrivex.SelvaVan.ImportCae {

using System;
using System.Runtime.InteropServices;

public class ReaderSettingsPtc : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public ReaderSettingsPtc(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ReaderSettingsPtc obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReaderSettingsPtc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the delete, so a second Dispose cannot free the object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          impPINVOKE.delete_ReaderSettingsPtc(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public ReaderSettingsPtc() : this(impPINVOKE.new_ReaderSettingsPtc(), true) {
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is written straight to the native object and read back from it on every access.
  /// </summary>
  public bool CreateInternalTets {
    set {
      impPINVOKE.ReaderSettingsPtc_CreateInternalTets_set(swigCPtr, value);
      if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = impPINVOKE.ReaderSettingsPtc_CreateInternalTets_get(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

}

}
