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
    return (Element.Category)stubsPINVOKE.ElementCategoryArr_get(swigCPtr, index);
  }

  public uint count() {
    return stubsPINVOKE.ElementCategoryArr_count(swigCPtr);
  }
}

/// <summary>
/// A model holding result states; getCPtr and Dispose come from RefCountedObject.
/// </summary>
public class UnstructGridModel : RefCountedObject {
  public UnstructGridModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}

}
