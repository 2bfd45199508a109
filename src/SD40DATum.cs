/*
 * Holds one persistent record of ten values (a long key, three nullable long values, four nullable
 * dates and two strings) whose public properties pass every read and write through a Telerik
 * OpenAccess StateManager once one is attached. Each property calls a static get/set pair that
 * checks OpenAccessEnhancedFlags and the state manager, and may ask the manager to load an
 * unloaded value or take a new one; with no manager the pair just uses the private field. The
 * manager moves values in and out through ReplaceField and ProvideField by slot number, and the
 * static constructor registers the type with the same slot order. A new managed instance must get
 * its state manager before its flags and key.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Persistence works through slot numbers: each private field has a fixed slot (0 to 9, ordered
    /// by field name, not by declaration), and that slot must be the same in the getters, the
    /// setters, ReplaceField, ProvideField and the fieldInfos array of the static constructor.
    /// Adding or renaming a field means changing all five places together, or the manager will read
    /// or write the wrong field.
    /// </summary>
    public class SD40DATum: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
      /// <summary>
      /// Key value in slot 5. It is the only field copied from and to a LongIdentity object id, and
      /// its getter never asks the state manager to load it.
      /// </summary>
      private long iD;
      private System.Nullable<DateTime> sELECTIONDATE;
      private System.Nullable<long> sECTIONID;
      private System.Nullable<long> dUTYID;
      private System.Nullable<long> sENDHELPID;
      private System.String pLACE;
      /// <summary>
      /// Kept as a string in slot 1, not as a date like the other time values, so it goes through
      /// the string field calls of the state manager.
      /// </summary>
      private System.String cOMINGTIME;
      private System.Nullable<DateTime> cOMINGDATE;
      private System.Nullable<DateTime> dATEMEETSTART;
      private System.Nullable<DateTime> dATEMEETEND;

      /// <summary>
      /// Never assigned in this class, so it keeps the default 0 and every slot number equals its
      /// local number; for example PLACE is read and written at slot 6 + 0 = 6.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      [NonSerialized]
      protected StateManager OpenAccessEnhancedStateManager;
      [NonSerialized]
      protected short OpenAccessEnhancedFlags;
      /// <summary>
      /// Set to 10 in the static constructor, matching the ten slots listed there and the 10 used
      /// by OpenAccessEnhancedGetManagedFieldCount.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;

      /// <summary>
      /// Unlike the other properties, the getter returns the private field at once, with no flags
      /// check and no load, so the key is always read from local memory.
      /// </summary>
      public virtual long ID
      {
        get { return OpenAccessEnhancedGetiD(this); }
        set { OpenAccessEnhancedSetiD(this, value); }
      }
      
      /// <summary>
      /// Like the properties below it, this only forwards to the static get/set pair, and any
      /// loading or change tracking happens there.
      /// </summary>
      public virtual System.Nullable<DateTime> SELECTION_DATE
      {
        get { return OpenAccessEnhancedGetsELECTIONDATE(this); }
        set { OpenAccessEnhancedSetsELECTIONDATE(this, value); }
      }
      
      public virtual System.Nullable<long> SECTION_ID
      {
        get { return OpenAccessEnhancedGetsECTIONID(this); }
        set { OpenAccessEnhancedSetsECTIONID(this, value); }
      }
      
      public virtual System.Nullable<long> DUTY_ID
      {
        get { return OpenAccessEnhancedGetdUTYID(this); }
        set { OpenAccessEnhancedSetdUTYID(this, value); }
      }
      
      public virtual System.Nullable<long> SENDHELP_ID
      {
        get { return OpenAccessEnhancedGetsENDHELPID(this); }
        set { OpenAccessEnhancedSetsENDHELPID(this, value); }
      }
      
      public virtual System.String PLACE
      {
        get { return OpenAccessEnhancedGetpLACE(this); }
        set { OpenAccessEnhancedSetpLACE(this, value); }
      }
      
      public virtual System.String COMINGTIME
      {
        get { return OpenAccessEnhancedGetcOMINGTIME(this); }
        set { OpenAccessEnhancedSetcOMINGTIME(this, value); }
      }
      
      public virtual System.Nullable<DateTime> COMINGDATE
      {
        get { return OpenAccessEnhancedGetcOMINGDATE(this); }
        set { OpenAccessEnhancedSetcOMINGDATE(this, value); }
      }
      
      public virtual System.Nullable<DateTime> DATEMEETSTART
      {
        get { return OpenAccessEnhancedGetdATEMEETSTART(this); }
        set { OpenAccessEnhancedSetdATEMEETSTART(this, value); }
      }
      
      public virtual System.Nullable<DateTime> DATEMEETEND
      {
        get { return OpenAccessEnhancedGetdATEMEETEND(this); }
        set { OpenAccessEnhancedSetdATEMEETEND(this, value); }
      }

      /// <summary>
      /// Left empty so that OpenAccessEnhancedNewInstance and the static constructor can create
      /// bare instances; a new object has no state manager until one is attached.
      /// </summary>
      public SD40DATum()
      {
      }
      
      #region Telerik OpenAccess PersistenceCapable Implementation
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsPersistent()
      {
        // With no state manager the object is treated as plain in-memory data, so this and the
        // checks below answer false or null instead of throwing.
        if (OpenAccessEnhancedStateManager == null) return false;
        return OpenAccessEnhancedStateManager.isPersistent(this);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsTransactional()
      {
        if (OpenAccessEnhancedStateManager == null) return false;
        return OpenAccessEnhancedStateManager.isTransactional(this);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsNew()
      {
        if (OpenAccessEnhancedStateManager == null) return false;
        return OpenAccessEnhancedStateManager.isNew(this);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDirty(string fieldName)
      {
        if (OpenAccessEnhancedStateManager == null) return false;
        // The field name is passed to the manager as given; its meaning is set by the state
        // manager, not by this class.
        return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDeleted()
      {
        if (OpenAccessEnhancedStateManager == null) return false;
        return OpenAccessEnhancedStateManager.isDeleted(this);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public void OpenAccessEnhancedMakeDirty(string fieldName)
      {
        // Without a state manager there is nothing to record, so marking a field dirty silently
        // does nothing.
        if (OpenAccessEnhancedStateManager == null) return;
        OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
      {
        if (OpenAccessEnhancedStateManager == null) return null;
        // Returns null for a detached object, so callers must check before using the persistence
        // manager.
        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public object OpenAccessEnhancedGetObjectId()
      {
        if (OpenAccessEnhancedStateManager == null) return null;
        // The id comes from the state manager, not from the local iD field;
        // OpenAccessEnhancedNewObjectIdInstance builds an id from iD directly.
        return OpenAccessEnhancedStateManager.getObjectId(this);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public object OpenAccessEnhancedGetTransactionalObjectId()
      {
        if (OpenAccessEnhancedStateManager == null) return null;
        return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static DateTime? OpenAccessEnhancedGetcOMINGDATE(SD40DATum typedInstance)
      {
        // Only with positive flags and an attached manager does the getter check whether slot 0 is
        // loaded; in every other case it returns the private field as it is.
        if (typedInstance.OpenAccessEnhancedFlags > 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            int fieldIndex = 0 + SD40DATum.OpenAccessEnhancedInheritedFieldCount;
            if (!objectProvider.isLoaded(typedInstance, fieldIndex))
            {
              // For an unloaded slot the manager gets the current local value and returns the
              // value to use, which is cast back to a nullable date; a null result gives a null
              // date.
              return (System.Nullable<DateTime> )objectProvider.getObjectField(typedInstance, fieldIndex, typedInstance.cOMINGDATE);
            }
          }
        }
        return typedInstance.cOMINGDATE;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetcOMINGDATE(SD40DATum typedInstance, System.Nullable<DateTime> value)
      {
        // Any nonzero flags send the write to the manager, which gets the slot, the old value and
        // the new one; the private field is then not written here, so later reads depend on what
        // the manager does with the value.
        if (typedInstance.OpenAccessEnhancedFlags != 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            objectProvider.setObjectField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 0 , typedInstance.cOMINGDATE, value);
            return;
          }
        }
        // Reached when the flags are zero or no manager is attached; the value is then stored
        // directly with no change tracking.
        typedInstance.cOMINGDATE = value;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.String OpenAccessEnhancedGetcOMINGTIME(SD40DATum typedInstance)
      {
        if (typedInstance.OpenAccessEnhancedFlags > 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            int fieldIndex = 1 + SD40DATum.OpenAccessEnhancedInheritedFieldCount;
            if (!objectProvider.isLoaded(typedInstance, fieldIndex))
            {
              // Strings use the string form of the manager calls instead of the object form used
              // for the nullable values.
              return objectProvider.getStringField(typedInstance, fieldIndex, typedInstance.cOMINGTIME);
            }
          }
        }
        return typedInstance.cOMINGTIME;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetcOMINGTIME(SD40DATum typedInstance, System.String value)
      {
        if (typedInstance.OpenAccessEnhancedFlags != 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            objectProvider.setStringField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 1 , typedInstance.cOMINGTIME, value);
            return;
          }
        }
        typedInstance.cOMINGTIME = value;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static DateTime? OpenAccessEnhancedGetdATEMEETEND(SD40DATum typedInstance)
      {
        if (typedInstance.OpenAccessEnhancedFlags > 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            // Slot 2 belongs to the meeting end date and slot 3 to the start date because slots
            // follow field name order, not the order of the properties.
            int fieldIndex = 2 + SD40DATum.OpenAccessEnhancedInheritedFieldCount;
            if (!objectProvider.isLoaded(typedInstance, fieldIndex))
            {
              return (System.Nullable<DateTime> )objectProvider.getObjectField(typedInstance, fieldIndex, typedInstance.dATEMEETEND);
            }
          }
        }
        return typedInstance.dATEMEETEND;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetdATEMEETEND(SD40DATum typedInstance, System.Nullable<DateTime> value)
      {
        if (typedInstance.OpenAccessEnhancedFlags != 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            objectProvider.setObjectField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 2 , typedInstance.dATEMEETEND, value);
            return;
          }
        }
        typedInstance.dATEMEETEND = value;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static DateTime? OpenAccessEnhancedGetdATEMEETSTART(SD40DATum typedInstance)
      {
        if (typedInstance.OpenAccessEnhancedFlags > 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            int fieldIndex = 3 + SD40DATum.OpenAccessEnhancedInheritedFieldCount;
            if (!objectProvider.isLoaded(typedInstance, fieldIndex))
            {
              return (System.Nullable<DateTime> )objectProvider.getObjectField(typedInstance, fieldIndex, typedInstance.dATEMEETSTART);
            }
          }
        }
        return typedInstance.dATEMEETSTART;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetdATEMEETSTART(SD40DATum typedInstance, System.Nullable<DateTime> value)
      {
        if (typedInstance.OpenAccessEnhancedFlags != 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            objectProvider.setObjectField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 3 , typedInstance.dATEMEETSTART, value);
            return;
          }
        }
        typedInstance.dATEMEETSTART = value;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.Nullable<long> OpenAccessEnhancedGetdUTYID(SD40DATum typedInstance)
      {
        if (typedInstance.OpenAccessEnhancedFlags > 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            int fieldIndex = 4 + SD40DATum.OpenAccessEnhancedInheritedFieldCount;
            if (!objectProvider.isLoaded(typedInstance, fieldIndex))
            {
              // A nullable long comes back from getObjectField as an object and is cast back, so
              // the manager must return either null or a boxed long here.
              return (System.Nullable<long> )objectProvider.getObjectField(typedInstance, fieldIndex, typedInstance.dUTYID);
            }
          }
        }
        return typedInstance.dUTYID;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetdUTYID(SD40DATum typedInstance, System.Nullable<long> value)
      {
        if (typedInstance.OpenAccessEnhancedFlags != 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            objectProvider.setObjectField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 4 , typedInstance.dUTYID, value);
            return;
          }
        }
        typedInstance.dUTYID = value;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static long OpenAccessEnhancedGetiD(SD40DATum typedInstance)
      {
        // Reads the key with no load, so it shows whatever was last stored by the setter, by
        // CopyKeyFieldsFromObjectId or by ReplaceField slot 5.
        return typedInstance.iD;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetiD(SD40DATum typedInstance, long value)
      {
        // The key setter skips the flags check that other setters have: any attached state manager
        // takes the write, whatever the flags.
        StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
        if (objectProvider != null)
        {
          // The key is a plain long, so it uses the long field call at slot 5 instead of the
          // object field call.
          objectProvider.setLongField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 5 , typedInstance.iD, value);
          return;
        }
        typedInstance.iD = value;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.String OpenAccessEnhancedGetpLACE(SD40DATum typedInstance)
      {
        if (typedInstance.OpenAccessEnhancedFlags > 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            // Slot 6 after slot 5 for the key, again by field name order.
            int fieldIndex = 6 + SD40DATum.OpenAccessEnhancedInheritedFieldCount;
            if (!objectProvider.isLoaded(typedInstance, fieldIndex))
            {
              return objectProvider.getStringField(typedInstance, fieldIndex, typedInstance.pLACE);
            }
          }
        }
        return typedInstance.pLACE;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetpLACE(SD40DATum typedInstance, System.String value)
      {
        if (typedInstance.OpenAccessEnhancedFlags != 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            objectProvider.setStringField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 6 , typedInstance.pLACE, value);
            return;
          }
        }
        typedInstance.pLACE = value;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.Nullable<long> OpenAccessEnhancedGetsECTIONID(SD40DATum typedInstance)
      {
        if (typedInstance.OpenAccessEnhancedFlags > 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            int fieldIndex = 7 + SD40DATum.OpenAccessEnhancedInheritedFieldCount;
            if (!objectProvider.isLoaded(typedInstance, fieldIndex))
            {
              return (System.Nullable<long> )objectProvider.getObjectField(typedInstance, fieldIndex, typedInstance.sECTIONID);
            }
          }
        }
        return typedInstance.sECTIONID;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsECTIONID(SD40DATum typedInstance, System.Nullable<long> value)
      {
        if (typedInstance.OpenAccessEnhancedFlags != 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            objectProvider.setObjectField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 7 , typedInstance.sECTIONID, value);
            return;
          }
        }
        typedInstance.sECTIONID = value;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static DateTime? OpenAccessEnhancedGetsELECTIONDATE(SD40DATum typedInstance)
      {
        if (typedInstance.OpenAccessEnhancedFlags > 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            int fieldIndex = 8 + SD40DATum.OpenAccessEnhancedInheritedFieldCount;
            if (!objectProvider.isLoaded(typedInstance, fieldIndex))
            {
              return (System.Nullable<DateTime> )objectProvider.getObjectField(typedInstance, fieldIndex, typedInstance.sELECTIONDATE);
            }
          }
        }
        return typedInstance.sELECTIONDATE;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsELECTIONDATE(SD40DATum typedInstance, System.Nullable<DateTime> value)
      {
        if (typedInstance.OpenAccessEnhancedFlags != 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            objectProvider.setObjectField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 8 , typedInstance.sELECTIONDATE, value);
            return;
          }
        }
        typedInstance.sELECTIONDATE = value;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.Nullable<long> OpenAccessEnhancedGetsENDHELPID(SD40DATum typedInstance)
      {
        if (typedInstance.OpenAccessEnhancedFlags > 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            int fieldIndex = 9 + SD40DATum.OpenAccessEnhancedInheritedFieldCount;
            if (!objectProvider.isLoaded(typedInstance, fieldIndex))
            {
              return (System.Nullable<long> )objectProvider.getObjectField(typedInstance, fieldIndex, typedInstance.sENDHELPID);
            }
          }
        }
        return typedInstance.sENDHELPID;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsENDHELPID(SD40DATum typedInstance, System.Nullable<long> value)
      {
        if (typedInstance.OpenAccessEnhancedFlags != 0)
        {
          StateManager objectProvider = typedInstance.OpenAccessEnhancedStateManager;
          if (objectProvider != null)
          {
            objectProvider.setObjectField(typedInstance, OpenAccessEnhancedInheritedFieldCount + 9 , typedInstance.sENDHELPID, value);
            return;
          }
        }
        typedInstance.sENDHELPID = value;
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
      {
        // With a manager already attached, the current one decides what the new manager is through
        // replacingStateManager; only a detached object takes the given manager directly.
        if (OpenAccessEnhancedStateManager != null)
        {
          OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
        }
        else {
          OpenAccessEnhancedStateManager = sm;
        }
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceField(int index)
      {
        // The incoming index is a global slot, so the inherited count is taken off first; with
        // that count at 0, index 7 selects sECTIONID.
        switch (index - SD40DATum.OpenAccessEnhancedInheritedFieldCount)
        {
          case 0: 
            // Each case asks the manager for a new value of its slot and writes the private field
            // directly, skipping the property setter so that no change is reported back to the
            // manager.
            cOMINGDATE = (System.Nullable<DateTime> )OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            return;
          case 1: 
            cOMINGTIME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
            return;
          case 2: 
            dATEMEETEND = (System.Nullable<DateTime> )OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            return;
          case 3: 
            dATEMEETSTART = (System.Nullable<DateTime> )OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            return;
          case 4: 
            dUTYID = (System.Nullable<long> )OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            return;
          case 5: 
            // The key slot uses the long form of the replace call and writes iD directly.
            iD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
            return;
          case 6: 
            pLACE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
            return;
          case 7: 
            sECTIONID = (System.Nullable<long> )OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            return;
          case 8: 
            sELECTIONDATE = (System.Nullable<DateTime> )OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            return;
          case 9: 
            sENDHELPID = (System.Nullable<long> )OpenAccessEnhancedStateManager.replacingObjectField(this, index);
            return;
          // Any index outside 0 to 9 after the offset, such as 10 or a negative number, ends here
          // and throws a MemberAccessException.
          default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideField(int index)
      {
        // Same slot layout as ReplaceField, in the other direction: the current private value of
        // the slot is handed to the manager.
        switch (index - SD40DATum.OpenAccessEnhancedInheritedFieldCount)
        {
          case 0:
            // The private field is passed as it is, with no load, so the manager sees the local
            // value even if it was never loaded.
            OpenAccessEnhancedStateManager.providedObjectField(this, index, cOMINGDATE);
            return;
          case 1:
            OpenAccessEnhancedStateManager.providedStringField(this, index, cOMINGTIME);
            return;
          case 2:
            OpenAccessEnhancedStateManager.providedObjectField(this, index, dATEMEETEND);
            return;
          case 3:
            OpenAccessEnhancedStateManager.providedObjectField(this, index, dATEMEETSTART);
            return;
          case 4:
            OpenAccessEnhancedStateManager.providedObjectField(this, index, dUTYID);
            return;
          case 5:
            OpenAccessEnhancedStateManager.providedLongField(this, index, iD);
            return;
          case 6:
            OpenAccessEnhancedStateManager.providedStringField(this, index, pLACE);
            return;
          case 7:
            OpenAccessEnhancedStateManager.providedObjectField(this, index, sECTIONID);
            return;
          case 8:
            OpenAccessEnhancedStateManager.providedObjectField(this, index, sELECTIONDATE);
            return;
          case 9:
            OpenAccessEnhancedStateManager.providedObjectField(this, index, sENDHELPID);
            return;
          // An index outside the ten slots throws, as in ReplaceField.
          default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyField(int index)
      {
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedPreSerialize()
      {
        if (OpenAccessEnhancedStateManager == null) return;
        OpenAccessEnhancedStateManager.preSerialize(this);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFlags()
      {
        if (OpenAccessEnhancedStateManager == null) return;
        // Flags are taken only from the manager; with no manager the old flags stay, which for a
        // new instance is 0.
        OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFields(int[] mappedFields)
      {
        // Slots are handled one by one in array order, and an invalid entry throws from
        // ReplaceField after the earlier entries have already been written; a null array throws
        // before any work.
        for (int i = 0; i < mappedFields.Length; i++)
        {
          OpenAccessEnhancedReplaceField(mappedFields[i]);
        }
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideFields(int[] mappedFields)
      {
        // Same loop as ReplaceFields, giving values to the manager instead of taking them.
        for (int i = 0; i < mappedFields.Length; i++)
        {
          OpenAccessEnhancedProvideField(mappedFields[i]);
        }
      }
      
      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyFields(object obj, int[] mappedFields)
      {
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
        // Ten own slots plus the inherited count, which is 0 here, so this returns 10.
        return 10 + OpenAccessEnhancedInheritedFieldCount;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
      {
        // The id is cast to LongIdentity before the throw, so an id of another type fails with an
        // InvalidCastException instead of the MemberAccessException.
        LongIdentity identity = (LongIdentity)oid;
        throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier fieldSupplier, object oid)
      {
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
      {
        // Only a LongIdentity is accepted: another type throws InvalidCastException and a null id
        // throws NullReferenceException when getKey is called.
        LongIdentity identity = (LongIdentity)oid;
        // The key is written to the private field directly, with no manager call, so setting it
        // records no change.
        iD = identity.getKey();
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer fieldConsumer, object oid)
      {
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual object OpenAccessEnhancedNewObjectIdInstance()
      {
        // Built from the current local iD together with this type, so an instance whose key was
        // never set gives an id with key 0.
        return new LongIdentity(typeof(SD40DATum), iD);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
      {
        // The string key is handed to LongIdentity as it is; how it becomes a long is decided
        // there, not in this class.
        return new LongIdentity(typeof(SD40DATum), key);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid)
      {
        // The order matters: the manager is attached first because ReplaceFlags does nothing
        // without one, and the key is copied last, straight into the field.
        SD40DATum instance = new SD40DATum();
        instance.OpenAccessEnhancedReplaceStateManager(sm);
        instance.OpenAccessEnhancedReplaceFlags();
        // The id must be a LongIdentity, or CopyKeyFieldsFromObjectId throws and no instance is
        // returned.
        instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
        return instance;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
      {
        // Same steps as the overload above without the key, so iD stays 0 until the manager or a
        // setter fills it.
        SD40DATum instance = new SD40DATum();
        instance.OpenAccessEnhancedReplaceStateManager(sm);
        instance.OpenAccessEnhancedReplaceFlags();
        return instance;
      }
      #endregion
      
      #region Static Initialization
      [EditorBrowsable(EditorBrowsableState.Never)]
      static SD40DATum()
      {
        // Ten slots, which must match the array below, the two switch statements and
        // OpenAccessEnhancedGetManagedFieldCount.
        OpenAccessEnhancedSlotCount = 10;
        // The position of each field in this array is its slot number, which the accessors and
        // switches use as a fixed constant.
        System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[10];
        // GetField looks up private instance fields by exact name and returns null if there is
        // none, so renaming a field without changing this string leaves a null in its slot.
        fieldInfos[0] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("cOMINGDATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfos[1] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("cOMINGTIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfos[2] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("dATEMEETEND", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfos[3] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("dATEMEETSTART", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfos[4] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("dUTYID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfos[5] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("iD", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfos[6] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("pLACE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfos[7] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("sECTIONID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfos[8] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("sELECTIONDATE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        fieldInfos[9] = typeof(Sysaza.Client.WinApp.SD40DATum).GetField("sENDHELPID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        // Null is passed as the base type, matching the inherited field count of 0 used in the
        // slot math.
        Type baseTempType = null;
        // Registering runs once per app domain, before first use of the type, and also gives the
        // registry a new bare instance built with the empty constructor.
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.SD40DATum), fieldInfos, baseTempType, new Sysaza.Client.WinApp.SD40DATum());
      }
      #endregion
    }
}
