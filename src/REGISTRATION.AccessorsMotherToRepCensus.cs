/*
 * Static accessor pairs that route reads and writes of REGISTRATION fields through the object's
 * persistence state manager when one is attached, and use the backing field directly otherwise.
 * Each field is addressed by a fixed slot number plus OpenAccessEnhancedInheritedFieldCount,
 * running from 56 to 74 here, and a getter and setter for the same field must compute the same
 * slot. Getters go to the state manager only when OpenAccessEnhancedFlags is positive and the slot
 * is not reported as loaded. Setters hand it both the old and the new value whenever the flags are
 * nonzero. Warning 1591, for missing XML doc comments, is suppressed for these members and
 * restored after the class.
 */
#pragma warning disable 1591

#region Using directives

using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

#endregion

namespace Sysaza.Client.WinApp
{
public partial class REGISTRATION: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{

/// <summary>
/// Writes mOTHERSOI at slot 56 plus the inherited count. EditorBrowsable Never hides this static
/// helper from editor member lists.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetmOTHERSOI(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    // Any nonzero flag value, negative included, sends the write to the state manager, while the
    // getters below need a strictly positive value.
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        // With no state manager attached, the object is handled as a plain in-memory value and
        // falls through to the direct assignment.
        if (c != null)
        {
            // The current value is passed alongside the new one so the state manager sees both.
            // The early return means this method does not assign mOTHERSOI itself on this path.
            c.setStringField(a, 56 + OpenAccessEnhancedInheritedFieldCount, a.mOTHERSOI, b);
            return;
        }
    }
    // Reached when the flags are zero or no state manager is attached; a null b is stored as
    // given.
    a.mOTHERSOI = b;
}
 
/// <summary>
/// Reads mOTHERSUBDISTRICT at slot 57 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetmOTHERSUBDISTRICT(Sysaza.Client.WinApp.REGISTRATION a)
{
    // A zero or negative flag value skips the state manager entirely and returns the field as
    // stored.
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            // Worked example: with an inherited count of 3, this resolves to slot 60. The matching
            // setter computes the same index, so the two offsets must change together.
            int c = 57 + OpenAccessEnhancedInheritedFieldCount;
            // When the slot is reported as loaded, the in-memory field is returned at the end
            // without calling the state manager.
            if (!b.isLoaded(a, c))
            {
                // The state manager's result is returned as is, with the current field value
                // handed to it as the value on hand.
                return b.getStringField(a, c, a.mOTHERSUBDISTRICT);
            }
        }
    }
    // Fallback for zero flags, no state manager, or an already loaded slot.
    return a.mOTHERSUBDISTRICT;
}

/// <summary>
/// Writes mOTHERSUBDISTRICT using the same flag and state-manager test as the other setters.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetmOTHERSUBDISTRICT(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            // Must use slot 57, like the getter above. A mismatch would make reads and writes
            // address different fields.
            c.setStringField(a, 57 + OpenAccessEnhancedInheritedFieldCount, a.mOTHERSUBDISTRICT, b);
            return;
        }
    }
    a.mOTHERSUBDISTRICT = b;
}

/// <summary>
/// Reads mOTHERTROK at slot 58 plus the inherited count, following the same loaded-check pattern.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetmOTHERTROK(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            // With an inherited count of 0 this is simply 58. The inherited count shifts every
            // slot in this file by the same amount.
            int c = 58 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.mOTHERTROK);
            }
        }
    }
    return a.mOTHERTROK;
}

/// <summary>
/// Writes mOTHERTROK at slot 58. The old value a.mOTHERTROK is read before the call, so it reflects
/// the field as currently stored.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetmOTHERTROK(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 58 + OpenAccessEnhancedInheritedFieldCount, a.mOTHERTROK, b);
            return;
        }
    }
    a.mOTHERTROK = b;
}

/// <summary>
/// Reads pK14 at slot 59 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetpK14(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 59 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                // Only reached for a positive flag value, an attached state manager and a slot not
                // yet loaded.
                return b.getStringField(a, c, a.pK14);
            }
        }
    }
    return a.pK14;
}

/// <summary>
/// Writes pK14 at slot 59. Without a state manager, the new value lands in the field directly.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetpK14(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 59 + OpenAccessEnhancedInheritedFieldCount, a.pK14, b);
            return;
        }
    }
    a.pK14 = b;
}

/// <summary>
/// Reads pOSTALCODE at slot 60 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetpOSTALCODE(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 60 + OpenAccessEnhancedInheritedFieldCount;
            // The loaded test uses the slot computed just above, so isLoaded and getStringField
            // always address the same field.
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.pOSTALCODE);
            }
        }
    }
    return a.pOSTALCODE;
}

/// <summary>
/// Writes pOSTALCODE at slot 60, handing over both the stored and the new string when the flags are
/// nonzero.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetpOSTALCODE(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 60 + OpenAccessEnhancedInheritedFieldCount, a.pOSTALCODE, b);
            return;
        }
    }
    a.pOSTALCODE = b;
}

