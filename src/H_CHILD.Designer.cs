namespace Sysaza.Client.WinApp
{
    
    /// <summary> 
    ///  
    /// H_CHILD
    ///  
    /// </summary> 
    public class H_CHILD : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        
        private string iDENTIFICATION;
        
        private string nAME;
        
        private string lASTNAME;
        
        private global::System.Nullable<global::System.DateTime> bIRTHDATE;
        
        private string sEX;
        
        private global::System.Nullable<global::System.DateTime> cREATEDATE;
        
        private string cREATEBY;
        
        private global::System.Nullable<global::System.DateTime> uPDATEDATE;
        
        private string uPDATEBY;

        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        [global::System.NonSerialized()] 
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        [global::System.NonSerialized()] 
        protected short OpenAccessEnhancedFlags;
        
        private static readonly int OpenAccessEnhancedSlotCount;
        
        private long iD;

        public H_CHILD()
        {
        }
        
        public virtual string IDENTIFICATION
        {
            get
            {
                return OpenAccessEnhancedGetiDENTIFICATION(this);
            }
            set
            {
                OpenAccessEnhancedSetiDENTIFICATION(this, value);
            }
        }
        
        public virtual string NAME
        {
            get
            {
                return OpenAccessEnhancedGetnAME(this);
            }
            set
            {
                OpenAccessEnhancedSetnAME(this, value);
            }
        }
        
        public virtual string LASTNAME
        {
            get
            {
                return OpenAccessEnhancedGetlASTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetlASTNAME(this, value);
            }
        }
        
        public virtual global::System.Nullable<global::System.DateTime> BIRTHDATE
        {
            get
            {
                return OpenAccessEnhancedGetbIRTHDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetbIRTHDATE(this, value);
            }
        }
        
        public virtual string SEX
        {
            get
            {
                return OpenAccessEnhancedGetsEX(this);
            }
            set
            {
                OpenAccessEnhancedSetsEX(this, value);
            }
        }
        
        public virtual global::System.Nullable<global::System.DateTime> CREATEDATE
        {
            get
            {
                return OpenAccessEnhancedGetcREATEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetcREATEDATE(this, value);
            }
        }
        
        public virtual string CREATEBY
        {
            get
            {
                return OpenAccessEnhancedGetcREATEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetcREATEBY(this, value);
            }
        }
        
        public virtual global::System.Nullable<global::System.DateTime> UPDATEDATE
        {
            get
            {
                return OpenAccessEnhancedGetuPDATEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetuPDATEDATE(this, value);
            }
        }
        
        public virtual string UPDATEBY
        {
            get
            {
                return OpenAccessEnhancedGetuPDATEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetuPDATEBY(this, value);
            }
        }
        
        public virtual long ID
        {
            get
            {
                return OpenAccessEnhancedGetiD(this);
            }
            set
            {
                OpenAccessEnhancedSetiD(this, value);
            }
        }
        
        #region OpenAccess Enhanced Specific Members and Methods
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isPersistent(this);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isTransactional(this);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isNew(this);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isDirty(this, fieldName);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isDeleted(this);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.getObjectId(this);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGetbIRTHDATE(H_CHILD instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int slot = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.isLoaded(instance, slot) == false))
                    {
                        return ((global::System.Nullable<global::System.DateTime>)(loc.getObjectField(instance, slot, instance.bIRTHDATE)));
                    }
                }
            }
            return instance.bIRTHDATE;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbIRTHDATE(H_CHILD instance, global::System.Nullable<global::System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.setObjectField(instance, (0 + OpenAccessEnhancedInheritedFieldCount), instance.bIRTHDATE, value);
                    return;
                }
            }
            instance.bIRTHDATE = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcREATEBY(H_CHILD instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int slot = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.isLoaded(instance, slot) == false))
                    {
                        return loc.getStringField(instance, slot, instance.cREATEBY);
                    }
                }
            }
            return instance.cREATEBY;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEBY(H_CHILD instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.setStringField(instance, (1 + OpenAccessEnhancedInheritedFieldCount), instance.cREATEBY, value);
                    return;
                }
            }
            instance.cREATEBY = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGetcREATEDATE(H_CHILD instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int slot = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.isLoaded(instance, slot) == false))
                    {
                        return ((global::System.Nullable<global::System.DateTime>)(loc.getObjectField(instance, slot, instance.cREATEDATE)));
                    }
                }
            }
            return instance.cREATEDATE;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEDATE(H_CHILD instance, global::System.Nullable<global::System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.setObjectField(instance, (2 + OpenAccessEnhancedInheritedFieldCount), instance.cREATEDATE, value);
                    return;
                }
            }
            instance.cREATEDATE = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(H_CHILD instance)
        {
            return instance.iD;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(H_CHILD instance, long value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
            if ((loc != null))
            {
                loc.setLongField(instance, (3 + OpenAccessEnhancedInheritedFieldCount), instance.iD, value);
                return;
            }
            instance.iD = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATION(H_CHILD instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int slot = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.isLoaded(instance, slot) == false))
                    {
                        return loc.getStringField(instance, slot, instance.iDENTIFICATION);
                    }
                }
            }
            return instance.iDENTIFICATION;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(H_CHILD instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.setStringField(instance, (4 + OpenAccessEnhancedInheritedFieldCount), instance.iDENTIFICATION, value);
                    return;
                }
            }
            instance.iDENTIFICATION = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlASTNAME(H_CHILD instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int slot = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.isLoaded(instance, slot) == false))
                    {
                        return loc.getStringField(instance, slot, instance.lASTNAME);
                    }
                }
            }
            return instance.lASTNAME;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlASTNAME(H_CHILD instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.setStringField(instance, (5 + OpenAccessEnhancedInheritedFieldCount), instance.lASTNAME, value);
                    return;
                }
            }
            instance.lASTNAME = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnAME(H_CHILD instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int slot = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.isLoaded(instance, slot) == false))
                    {
                        return loc.getStringField(instance, slot, instance.nAME);
                    }
                }
            }
            return instance.nAME;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnAME(H_CHILD instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.setStringField(instance, (6 + OpenAccessEnhancedInheritedFieldCount), instance.nAME, value);
                    return;
                }
            }
            instance.nAME = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsEX(H_CHILD instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int slot = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.isLoaded(instance, slot) == false))
                    {
                        return loc.getStringField(instance, slot, instance.sEX);
                    }
                }
            }
            return instance.sEX;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsEX(H_CHILD instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.setStringField(instance, (7 + OpenAccessEnhancedInheritedFieldCount), instance.sEX, value);
                    return;
                }
            }
            instance.sEX = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuPDATEBY(H_CHILD instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int slot = (8 + OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.isLoaded(instance, slot) == false))
                    {
                        return loc.getStringField(instance, slot, instance.uPDATEBY);
                    }
                }
            }
            return instance.uPDATEBY;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEBY(H_CHILD instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.setStringField(instance, (8 + OpenAccessEnhancedInheritedFieldCount), instance.uPDATEBY, value);
                    return;
                }
            }
            instance.uPDATEBY = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGetuPDATEDATE(H_CHILD instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    int slot = (9 + OpenAccessEnhancedInheritedFieldCount);
                    if ((loc.isLoaded(instance, slot) == false))
                    {
                        return ((global::System.Nullable<global::System.DateTime>)(loc.getObjectField(instance, slot, instance.uPDATEDATE)));
                    }
                }
            }
            return instance.uPDATEDATE;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEDATE(H_CHILD instance, global::System.Nullable<global::System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = instance.OpenAccessEnhancedStateManager;
                if ((loc != null))
                {
                    loc.setObjectField(instance, (9 + OpenAccessEnhancedInheritedFieldCount), instance.uPDATEDATE, value);
                    return;
                }
            }
            instance.uPDATEDATE = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
                return;
            }
            this.OpenAccessEnhancedStateManager = sm;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            int adjustedIndex = (index - OpenAccessEnhancedInheritedFieldCount);
            switch (adjustedIndex)
            {
                case 0:
                    this.bIRTHDATE = ((global::System.Nullable<global::System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 1:
                    this.cREATEBY = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 2:
                    this.cREATEDATE = ((global::System.Nullable<global::System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 3:
                    this.iD = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    return;
                case 4:
                    this.iDENTIFICATION = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 5:
                    this.lASTNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 6:
                    this.nAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 7:
                    this.sEX = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 8:
                    this.uPDATEBY = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 9:
                    this.uPDATEDATE = ((global::System.Nullable<global::System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
            }
            throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            int adjustedIndex = (index - OpenAccessEnhancedInheritedFieldCount);
            switch (adjustedIndex)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.bIRTHDATE);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.cREATEBY);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.cREATEDATE);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDENTIFICATION);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.lASTNAME);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nAME);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sEX);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.uPDATEBY);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.uPDATEDATE);
                    return;
            }
            throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = this.OpenAccessEnhancedStateManager;
            if ((loc != null))
            {
                loc.preSerialize(this);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager loc = this.OpenAccessEnhancedStateManager;
            if ((loc != null))
            {
                this.OpenAccessEnhancedFlags = loc.replacingFlags(this);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
        {
            int len = indices.Length;
            for (int i = 0; (i < len); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(indices[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] indices)
        {
            int len = indices.Length;
            for (int i = 0; (i < len); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(indices[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object obj, int[] indices)
        {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static H_CHILD()
        {
            OpenAccessEnhancedSlotCount = 10;
            global::System.Reflection.FieldInfo[] fieldInfos = new global::System.Reflection.FieldInfo [OpenAccessEnhancedSlotCount];
            fieldInfos[0] = typeof(H_CHILD).GetField("bIRTHDATE", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldInfos[1] = typeof(H_CHILD).GetField("cREATEBY", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldInfos[2] = typeof(H_CHILD).GetField("cREATEDATE", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldInfos[3] = typeof(H_CHILD).GetField("iD", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldInfos[4] = typeof(H_CHILD).GetField("iDENTIFICATION", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldInfos[5] = typeof(H_CHILD).GetField("lASTNAME", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldInfos[6] = typeof(H_CHILD).GetField("nAME", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldInfos[7] = typeof(H_CHILD).GetField("sEX", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldInfos[8] = typeof(H_CHILD).GetField("uPDATEBY", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldInfos[9] = typeof(H_CHILD).GetField("uPDATEDATE", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            global::System.Type superClass = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(H_CHILD), fieldInfos, superClass, new H_CHILD());
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (10 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            global::Telerik.OpenAccess.RT.OID.LongIdentity id = ((global::Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            global::Telerik.OpenAccess.RT.OID.LongIdentity id = ((global::Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            this.iD = id.getKey();
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
        {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_CHILD), this.iD);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string oid)
        {
            return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_CHILD), oid);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            H_CHILD instance = new H_CHILD();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return instance;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            H_CHILD instance = new H_CHILD();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }
}
