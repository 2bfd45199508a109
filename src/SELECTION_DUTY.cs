/*
 * Plain data record for a duty, holding an id, a name and an optional section id, each exposed
 * through a virtual property that reads and writes its private field with no checks.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Sysaza.Client.WinApp
{
public class SELECTION_DUTY
{
    private long dUTYID;
    
    private string dUTYNAME;
    
    private Nullable<long> sECTIONID;
    
    public virtual long DUTY_ID
    {
        get
        {
            return this.dUTYID;
        }
        set
        {
            this.dUTYID = value;
        }
    }
    
    public virtual string DUTY_NAME
    {
        get
        {
            return this.dUTYNAME;
        }
        set
        {
            this.dUTYNAME = value;
        }
    }
    
    /// <summary>
    /// Unlike the id, this can be null, so callers must check HasValue before reading Value.
    /// </summary>
    public virtual Nullable<long> SECTION_ID
    {
        get
        {
            return this.sECTIONID;
        }
        set
        {
            this.sECTIONID = value;
        }
    }
}

}
