// Stand-in for the maker's Ixrivex.SelvaVan.RefCountedObject: the native object keeps a reference
// count, and deleting through this wrapper releases the wrapper's reference.
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class RefCountedObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RefCountedObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RefCountedObject obj) {
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RefCountedObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          stubsPINVOKE.delete_RefCountedObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

}
