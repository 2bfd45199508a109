using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Menu tree row: the depth of a menu is the length of MENUID (2, 4, 6 or 8 characters), each
    /// level prefixed by its parent's MENUID. MENUID is the key.
    /// </summary>
    public class USERPERMISSION_MENU
    {
        private string mENUID;
        private string mENUNAME;
        private string mENUCODE;

        public virtual string MENUID { get { return mENUID; } set { mENUID = value; } }
        public virtual string MENUNAME { get { return mENUNAME; } set { mENUNAME = value; } }
        public virtual string MENUCODE { get { return mENUCODE; } set { mENUCODE = value; } }
    }
}
