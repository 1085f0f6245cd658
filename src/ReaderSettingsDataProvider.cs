/*
 * Wraps a native data-provider settings object that holds a keyed list of typed entries under a
 * provider id string. Entries are written by key and read by unsigned index: keyIndex turns a key
 * into an index, and dataType tells which of doubleValue, boolValue or stringValue fits that
 * index. Strings cross as Str wrappers. Those returned to the caller are non-owning views, while
 * both constructors create native objects that this wrapper owns. As in the other settings
 * wrappers, a native exception left pending is thrown after each call.
 */
namespace Ixrivex.SelvaVan.ImportCae {

using System;
using System.Runtime.InteropServices;

public class ReaderSettingsDataProvider : IDisposable {
  /// <summary>
  /// Native pointer, held in a HandleRef so this wrapper stays reachable during native calls; it is
  /// zeroed once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; getCPtr hands out the pointer whatever this
  /// flag says.
  /// </summary>
  protected bool swigCMemOwn;

  public ReaderSettingsDataProvider(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ReaderSettingsDataProvider obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReaderSettingsDataProvider() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, together with clearing the flag before delete_ReaderSettingsDataProvider, means the
  /// native object is freed at most once, even if Dispose and the finalizer race.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          impPINVOKE.delete_ReaderSettingsDataProvider(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// dataType casts the native int straight to this enum, so the declared order fixes the mapping:
  /// 0 is DOUBLE, 1 is BOOL and 2 is STRING. Reordering these members would change how every native
  /// value is read.
  /// </summary>
  public enum DataType {
    DOUBLE,
    BOOL,
    STRING
  }

  /// <summary>
  /// Creates and owns a new native provider. The id goes across as a Str pointer, and a null id
  /// becomes a zero pointer.
  /// </summary>
  public ReaderSettingsDataProvider(Str providerIdString) : this(impPINVOKE.new_ReaderSettingsDataProvider__SWIG_0(Str.getCPtr(providerIdString)), true) {
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from other. This wrapper owns the copy whether or not other owns
  /// its own object.
  /// </summary>
  public ReaderSettingsDataProvider(ReaderSettingsDataProvider other) : this(impPINVOKE.new_ReaderSettingsDataProvider__SWIG_1(ReaderSettingsDataProvider.getCPtr(other)), true) {
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public Str key(uint index) {
    // The returned Str does not own its memory, so disposing it frees nothing.
    Str ret = new Str(impPINVOKE.ReaderSettingsDataProvider_key(swigCPtr, index), false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public ReaderSettingsDataProvider.DataType dataType(uint index) {
    // The cast is not checked, so a native value outside 0 to 2 yields a DataType with no named
    // member.
    ReaderSettingsDataProvider.DataType ret = (ReaderSettingsDataProvider.DataType)impPINVOKE.ReaderSettingsDataProvider_dataType(swigCPtr, index);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public Str description(uint index) {
    Str ret = new Str(impPINVOKE.ReaderSettingsDataProvider_description(swigCPtr, index), false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public double doubleValue(uint index) {
    double ret = impPINVOKE.ReaderSettingsDataProvider_doubleValue(swigCPtr, index);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public bool boolValue(uint index) {
    bool ret = impPINVOKE.ReaderSettingsDataProvider_boolValue(swigCPtr, index);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public Str stringValue(uint index) {
    Str ret = new Str(impPINVOKE.ReaderSettingsDataProvider_stringValue(swigCPtr, index), false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  public uint keyIndex(Str key) {
    // The index returned here is what the index-based readers such as doubleValue and description
    // expect.
    uint ret = impPINVOKE.ReaderSettingsDataProvider_keyIndex(swigCPtr, Str.getCPtr(key));if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// The setters address an entry by key, not by index.
  /// </summary>
  public void setDoubleValue(Str key, double value) {
    impPINVOKE.ReaderSettingsDataProvider_setDoubleValue(swigCPtr, Str.getCPtr(key), value);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBoolValue(Str key, bool value) {
    impPINVOKE.ReaderSettingsDataProvider_setBoolValue(swigCPtr, Str.getCPtr(key), value);
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStringValue(Str key, Str value) {
    impPINVOKE.ReaderSettingsDataProvider_setStringValue(swigCPtr, Str.getCPtr(key), Str.getCPtr(value));
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(Str key, Str description) {
    impPINVOKE.ReaderSettingsDataProvider_setDescription(swigCPtr, Str.getCPtr(key), Str.getCPtr(description));
    if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Count {
    get {
      uint ret = impPINVOKE.ReaderSettingsDataProvider_Count_get(swigCPtr);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

  public Str ProviderIdString {
    get {
      global::System.IntPtr cPtr = impPINVOKE.ReaderSettingsDataProvider_ProviderIdString_get(swigCPtr);
      // Like key and stringValue, this Str points into the provider and does not own its memory. A zero
      // pointer yields null.
      Str ret = (cPtr == global::System.IntPtr.Zero) ? null : new Str(cPtr, false);if (impPINVOKE.SWIGPendingException.Pending) throw impPINVOKE.SWIGPendingException.Retrieve(); return ret;
    } 
  }

}

}
