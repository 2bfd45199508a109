/*
 * Maps a selection section record, made of a long key, a long name and a short name, onto a
 * persistence runtime that tracks the object through an attached state manager. The public
 * properties forward to static accessors. These accessors either touch the private fields directly
 * or, once a manager is attached and the flags permit, route reads and writes through the manager
 * so it can load values and record changes. The manager in turn pushes values in and pulls them
 * out by slot number through the replace and provide methods. Slots 0, 1 and 2 must therefore stay
 * tied to the id, long name and name fields, in the order the static constructor registers them.
 * Identity is a single long key wrapped in a long identity object.
 */
namespace Sysaza.Client.WinApp
{
   #pragma warning disable 1591
   
   using System;
   using Telerik.OpenAccess;
   using Telerik.OpenAccess.Metadata;
   
   
   public class SELECTION_SECTION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
   {
      /// <summary>
      /// Slot 0 and the sole identity key; it is copied into and out of the long identity object by
      /// the object-id methods.
      /// </summary>
      private	long sECTIONID;
      
      /// <summary>
      /// Slot 1; slot order follows the field registration order in the static constructor, not the
      /// order of the public properties.
      /// </summary>
      private	string sECTIONLONGNAME;
      
      private	string sECTIONNAME;
      
      
      
      
      /// <summary>
      /// Always 0 because the type registers no persistent superclass, so every slot index equals
      /// the local case number; a nonzero value would shift every switch case and setter slot by
      /// that amount.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
      
      /// <summary>
      /// Null until the runtime attaches a manager; while null, every accessor falls back to plain
      /// field access and every state query answers false or null. Non-serialized, so a serialized
      /// copy arrives with no manager.
      /// </summary>
      [System.NonSerialized]
      protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = null;
      
      /// <summary>
      /// Filled from the manager by OpenAccessEnhancedReplaceFlags; the string accessors consult
      /// the manager only when this is positive (reads) or nonzero (writes), so at 0 they behave
      /// like plain fields.
      /// </summary>
      [System.NonSerialized]
      protected short OpenAccessEnhancedFlags = 0;
      
      /// <summary>
      /// Set to 3 by the static constructor, matching the three registered fields.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;


      /// <summary>
      /// Unlike the string properties, the id accessors skip the flags check: reads always return
      /// the field, and writes go through the manager whenever one is attached.
      /// </summary>
      public virtual long SECTION_ID {
         get{
            return OpenAccessEnhancedGetsECTIONID(this);
         }
         set{
            OpenAccessEnhancedSetsECTIONID(this,value);
         }
      }
      
      public virtual string SECTION_NAME {
         get{
            return OpenAccessEnhancedGetsECTIONNAME(this);
         }
         set{
            OpenAccessEnhancedSetsECTIONNAME(this,value);
         }
      }
      
