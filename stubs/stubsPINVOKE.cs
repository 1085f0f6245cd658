// Stand-in for the PInvoke classes of the maker's other modules: entry points of the native
// stand-in (native/imp.cpp) behind Str, IntArr, DoubleArr, RefCountedObject and UnstructGrid.
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

class stubsPINVOKE {
  [DllImport("imp")] public static extern IntPtr new_Str(string text);
  [DllImport("imp")] public static extern void delete_Str(HandleRef self);
  [DllImport("imp")] public static extern IntPtr Str_toString(HandleRef self);

  [DllImport("imp")] public static extern IntPtr new_IntArr();
  [DllImport("imp")] public static extern void delete_IntArr(HandleRef self);
  [DllImport("imp")] public static extern void IntArr_add(HandleRef self, int value);
  [DllImport("imp")] public static extern int IntArr_get(HandleRef self, uint index);
  [DllImport("imp")] public static extern uint IntArr_count(HandleRef self);

  [DllImport("imp")] public static extern IntPtr new_DoubleArr();
  [DllImport("imp")] public static extern void delete_DoubleArr(HandleRef self);
  [DllImport("imp")] public static extern void DoubleArr_add(HandleRef self, double value);
  [DllImport("imp")] public static extern double DoubleArr_get(HandleRef self, uint index);
  [DllImport("imp")] public static extern uint DoubleArr_count(HandleRef self);

  [DllImport("imp")] public static extern void delete_RefCountedObject(HandleRef self);

  [DllImport("imp")] public static extern IntPtr new_UnstructGridModel();
  [DllImport("imp")] public static extern void UnstructGridModel_addState(HandleRef self, int stateId, HandleRef values);

}

}
