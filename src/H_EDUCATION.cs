/*
 * Holds one record of eleven values: three identification, course and school strings, course start
 * and end dates, a one-character section, creator and updater names and dates, and a long ID. It
 * exposes them to the Telerik OpenAccess runtime through the PersistenceCapable contract. Each
 * public property forwards to a static getter and setter pair. That pair either uses the private
 * field directly or, when a state manager is attached and the flags allow it, passes the read or
 * write to that state manager by a fixed slot number. The static constructor registers the fields
 * in slot order, and the accessors, ReplaceField and ProvideField must all agree on that order.
 * Runtime-built instances get their state manager first, then their flags, then their key from a
 * LongIdentity.
 */
namespace Sysaza.Client.WinApp
{
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.RT;
using Sysaza;

/// <summary>
/// Slot numbers run 0 to 10 in alphabetical order of the private field names: cOURSE 0, cREATEBY 1,
/// cREATEDATE 2, eNDCOURSE 3, iD 4, iDENTIFICATION 5, sCHOOL 6, sECTION 7, sTARTCOURSE 8, uPDATEBY
/// 9, uPDATEDATE 10. The same order appears in every switch and in the FieldInfo array, and adding
/// or renaming a field means changing all of them together.
/// </summary>
public class H_EDUCATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
    

/// <summary>
/// Backing fields are read and written directly only when the accessors decide not to consult the
/// state manager; the runtime also fills them through OpenAccessEnhancedReplaceField and reads them
/// through OpenAccessEnhancedProvideField.
/// </summary>
private string iDENTIFICATION;

private string cOURSE;

private string sCHOOL;

private System.Nullable<System.DateTime> sTARTCOURSE;

private System.Nullable<System.DateTime> eNDCOURSE;

private System.Nullable<System.DateTime> cREATEDATE;

private System.Nullable<System.DateTime> uPDATEDATE;

private string cREATEBY;

/// <summary>
/// Nullable char is handled as an object field (slot 7), so values coming back from the state
/// manager are unboxed with a cast to char?.
/// </summary>
private System.Nullable<char> sECTION;

private string uPDATEBY;

/// <summary>
/// Slot 4 and the only key field: it is copied into and out of a LongIdentity object id, and its
/// getter, unlike the others, never consults the state manager.
/// </summary>
private long iD;







 /// <summary>
 /// Used by the static constructor for the registry prototype and by both
 /// OpenAccessEnhancedNewInstance overloads; it attaches no state manager and leaves the flags at
 /// 0, so a new object reads and writes its fields directly.
 /// </summary>
 public H_EDUCATION ()
 {
  }
 /// <summary>
 /// The properties hold no logic of their own; each forwards to the matching static accessor below,
 /// so any change to how a value is read or stored belongs there.
 /// </summary>
 public virtual string IDENTIFICATION
 {
  get {
   return OpenAccessEnhancedGetiDENTIFICATION(this);
  }
  set {
   OpenAccessEnhancedSetiDENTIFICATION(this,value);
  }
 }


 public virtual string COURSE
 {
  get {
   return OpenAccessEnhancedGetcOURSE(this);
  }
  set {
   OpenAccessEnhancedSetcOURSE(this,value);
  }
 }


 public virtual string SCHOOL
 {
  get {
   return OpenAccessEnhancedGetsCHOOL(this);
  }
  set {
   OpenAccessEnhancedSetsCHOOL(this,value);
  }
 }


 public virtual System.Nullable<System.DateTime> STARTCOURSE
 {
  get {
   return OpenAccessEnhancedGetsTARTCOURSE(this);
  }
  set {
   OpenAccessEnhancedSetsTARTCOURSE(this,value);
  }
 }


 public virtual System.Nullable<System.DateTime> ENDCOURSE
 {
  get {
   return OpenAccessEnhancedGeteNDCOURSE(this);
  }
  set {
   OpenAccessEnhancedSeteNDCOURSE(this,value);
  }
 }


 public virtual System.Nullable<System.DateTime> CREATEDATE
 {
  get {
   return OpenAccessEnhancedGetcREATEDATE(this);
  }
  set {
   OpenAccessEnhancedSetcREATEDATE(this,value);
  }
 }


