/*
 * A Telerik ribbon window acts as an MDI container and opens each registration screen as a child
 * inside itself. InitializeComponent builds four ribbon tabs and wires their buttons to Click
 * handlers. Most handlers create a new child form, and many first close the existing children.
 * NewRegister keeps a single registration-details child in m_ActiveRegistration and reuses it, and
 * both the Load switch on AutorunModule and the search callback getIDfromSearch go through it.
 * sortDatas reads joined registration and SD1 rows for the profile's district, orders them by
 * address, and writes per-subdistrict running numbers back through the shared clientApp
 * connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// Because IsMdiContainer is set in InitializeComponent, child forms can set MdiParent to this
    /// form. Handlers reach shared state only through clientApp, m_ActiveRegistration and the
    /// public fields.
    /// </summary>
    public class FormRegistrationWork : RadRibbonForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// FormRegistrationWork_Load reads this once, so it must be set before the form is shown.
        /// Only "Registration", "Print", "Control" and "Annoucement" open a child. Any other value,
        /// including the default empty string, opens nothing.
        /// </summary>
        public string AutorunModule = string.Empty;
        private RadRibbonBar radRibbonBar1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RibbonTab ribbonTab1;
        private RegistrationWraperClass registration = new RegistrationWraperClass();
        private RadRibbonBarGroup radRibbonBarGroup2;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup2;
        public RadButtonElement btnFormSearch;
        public RadButtonElement btnSD1List;
        public RadButtonElement btnSD2List;
        public RadButtonElement btnSD27List;
        private SD1 sd1 = new SD1();
        /// <summary>
        /// One MyConnection instance is handed to FormRegistrationList, FormSD1List, FormSD2List
        /// and FormSD27List. sortDatas also uses it for both its query and its saves, so all of
        /// them work on the same object.
        /// </summary>
        private MyConnection clientApp = new MyConnection();
        private Windows7Theme windows7Theme1;

        public FormRegistrationWork()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was assigned. The Telerik elements are owned by
            // radRibbonBar1 and go away with the form's controls in base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon in the order ribbonTab1, ribbonTab4, ribbonTab2, ribbonTab3. It wires
        /// each button's Click and the form's Load event. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout hold back layout until every property is set. Some items
        /// start hidden or collapsed: radRibbonBarGroup3, radRibbonBarGroup5, the counter labels
        /// and the SD list buttons. Code elsewhere has to change Visibility before users can reach
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup2 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.btnNew = new Telerik.WinControls.UI.RadButtonElement();
            this.btnFormSearch = new Telerik.WinControls.UI.RadButtonElement();
            this.btnSD1List = new Telerik.WinControls.UI.RadButtonElement();
            this.btnSD2List = new Telerik.WinControls.UI.RadButtonElement();
            this.btnSD27List = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup3 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.ButtonPrint = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.MenuPrintSD2 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.MenuPrintSD27 = new Telerik.WinControls.UI.RadMenuItem();
            this.radRibbonBarButtonGroup1 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.ButtonControl = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.MenuPrintSD21 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem4 = new Telerik.WinControls.UI.RadMenuItem();
            this.radRibbonBarGroup5 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup5 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.ButtonAnnoucement = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.MenuPrintSD38 = new Telerik.WinControls.UI.RadMenuItem();
            this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup4 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.LabelM16Counter = new Telerik.WinControls.UI.RadLabelElement();
            this.LabelM18Counter = new Telerik.WinControls.UI.RadLabelElement();
            this.ribbonTab4 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup8 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup9 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radButtonElement5 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement1 = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonTab2 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup8 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radButtonElement4 = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup6 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup6 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radButtonElement2 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement3 = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonTab3 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup7 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup7 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radToggleButtonElement2 = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radRibbonBar1
            // 
            this.radRibbonBar1.AutoSize = true;
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab1,
            this.ribbonTab4,
            this.ribbonTab2,
            this.ribbonTab3});
            this.radRibbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radRibbonBar1.EnableKeyMap = true;
            this.radRibbonBar1.ExitButton.ButtonElement.Class = "RadMenuButtonElement";
            this.radRibbonBar1.ExitButton.ButtonElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radRibbonBar1.ExitButton.Text = "Exit";
            this.radRibbonBar1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            this.radRibbonBar1.OptionsButton.ButtonElement.Class = "RadMenuButtonElement";
            this.radRibbonBar1.OptionsButton.ButtonElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radRibbonBar1.OptionsButton.Text = "Options";
            this.radRibbonBar1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radRibbonBar1.Size = new System.Drawing.Size(1028, 155);
            this.radRibbonBar1.StartButtonImage = null;
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "งานลงบัญชีทหารกองเกิน";
            this.radRibbonBar1.ThemeName = "Windows7";
            this.radRibbonBar1.Click += new System.EventHandler(this.radRibbonBar1_Click);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.ribbonTab1.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ribbonTab1.ContentPanel.CausesValidation = true;
            this.ribbonTab1.ContentPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ribbonTab1.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ribbonTab1.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.ribbonTab1.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.ribbonTab1.IsSelected = true;
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup2,
            this.radRibbonBarGroup3,
            this.radRibbonBarGroup5,
            this.radRibbonBarGroup1});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.StretchHorizontally = false;
            this.ribbonTab1.Text = "งานรับลงบัญชีฯ";
            // 
            // radRibbonBarGroup2
            // 
            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup2});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "การลงบัญชีทหารกองเกิน";
            // 
            // radRibbonBarButtonGroup2
            // 
            this.radRibbonBarButtonGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnNew,
            this.btnFormSearch,
            this.btnSD1List,
            this.btnSD2List,
            this.btnSD27List});
            this.radRibbonBarButtonGroup2.Name = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.Text = "radRibbonBarButtonGroup2";
            // 
            // btnNew
            // 
            this.btnNew.Class = "ButtonElement";
            this.btnNew.Image = Properties.Resources.Doc_48;
            this.btnNew.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "แสดงตน";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnFormSearch
            // 
            this.btnFormSearch.Class = "ButtonElement";
            this.btnFormSearch.Image = Properties.Resources.Find_48;
            this.btnFormSearch.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnFormSearch.Name = "btnFormSearch";
            this.btnFormSearch.Text = "     ค้นหา     ";
            this.btnFormSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFormSearch.Click += new System.EventHandler(this.btnFormSearch_Click);
            // 
            // btnSD1List
            // 
            this.btnSD1List.Class = "ButtonElement";
            this.btnSD1List.Image = Properties.Resources.Edit_48;
            this.btnSD1List.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnSD1List.Name = "btnSD1List";
            this.btnSD1List.Text = "   รายการ สด.1   ";
            this.btnSD1List.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSD1List.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSD1List.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnSD1List.Click += new System.EventHandler(this.ButtonListSD1_Click);
            // 
            // btnSD2List
            // 
            this.btnSD2List.Class = "ButtonElement";
            this.btnSD2List.Image = Properties.Resources.Edit_48;
            this.btnSD2List.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSD2List.Name = "btnSD2List";
            this.btnSD2List.Text = "   รายการ สด.2   ";
            this.btnSD2List.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSD2List.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnSD2List.Click += new System.EventHandler(this.btnSD2List_Click);
            // 
            // btnSD27List
            // 
            this.btnSD27List.Class = "ButtonElement";
            this.btnSD27List.Image = Properties.Resources.Edit_48;
            this.btnSD27List.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSD27List.Name = "btnSD27List";
            this.btnSD27List.Text = "   รายการ สด.27   ";
            this.btnSD27List.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSD27List.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnSD27List.Click += new System.EventHandler(this.btnSD27List_Click);
            // 
            // radRibbonBarGroup3
            // 
            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup3,
            this.radRibbonBarButtonGroup1});
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.Text = "การจัดทำบัญชีควบคุมทหารกองเกิน";
            this.radRibbonBarGroup3.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // radRibbonBarButtonGroup3
            // 
            this.radRibbonBarButtonGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ButtonPrint});
            this.radRibbonBarButtonGroup3.Name = "radRibbonBarButtonGroup3";
            this.radRibbonBarButtonGroup3.Text = "radRibbonBarButtonGroup3";
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.ButtonPrint.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.ButtonPrint.ExpandArrowButton = false;
            this.ButtonPrint.Image = Properties.Resources.Printer_48;
            this.ButtonPrint.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonPrint.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.MenuPrintSD2,
            this.MenuPrintSD27});
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Text = "บัญชีรายชื่อ";
            this.ButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // MenuPrintSD2
            // 
            this.MenuPrintSD2.DescriptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuPrintSD2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuPrintSD2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem1,
            this.radMenuItem2});
            this.MenuPrintSD2.Name = "MenuPrintSD2";
            this.MenuPrintSD2.Text = "สด. 2";
            this.MenuPrintSD2.Click += new System.EventHandler(this.MenuPrintSD2_Click);
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "มาตรา 16";
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "มาตรา 18";
            // 
            // MenuPrintSD27
            // 
            this.MenuPrintSD27.DescriptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuPrintSD27.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuPrintSD27.Name = "MenuPrintSD27";
            this.MenuPrintSD27.Text = "สด. 27";
            this.MenuPrintSD27.Click += new System.EventHandler(this.MenuPrintSD27_Click);
            // 
            // radRibbonBarButtonGroup1
            // 
            this.radRibbonBarButtonGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ButtonControl});
            this.radRibbonBarButtonGroup1.Name = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Text = "radRibbonBarButtonGroup1";
            // 
            // ButtonControl
            // 
            this.ButtonControl.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.ButtonControl.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.ButtonControl.ExpandArrowButton = false;
            this.ButtonControl.Image = Properties.Resources.Printer_48;
            this.ButtonControl.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonControl.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.MenuPrintSD21,
            this.radMenuItem3,
            this.radMenuItem4});
            this.ButtonControl.Name = "ButtonControl";
            this.ButtonControl.Text = "บัญชีสรุปจำนวน";
            this.ButtonControl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonControl.Click += new System.EventHandler(this.ButtonControl_Click);
            // 
            // MenuPrintSD21
            // 
            this.MenuPrintSD21.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.MenuPrintSD21.Name = "MenuPrintSD21";
            this.MenuPrintSD21.Text = "สด.21";
            // 
            // radMenuItem3
            // 
            this.radMenuItem3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radMenuItem3.Name = "radMenuItem3";
            this.radMenuItem3.Text = "สด.22";
            // 
            // radMenuItem4
            // 
            this.radMenuItem4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radMenuItem4.Name = "radMenuItem4";
            this.radMenuItem4.Text = "สด.23";
            // 
            // radRibbonBarGroup5
            // 
            this.radRibbonBarGroup5.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup5});
            this.radRibbonBarGroup5.Name = "radRibbonBarGroup5";
            this.radRibbonBarGroup5.Text = "การจัดทำประกาศฯ";
            this.radRibbonBarGroup5.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // radRibbonBarButtonGroup5
            // 
            this.radRibbonBarButtonGroup5.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ButtonAnnoucement});
            this.radRibbonBarButtonGroup5.Name = "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.Text = "radRibbonBarButtonGroup5";
            // 
            // ButtonAnnoucement
            // 
            this.ButtonAnnoucement.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.ButtonAnnoucement.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.ButtonAnnoucement.ExpandArrowButton = false;
            this.ButtonAnnoucement.Image = Properties.Resources.Printer_48;
            this.ButtonAnnoucement.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonAnnoucement.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.MenuPrintSD38});
            this.ButtonAnnoucement.Name = "ButtonAnnoucement";
            this.ButtonAnnoucement.Text = "จัดทำประกาศฯ";
            this.ButtonAnnoucement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonAnnoucement.Click += new System.EventHandler(this.ButtonAnnoucement_Click);
            // 
            // MenuPrintSD38
            // 
            this.MenuPrintSD38.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuPrintSD38.Name = "MenuPrintSD38";
            this.MenuPrintSD38.Text = "สด.38";
            // 
            // radRibbonBarGroup1
            // 
            this.radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup4});
            this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            this.radRibbonBarGroup1.Text = "";
            this.radRibbonBarGroup1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup4
            // 
            this.radRibbonBarButtonGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.LabelM16Counter,
            this.LabelM18Counter});
            this.radRibbonBarButtonGroup4.Name = "radRibbonBarButtonGroup4";
            this.radRibbonBarButtonGroup4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarButtonGroup4.Text = "radRibbonBarButtonGroup4";
            this.radRibbonBarButtonGroup4.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // LabelM16Counter
            // 
            this.LabelM16Counter.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM16Counter.ForeColor = System.Drawing.Color.FromArgb(0, 123, 59);
            this.LabelM16Counter.Name = "LabelM16Counter";
            this.LabelM16Counter.Text = "มาตรา 16 : 0/0";
            this.LabelM16Counter.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelM16Counter.TextWrap = true;
            this.LabelM16Counter.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // LabelM18Counter
            // 
            this.LabelM18Counter.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM18Counter.ForeColor = System.Drawing.Color.Red;
            this.LabelM18Counter.Name = "LabelM18Counter";
            this.LabelM18Counter.Text = "มาตรา 18 : 0/820";
            this.LabelM18Counter.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelM18Counter.TextWrap = true;
            this.LabelM18Counter.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // ribbonTab4
            // 
            this.ribbonTab4.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.ribbonTab4.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ribbonTab4.ContentPanel.CausesValidation = true;
            this.ribbonTab4.ContentPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ribbonTab4.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ribbonTab4.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.ribbonTab4.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.ribbonTab4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup8});
            this.ribbonTab4.Name = "ribbonTab4";
            this.ribbonTab4.StretchHorizontally = false;
            this.ribbonTab4.Text = "จำนวนผู้ลงบัญชี";
            // 
            // radRibbonBarGroup8
            // 
            this.radRibbonBarGroup8.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup9});
            this.radRibbonBarGroup8.Name = "radRibbonBarGroup8";
            this.radRibbonBarGroup8.Text = "";
            // 
            // radRibbonBarButtonGroup9
            // 
            this.radRibbonBarButtonGroup9.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement5,
            this.radButtonElement1});
            this.radRibbonBarButtonGroup9.Name = "radRibbonBarButtonGroup9";
            this.radRibbonBarButtonGroup9.Text = "radRibbonBarButtonGroup9";
            // 
            // radButtonElement5
            // 
            this.radButtonElement5.Class = "ButtonElement";
            this.radButtonElement5.Image = Properties.Resources.CallMan_48;
            this.radButtonElement5.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButtonElement5.Name = "radButtonElement5";
            this.radButtonElement5.Text = "ปีที่ลงบัญชี";
            this.radButtonElement5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement5.Click += new System.EventHandler(this.radButtonElement5_Click);
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.Class = "ButtonElement";
            this.radButtonElement1.Image = Properties.Resources.CallMan_48;
            this.radButtonElement1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement1.Name = "radButtonElement1";
            this.radButtonElement1.Text = "แยกตาม พ.ศ.เกิด";
            this.radButtonElement1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement1.Click += new System.EventHandler(this.radButtonElement1_Click);
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.ribbonTab2.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ribbonTab2.ContentPanel.CausesValidation = true;
            this.ribbonTab2.ContentPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ribbonTab2.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ribbonTab2.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.ribbonTab2.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.ribbonTab2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup4,
            this.radRibbonBarGroup6});
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.StretchHorizontally = false;
            this.ribbonTab2.Text = "แบบ สด.1";
            // 
            // radRibbonBarGroup4
            // 
            this.radRibbonBarGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup8});
            this.radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            this.radRibbonBarGroup4.Text = "";
            // 
            // radRibbonBarButtonGroup8
            // 
            this.radRibbonBarButtonGroup8.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement4});
            this.radRibbonBarButtonGroup8.Name = "radRibbonBarButtonGroup8";
            this.radRibbonBarButtonGroup8.Text = "radRibbonBarButtonGroup8";
            // 
            // radButtonElement4
            // 
            this.radButtonElement4.Class = "ButtonElement";
            this.radButtonElement4.Image = Properties.Resources.List_48;
            this.radButtonElement4.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButtonElement4.Name = "radButtonElement4";
            this.radButtonElement4.Text = "แฟ้ม สด.1";
            this.radButtonElement4.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButtonElement4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement4.Click += new System.EventHandler(this.radButtonElement4_Click);
            // 
            // radRibbonBarGroup6
            // 
            this.radRibbonBarGroup6.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup6});
            this.radRibbonBarGroup6.Name = "radRibbonBarGroup6";
            this.radRibbonBarGroup6.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup6.Text = "";
            // 
            // radRibbonBarButtonGroup6
            // 
            this.radRibbonBarButtonGroup6.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement2,
            this.radButtonElement3});
            this.radRibbonBarButtonGroup6.Name = "radRibbonBarButtonGroup6";
            this.radRibbonBarButtonGroup6.Text = "radRibbonBarButtonGroup6";
            // 
            // radButtonElement2
            // 
            this.radButtonElement2.Class = "ButtonElement";
            this.radButtonElement2.Image = Properties.Resources.Edit_48;
            this.radButtonElement2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement2.Name = "radButtonElement2";
            this.radButtonElement2.Text = "จัดเรียง สด.1";
            this.radButtonElement2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement2.Click += new System.EventHandler(this.radButtonElement2_Click);
            // 
            // radButtonElement3
            // 
            this.radButtonElement3.Class = "ButtonElement";
            this.radButtonElement3.Image = Properties.Resources.Window_Refresh__1_;
            this.radButtonElement3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement3.Name = "radButtonElement3";
            this.radButtonElement3.Text = "ล้างเลขที่ สด.1";
            this.radButtonElement3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement3.Click += new System.EventHandler(this.radButtonElement3_Click);
            // 
            // ribbonTab3
            // 
            this.ribbonTab3.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.ribbonTab3.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ribbonTab3.ContentPanel.CausesValidation = true;
            this.ribbonTab3.ContentPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ribbonTab3.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ribbonTab3.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.ribbonTab3.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.ribbonTab3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup7});
            this.ribbonTab3.Name = "ribbonTab3";
            this.ribbonTab3.StretchHorizontally = false;
            this.ribbonTab3.Text = "การจำหน่าย สด. 9";
            // 
            // radRibbonBarGroup7
            // 
            this.radRibbonBarGroup7.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup7});
            this.radRibbonBarGroup7.Name = "radRibbonBarGroup7";
            this.radRibbonBarGroup7.Text = "การจำหน่าย สด.9";
            // 
            // radRibbonBarButtonGroup7
            // 
            this.radRibbonBarButtonGroup7.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radToggleButtonElement2});
            this.radRibbonBarButtonGroup7.Name = "radRibbonBarButtonGroup7";
            this.radRibbonBarButtonGroup7.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarButtonGroup7.Text = "การจำหน่าย สด,9";
            // 
            // radToggleButtonElement2
            // 
            this.radToggleButtonElement2.Image = Properties.Resources.Edit_48;
            this.radToggleButtonElement2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButtonElement2.Name = "radToggleButtonElement2";
            this.radToggleButtonElement2.Text = "การจำหน่าย สด,9";
            this.radToggleButtonElement2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radToggleButtonElement2.Click += new System.EventHandler(this.radToggleButtonElement2_Click);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = true;
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 686);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(1028, 26);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 1;
            this.radStatusStrip1.Text = "radStatusStrip1";
            this.radStatusStrip1.ThemeName = "Windows7";
            // 
            // FormRegistrationWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 712);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.IsMdiContainer = true;
            this.Name = "FormRegistrationWork";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "งานลงบัญชีทหารกองเกิน";
            this.ThemeName = "Windows7";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormRegistrationWork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Has no body, so the call at the end of Load changes nothing. LabelM16Counter and
        /// LabelM18Counter keep their designer text.
        /// </summary>
        public void RefreshStatistics()
        {
        }

        private void FormRegistrationWork_Load(object sender, EventArgs e)
        {
            // Print, Control and Annoucement each open a fresh child without closing existing
            // ones. Registration goes through NewRegister, which closes the other children.
            switch (AutorunModule)
            {
                case "Registration":
                    NewRegister();
                    break;
                case "Print":
                    FormRegistrationPrintMain frm1 = new FormRegistrationPrintMain();
                    frm1.MdiParent = this;
                    frm1.Show();
                    break;
                case "Control":
                    FormRegistrationControlMain frm2 = new FormRegistrationControlMain();
                    frm2.MdiParent = this;
                    frm2.Show();
                    break;
                case "Annoucement":
                    FormRegistrationAnnoucementMain frm3 = new FormRegistrationAnnoucementMain();
                    frm3.MdiParent = this;
                    frm3.Show();
                    break;
                default:
                    break;
            }

            RefreshStatistics();
        }

        /// <summary>
        /// Closes every child before opening the list, so only the list remains. The list gets the
        /// shared clientApp.
        /// </summary>
        private void ButtonRegistrationList_Click(object sender, EventArgs e)
        {
            CloseAllChild();
            var formRegistrationList = new FormRegistrationList(clientApp);
            formRegistrationList.MdiParent = this;
            formRegistrationList.Show();
        }

        /// <summary>
        /// Opens an empty preview child. Its title joins two resource strings, and no report data
        /// is passed in.
        /// </summary>
        private void MenuPrintSD2_Click(object sender, EventArgs e)
        {
            var frm = new CommonForms.FormPrintPreview();
            frm.MdiParent = this;
            frm.Text = Properties.Resources.ValidatePrintPreview + Properties.Resources.SD2;
            frm.Show();
        }

        private void MenuPrintSD27_Click(object sender, EventArgs e)
        {
            var frm = new CommonForms.FormPrintPreview();
            frm.MdiParent = this;
            frm.Text = Properties.Resources.ValidatePrintPreview + Properties.Resources.SD27;
            frm.Show();
        }

        private void MenuPrintSD22_Click(object sender, EventArgs e)
        {
        }

        private void MenuPrintSD23_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires when the drop-down button's body is clicked, not its menu items. It closes
        /// nothing, so repeated clicks stack separate print windows.
        /// </summary>
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            var frm = new FormRegistrationPrintMain();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Like ButtonPrint_Click, each click adds another control window without closing others.
        /// </summary>
        private void ButtonControl_Click(object sender, EventArgs e)
        {
            var frm = new FormRegistrationControlMain();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Each click adds another announcement window alongside any open children.
        /// </summary>
        private void ButtonAnnoucement_Click(object sender, EventArgs e)
        {
            var frm = new FormRegistrationAnnoucementMain();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Bound to btnSD1List, which the designer collapses, so it only fires once that button is
        /// made visible.
        /// </summary>
        private void ButtonListSD1_Click(object sender, EventArgs e)
        {
            var frm = new FormSD1List(clientApp);
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// MdiChildren returns an array, so closing forms inside the loop does not alter the
        /// sequence being enumerated. A child that cancels its FormClosing stays open.
        /// </summary>
        private void CloseAllChild()
        {
            foreach (Form f in this.MdiChildren)
                f.Close();
        }

        /// <summary>
        /// Compares by reference. Passing null matches no child, so every child closes.
        /// </summary>
        private void CloseAnotherChild(Form frmExcept)
        {
            foreach (Form f in this.MdiChildren)
                if (f != frmExcept)
                    f.Close();
        }

        /// <summary>
        /// Set only by NewRegister. It can still point to a closed form, which is why NewRegister
        /// checks IsDisposed before reusing it.
        /// </summary>
        public FormRegistrationDetails m_ActiveRegistration;
        public static REGISTRATION stRegistration;
        public static SD1 stSD1;
        /// <summary>
        /// Written by sortDatas and left holding the subdistrict of the last record in the sorted
        /// list.
        /// </summary>
        public string SubDis;

        /// <summary>
        /// Called back by FormSearch, which receives this form in btnFormSearch_Click. NewRegister
        /// must run first: it guarantees m_ActiveRegistration is live and cleared, and only then
        /// can loadDB fill it with the chosen id.
        /// </summary>
        public void getIDfromSearch(String idno_)
        {
            NewRegister();
            m_ActiveRegistration.loadDB(idno_);
        }

        private void btnFormSearch_Click(object sender, EventArgs e)
        {
            // The search window has no MdiParent, so it floats as a separate centred, non-modal
            // window while the ribbon stays usable.
            FormSearch formsearch = new FormSearch(this);
            formsearch.WindowState = FormWindowState.Normal;
            formsearch.StartPosition = FormStartPosition.CenterScreen;
            formsearch.Show();
        }

        /// <summary>
        /// Selects the first tab and then opens or resets the registration child, like the
        /// Registration branch of the Load switch.
        /// </summary>
        private void FormRegistrationWork_Load_1(object sender, EventArgs e)
        {
            ribbonTab1.Select();
            radRibbonBar1.TabIndex = 11;
            NewRegister();
        }

        /// <summary>
        /// Opens the SD2 list as a child using the shared connection, without closing other
        /// children.
        /// </summary>
        private void btnSD2List_Click(object sender, EventArgs e)
        {
            var frm = new FormSD2List(clientApp);
            frm.MdiParent = this;
            frm.Show();
        }

        private void btnSD27List_Click(object sender, EventArgs e)
        {
            var frm = new FormSD27List(clientApp);
            frm.MdiParent = this;
            frm.Show();
        }

        private RadRibbonBarGroup radRibbonBarGroup3;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup3;
        private RadDropDownButtonElement ButtonPrint;
        private RadMenuItem MenuPrintSD27;
        private RadMenuItem MenuPrintSD2;
        private RadRibbonBarGroup radRibbonBarGroup5;
        private RadDropDownButtonElement ButtonControl;
        private RadMenuItem MenuPrintSD21;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup5;
        private RadDropDownButtonElement ButtonAnnoucement;
        private RadMenuItem MenuPrintSD38;
        private RadMenuItem radMenuItem1;
        private RadMenuItem radMenuItem2;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup1;
        private RadMenuItem radMenuItem3;
        private RadMenuItem radMenuItem4;
        public RadLabelElement LabelM18Counter;
        public RadLabelElement LabelM16Counter;
        private RadRibbonBarGroup radRibbonBarGroup1;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup4;
        public RadButtonElement btnNew;

        /// <summary>
        /// The order matters. On the first call m_ActiveRegistration is null, so CloseAnotherChild
        /// closes every child and a new maximized details form is created. On later calls the live
        /// details form is spared, the others close, and clearData4Regist(null) resets it in place.
        /// If the user has closed it, IsDisposed makes this create a new one.
        /// </summary>
        private void NewRegister()
        {
            CloseAnotherChild(m_ActiveRegistration);
            ribbonTab1.Select();
            if (m_ActiveRegistration == null || m_ActiveRegistration.IsDisposed)
            {
                m_ActiveRegistration = new FormRegistrationDetails();
                m_ActiveRegistration.MdiParent = this;
                m_ActiveRegistration.WindowState = FormWindowState.Maximized;
                m_ActiveRegistration.Show();
            }
            else
            {
                m_ActiveRegistration.clearData4Regist(null);
            }
        }

        private RibbonTab ribbonTab2;
        private RadRibbonBarGroup radRibbonBarGroup4;
        private RadRibbonBarGroup radRibbonBarGroup6;
        private RibbonTab ribbonTab3;
        private RadRibbonBarGroup radRibbonBarGroup7;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup7;
        private RadToggleButtonElement radToggleButtonElement2;
        private RibbonTab ribbonTab4;
        private RadRibbonBarGroup radRibbonBarGroup8;
        private RadButtonElement radButtonElement1;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup8;
        private RadButtonElement radButtonElement2;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup6;
        private RadButtonElement radButtonElement3;
        private RadButtonElement radButtonElement4;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup9;
        private RadButtonElement radButtonElement5;

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewRegister();
        }

        /// <summary>
        /// Clears the workspace and opens the SD1 sort menu as the only child. A full garbage
        /// collection is then forced.
        /// </summary>
        private void radButtonElement2_Click(object sender, EventArgs e)
        {
            CloseAllChild();
            FrmMenuSortData_SD1 frm = new FrmMenuSortData_SD1();
            frm.MdiParent = this;
            frm.Show();
            GC.Collect();
        }

        private void sortDatas()
        {
            int running = 1;

            // Without a district in the profile, nothing is read or saved and no message appears.
            if (!General.Common.Profiles.DistrictId.HasValue)
            {
                return;
            }
            var dDistrict = General.Common.Profiles.DistrictId.ToString();

            #region  ((query_1)) Districtid 
            // The inner join drops registrations that have no SD1 row with the same ID. The
            // district is compared as the text form of the profile's DistrictId.
            var all =
                    (from sd44 in clientApp.REGISTRATIONs
                     join sd1 in clientApp.SD1
                         on sd44.ID equals sd1.ID
                     where (sd44.CENSUSDISTRICT == dDistrict)
                     orderby sd44.CENSUSSUBDISTRICT
                     select new { sd44, sd1 }).ToList();

            // An empty result returns silently, before the completion dialog.
            if (all.Count == 0)
            {
                return;
            }

            #region PrepareData

            List<rptSD2Entity> lsSDEntity = new List<rptSD2Entity>();

            foreach (var itemSD1 in all)
            {
                rptSD2Entity itemPrint = new rptSD2Entity();
                // Keeps only people born 17 years before the year of WRITTENDATE. For example,
                // written year 2024 gives birthYear 2007: a 2007 birth is kept and a 2006 birth is
                // skipped. Both years come from ToString("yyyy") in the current culture, and a
                // null WRITTENDATE or BIRTHDATE throws at .Value.
                int birthYear = Convert.ToInt32(itemSD1.sd44.WRITTENDATE.Value.ToString("yyyy")) - 17;
                if (Convert.ToInt32(itemSD1.sd44.BIRTHDATE.Value.ToString("yyyy")) == birthYear)
                {

                    #region ที่อยู่ตามครัวเรือนปัจจุบัน ######################

                    int pos = 0;
                    // homeNo_first gets the numeric part used for sorting. "12" gives 12, and
                    // "12/3" gives 12 from the text before the last slash. For "5/2/1" the text
                    // before the last slash is "5/2", which Convert.ToInt32 rejects with a
                    // FormatException. An empty or non-numeric number also throws.
                    int posTo = itemSD1.sd44.CENSUSHOMENO.IndexOf("/");
                    if (posTo == -1)
                    {
                        itemPrint.homeNo_first = Convert.ToInt32(itemSD1.sd44.CENSUSHOMENO);
                        itemPrint.homeNo_first_str = " " + itemSD1.sd44.CENSUSHOMENO + "\n";

                    }
                    else
                    {
                        pos = itemSD1.sd44.CENSUSHOMENO.LastIndexOf("/");
                        string aa = itemSD1.sd44.CENSUSHOMENO.Substring(0, pos);
                        itemPrint.homeNo_first = Convert.ToInt32(aa);
                        // aa plus the substring from pos rebuilds the whole house number, so the
                        // display text is a space, the original number and a newline.
                        itemPrint.homeNo_first_str = " " + aa.ToString() + itemSD1.sd44.CENSUSHOMENO.Substring(pos) + "\n";

                    }
                    #endregion ########################

                    itemPrint.Occupation = General.Common.GETOccupation(itemSD1.sd1.OCCUPATION);
                    itemPrint.TROK = itemSD1.sd44.CENSUSTROK;
                    itemPrint.SOI = itemSD1.sd44.SOI;
                    itemPrint.Flaw = " " + General.Common.GetScar2(itemSD1.sd1.FLAW);
                    itemPrint.FatherName = itemSD1.sd44.FATHERFIRSTNAME + "  " + itemSD1.sd44.FATHERLASTNAME;
                    itemPrint.MotherName = itemSD1.sd44.MOTHERFIRSTNAME + "  " + itemSD1.sd44.MOTHERLASTNAME;
                    // Remark takes the last two digits of birth year plus 18. For example, birth
                    // year 2007 gives "2025", which appends "25".
                    string aaaa = (Convert.ToInt32(itemSD1.sd44.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString();
                    itemPrint.Remark = "1  ม.ค."+ aaaa.Substring(2);
                    itemPrint.Age = "18";
                    itemPrint.CurrentDistrict = General.Common.GetDistrict(itemSD1.sd44.CENSUSDISTRICT);
                    itemPrint.IdNo = General.Common.IdPadding(itemSD1.sd44.IDENTIFICATIONNUMBER);
                    itemPrint.CurrentHomeNo = itemSD1.sd44.CENSUSHOMENO;
                    itemPrint.CurrentMoo = itemSD1.sd44.CENSUSMOO;
                    itemPrint.CurrentProvince = General.Common.GetProvince(itemSD1.sd44.CENSUSCITY);
                    itemPrint.CurrentSubdistrict = General.Common.GetSubDistrict(itemSD1.sd44.CENSUSSUBDISTRICT);
                    itemPrint.HomeNo = itemSD1.sd44.BIRTHCERTLOCATION;
                    itemPrint.HomeNoNow = itemSD1.sd44.CENSUSHOMENO;
                    // Road, trok and soi are appended after the newline in that order, each only
                    // when present. Road goes through GetRoad, while trok and soi are used as
                    // stored.
                    if (!string.IsNullOrEmpty(itemSD1.sd44.CENSUSROAD))
                    {
                        itemPrint.homeNo_first_str += " ถนน" + General.Common.GetRoad(itemSD1.sd44.CENSUSROAD);
                    }
                    if (!string.IsNullOrEmpty(itemSD1.sd44.CENSUSTROK))
                    {
                        itemPrint.homeNo_first_str += " ตรอก" + itemSD1.sd44.CENSUSTROK;
                    }
                    if (!string.IsNullOrEmpty(itemSD1.sd44.CENSUSSOI))
                    {
                        itemPrint.homeNo_first_str += " ซอย" + itemSD1.sd44.CENSUSSOI;
                    }
                    itemPrint.Moo = itemSD1.sd44.CENSUSMOO;
                    itemPrint.Road = General.Common.GetRoad(itemSD1.sd44.CENSUSROAD);
                    // A null, dash or other non-numeric moo reads as 0.
                    int mooValue;
                    int.TryParse(itemSD1.sd44.CENSUSMOO, out mooValue);
                    itemPrint.MooNow = mooValue;
                    itemPrint.mooNum = mooValue;
                    // MooNow becomes 65530 when the moo parsed to 0, but mooNum stays 0. Only
                    // mooNum is carried into the later sort, so records without a numeric moo sort
                    // first within their subdistrict.
                    if (itemPrint.MooNow == 0)
                    {
                        itemPrint.MooNow = 65530;
                    }
                    else if (itemPrint.MooNow.ToString() == "-")
                    {
                        itemPrint.mooNum = Convert.ToInt32("0");
                    }
                    itemPrint.SubdistrictNow = General.Common.GetSubDistrict(itemSD1.sd44.CENSUSSUBDISTRICT);
                    itemPrint.FirstName = itemSD1.sd44.FIRSTNAME;
                    itemPrint.LastName = itemSD1.sd44.LASTNAME;

                    if (itemSD1.sd44.BIRTHDATE != null)
                    {
                        // The date text follows the current culture, for example "5 Mar 2007 "
                        // under an English culture. It is display text only, not a sort key.
                        itemPrint.YearOfBirth = itemSD1.sd44.BIRTHDATE.Value.ToString("d MMM y ");
                    }

                    lsSDEntity.Add(itemPrint);
                }
            }

            #endregion

            #region sortby  #####################################################################

            // Copies each prepared record into a fresh entity, group by group. Address fields such
            // as MooNow and CurrentDistrict are not carried over; only the fields needed for
            // sorting and saving are.
            List<rptSD2Entity> lst_Sub = new List<rptSD2Entity>();
            var sub_groupby = lsSDEntity.GroupBy(f => new { f.Subdistrict });
            foreach (var g in sub_groupby)
            {
                foreach (var f in g) // f คือข้อมูลของใบลง
                {
                    rptSD2Entity _SortObj = new rptSD2Entity();

                    _SortObj.No = running.ToString();
                    _SortObj.IdNo = f.IdNo;
                    _SortObj.FirstName = f.FirstName;
                    _SortObj.LastName = f.LastName;
                    _SortObj.Age = f.Age;
                    _SortObj.YearOfBirth = f.YearOfBirth;
                    _SortObj.Occupation = f.Occupation;
                    _SortObj.Flaw = f.Flaw;
                    _SortObj.FatherName = f.FatherName;
                    _SortObj.Moo = f.Moo;
                    _SortObj.MotherName =  f.MotherName;
                    _SortObj.Remark = f.Remark;
                    _SortObj.SubdistrictNow = f.SubdistrictNow;
                    _SortObj.WifeName = f.WifeName;
                    _SortObj.homeNo_first = f.homeNo_first;
                    _SortObj.homeNo_first_str = f.homeNo_first_str;
                    _SortObj.mooNum = f.mooNum;
                    _SortObj.Road = f.Road;
                    _SortObj.TROK = f.TROK;
                    _SortObj.SOI = f.SOI;
                    _SortObj.homeNo_second = f.homeNo_second;

                    lst_Sub.Add(_SortObj);
                }
            }

            //order by
            #region ตำบลปัจจุบัน + หมู่ปัจจุบัน + ถนนปัจจุบัน  + ตรอกปัจจุบัน  + ซอยปัจจุบัน  + บ้านเลขที่ปัจจุบัน  ####################

            var lst_ByCurrentHomeNo_Road_Moo_Trok_Soi_Sub = lst_Sub.OrderBy(f => f.SubdistrictNow).ThenBy(f => f.mooNum).ThenBy(f => f.Road)
                .ThenBy(f => f.TROK).ThenBy(f => f.SOI).ThenBy(f => f.homeNo_first).ThenBy(f => f.homeNo_second).ToList(); 
            #endregion

            // The list above is ordered by subdistrict name, numeric moo, road, trok, soi, numeric
            // house number and second house number. Because the house number compares as an int,
            // "9" comes before "10/2". LINQ OrderBy is stable, so full ties keep their query
            // order.
            List<SortSD1Entity> lst_Sort = new List<SortSD1Entity>();
            foreach (var item in lst_ByCurrentHomeNo_Road_Moo_Trok_Soi_Sub)
            {
                SortSD1Entity _sob_Sub = new SortSD1Entity();
                _sob_Sub.IdNo = item.IdNo;
                _sob_Sub.FirstName = item.FirstName;
                _sob_Sub.LastName = item.LastName;
                _sob_Sub.Age = item.Age;
                _sob_Sub.YearOfBirth = item.YearOfBirth;
                _sob_Sub.Occupation = item.Occupation;
                _sob_Sub.Flaw = item.Flaw;
                _sob_Sub.FatherName = item.FatherName;
                _sob_Sub.Moo = item.Moo;
                _sob_Sub.MotherName = item.MotherName;
                _sob_Sub.homeNo_first_str = item.homeNo_first_str;
                _sob_Sub.Remark = item.Remark;
                _sob_Sub.Moo = item.Moo;
                _sob_Sub.WifeName = item.WifeName;
                _sob_Sub.Subdistrict = item.SubdistrictNow;
                SubDis = item.SubdistrictNow;
                lst_Sort.Add(_sob_Sub);
            }

            List<SortSD1Entity> lst = new List<SortSD1Entity>();
            // GroupBy keeps the order in which keys first appear and the order inside each group.
            // Since the list is already sorted by subdistrict, each group is one contiguous run.
            // run restarts at 1 per group, so subdistrict A with three people gets 1 to 3 and B
            // with two gets 1 to 2.
            var lst_group = lst_Sort.GroupBy(f => f.Subdistrict);
            
            foreach (var g in lst_group)
            {
                int run = 1;
                foreach (var f in g)
                {
                    SortSD1Entity lst_sd1 = new SortSD1Entity();

                    lst_sd1.No = run.ToString();
                    lst_sd1.IdNo = f.IdNo;
                    lst_sd1.FirstName = f.FirstName;
                    lst_sd1.LastName = f.LastName;
                    lst_sd1.Age = f.Age;
                    lst_sd1.YearOfBirth = f.YearOfBirth;
                    lst_sd1.Occupation = f.Occupation;
                    lst_sd1.Flaw = f.Flaw;
                    lst_sd1.FatherName = f.FatherName;
                    lst_sd1.Moo = f.Moo;
                    lst_sd1.MotherName = f.MotherName;
                    lst_sd1.homeNo_first_str = f.homeNo_first_str;
                    lst_sd1.Remark = f.Remark;
                    lst_sd1.Moo = f.Moo;
                    lst_sd1.WifeName = f.WifeName;
                    lst_sd1.Subdistrict = f.Subdistrict;
                    run++;

                    //บันทึกฐานข้อมูล
                    string IdCard = General.Common.backIdPadding(lst_sd1.IdNo);
                    // backIdPadding turns the display id from IdPadding back into the stored form
                    // for matching REGISTRATIONID. When no SD1 row matches, the number is not
                    // saved but the record still goes into lst.
                    var sd1___ = clientApp.SD1.FirstOrDefault(sta => sta.REGISTRATIONID == IdCard);
                    if (sd1___ != null)
                    {
                        // Each matched row is saved on its own, so a failure partway leaves
                        // earlier subdistricts renumbered and later ones unchanged.
                        sd1___.RUNNINGNO = Convert.ToInt32(lst_sd1.No);
                        clientApp.Add(sd1___);
                        clientApp.SaveChanges();
                    }

                    lst.Add(lst_sd1);
                }
            }
            #endregion
            // Shown once every group is processed, whether or not each record found a matching SD1
            // row.
            Dialogs.SaveComplete("จัดเรียงเลขสด.1");

            #endregion
        }

        /// <summary>
        /// Runs as a modal dialog with no MdiParent, so the ribbon is blocked until it closes.
        /// </summary>
        private void radButtonElement1_Click(object sender, EventArgs e)
        {
            CloseAllChild();
            FormRegistrationResult m_dialog = new FormRegistrationResult();
            m_dialog.ShowDialog();
        }

        /// <summary>
        /// The SD9 window has no MdiParent, so it opens as a separate non-modal window after all
        /// children close.
        /// </summary>
        private void radToggleButtonElement2_Click(object sender, EventArgs e)
        {
            CloseAllChild();
            FormRegistrationSD9 frm = new FormRegistrationSD9();
            frm.Show();
        }

        /// <summary>
        /// The preview receives this form so it can work back through the host. It opens as the
        /// only child.
        /// </summary>
        private void radButtonElement4_Click(object sender, EventArgs e)
        {
            CloseAllChild();
            FrmMenuPreviewSD1 frm = new FrmMenuPreviewSD1(this);
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Clears the workspace and opens the SD1 number-clearing menu as the only child.
        /// </summary>
        private void radButtonElement3_Click(object sender, EventArgs e)
        {
            CloseAllChild();
            FrmMenuDelSD1 frm = new FrmMenuDelSD1();
            frm.MdiParent = this;
            frm.Show();
        }

        private void radToggleButtonElement1_Click(object sender, EventArgs e)
        {
            CloseAllChild();
            FormRegistrationResultSD44 frm = new FormRegistrationResultSD44();
            frm.MdiParent = this;
            frm.ShowDialog();
        }

        /// <summary>
        /// Closes all children, then shows the yearly result report modally outside the MDI area.
        /// </summary>
        private void radButtonElement5_Click(object sender, EventArgs e)
        {
            CloseAllChild();
            FormRegistrationResultReport frm = new FormRegistrationResultReport();
            frm.ShowDialog();
        }

        private void radRibbonBar1_Click(object sender, EventArgs e)
        {

        }
    }
}