/// <summary>
/// Reads rELIGIOUS at slot 61 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrELIGIOUS(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 61 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rELIGIOUS);
            }
        }
    }
    return a.rELIGIOUS;
}

/// <summary>
/// Writes rELIGIOUS at slot 61. An empty or null b is passed through unchanged on either path.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrELIGIOUS(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 61 + OpenAccessEnhancedInheritedFieldCount, a.rELIGIOUS, b);
            return;
        }
    }
    a.rELIGIOUS = b;
}

/// <summary>
/// Reads the nullable date rEPBIRTHDATE at slot 62. Dates use the object-field calls instead of the
/// string-field ones.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<System.DateTime> OpenAccessEnhancedGetrEPBIRTHDATE(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 62 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                // getObjectField returns object, and the cast unboxes it. A null result becomes an
                // empty Nullable<DateTime>, while a value of any other type would throw
                // InvalidCastException.
                return (System.Nullable<System.DateTime>)b.getObjectField(a, c, a.rEPBIRTHDATE);
            }
        }
    }
    return a.rEPBIRTHDATE;
}

/// <summary>
/// Writes the nullable date rEPBIRTHDATE at slot 62.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPBIRTHDATE(Sysaza.Client.WinApp.REGISTRATION a, System.Nullable<System.DateTime> b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            // setObjectField takes the values as object, so a null b is passed as null and a set
            // date is boxed.
            c.setObjectField(a, 62 + OpenAccessEnhancedInheritedFieldCount, a.rEPBIRTHDATE, b);
            return;
        }
    }
    a.rEPBIRTHDATE = b;
}

/// <summary>
/// Reads rEPCENCUSBIRTHCERTNO at slot 63 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENCUSBIRTHCERTNO(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 63 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rEPCENCUSBIRTHCERTNO);
            }
        }
    }
    return a.rEPCENCUSBIRTHCERTNO;
}

/// <summary>
/// Writes rEPCENCUSBIRTHCERTNO at slot 63, the same slot its getter uses.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENCUSBIRTHCERTNO(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 63 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENCUSBIRTHCERTNO, b);
            return;
        }
    }
    a.rEPCENCUSBIRTHCERTNO = b;
}

/// <summary>
/// Reads rEPCENCUSIDCARDNO at slot 64 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENCUSIDCARDNO(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 64 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rEPCENCUSIDCARDNO);
            }
        }
    }
    return a.rEPCENCUSIDCARDNO;
}

/// <summary>
/// Writes rEPCENCUSIDCARDNO at slot 64. The state-manager path returns early, so the direct
/// assignment never runs on that path.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENCUSIDCARDNO(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 64 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENCUSIDCARDNO, b);
            return;
        }
    }
    a.rEPCENCUSIDCARDNO = b;
}

/// <summary>
/// Reads the nullable date rEPCENSUSBIRTHCERTDATETIME at slot 65.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<System.DateTime> OpenAccessEnhancedGetrEPCENSUSBIRTHCERTDATETIME(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 65 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                // As with the other dates, the object result is unboxed here. A null result gives
                // an empty nullable rather than throwing.
                return (System.Nullable<System.DateTime>)b.getObjectField(a, c, a.rEPCENSUSBIRTHCERTDATETIME);
            }
        }
    }
    return a.rEPCENSUSBIRTHCERTDATETIME;
}

/// <summary>
/// Writes rEPCENSUSBIRTHCERTDATETIME at slot 65 through setObjectField when a state manager is
/// attached.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSBIRTHCERTDATETIME(Sysaza.Client.WinApp.REGISTRATION a, System.Nullable<System.DateTime> b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setObjectField(a, 65 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSBIRTHCERTDATETIME, b);
            return;
        }
    }
    a.rEPCENSUSBIRTHCERTDATETIME = b;
}

/// <summary>
/// Reads rEPCENSUSBIRTHCERTLOCATION at slot 66 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENSUSBIRTHCERTLOCATION(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 66 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rEPCENSUSBIRTHCERTLOCATION);
            }
        }
    }
    return a.rEPCENSUSBIRTHCERTLOCATION;
}

/// <summary>
/// Writes rEPCENSUSBIRTHCERTLOCATION at slot 66.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSBIRTHCERTLOCATION(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 66 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSBIRTHCERTLOCATION, b);
            return;
        }
    }
    a.rEPCENSUSBIRTHCERTLOCATION = b;
}

/// <summary>
/// Reads rEPCENSUSCITY at slot 67 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENSUSCITY(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            // For example, an inherited count of 5 gives slot 72. The setter below must arrive at
            // the same number.
            int c = 67 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rEPCENSUSCITY);
            }
        }
    }
    return a.rEPCENSUSCITY;
}

/// <summary>
/// Writes rEPCENSUSCITY at slot 67.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSCITY(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 67 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSCITY, b);
            return;
        }
    }
    a.rEPCENSUSCITY = b;
}

