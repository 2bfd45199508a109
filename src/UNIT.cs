/*
 * Holds one unit record as plain state: a numeric identifier, two name strings and four optional
 * identifiers. Each value is read and written through a virtual property over its own private
 * field, with no checks or other logic.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using Telerik.OpenAccess;

    public class UNIT
    {
public UNIT()
{
}
private long uNITID;
public virtual long UNIT_ID 
{
get
{
return this.uNITID;
}
set
{
this.uNITID = value;
}
}
private string uNITNAME;
public virtual string UNITNAME 
{
get
{
return this.uNITNAME;
}
set
{
this.uNITNAME = value;
}
}
private string uNITNAME2;
public virtual string UNITNAME2 
{
get
{
return this.uNITNAME2;
}
set
{
this.uNITNAME2 = value;
}
}
/// <summary>
/// Unlike UNIT_ID, which starts at 0, this identifier and the three after it start as null, so an
/// unset value can be told apart from zero.
/// </summary>
private Nullable<long> aMPHURID;
public virtual Nullable<long> AMPHUR_ID 
{
get
{
return this.aMPHURID;
}
set
{
this.aMPHURID = value;
}
}
private Nullable<long> pROVINCEID;
public virtual Nullable<long> PROVINCE_ID 
{
get
{
return this.pROVINCEID;
}
set
{
this.pROVINCEID = value;
}
}
private Nullable<long> jTBID;
public virtual Nullable<long> JTB_ID 
{
get
{
return this.jTBID;
}
set
{
this.jTBID = value;
}
}
private Nullable<long> tPID;
public virtual Nullable<long> TP_ID 
{
get
{
return this.tPID;
}
set
{
this.tPID = value;
}
}
}
}
