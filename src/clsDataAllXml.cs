/*
 * Bundles many table-shaped record lists into one object that XmlSerializer can write to or read
 * from a single XML document. The root element is Data, and each list property maps to repeated
 * child elements named by its XmlElement attribute. A new instance has every list null because
 * none is initialised here, so code that fills it must assign each list before adding to it.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// The root element must be named Data; XmlSerializer rejects a document whose root has any
    /// other name with an InvalidOperationException when deserializing.
    /// </summary>
    [XmlRootAttribute("Data")]
    public class clsDataAllXml
    {
        /// <summary>
        /// XmlElement on a List writes each entry as its own UserPermission element directly under
        /// Data, with no wrapping collection element. The string in the attribute, not the property
        /// name, is what stored files are matched against, so renaming the property is harmless but
        /// changing the string stops older files from reading into this list.
        /// </summary>
        [XmlElement("UserPermission")]
        public List<USERPERMISSION> userPermission { get; set; }

        [XmlElement("SubUserPermission")]
        public List<SUB_USERPERMISSION> subUserPermission { get; set; }

        [XmlElement("SelectionUser")]
        public List<SELECTION_USER> selectionUsers { get; set; }

        /// <summary>
        /// The element name comes from the attribute, so the item type's own name, BASICDATum here,
        /// never appears in the XML.
        /// </summary>
        [XmlElement("BasicData")]
        public List<BASICDATum> basicDatas { get; set; }

        [XmlElement("BeforeDemand")]
        public List<BEFORE_DEMAND> beforeDemands { get; set; }

        [XmlElement("BeforeExSd43")]
        public List<BEFORE_EXSD43> beforeExSd43s { get; set; }

        [XmlElement("BeforeKadee")]
        public List<BEFORE_KADEE> beforeKadees { get; set; }

        [XmlElement("BeforeRegistGong")]
        public List<BEFORE_REGISTGONG> beforeRegistGongs { get; set; }

        [XmlElement("Exceptional")]
        public List<EXCEPTIONAL> exceptionals { get; set; }

        [XmlElement("Exceptional142")]
        public List<EXCEPTIONAL142> exceptional142s { get; set; }

        [XmlElement("Exceptional145")]
        public List<EXCEPTIONAL145> exceptional145s { get; set; }

        [XmlElement("Exceptional272")]
        public List<EXCEPTIONAL272> exceptional272s { get; set; }

        [XmlElement("ExceptionalDead")]
        public List<EXCEPTIONALDEAD> exceptionalDeads { get; set; }

        [XmlElement("ExceptionSd9")]
        public List<EXCEPTIONSD9> exceptionSd9s { get; set; }

        [XmlElement("Graduate")]
        public List<GRADUATE> graduates { get; set; }

        [XmlElement("HChild")]
        public List<H_CHILD> hChilds { get; set; }

        [XmlElement("HEducation")]
        public List<H_EDUCATION> hEducations { get; set; }

        [XmlElement("HFamily")]
        public List<H_FAMILY> hFamilys { get; set; }

        [XmlElement("HGovfield")]
        public List<H_GOVFIELD> hGovfields { get; set; }

        [XmlElement("HInsignia")]
        public List<H_INSIGNIum> hInsignias { get; set; }

        [XmlElement("HPersonal")]
        public List<H_PERSONAL> hPersonals { get; set; }

        [XmlElement("HPicture")]
        public List<H_PICTURE> hPictures { get; set; }

        [XmlElement("HRank")]
        public List<H_RANK> hRanks { get; set; }

        [XmlElement("HSalary")]
        public List<H_SALARY> hSalarys { get; set; }

        [XmlElement("HSibling")]
        public List<H_SIBLING> hSiblings { get; set; }

        [XmlElement("HWork")]
        public List<H_WORK> hWorks { get; set; }

        [XmlElement("Log")]
        public List<LOG> logs { get; set; }

        [XmlElement("Mark")]
        public List<MARK> marks { get; set; }

        /// <summary>
        /// The same rule holds for every property below: the attribute string is the on-disk name,
        /// and it must differ from every other element name in this class.
        /// </summary>
        [XmlElement("MiaData0")]
        public List<MIA_DATA0> miaData0s { get; set; }

        [XmlElement("MoveIn")]
        public List<MOVEIN> moveIns { get; set; }

        [XmlElement("MoveOut")]
        public List<MOVEOUT> moveOuts { get; set; }

        [XmlElement("MsExceptionArea")]
        public List<MS_EXCEPTIONAREA> msExceptionAreas { get; set; }

        [XmlElement("MsUser")]
        public List<MS_USER> msUsers { get; set; }

        [XmlElement("Personal")]
        public List<PERSONAL> personals { get; set; }

        [XmlElement("PersonalSelection")]
        public List<PERSONALSELECTION> personalSelections { get; set; }

        [XmlElement("Picture")]
        public List<PICTURE> pictures { get; set; }

        [XmlElement("Registration")]
        public List<REGISTRATION> registrations { get; set; }

        [XmlElement("Scar")]
        public List<SCAR> scars { get; set; }

        [XmlElement("Sd1")]
        public List<SD1> sd1s { get; set; }

        [XmlElement("Sd40Data")]
        public List<SD40DATum> sd40Datas { get; set; }

        [XmlElement("Selection")]
        public List<SELECTION> selections { get; set; }

        [XmlElement("SelectionAgreeIn")]
        public List<SELECTION_AGREEIN> selectionAgreeIns { get; set; }

        [XmlElement("SelectionBlackLabel")]
        public List<SELECTION_BLACKLABEL> selectionBlackLabels { get; set; }

        [XmlElement("SelectionBook43")]
        public List<SELECTION_BOOK43> selectionBook43s { get; set; }

        [XmlElement("SelectionNoDistrict")]
        public List<SELECTION_NODISTRICT> selectionNoDistricts { get; set; }

        [XmlElement("SelectionRedLabel")]
        public List<SELECTION_REDLABEL> selectionRedLabels { get; set; }

        [XmlElement("SelectionResult")]
        public List<SELECTION_RESULT> selectionResults { get; set; }

        [XmlElement("SelectionTeam")]
        public List<SELECTION_TEAM> selectionTeams { get; set; }

        [XmlElement("SelectionTime")]
        public List<SELECTION_TIME> selectionTimes { get; set; }

        /// <summary>
        /// SelectionData has a name distinct from Selection and SelectionResult above, and it needs
        /// to stay that way. XmlSerializer throws when it builds the serializer if two members
        /// claim the same element name.
        /// </summary>
        [XmlElement("SelectionData")]
        public List<SELECTIONDATum> selectionDatas { get; set; }

        [XmlElement("Skill")]
        public List<SKILL> skills { get; set; }

        /// <summary>
        /// To carry another table, add a List property with its own unique XmlElement name.
        /// Documents written before the change are still read, with the new list simply receiving
        /// no items from them.
        /// </summary>
        [XmlElement("TblSalary")]
        public List<TBL_SALARY> tblSalarys { get; set; }
    }
}