/// <summary>
/// Reads rEPCENSUSDISTRICT at slot 68 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENSUSDISTRICT(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 68 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rEPCENSUSDISTRICT);
            }
        }
    }
    return a.rEPCENSUSDISTRICT;
}

/// <summary>
/// Writes rEPCENSUSDISTRICT at slot 68. Negative flag values still take the state-manager path
/// here, unlike in the getter.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSDISTRICT(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 68 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSDISTRICT, b);
            return;
        }
    }
    a.rEPCENSUSDISTRICT = b;
}

/// <summary>
/// Reads rEPCENSUSHOMENO at slot 69 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENSUSHOMENO(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 69 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rEPCENSUSHOMENO);
            }
        }
    }
    return a.rEPCENSUSHOMENO;
}

/// <summary>
/// Writes rEPCENSUSHOMENO at slot 69.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSHOMENO(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 69 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSHOMENO, b);
            return;
        }
    }
    a.rEPCENSUSHOMENO = b;
}

/// <summary>
/// Reads rEPCENSUSIDCARDISSUEBY at slot 70 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENSUSIDCARDISSUEBY(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 70 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rEPCENSUSIDCARDISSUEBY);
            }
        }
    }
    return a.rEPCENSUSIDCARDISSUEBY;
}

/// <summary>
/// Writes rEPCENSUSIDCARDISSUEBY at slot 70.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSIDCARDISSUEBY(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 70 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSIDCARDISSUEBY, b);
            return;
        }
    }
    a.rEPCENSUSIDCARDISSUEBY = b;
}

/// <summary>
/// Reads the nullable date rEPCENSUSIDCARDISSUEDATE at slot 71, unboxing the state manager's object
/// result.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static System.Nullable<System.DateTime> OpenAccessEnhancedGetrEPCENSUSIDCARDISSUEDATE(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 71 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return (System.Nullable<System.DateTime>)b.getObjectField(a, c, a.rEPCENSUSIDCARDISSUEDATE);
            }
        }
    }
    return a.rEPCENSUSIDCARDISSUEDATE;
}

/// <summary>
/// Writes rEPCENSUSIDCARDISSUEDATE at slot 71. Both the old and new nullable values are boxed for
/// setObjectField.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSIDCARDISSUEDATE(Sysaza.Client.WinApp.REGISTRATION a, System.Nullable<System.DateTime> b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setObjectField(a, 71 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSIDCARDISSUEDATE, b);
            return;
        }
    }
    a.rEPCENSUSIDCARDISSUEDATE = b;
}

/// <summary>
/// Reads rEPCENSUSMOO at slot 72 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENSUSMOO(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 72 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rEPCENSUSMOO);
            }
        }
    }
    return a.rEPCENSUSMOO;
}

/// <summary>
/// Writes rEPCENSUSMOO at slot 72.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSMOO(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 72 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSMOO, b);
            return;
        }
    }
    a.rEPCENSUSMOO = b;
}

/// <summary>
/// Reads rEPCENSUSPOSTALCODE at slot 73 plus the inherited count.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENSUSPOSTALCODE(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 73 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                return b.getStringField(a, c, a.rEPCENSUSPOSTALCODE);
            }
        }
    }
    return a.rEPCENSUSPOSTALCODE;
}

/// <summary>
/// Writes rEPCENSUSPOSTALCODE at slot 73.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSPOSTALCODE(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            c.setStringField(a, 73 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSPOSTALCODE, b);
            return;
        }
    }
    a.rEPCENSUSPOSTALCODE = b;
}

/// <summary>
/// Reads rEPCENSUSROAD at slot 74, the highest slot addressed in this file.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetrEPCENSUSROAD(Sysaza.Client.WinApp.REGISTRATION a)
{
    if (a.OpenAccessEnhancedFlags > 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager b = a.OpenAccessEnhancedStateManager;
        if (b != null) 
        {
            int c = 74 + OpenAccessEnhancedInheritedFieldCount;
            if (!b.isLoaded(a, c))
            {
                // Only the unloaded case consults the state manager; a loaded slot returns the
                // field directly.
                return b.getStringField(a, c, a.rEPCENSUSROAD);
            }
        }
    }
    return a.rEPCENSUSROAD;
}

/// <summary>
/// Writes rEPCENSUSROAD at slot 74.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetrEPCENSUSROAD(Sysaza.Client.WinApp.REGISTRATION a, System.String b)
{
    if (a.OpenAccessEnhancedFlags != 0)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager c = a.OpenAccessEnhancedStateManager;
        if (c != null)
        {
            // Uses the same slot, 74 plus the inherited count, as the getter above, so a write
            // here and a later read address the same field.
            c.setStringField(a, 74 + OpenAccessEnhancedInheritedFieldCount, a.rEPCENSUSROAD, b);
            return;
        }
    }
    a.rEPCENSUSROAD = b;
}

}
}

#pragma warning restore 1591