 public virtual System.Nullable<System.DateTime> UPDATEDATE
 {
  get {
   return OpenAccessEnhancedGetuPDATEDATE(this);
  }
  set {
   OpenAccessEnhancedSetuPDATEDATE(this,value);
  }
 }


 public virtual string CREATEBY
 {
  get {
   return OpenAccessEnhancedGetcREATEBY(this);
  }
  set {
   OpenAccessEnhancedSetcREATEBY(this,value);
  }
 }


 public virtual System.Nullable<char> SECTION
 {
  get {
   return OpenAccessEnhancedGetsECTION(this);
  }
  set {
   OpenAccessEnhancedSetsECTION(this,value);
  }
 }


 public virtual string UPDATEBY
 {
  get {
   return OpenAccessEnhancedGetuPDATEBY(this);
  }
  set {
   OpenAccessEnhancedSetuPDATEBY(this,value);
  }
 }


 /// <summary>
 /// Reads return iD directly, while writes go through any attached state manager whatever the flags
 /// are, as OpenAccessEnhancedSetiD shows.
 /// </summary>
 public virtual long ID
 {
  get {
   return OpenAccessEnhancedGetiD(this);
  }
  set {
   OpenAccessEnhancedSetiD(this,value);
  }
 }


/// <summary>
/// The state queries from here on return false, or null for the manager and id queries, when no
/// state manager is attached. An object made with new therefore reports itself as not persistent,
/// not transactional, not new, not dirty and not deleted.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
 public bool OpenAccessEnhancedIsPersistent()
 {
  if (this.OpenAccessEnhancedStateManager == null)
   return false;
  return this.OpenAccessEnhancedStateManager.isPersistent(this);
 }
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
 public bool OpenAccessEnhancedIsTransactional()
 {
  if (this.OpenAccessEnhancedStateManager == null)
   return false;
  return this.OpenAccessEnhancedStateManager.isTransactional(this);
 }
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
 public bool OpenAccessEnhancedIsNew()
 {
  if (this.OpenAccessEnhancedStateManager == null)
   return false;
  return this.OpenAccessEnhancedStateManager.isNew(this);
 }
/// <summary>
/// fieldName is passed to the state manager unchanged; with no state manager the answer is false
/// for any name.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
 public bool OpenAccessEnhancedIsDirty(string fieldName)
 {
  if (this.OpenAccessEnhancedStateManager == null)
   return false;
  return this.OpenAccessEnhancedStateManager.isDirty(this, fieldName);
 }
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
 public bool OpenAccessEnhancedIsDeleted()
 {
  if (this.OpenAccessEnhancedStateManager == null)
   return false;
  return this.OpenAccessEnhancedStateManager.isDeleted(this);
 }
/// <summary>
/// On a detached object the call returns without doing anything, so marking a property dirty before
/// a state manager exists is not recorded anywhere.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
 public void OpenAccessEnhancedMakeDirty(string propertyName)
 {
  if (this.OpenAccessEnhancedStateManager == null)
   return;
  this.OpenAccessEnhancedStateManager.makeDirty(this, propertyName);
 }
/// <summary>
/// Returns null for a detached object, so callers must check the result before using it.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
 public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
 {
  if (this.OpenAccessEnhancedStateManager == null)
   return null;
  return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
 }
/// <summary>
/// The object id comes from the state manager; without one there is no id, even if iD holds a
/// value.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
 public object OpenAccessEnhancedGetObjectId()
 {
  if (this.OpenAccessEnhancedStateManager == null)
   return null;
  return this.OpenAccessEnhancedStateManager.getObjectId(this);
 }
/// <summary>
/// Same pattern as OpenAccessEnhancedGetObjectId, but asks for the transactional id instead.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
 public object OpenAccessEnhancedGetTransactionalObjectId()
 {
  if (this.OpenAccessEnhancedStateManager == null)
   return null;
  return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
 }



/// <summary>
/// Offset added to every local slot number. No code here assigns it, so as a static readonly int it
/// stays 0 and each slot index equals the local position, for example 5 for iDENTIFICATION.
/// </summary>
private static readonly int OpenAccessEnhancedInheritedFieldCount;

/// <summary>
/// Attached only through OpenAccessEnhancedReplaceStateManager. Marked NonSerialized, so a
/// serialized copy carries no state manager and takes the detached paths in every accessor.
/// </summary>
[System.NonSerialized]
  protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

/// <summary>
/// Assigned only from the state manager's replacingFlags. Getters consult the state manager only
/// when the flags are positive, and setters whenever they are nonzero; at 0 every string, date and
/// section access uses the field directly.
/// </summary>
[System.NonSerialized]
  protected short OpenAccessEnhancedFlags;

/// <summary>
/// Slot 0. With positive flags and an attached state manager, isLoaded is checked. If the slot is
/// not loaded, getStringField receives the current field value and its result is returned;
/// otherwise the field itself is returned. Example: flags 0, or a null state manager, returns
/// cOURSE with no call at all.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetcOURSE(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 0;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return OpenAccessEnhancedStateManager.getStringField(instance, OpenAccessEnhancedIdx, instance.cOURSE);
  }
 }
 return instance.cOURSE;
}
/// <summary>
/// With nonzero flags and an attached state manager, setStringField receives slot 0, the old value
/// and the new value, and the method returns without assigning cOURSE itself. Otherwise the field
/// is assigned directly.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcOURSE(H_EDUCATION instance, string value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  // The index is computed before the null check but used only when a state manager exists.
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 0;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedIdx, instance.cOURSE, value);
   return;
  }
 }
 instance.cOURSE = value;
}
/// <summary>
/// Slot 1; same read path as the course getter, with cREATEBY as the fallback value passed to
/// getStringField.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetcREATEBY(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 1;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return OpenAccessEnhancedStateManager.getStringField(instance, OpenAccessEnhancedIdx, instance.cREATEBY);
  }
 }
 return instance.cREATEBY;
}
/// <summary>
/// Slot 1; with nonzero flags and a state manager, the write is handed over and cREATEBY is left
/// unassigned here.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcREATEBY(H_EDUCATION instance, string value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 1;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedIdx, instance.cREATEBY, value);
   return;
  }
 }
 instance.cREATEBY = value;
}
/// <summary>
/// Slot 2. Nullable dates go through getObjectField and are cast back, so the state manager must
/// return null or a boxed DateTime or the cast throws.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<System.DateTime> OpenAccessEnhancedGetcREATEDATE(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 2;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.getObjectField(instance, OpenAccessEnhancedIdx, instance.cREATEDATE);
  }
 }
 return instance.cREATEDATE;
}
/// <summary>
/// Slot 2; nullable dates are written through setObjectField, which boxes both the old and new
/// values.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcREATEDATE(H_EDUCATION instance, System.Nullable<System.DateTime> value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 2;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setObjectField(instance, OpenAccessEnhancedIdx, instance.cREATEDATE, value);
   return;
  }
 }
 instance.cREATEDATE = value;
}
/// <summary>
/// Slot 3; the same object-field read and cast as the create date, applied to eNDCOURSE.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<System.DateTime> OpenAccessEnhancedGeteNDCOURSE(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 3;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.getObjectField(instance, OpenAccessEnhancedIdx, instance.eNDCOURSE);
  }
 }
 return instance.eNDCOURSE;
}
/// <summary>
/// Slot 3; routed through setObjectField when flags are nonzero and a state manager is attached.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSeteNDCOURSE(H_EDUCATION instance, System.Nullable<System.DateTime> value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 3;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setObjectField(instance, OpenAccessEnhancedIdx, instance.eNDCOURSE, value);
   return;
  }
 }
 instance.eNDCOURSE = value;
}
/// <summary>
/// Returns iD with no flag or isLoaded check, so the key is always the in-memory value.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static long OpenAccessEnhancedGetiD(H_EDUCATION instance)
{
 return instance.iD;
}
/// <summary>
/// Ignores the flags: any attached state manager receives setLongField for slot 4 with the old and
/// new keys, and only a detached object assigns iD here.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetiD(H_EDUCATION instance, long value)
{
 Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
 int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 4;
 if (OpenAccessEnhancedStateManager != null)
 {
  OpenAccessEnhancedStateManager.setLongField(instance, OpenAccessEnhancedIdx, instance.iD, value);
  return;
 }
 instance.iD = value;
}
/// <summary>
/// Slot 5; a not-loaded slot takes its value from getStringField, otherwise iDENTIFICATION is
/// returned.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetiDENTIFICATION(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 5;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return OpenAccessEnhancedStateManager.getStringField(instance, OpenAccessEnhancedIdx, instance.iDENTIFICATION);
  }
 }
 return instance.iDENTIFICATION;
}
/// <summary>
/// Slot 5; the write is handed to setStringField when flags are nonzero and a state manager exists.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetiDENTIFICATION(H_EDUCATION instance, string value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 5;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedIdx, instance.iDENTIFICATION, value);
   return;
  }
 }
 instance.iDENTIFICATION = value;
}
/// <summary>
/// Slot 6; same string read path for sCHOOL.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetsCHOOL(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 6;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return OpenAccessEnhancedStateManager.getStringField(instance, OpenAccessEnhancedIdx, instance.sCHOOL);
  }
 }
 return instance.sCHOOL;
}
/// <summary>
/// Slot 6; same string write path for sCHOOL.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetsCHOOL(H_EDUCATION instance, string value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 6;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedIdx, instance.sCHOOL, value);
   return;
  }
 }
 instance.sCHOOL = value;
}
/// <summary>
/// Slot 7; getObjectField returns an object, and the cast to char? unboxes it, with null giving an
/// empty section.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<char> OpenAccessEnhancedGetsECTION(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 7;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return (System.Nullable<System.Char>)OpenAccessEnhancedStateManager.getObjectField(instance, OpenAccessEnhancedIdx, instance.sECTION);
  }
 }
 return instance.sECTION;
}
/// <summary>
/// Slot 7; the char? value is boxed into setObjectField along with the previous value.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetsECTION(H_EDUCATION instance, System.Nullable<char> value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 7;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setObjectField(instance, OpenAccessEnhancedIdx, instance.sECTION, value);
   return;
  }
 }
 instance.sECTION = value;
}
/// <summary>
/// Slot 8; date read path for sTARTCOURSE.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<System.DateTime> OpenAccessEnhancedGetsTARTCOURSE(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 8;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.getObjectField(instance, OpenAccessEnhancedIdx, instance.sTARTCOURSE);
  }
 }
 return instance.sTARTCOURSE;
}
/// <summary>
/// Slot 8; date write path for sTARTCOURSE.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetsTARTCOURSE(H_EDUCATION instance, System.Nullable<System.DateTime> value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 8;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setObjectField(instance, OpenAccessEnhancedIdx, instance.sTARTCOURSE, value);
   return;
  }
 }
 instance.sTARTCOURSE = value;
}
/// <summary>
/// Slot 9; string read path for uPDATEBY.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetuPDATEBY(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 9;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return OpenAccessEnhancedStateManager.getStringField(instance, OpenAccessEnhancedIdx, instance.uPDATEBY);
  }
 }
 return instance.uPDATEBY;
}
/// <summary>
/// Slot 9; string write path for uPDATEBY.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetuPDATEBY(H_EDUCATION instance, string value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 9;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedIdx, instance.uPDATEBY, value);
   return;
  }
 }
 instance.uPDATEBY = value;
}
/// <summary>
/// Slot 10, the last slot; date read path for uPDATEDATE.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<System.DateTime> OpenAccessEnhancedGetuPDATEDATE(H_EDUCATION instance)
{
 if (instance.OpenAccessEnhancedFlags > 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  if (OpenAccessEnhancedStateManager != null)
  {
   int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 10;
   if (!OpenAccessEnhancedStateManager.isLoaded(instance, OpenAccessEnhancedIdx))
    return (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.getObjectField(instance, OpenAccessEnhancedIdx, instance.uPDATEDATE);
  }
 }
 return instance.uPDATEDATE;
}
/// <summary>
/// Slot 10; date write path for uPDATEDATE.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetuPDATEDATE(H_EDUCATION instance, System.Nullable<System.DateTime> value)
{
 if (instance.OpenAccessEnhancedFlags != 0)
 {
  Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
  int OpenAccessEnhancedIdx = OpenAccessEnhancedInheritedFieldCount + 10;
  if (OpenAccessEnhancedStateManager != null)
  {
   OpenAccessEnhancedStateManager.setObjectField(instance, OpenAccessEnhancedIdx, instance.uPDATEDATE, value);
   return;
  }
 }
 instance.uPDATEDATE = value;
}
/// <summary>
/// When a state manager is already attached, that manager's replacingStateManager decides which one
/// to keep, and its return value is stored even if it differs from sm. Only a detached object takes
/// sm as given.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
{
 if (this.OpenAccessEnhancedStateManager != null)
 {
  this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
 }
 else
 {
  this.OpenAccessEnhancedStateManager = sm;
 }
}
/// <summary>
/// Copies a value from the state manager into the private field for one slot, without passing
/// through the property setters. There is no null check on the state manager, so it must be
/// attached before this is called.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceField(System.Int32 index)
{
 // Example: with the inherited offset at 0, index 7 gives pos 7, and sECTION receives the result
 // of replacingObjectField cast to char?.
 int pos = index - OpenAccessEnhancedInheritedFieldCount;
 switch (pos)
 {
  case 0:
   this.cOURSE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
   break;
  case 1:
   this.cREATEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
   break;
  case 2:
   this.cREATEDATE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
   break;
  case 3:
   this.eNDCOURSE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
   break;
  case 4:
   this.iD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
   break;
  case 5:
   this.iDENTIFICATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
   break;
  case 6:
   this.sCHOOL = OpenAccessEnhancedStateManager.replacingStringField(this, index);
   break;
  case 7:
   this.sECTION = (System.Nullable<System.Char>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
   break;
  case 8:
   this.sTARTCOURSE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
   break;
  case 9:
   this.uPDATEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
   break;
  case 10:
   this.uPDATEDATE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
   break;
  // Any index outside 0 to 10 after subtracting the offset throws MemberAccessException, for
  // example index 11 or -1.
  default:
   throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
 }
}
/// <summary>
/// The reverse of ReplaceField: it hands each private field's current value to the state manager by
/// slot, using the string, long or object variant that matches the field's type. It also needs an
/// attached state manager.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedProvideField(System.Int32 index)
{
 int pos = index - OpenAccessEnhancedInheritedFieldCount;
 switch (pos)
 {
  case 0:
   OpenAccessEnhancedStateManager.providedStringField(this, index, this.cOURSE);
   break;
  case 1:
   OpenAccessEnhancedStateManager.providedStringField(this, index, this.cREATEBY);
   break;
  case 2:
   OpenAccessEnhancedStateManager.providedObjectField(this, index, this.cREATEDATE);
   break;
  case 3:
   OpenAccessEnhancedStateManager.providedObjectField(this, index, this.eNDCOURSE);
   break;
  case 4:
   OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
   break;
  case 5:
   OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDENTIFICATION);
   break;
  case 6:
   OpenAccessEnhancedStateManager.providedStringField(this, index, this.sCHOOL);
   break;
  case 7:
   OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sECTION);
   break;
  case 8:
   OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sTARTCOURSE);
   break;
  case 9:
   OpenAccessEnhancedStateManager.providedStringField(this, index, this.uPDATEBY);
   break;
  case 10:
   OpenAccessEnhancedStateManager.providedObjectField(this, index, this.uPDATEDATE);
   break;
  // Indices outside 0 to 10 throw, as in ReplaceField.
  default:
   throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
 }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyField(System.Int32 index)
{
}
/// <summary>
/// Lets an attached state manager act before serialization; a detached object returns without any
/// call.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedPreSerialize()
{
 if (this.OpenAccessEnhancedStateManager == null)
  return;
 this.OpenAccessEnhancedStateManager.preSerialize(this);
}
/// <summary>
/// The only place the flags change. Both OpenAccessEnhancedNewInstance overloads call this right
/// after attaching the state manager, because with the flags still at 0 the string, date and
/// section accessors would bypass it.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFlags()
{
 if (this.OpenAccessEnhancedStateManager == null)
  return;
 this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
}
/// <summary>
/// Replaces slots in array order. An invalid index throws partway through, leaving the earlier
/// slots already replaced, and a null array throws on Length.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFields(Int32[] fieldIndices)
{
 for (int i = 0; i < fieldIndices.Length; i++)
 {
  this.OpenAccessEnhancedReplaceField(fieldIndices[i]);
 }
}
/// <summary>
/// Provides slots in array order, with the same partial-progress behavior on an invalid index.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedProvideFields(Int32[] fieldIndices)
{
 for (int i = 0; i < fieldIndices.Length; i++)
 {
  this.OpenAccessEnhancedProvideField(fieldIndices[i]);
 }
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyFields(object paramObject, Int32[] fieldIndices)
{
}
/// <summary>
/// Set to 11 in the static constructor, the number of persistent fields declared here.
/// </summary>
private static readonly int OpenAccessEnhancedSlotCount;
/// <summary>
/// Runs once before the type is first used. It looks up the eleven private instance fields by name
/// in slot order and registers them, with no superclass and a prototype instance, in
/// PersistentClassesRegistry. Each name's position in the array is its slot, so a renamed field
/// must be renamed here too; GetField returns null for a name that does not match.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
static H_EDUCATION()
{
 OpenAccessEnhancedSlotCount = 11;
 System.Reflection.FieldInfo[] OpenAccessEnhancedFieldInfo = 
  new System.Reflection.FieldInfo[11];
 OpenAccessEnhancedFieldInfo[0] = typeof(H_EDUCATION).GetField("cOURSE", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[1] = typeof(H_EDUCATION).GetField("cREATEBY", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[2] = typeof(H_EDUCATION).GetField("cREATEDATE", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[3] = typeof(H_EDUCATION).GetField("eNDCOURSE", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[4] = typeof(H_EDUCATION).GetField("iD", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[5] = typeof(H_EDUCATION).GetField("iDENTIFICATION", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[6] = typeof(H_EDUCATION).GetField("sCHOOL", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[7] = typeof(H_EDUCATION).GetField("sECTION", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[8] = typeof(H_EDUCATION).GetField("sTARTCOURSE", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[9] = typeof(H_EDUCATION).GetField("uPDATEBY", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 OpenAccessEnhancedFieldInfo[10] = typeof(H_EDUCATION).GetField("uPDATEDATE", 
             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
 // A null superclass is consistent with the inherited field count of 0 used as the slot offset.
 System.Type superClass = null;
 // The prototype is built with the parameterless constructor and therefore has no state manager
 // and zero flags.
 Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(H_EDUCATION), OpenAccessEnhancedFieldInfo, superClass, new H_EDUCATION());
}
/// <summary>
/// Total managed slots, 11 plus the inherited offset; with the offset at 0 this returns 11.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
 return 11 + OpenAccessEnhancedInheritedFieldCount;
}
/// <summary>
/// The cast to LongIdentity throws InvalidCastException for any other object type. Otherwise the
/// method always throws MemberAccessException, whose message refers to single field identity.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object paramObject)
{
 Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity) paramObject;
 throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(
    Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier paramSupplier,
    object paramObject)
{
}
/// <summary>
/// Writes the LongIdentity key straight into iD, bypassing OpenAccessEnhancedSetiD and therefore
/// the state manager. A non-LongIdentity argument throws on the cast.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object paramObject)
{
 Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity) paramObject;
 this.iD = id.getKey();
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(
    Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer paramConsumer,
    object paramObject)
{
}
/// <summary>
/// Builds an identity from the type and the current iD; for example, iD 42 gives a LongIdentity for
/// H_EDUCATION with key 42.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual object OpenAccessEnhancedNewObjectIdInstance()
{
 return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_EDUCATION), this.iD);
}
/// <summary>
/// Passes the key string unchanged to the LongIdentity constructor that takes a string, so how it
/// is parsed is up to LongIdentity.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
{
 return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_EDUCATION), key);
}
/// <summary>
/// Order matters here: the state manager is attached, then the flags are loaded from it, then the
/// key is copied from oId. The key copy assigns iD directly, so it is not routed through the new
/// state manager.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oId)
{
 H_EDUCATION result = new H_EDUCATION();
 result.OpenAccessEnhancedReplaceStateManager(sm);
 result.OpenAccessEnhancedReplaceFlags();
 result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oId);
 return result;
}
/// <summary>
/// Same as the overload above but without a key, so iD stays 0 until it is set.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
{
 H_EDUCATION result = new H_EDUCATION();
 result.OpenAccessEnhancedReplaceStateManager(sm);
 result.OpenAccessEnhancedReplaceFlags();
 return result;
}
}
}
