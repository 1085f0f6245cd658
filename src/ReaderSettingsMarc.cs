/*
 * Wraps a native reader-options object by pointer and has no members beyond handle management.
 * When it owns the native object, it frees that object on Dispose or in the finalizer; as a view,
 * it only forgets the pointer.
 */
namespace Ixrivex.SelvaVan.ImportCae {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Marc reader options. ReaderSettings.Marc returns a non-owning view of one of these.
/// </summary>
public class ReaderSettingsMarc : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ReaderSettingsMarc(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ReaderSettingsMarc obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReaderSettingsMarc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the native delete, so a second Dispose or the finalizer never
        // frees twice. A view skips the delete, because its native object belongs to the settings
        // it came from, and must not be used after those are disposed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          impPINVOKE.delete_ReaderSettingsMarc(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

}

}
