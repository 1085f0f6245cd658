// Stand-in for the maker's native import library (libimp) and for the native side of its other
// modules that the binding reaches: C linkage, one export per impPINVOKE and stubsPINVOKE member.
// Bools cross as unsigned int. Errors are queued through the callbacks that impPINVOKE registers.
#include <atomic>
#include <climits>
#include <deque>
#include <filesystem>
#include <fstream>
#include <map>
#include <sstream>
#include <string>
#include <thread>
#include <vector>

typedef void (*ExceptionCallback)(const char *message, const char *paramName);
static ExceptionCallback applicationError, argumentNullError, argumentOutOfRangeError;

struct Str { std::string text; };
typedef std::vector<int> IntArr;
typedef std::vector<double> DoubleArr;

enum DataType { DOUBLE, BOOL, STRING };
struct Entry { Str key, description, stringValue; int dataType; double doubleValue; unsigned boolValue; };
// Deques keep views into them valid while entries are added.
struct ReaderSettingsDataProvider { Str providerId; std::deque<Entry> entries; };
struct ReaderSettingsMarc {};
struct ReaderSettingsPtc { unsigned createInternalTets = 0; };
struct ReaderSettingsVtk { unsigned weldNodesForJointParts = 0, readVectorsAsDisplacements = 0; };
struct ReaderSettingsOpenFoam {
  unsigned loadsBoundaryParts = 0, includesProcessorBoundaryParts = 0, providesNodeAveragedResults = 0;
};
struct ReaderSettings {
  unsigned ensuresUniqueResultNames = 0, usesUndefinedResults = 0, isGlobalCoordinateTransformationEnabled = 0;
  std::deque<ReaderSettingsDataProvider> dataProviders;
  std::vector<int> excludedElementCategories;
  std::map<int, std::pair<int, int>> topAndBottomSectionIds;
  ReaderSettingsMarc marc;
  ReaderSettingsPtc ptc;
  ReaderSettingsVtk vtk;
  ReaderSettingsOpenFoam openFoam;
};

// Created holding the reference of the wrapper that made it; deleted when the last one is released.
struct RefCountedObject {
  std::atomic<int> refCount{1};
  virtual ~RefCountedObject() {}
  void release() {
    if (--refCount == 0) delete this;
  }
};

// Stand-in for the maker's model: result states by state id, each a list of values.
struct UnstructGridModel : RefCountedObject { std::map<int, DoubleArr> states; };

struct StateLinearCombination : RefCountedObject {
  UnstructGridModel *sourceModel;
  IntArr sourceStateIds;
  DoubleArr referenceValues;
  std::map<int, DoubleArr> weights;
  std::filesystem::path buildFolder;
  bool useParallelComputation = false;

  StateLinearCombination(UnstructGridModel *model, const IntArr &ids, const DoubleArr &references)
      : sourceModel(model), sourceStateIds(ids), referenceValues(references) {
    ++model->refCount;
  }
  ~StateLinearCombination() { sourceModel->release(); }
  std::filesystem::path statePath(size_t index) const { return buildFolder / ("state" + std::to_string(index)); }
};

static StateLinearCombination *combination(void *p) { return static_cast<StateLinearCombination *>(p); }

static bool isNull(const void *p, const char *paramName) {
  if (!p) argumentNullError("Argument is null", paramName);
  return !p;
}

static ReaderSettingsDataProvider *provider(void *p) { return static_cast<ReaderSettingsDataProvider *>(p); }

// The entry at index, or null with an error queued; dataType -1 takes an entry of any type.
static Entry *entryAt(void *p, unsigned index, int dataType = -1) {
  std::deque<Entry> &entries = provider(p)->entries;
  if (index >= entries.size()) {
    argumentOutOfRangeError("Index is past the last entry", "index");
    return nullptr;
  }
  if (dataType >= 0 && entries[index].dataType != dataType) {
    applicationError("The entry holds a value of another type", nullptr);
    return nullptr;
  }
  return &entries[index];
}

static unsigned findKey(void *p, void *key) {
  std::deque<Entry> &entries = provider(p)->entries;
  for (unsigned i = 0; i < entries.size(); i++)
    if (entries[i].key.text == static_cast<Str *>(key)->text) return i;
  return UINT_MAX;
}

// The entry under key, added when missing, now holding dataType; null with an error queued.
static Entry *entryFor(void *p, void *key, int dataType) {
  if (isNull(key, "key")) return nullptr;
  unsigned index = findKey(p, key);
  std::deque<Entry> &entries = provider(p)->entries;
  if (index == UINT_MAX) {
    index = entries.size();
    entries.push_back(Entry());
    entries.back().key = *static_cast<Str *>(key);
  }
  entries[index].dataType = dataType;
  return &entries[index];
}

