// Stand-in for the maker's native array Ixrivex.SelvaVan.IntArr, held by the native stand-in.
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class IntArr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IntArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntArr() {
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
          stubsPINVOKE.delete_IntArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntArr() : this(stubsPINVOKE.new_IntArr(), true) {
  }

  public void add(int value) {
    stubsPINVOKE.IntArr_add(swigCPtr, value);
  }

  public int get(uint index) {
    return stubsPINVOKE.IntArr_get(swigCPtr, index);
  }

  public uint count() {
    return stubsPINVOKE.IntArr_count(swigCPtr);
  }
}

}
