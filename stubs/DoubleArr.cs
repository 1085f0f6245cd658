// Stand-in for the maker's native array Ixrivex.SelvaVan.DoubleArr, held by the native stand-in.
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class DoubleArr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DoubleArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DoubleArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleArr() {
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
          stubsPINVOKE.delete_DoubleArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DoubleArr() : this(stubsPINVOKE.new_DoubleArr(), true) {
  }

  public void add(double value) {
    stubsPINVOKE.DoubleArr_add(swigCPtr, value);
  }

  public double get(uint index) {
    return stubsPINVOKE.DoubleArr_get(swigCPtr, index);
  }

  public uint count() {
    return stubsPINVOKE.DoubleArr_count(swigCPtr);
  }
}

}
