// Stand-in for the maker's native string Ixrivex.SelvaVan.Str, held by the native stand-in.
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class Str : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Str(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Str obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Str() {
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
          stubsPINVOKE.delete_Str(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Str(string text) : this(stubsPINVOKE.new_Str(text), true) {
  }

  public override string ToString() {
    return Marshal.PtrToStringUTF8(stubsPINVOKE.Str_toString(swigCPtr));
  }
}

}
