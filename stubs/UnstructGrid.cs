// Stand-in for the parts of the maker's module Ixrivex.SelvaVan.UnstructGrid that the binding uses.
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class Element {
  /// <summary>
  /// Crosses to native code as its int value.
  /// </summary>
  public enum Category {
    POINT,
    LINE,
    SURFACE,
    VOLUME
  }
}

/// <summary>
/// A read-only view of a list held elsewhere; it never frees that list.
/// </summary>
public class ElementCategoryArr {
  private HandleRef swigCPtr;

  public ElementCategoryArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Element.Category get(uint index) {
    return (Element.Category)stubsPINVOKE.IntArr_get(swigCPtr, index);
  }

  public uint count() {
    return stubsPINVOKE.IntArr_count(swigCPtr);
  }
}

/// <summary>
/// A model holding result states by id; getCPtr and Dispose come from RefCountedObject.
/// </summary>
public class UnstructGridModel : RefCountedObject {
  public UnstructGridModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public UnstructGridModel() : this(stubsPINVOKE.new_UnstructGridModel(), true) {
  }

  /// <summary>
  /// Adds or replaces the result state stateId, copying its values.
  /// </summary>
  public void addState(int stateId, DoubleArr values) {
    stubsPINVOKE.UnstructGridModel_addState(getCPtr(this), stateId, DoubleArr.getCPtr(values));
  }
}

}