      public virtual string SECTION_LONGNAME {
         get{
            return OpenAccessEnhancedGetsECTIONLONGNAME(this);
         }
         set{
            OpenAccessEnhancedSetsECTIONLONGNAME(this,value);
         }
      }
      
      
      /// <summary>
      /// When a manager is already attached, that manager's replacingStateManager decides what
      /// becomes the new one; an object with no manager simply takes createdSM.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager createdSM){
         if (OpenAccessEnhancedStateManager != null ){
            OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, createdSM);
         } else {
            OpenAccessEnhancedStateManager = createdSM;
         }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceField(int index) {
         // Example: index 2 minus 0 inherited fields gives case 2, so the manager's string value
         // is stored in sECTIONNAME. Any index outside 0..2 throws MemberAccessException. A
         // manager must be attached, since it is dereferenced without a null check.
         switch (index - OpenAccessEnhancedInheritedFieldCount) {
             case 0:
                 this.sECTIONID = OpenAccessEnhancedStateManager.replacingLongField(this, index);
                 break;
             case 1:
                 this.sECTIONLONGNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                 break;
             case 2:
                 this.sECTIONNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                 break;
            default:
                throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
         }
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideField(int index) {
         // Mirror of OpenAccessEnhancedReplaceField: it hands the current value of the requested
         // slot to the manager, so index 1 passes the long name and index 0 the key.
         switch (index - OpenAccessEnhancedInheritedFieldCount) {
             case 0:
                 OpenAccessEnhancedStateManager.providedLongField(this, index, this.sECTIONID);
                 break;
             case 1:
                 OpenAccessEnhancedStateManager.providedStringField(this, index, this.sECTIONLONGNAME);
                 break;
             case 2:
                 OpenAccessEnhancedStateManager.providedStringField(this, index, this.sECTIONNAME);
                 break;
            default:
                throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
         }
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyField(int index) {
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedPreSerialize() {
         // An object with no manager has nothing to prepare, so serialization proceeds without any
         // call.
         if (OpenAccessEnhancedStateManager == null){
            return;
         }
         OpenAccessEnhancedStateManager.preSerialize(this);
      }
      
      /// <summary>
      /// This and the following state queries share one rule: with no manager the object is treated
      /// as not managed, so each answers false or null instead of asking the manager.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsPersistent() {
         if (OpenAccessEnhancedStateManager == null){
            return false;
         }
         return OpenAccessEnhancedStateManager.isPersistent(this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsTransactional() {
         if (OpenAccessEnhancedStateManager == null){
            return false;
         }
         return OpenAccessEnhancedStateManager.isTransactional(this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsNew() {
         if (OpenAccessEnhancedStateManager == null){
            return false;
         }
         return OpenAccessEnhancedStateManager.isNew(this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDirty(string fieldName) {
         if (OpenAccessEnhancedStateManager == null){
            return false;
         }
         return OpenAccessEnhancedStateManager.isDirty(this,fieldName);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDeleted() {
         if (OpenAccessEnhancedStateManager == null){
            return false;
         }
         return OpenAccessEnhancedStateManager.isDeleted(this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedMakeDirty(string fieldName) {
         if (OpenAccessEnhancedStateManager == null){
            return;
         }
         OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
         if (OpenAccessEnhancedStateManager == null){
            return null;
         }
         return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public object OpenAccessEnhancedGetObjectId() {
         if (OpenAccessEnhancedStateManager == null){
            return null;
         }
         return OpenAccessEnhancedStateManager.getObjectId(this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public object OpenAccessEnhancedGetTransactionalObjectId() {
         if (OpenAccessEnhancedStateManager == null){
            return null;
         }
         return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFlags() {
         // Without a manager the flags keep their current value, which starts at 0.
         if (OpenAccessEnhancedStateManager == null){
            return;
         }
         // Called by both NewInstance methods right after the manager is attached, so the string
         // accessors know whether to route through it.
         OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFields(int[] indices) {
         // Processes indices in array order with one ReplaceField call each; an out-of-range index
         // throws partway through, leaving the earlier slots already replaced.
         for (int i = 0; i < indices.Length; i++){
            OpenAccessEnhancedReplaceField(indices[i]);
         }
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideFields(int[] indices) {
         // Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but values flow
         // out to the manager.
         for (int i = 0; i < indices.Length; i++){
            OpenAccessEnhancedProvideField(indices[i]);
         }
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyFields(object obj, int[] indices) {
      }
      
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static long OpenAccessEnhancedGetsECTIONID(SELECTION_SECTION instance) {
         // Reads the field directly, with no load check through the manager.
         return 	instance.sECTIONID;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsECTIONID(SELECTION_SECTION instance, long val) {
         Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
         if (manager != null){ 
            // The manager receives both the old and the new value and is left to store val; the
            // field is not assigned in this branch.
            manager.setLongField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.sECTIONID, val);
         } else {
            instance.sECTIONID = val;
         }
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGetsECTIONLONGNAME(SELECTION_SECTION instance) {
         // Example: with flags 1, a manager attached and slot 1 not loaded, the value comes from
         // manager.getStringField and not from the field; with flags 0, no manager, or the slot
         // already loaded, the field is returned as it is.
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if (manager != null){ 
               int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
               if ((!manager.isLoaded(instance, slot))) {
                  return manager.getStringField(instance, slot, instance.sECTIONLONGNAME);
               }
            }
         }
         return instance.sECTIONLONGNAME;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsECTIONLONGNAME(SELECTION_SECTION instance, string val) {
         // Uses != 0 where the getter uses > 0, so a negative flags value sends writes to the
         // manager while reads still return the local field.
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if (manager != null){ 
               manager.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.sECTIONLONGNAME, val);
               // Returns without touching the field, leaving the assignment and change tracking to
               // the manager.
               return;
            }
         }
         instance.sECTIONLONGNAME = val;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGetsECTIONNAME(SELECTION_SECTION instance) {
         // Same load path as the long name getter, but for slot 2.
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if (manager != null){ 
               int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
               if ((!manager.isLoaded(instance, slot))) {
                  return manager.getStringField(instance, slot, instance.sECTIONNAME);
               }
            }
         }
         return instance.sECTIONNAME;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsECTIONNAME(SELECTION_SECTION instance, string val) {
         // Same routing as the long name setter, with slot 2.
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if (manager != null){ 
               manager.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.sECTIONNAME, val);
               return;
            }
         }
         instance.sECTIONNAME = val;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static SELECTION_SECTION()
      {
         OpenAccessEnhancedSlotCount = 3;
         
         // Array positions become slot numbers, so entry i must name the field that case i handles
         // in ReplaceField and ProvideField and that the matching setter passes as its slot.
         System.Reflection.FieldInfo[] fieldNames = new System.Reflection.FieldInfo[3];
         fieldNames[0] = typeof(Sysaza.Client.WinApp.SELECTION_SECTION).GetField("sECTIONID", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
         fieldNames[1] = typeof(Sysaza.Client.WinApp.SELECTION_SECTION).GetField("sECTIONLONGNAME", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
         fieldNames[2] = typeof(Sysaza.Client.WinApp.SELECTION_SECTION).GetField("sECTIONNAME", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);

         // No persistent base type, which is why the inherited field count is 0.
         System.Type superClass = null;
         // Runs once, on first use of the type, and registers the type, its slot fields and a new
         // instance with the runtime registry.
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.SELECTION_SECTION), fieldNames, superClass, new Sysaza.Client.WinApp.SELECTION_SECTION());
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
      public static int OpenAccessEnhancedGetManagedFieldCount() {
      	// Gives 3, since no fields are inherited.
      	return OpenAccessEnhancedInheritedFieldCount + 3;
      }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid) {
  }
  
  /// <summary>
  /// This overload always ends in MemberAccessException, because a single long key has no
  /// field-by-field copy into an id.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid) {
   Telerik.OpenAccess.RT.OID.LongIdentity typedOid = (Telerik.OpenAccess.RT.OID.LongIdentity) oid;
   throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid) {
   // Also rejected for single-field identity; the key is copied only by the object overload below.
   throw new System.MemberAccessException("OpenAccessEnhancedCopyKeyFieldToObjectId(ObjectIdFieldConsumer, object) called on a class with single-field identity");
  }
  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid) {
   // A value other than a long identity fails the cast with InvalidCastException; the key is
   // written straight to sECTIONID, bypassing the setter and the manager.
   Telerik.OpenAccess.RT.OID.LongIdentity typedOid = (Telerik.OpenAccess.RT.OID.LongIdentity) oid;
   this.sECTIONID = typedOid.getKey();
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual object OpenAccessEnhancedNewObjectIdInstance() {
   // Builds an id from the current key; for example, a key of 7 gives a long identity for this
   // type holding 7.
   return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.SELECTION_SECTION), this.sECTIONID);
  }
  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual object OpenAccessEnhancedNewObjectIdInstance(string stringRepresentation) {
   // Builds the id from its text form; the conversion is left to the long identity constructor.
   return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.SELECTION_SECTION), stringRepresentation);
  }
  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
    // The order matters: the manager must be attached before the flags are read from it, and the
    // key is copied last, straight into the field.
    Sysaza.Client.WinApp.SELECTION_SECTION tmp = new Sysaza.Client.WinApp.SELECTION_SECTION();
    tmp.OpenAccessEnhancedReplaceStateManager(sm); 
    tmp.OpenAccessEnhancedReplaceFlags();
    tmp.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
    return tmp;
  }
  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
    // Same steps as the overload above, except that no key is copied, so sECTIONID stays at its
    // default of 0.
    Sysaza.Client.WinApp.SELECTION_SECTION tmp = new Sysaza.Client.WinApp.SELECTION_SECTION();
    tmp.OpenAccessEnhancedReplaceStateManager(sm); 
    tmp.OpenAccessEnhancedReplaceFlags();
    return tmp;
  }
   }
}
#pragma warning restore 1591
