/*
 * Holds the lists of records carried in one XML document whose root element is Data, for use with
 * XmlSerializer. Each property is a list of one record type. Because XmlElement is applied to a
 * list, every item is read or written as a sibling element directly under Data, with no wrapper
 * element per list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.IO.Ports;
using System.Data.OleDb;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Xml;
using System.Xml.Serialization;

namespace Sysaza.Client.WinApp
{
    using Sysaza = Sysaza.Client.WinApp;
    /// <summary>
    /// XmlSerializer matches the root element name Data, not the class name, so a document with
    /// another root tag fails to deserialize.
    /// </summary>
    [XmlRoot("Data")]
    public class clsResultXml
    {
        /// <summary>
        /// Item types are reached through the Sysaza alias for Sysaza.Client.WinApp. For example,
        /// three UserPermission elements under Data become three entries in this list, in document
        /// order.
        /// </summary>
        [XmlElement("UserPermission")]
        public List<Sysaza.USERPERMISSION> userPermission { get; set; }

        [XmlElement("SubUserPermission")]
        public List<Sysaza.SUB_USERPERMISSION> subUserPermission { get; set; }

        [XmlElement("Registration")]
        public List<Sysaza.REGISTRATION> registrations { get; set; }

        [XmlElement("Sd1")]
        public List<Sysaza.SD1> sd1s { get; set; }

        [XmlElement("Mark")]
        public List<Sysaza.MARK> marks { get; set; }

        [XmlElement("MiaData0")]
        public List<Sysaza.MIA_DATA0> MiaData0s { get; set; }

        [XmlElement("Selection")]
        public List<Sysaza.SELECTION> Selections { get; set; }

        [XmlElement("BeforeDemand")]
        public List<Sysaza.BEFORE_DEMAND> BeforeDemands { get; set; }

        /// <summary>
        /// Tag names are matched exactly and case-sensitively, so the XML must use BeforeRegistgong
        /// as written here.
        /// </summary>
        [XmlElement("BeforeRegistgong")]
        public List<Sysaza.BEFORE_REGISTGONG> BeforeRegistgongs { get; set; }

        [XmlElement("Exceptional")]
        public List<Sysaza.EXCEPTIONAL> Exceptionals { get; set; }

        [XmlElement("Exceptional142")]
        public List<Sysaza.EXCEPTIONAL142> Exceptional142s { get; set; }

        [XmlElement("Exceptional145")]
        public List<Sysaza.EXCEPTIONAL145> Exceptional145s { get; set; }

        [XmlElement("Exceptional272")]
        public List<Sysaza.EXCEPTIONAL272> Exceptional272s { get; set; }

        [XmlElement("ExceptionalDead")]
        public List<Sysaza.EXCEPTIONALDEAD> ExceptionalDeads { get; set; }

        [XmlElement("PersonalSelection")]
        public List<Sysaza.PERSONALSELECTION> PersonalSelections { get; set; }

        [XmlElement("PositionTeamSelection")]
        public List<Sysaza.POSITIONTEAMSELECTION> PositionTeamSelections { get; set; }

        /// <summary>
        /// Serialization follows the attribute's name Sd40Data, not the item type name SD40DATum.
        /// </summary>
        [XmlElement("Sd40Data")]
        public List<Sysaza.SD40DATum> Sd40Datas { get; set; }

        [XmlElement("SelectionAgreein")]
        public List<Sysaza.SELECTION_AGREEIN> SelectionAgreeins { get; set; }

        [XmlElement("SelectionBlackLabel")]
        public List<Sysaza.SELECTION_BLACKLABEL> SelectionBlackLabels { get; set; }

        [XmlElement("SelectionRedLabel")]
        public List<Sysaza.SELECTION_REDLABEL> SelectionRedLabels { get; set; }

        [XmlElement("SelectionResult")]
        public List<Sysaza.SELECTION_RESULT> SelectionResults { get; set; }

        [XmlElement("SelectionTeam")]
        public List<Sysaza.SELECTION_TEAM> SelectionTeams { get; set; }

        /// <summary>
        /// Renaming this property leaves the SelectionData tag unchanged, since the attribute fixes
        /// the element name.
        /// </summary>
        [XmlElement("SelectionData")]
        public List<Sysaza.SELECTIONDATum> SelectionDatas { get; set; }
    }
}