// Top and bottom section ids of a category, -1 for one never set.
static std::pair<int, int> sectionIds(void *self, int categoryId) {
  std::map<int, std::pair<int, int>> &ids = static_cast<ReaderSettings *>(self)->topAndBottomSectionIds;
  return ids.count(categoryId) ? ids[categoryId] : std::make_pair(-1, -1);
}

#define OWNED(Type) \
  void *new_##Type() { return new Type(); } \
  void delete_##Type(void *self) { delete static_cast<Type *>(self); }

#define FLAG(Type, Name, member) \
  void Type##_##Name##_set(void *self, unsigned value) { static_cast<Type *>(self)->member = value; } \
  unsigned Type##_##Name##_get(void *self) { return static_cast<Type *>(self)->member; }

#define PART(Name, member) \
  void *ReaderSettings_##Name##_get(void *self) { return &static_cast<ReaderSettings *>(self)->member; }

#define ARRAY(Type, T) \
  OWNED(Type) \
  void Type##_add(void *self, T value) { static_cast<Type *>(self)->push_back(value); } \
  T Type##_get(void *self, unsigned index) { return (*static_cast<Type *>(self))[index]; } \
  unsigned Type##_count(void *self) { return static_cast<Type *>(self)->size(); }

extern "C" {

void SWIGRegisterExceptionCallbacks_imp(ExceptionCallback application, ExceptionCallback argumentNull,
                                        ExceptionCallback argumentOutOfRange) {
  applicationError = application;
  argumentNullError = argumentNull;
  argumentOutOfRangeError = argumentOutOfRange;
}

void *new_Str(const char *text) { return new Str{text}; }
void delete_Str(void *self) { delete static_cast<Str *>(self); }
const char *Str_toString(void *self) { return static_cast<Str *>(self)->text.c_str(); }

ARRAY(IntArr, int)
ARRAY(DoubleArr, double)

OWNED(ReaderSettings)
FLAG(ReaderSettings, EnsuresUniqueResultNames, ensuresUniqueResultNames)
FLAG(ReaderSettings, UsesUndefinedResults, usesUndefinedResults)
FLAG(ReaderSettings, IsGlobalCoordinateTransformationEnabled, isGlobalCoordinateTransformationEnabled)
PART(Marc, marc)
PART(Ptc, ptc)
PART(Vtk, vtk)
PART(OpenFoam, openFoam)

unsigned ReaderSettings_dataProviderSettingsCount(void *self) {
  return static_cast<ReaderSettings *>(self)->dataProviders.size();
}

void *ReaderSettings_dataProviderSettings(void *self, unsigned index) {
  std::deque<ReaderSettingsDataProvider> &dataProviders = static_cast<ReaderSettings *>(self)->dataProviders;
  if (index < dataProviders.size()) return &dataProviders[index];
  argumentOutOfRangeError("Index is past the last data provider", "index");
  return nullptr;
}

void ReaderSettings_addDataProviderSettings(void *self, void *cdpSettings) {
  if (!isNull(cdpSettings, "cdpSettings"))
    static_cast<ReaderSettings *>(self)->dataProviders.push_back(*provider(cdpSettings));
}

void ReaderSettings_excludeElementCategory(void *self, int category) {
  std::vector<int> &excluded = static_cast<ReaderSettings *>(self)->excludedElementCategories;
  for (int c : excluded)
    if (c == category) return;
  excluded.push_back(category);
}

void ReaderSettings_clearExcludedElementCategories(void *self) {
  static_cast<ReaderSettings *>(self)->excludedElementCategories.clear();
}

void *ReaderSettings_excludedElementCategories(void *self) {
  return &static_cast<ReaderSettings *>(self)->excludedElementCategories;
}

void ReaderSettings_setTopAndBottomSectionIdForCategory(void *self, int categoryId, int sectionIdTop, int sectionIdBottom) {
  static_cast<ReaderSettings *>(self)->topAndBottomSectionIds[categoryId] = {sectionIdTop, sectionIdBottom};
}

int ReaderSettings_getCategoryTopSectionId(void *self, int categoryId) { return sectionIds(self, categoryId).first; }
int ReaderSettings_getCategoryBottomSectionId(void *self, int categoryId) { return sectionIds(self, categoryId).second; }

void *ReaderSettings_getSectionCategoryIds(void *self) {
  IntArr *categoryIds = new IntArr();
  for (auto &ids : static_cast<ReaderSettings *>(self)->topAndBottomSectionIds) categoryIds->push_back(ids.first);
  return categoryIds;
}

void *new_ReaderSettingsDataProvider__SWIG_0(void *providerIdString) {
  if (isNull(providerIdString, "providerIdString")) return nullptr;
  return new ReaderSettingsDataProvider{*static_cast<Str *>(providerIdString), {}};
}

void *new_ReaderSettingsDataProvider__SWIG_1(void *other) {
  return isNull(other, "other") ? nullptr : new ReaderSettingsDataProvider(*provider(other));
}

void delete_ReaderSettingsDataProvider(void *self) { delete provider(self); }

void *ReaderSettingsDataProvider_key(void *self, unsigned index) {
  Entry *entry = entryAt(self, index);
  return entry ? &entry->key : nullptr;
}

int ReaderSettingsDataProvider_dataType(void *self, unsigned index) {
  Entry *entry = entryAt(self, index);
  return entry ? entry->dataType : 0;
}

void *ReaderSettingsDataProvider_description(void *self, unsigned index) {
  Entry *entry = entryAt(self, index);
  return entry ? &entry->description : nullptr;
}

double ReaderSettingsDataProvider_doubleValue(void *self, unsigned index) {
  Entry *entry = entryAt(self, index, DOUBLE);
  return entry ? entry->doubleValue : 0;
}

unsigned ReaderSettingsDataProvider_boolValue(void *self, unsigned index) {
  Entry *entry = entryAt(self, index, BOOL);
  return entry ? entry->boolValue : 0;
}

void *ReaderSettingsDataProvider_stringValue(void *self, unsigned index) {
  Entry *entry = entryAt(self, index, STRING);
  return entry ? &entry->stringValue : nullptr;
}

unsigned ReaderSettingsDataProvider_keyIndex(void *self, void *key) {
  return isNull(key, "key") ? UINT_MAX : findKey(self, key);
}

void ReaderSettingsDataProvider_setDoubleValue(void *self, void *key, double value) {
  if (Entry *entry = entryFor(self, key, DOUBLE)) entry->doubleValue = value;
}

void ReaderSettingsDataProvider_setBoolValue(void *self, void *key, unsigned value) {
  if (Entry *entry = entryFor(self, key, BOOL)) entry->boolValue = value;
}

void ReaderSettingsDataProvider_setStringValue(void *self, void *key, void *value) {
  if (isNull(value, "value")) return;
  if (Entry *entry = entryFor(self, key, STRING)) entry->stringValue = *static_cast<Str *>(value);
}

void ReaderSettingsDataProvider_setDescription(void *self, void *key, void *description) {
  if (isNull(key, "key") || isNull(description, "description")) return;
  unsigned index = findKey(self, key);
  if (index == UINT_MAX) applicationError("No entry has this key", nullptr);
  else provider(self)->entries[index].description = *static_cast<Str *>(description);
}

unsigned ReaderSettingsDataProvider_Count_get(void *self) { return provider(self)->entries.size(); }

void *ReaderSettingsDataProvider_ProviderIdString_get(void *self) { return &provider(self)->providerId; }

void delete_ReaderSettingsMarc(void *self) { delete static_cast<ReaderSettingsMarc *>(self); }

OWNED(ReaderSettingsPtc)
FLAG(ReaderSettingsPtc, CreateInternalTets, createInternalTets)

OWNED(ReaderSettingsVtk)
FLAG(ReaderSettingsVtk, ReadVectorsAsDisplacements, readVectorsAsDisplacements)

void ReaderSettingsVtk_setWeldNodesForJointParts(void *self, unsigned vtkWeldNodes) {
  static_cast<ReaderSettingsVtk *>(self)->weldNodesForJointParts = vtkWeldNodes;
}

unsigned ReaderSettingsVtk_weldNodesForJointParts(void *self) {
  return static_cast<ReaderSettingsVtk *>(self)->weldNodesForJointParts;
}

OWNED(ReaderSettingsOpenFoam)
FLAG(ReaderSettingsOpenFoam, LoadsBoundaryParts, loadsBoundaryParts)
FLAG(ReaderSettingsOpenFoam, IncludesProcessorBoundaryParts, includesProcessorBoundaryParts)
FLAG(ReaderSettingsOpenFoam, ProvidesNodeAveragedResults, providesNodeAveragedResults)

void *new_UnstructGridModel() { return static_cast<RefCountedObject *>(new UnstructGridModel()); }

void UnstructGridModel_addState(void *self, int stateId, void *values) {
  static_cast<UnstructGridModel *>(static_cast<RefCountedObject *>(self))->states[stateId] = *static_cast<DoubleArr *>(values);
}

void delete_RefCountedObject(void *self) { static_cast<RefCountedObject *>(self)->release(); }

void *new_StateLinearCombination(void *sourceModel, void *sourceStateIds, void *combinedStateReferenceValues) {
  if (isNull(sourceModel, "sourceModel") || isNull(sourceStateIds, "sourceStateIds") ||
      isNull(combinedStateReferenceValues, "combinedStateReferenceValues"))
    return nullptr;
  return new StateLinearCombination(static_cast<UnstructGridModel *>(static_cast<RefCountedObject *>(sourceModel)),
                                    *static_cast<IntArr *>(sourceStateIds), *static_cast<DoubleArr *>(combinedStateReferenceValues));
}

void delete_StateLinearCombination(void *self) { combination(self)->release(); }

void *StateLinearCombination_SWIGUpcast(void *self) { return static_cast<RefCountedObject *>(combination(self)); }

void StateLinearCombination_setSourceStateWeights(void *self, int sourceStateId, void *weights) {
  if (!isNull(weights, "weights")) combination(self)->weights[sourceStateId] = *static_cast<DoubleArr *>(weights);
}

void StateLinearCombination_setBuildFolderLocation(void *self, void *location) {
  if (!isNull(location, "location")) combination(self)->buildFolder = static_cast<Str *>(location)->text;
}

void StateLinearCombination_setUseParallelComputation(void *self, unsigned use) {
  combination(self)->useParallelComputation = use;
}

// Saves combined state k as a line of its reference value and values, the weighted sums over the
// source states of their values, in file state<k> of the build folder.
unsigned StateLinearCombination_build(void *self) {
  StateLinearCombination *c = combination(self);
  size_t stateCount = c->referenceValues.size();
  std::vector<const DoubleArr *> values, weights;
  for (int id : c->sourceStateIds) {
    auto state = c->sourceModel->states.find(id);
    auto weight = c->weights.find(id);
    if (state == c->sourceModel->states.end() || weight == c->weights.end() || weight->second.size() != stateCount ||
        (!values.empty() && state->second.size() != values[0]->size()))
      return 0;
    values.push_back(&state->second);
    weights.push_back(&weight->second);
  }
  std::error_code error;
  if (c->buildFolder.empty() || (std::filesystem::create_directories(c->buildFolder, error), error)) return 0;
  std::vector<char> saved(stateCount);
  auto buildState = [&](size_t k) {
    DoubleArr combined(values.empty() ? 0 : values[0]->size());
    for (size_t s = 0; s < values.size(); s++)
      for (size_t j = 0; j < combined.size(); j++) combined[j] += (*weights[s])[k] * (*values[s])[j];
    std::ofstream out(c->statePath(k));
    out.precision(17);
    out << c->referenceValues[k];
    for (double value : combined) out << ' ' << value;
    saved[k] = bool(out << '\n');
  };
  if (c->useParallelComputation) {
    std::vector<std::thread> threads;
    for (size_t k = 0; k < stateCount; k++) threads.emplace_back(buildState, k);
    for (std::thread &thread : threads) thread.join();
  } else {
    for (size_t k = 0; k < stateCount; k++) buildState(k);
  }
  for (char ok : saved)
    if (!ok) return 0;
  return 1;
}

// The maker's file format can't be had: this writes plain text, a line per combined state with
// its index, reference value and values.
unsigned StateLinearCombination_write(void *self, void *vtfxFile) {
  if (isNull(vtfxFile, "vtfxFile")) return 0;
  StateLinearCombination *c = combination(self);
  if (!std::filesystem::is_directory(c->buildFolder)) return 0;
  std::ostringstream assembled;
  for (size_t k = 0; k < c->referenceValues.size(); k++) {
    std::ifstream in(c->statePath(k));
    std::string line;
    if (!std::getline(in, line)) return 0;
    assembled << k << ' ' << line << '\n';
  }
  std::ofstream out(static_cast<Str *>(vtfxFile)->text);
  return bool(out << assembled.str());
}

unsigned StateLinearCombination_deleteBuildFolder(void *self) {
  std::error_code error;
  std::uintmax_t removed = std::filesystem::remove_all(combination(self)->buildFolder, error);
  return !error && removed > 0;
}

}
