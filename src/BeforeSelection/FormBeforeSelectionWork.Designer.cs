namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FormBeforeSelectionWork
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBeforeSelectionWork));
            this.RibbonMain = new Telerik.WinControls.UI.RadRibbonBar();
            this.TabException = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup1 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.btnMovementSave = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup2 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.btnExceptionList = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup3 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radDropDownButtonElement2 = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.radDropDownButtonElement3 = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.radRibbonBarGroup5 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup4 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radButtonElement1 = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup5 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radButtonElement2 = new Telerik.WinControls.UI.RadButtonElement();
            this.TabPrint = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup6 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup6 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.ButtonSD14 = new Telerik.WinControls.UI.RadButtonElement();
            this.ButtonSD15 = new Telerik.WinControls.UI.RadButtonElement();
            this.ButtonSD16 = new Telerik.WinControls.UI.RadButtonElement();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonMain
            // 
            this.RibbonMain.AutoSize = true;
            this.RibbonMain.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.TabException,
            this.TabPrint});
            this.RibbonMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.RibbonMain.EnableKeyMap = true;
            this.RibbonMain.ExitButton.ButtonElement.Class = "RadMenuButtonElement";
            this.RibbonMain.ExitButton.ButtonElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.RibbonMain.ExitButton.Text = "Exit";
            this.RibbonMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RibbonMain.Location = new System.Drawing.Point(0, 0);
            this.RibbonMain.Name = "RibbonMain";
            // 
            // 
            // 
            this.RibbonMain.OptionsButton.ButtonElement.Class = "RadMenuButtonElement";
            this.RibbonMain.OptionsButton.ButtonElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.RibbonMain.OptionsButton.Text = "Options";
            this.RibbonMain.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.RibbonMain.Size = new System.Drawing.Size(938, 155);
            this.RibbonMain.StartButtonImage = null;
            this.RibbonMain.TabIndex = 0;
            this.RibbonMain.Text = "ระบบก่อนการตรวจเลือก";
            this.RibbonMain.ThemeName = "Windows7";
            // 
            // TabException
            // 
            this.TabException.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // TabException.ContentPanel
            // 
            this.TabException.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TabException.ContentPanel.CausesValidation = true;
            this.TabException.ContentPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.TabException.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabException.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.TabException.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.TabException.IsSelected = true;
            this.TabException.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup1,
            this.radRibbonBarGroup3,
            this.radRibbonBarGroup4,
            this.radRibbonBarGroup5,
            this.radRibbonBarGroup2});
            this.TabException.Name = "TabException";
            this.TabException.StretchHorizontally = false;
            this.TabException.Text = "การจำหน่าย";
            // 
            // radRibbonBarGroup1
            // 
            this.radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup1});
            this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            this.radRibbonBarGroup1.Text = "การจัดการข้อมูล";
            // 
            // radRibbonBarButtonGroup1
            // 
            this.radRibbonBarButtonGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnMovementSave});
            this.radRibbonBarButtonGroup1.Name = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Text = "radRibbonBarButtonGroup1";
            // 
            // btnMovementSave
            // 
            this.btnMovementSave.Class = "ButtonElement";
            this.btnMovementSave.Image = global::Sysaza.Client.WinApp.Properties.Resources.Save_48;
            this.btnMovementSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMovementSave.Name = "btnMovementSave";
            this.btnMovementSave.Text = "     บันทึก     ";
            this.btnMovementSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMovementSave.ToolTipText = "บันทึกข้อมูล";
            this.btnMovementSave.Click += new System.EventHandler(this.ButtonMovementSave_Click);
            // 
            // radRibbonBarGroup3
            // 
            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup2});
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.Text = "ยกเว้น";
            // 
            // radRibbonBarButtonGroup2
            // 
            this.radRibbonBarButtonGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnExceptionList});
            this.radRibbonBarButtonGroup2.Name = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.Text = "radRibbonBarButtonGroup2";
            // 
            // btnExceptionList
            // 
            this.btnExceptionList.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.btnExceptionList.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.btnExceptionList.ExpandArrowButton = false;
            this.btnExceptionList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExceptionList.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD16_48;
            this.btnExceptionList.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnExceptionList.Name = "btnExceptionList";
            this.btnExceptionList.Text = "รายการการผ่อนผัน";
            this.btnExceptionList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExceptionList.Click += new System.EventHandler(this.btnExceptionList_Click);
            // 
            // radRibbonBarGroup4
            // 
            this.radRibbonBarGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup3});
            this.radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            this.radRibbonBarGroup4.Text = "ผ่อนผัน";
            this.radRibbonBarGroup4.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // radRibbonBarButtonGroup3
            // 
            this.radRibbonBarButtonGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radDropDownButtonElement2,
            this.radDropDownButtonElement3});
            this.radRibbonBarButtonGroup3.Name = "radRibbonBarButtonGroup3";
            this.radRibbonBarButtonGroup3.Text = "radRibbonBarButtonGroup3";
            // 
            // radDropDownButtonElement2
            // 
            this.radDropDownButtonElement2.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.radDropDownButtonElement2.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.radDropDownButtonElement2.ExpandArrowButton = false;
            this.radDropDownButtonElement2.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD16_48;
            this.radDropDownButtonElement2.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radDropDownButtonElement2.Name = "radDropDownButtonElement2";
            this.radDropDownButtonElement2.Text = "มาตรา 27";
            this.radDropDownButtonElement2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // radDropDownButtonElement3
            // 
            this.radDropDownButtonElement3.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.radDropDownButtonElement3.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.radDropDownButtonElement3.ExpandArrowButton = false;
            this.radDropDownButtonElement3.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD16_48;
            this.radDropDownButtonElement3.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radDropDownButtonElement3.Name = "radDropDownButtonElement3";
            this.radDropDownButtonElement3.Text = "มาตรา 29";
            this.radDropDownButtonElement3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // radRibbonBarGroup5
            // 
            this.radRibbonBarGroup5.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup4});
            this.radRibbonBarGroup5.Name = "radRibbonBarGroup5";
            this.radRibbonBarGroup5.Text = "เข้ากองประจำการ";
            this.radRibbonBarGroup5.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // radRibbonBarButtonGroup4
            // 
            this.radRibbonBarButtonGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement1});
            this.radRibbonBarButtonGroup4.Name = "radRibbonBarButtonGroup4";
            this.radRibbonBarButtonGroup4.Text = "radRibbonBarButtonGroup4";
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.Class = "ButtonElement";
            this.radButtonElement1.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD16_48;
            this.radButtonElement1.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButtonElement1.Name = "radButtonElement1";
            this.radButtonElement1.Text = "เข้ากองประจำการ";
            this.radButtonElement1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // radRibbonBarGroup2
            // 
            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup5});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "ตาย";
            this.radRibbonBarGroup2.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // radRibbonBarButtonGroup5
            // 
            this.radRibbonBarButtonGroup5.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement2});
            this.radRibbonBarButtonGroup5.Name = "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.Text = "radRibbonBarButtonGroup5";
            // 
            // radButtonElement2
            // 
            this.radButtonElement2.Class = "ButtonElement";
            this.radButtonElement2.Image = global::Sysaza.Client.WinApp.Properties.Resources.SD16_48;
            this.radButtonElement2.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButtonElement2.Name = "radButtonElement2";
            this.radButtonElement2.Text = "ตาย";
            this.radButtonElement2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement2.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // TabPrint
            // 
            this.TabPrint.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // TabPrint.ContentPanel
            // 
            this.TabPrint.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TabPrint.ContentPanel.CausesValidation = true;
            this.TabPrint.ContentPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.TabPrint.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabPrint.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.TabPrint.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.TabPrint.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup6});
            this.TabPrint.Name = "TabPrint";
            this.TabPrint.StretchHorizontally = false;
            this.TabPrint.Text = "การจัดทำบัญชี";
            // 
            // radRibbonBarGroup6
            // 
            this.radRibbonBarGroup6.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup6});
            this.radRibbonBarGroup6.Name = "radRibbonBarGroup6";
            this.radRibbonBarGroup6.Text = "บัญชี";
            // 
            // radRibbonBarButtonGroup6
            // 
            this.radRibbonBarButtonGroup6.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ButtonSD14,
            this.ButtonSD15,
            this.ButtonSD16});
            this.radRibbonBarButtonGroup6.Name = "radRibbonBarButtonGroup6";
            this.radRibbonBarButtonGroup6.Text = "radRibbonBarButtonGroup6";
            // 
            // ButtonSD14
            // 
            this.ButtonSD14.Class = "ButtonElement";
            this.ButtonSD14.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSD14.Image")));
            this.ButtonSD14.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonSD14.Name = "ButtonSD14";
            this.ButtonSD14.Text = "สด.14";
            this.ButtonSD14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSD14.Click += new System.EventHandler(this.ButtonSD14_Click);
            // 
            // ButtonSD15
            // 
            this.ButtonSD15.Class = "ButtonElement";
            this.ButtonSD15.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSD15.Image")));
            this.ButtonSD15.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonSD15.Name = "ButtonSD15";
            this.ButtonSD15.Text = "สด.15";
            this.ButtonSD15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSD15.Click += new System.EventHandler(this.ButtonSD15_Click);
            // 
            // ButtonSD16
            // 
            this.ButtonSD16.Class = "ButtonElement";
            this.ButtonSD16.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSD16.Image")));
            this.ButtonSD16.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonSD16.Name = "ButtonSD16";
            this.ButtonSD16.Text = "สด.16";
            this.ButtonSD16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSD16.Click += new System.EventHandler(this.ButtonSD16_Click);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = true;
            this.radStatusStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 695);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(938, 27);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 1;
            this.radStatusStrip1.Text = "radStatusStrip1";
            this.radStatusStrip1.ThemeName = "Windows7";
            // 
            // FormBeforeSelectionWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 722);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.RibbonMain);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.Name = "FormBeforeSelectionWork";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "ระบบก่อนการตรวจเลือก";
            this.ThemeName = "Windows7";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.RibbonMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadRibbonBar RibbonMain;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RibbonTab TabException;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup1;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup1;
        private Telerik.WinControls.UI.RadButtonElement btnMovementSave;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup3;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup4;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup2;
        private Telerik.WinControls.UI.RadDropDownButtonElement btnExceptionList;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup3;
        private Telerik.WinControls.UI.RadDropDownButtonElement radDropDownButtonElement2;
        private Telerik.WinControls.UI.RadDropDownButtonElement radDropDownButtonElement3;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup5;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup4;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement1;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup2;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup5;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement2;
        private Telerik.WinControls.UI.RibbonTab TabPrint;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup6;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup6;
        private Telerik.WinControls.UI.RadButtonElement ButtonSD14;
        private Telerik.WinControls.UI.RadButtonElement ButtonSD15;
        private Telerik.WinControls.UI.RadButtonElement ButtonSD16;
    }
}
