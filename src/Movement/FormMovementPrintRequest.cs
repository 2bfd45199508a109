/*
 * Shows a three-button print menu for one move request. The two-argument constructor stores an ID
 * card number and a pk14 text, and each button's click handler passes the stored ID card number
 * and a fixed title to a report method on General.rptSD. Only the pk14 handler also passes the
 * stored pk14 text. The parameterless constructor leaves both fields null.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Movement
{
    public class FormMovementPrintRequest : RadForm
    {
        /// <summary>
        /// Set only by the two-argument constructor and read by every click handler.
        /// </summary>
        private string idCardNo;
        private string txtpk14;

        public FormMovementPrintRequest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The print menu of one saved move request; each button prints the document of the same
        /// name that FormMovementPrint prints.
        /// </summary>
        public FormMovementPrintRequest(string idNo, string txtPk14) : this()
        {
            this.idCardNo = idNo;
            this.txtpk14 = txtPk14;
        }

        private void btnHukoan_Click(object sender, System.EventArgs e)
        {
            General.rptSD.BookHukOan1(this.idCardNo, "ทหารกองเกินขอย้ายเข้าภูมิลำเนาทหาร");
        }

        private void btnPK14_Click(object sender, System.EventArgs e)
        {
            // Uses the same title string as btnHukoan_Click, plus the pk14 text given to the
            // constructor.
            General.rptSD.pk14MoveIn(this.idCardNo, "ทหารกองเกินขอย้ายเข้าภูมิลำเนาทหาร", txtpk14);
        }

        private void btnReportProvince_Click(object sender, System.EventArgs e)
        {
            General.rptSD.BookHukOan2(this.idCardNo, "ทหารกองเกินขอย้ายภูมิลำเนาทหาร");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMovementPrintRequest));
            this.btnReportProvince = new Telerik.WinControls.UI.RadButton();
            this.btnPK14 = new Telerik.WinControls.UI.RadButton();
            this.btnHukoan = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnReportProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPK14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHukoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReportProvince
            // 
            this.btnReportProvince.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportProvince.Image = ((System.Drawing.Image)(resources.GetObject("btnReportProvince.Image")));
            this.btnReportProvince.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReportProvince.Location = new System.Drawing.Point(366, 19);
            this.btnReportProvince.Name = "btnReportProvince";
            this.btnReportProvince.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnReportProvince.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnReportProvince.Size = new System.Drawing.Size(156, 128);
            this.btnReportProvince.TabIndex = 19;
            this.btnReportProvince.Text = "หนังสือรายงานจังหวัด";
            this.btnReportProvince.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReportProvince.ThemeName = "Windows7";
            this.btnReportProvince.Click += new System.EventHandler(this.btnReportProvince_Click);
            // 
            // btnPK14
            // 
            this.btnPK14.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPK14.Image = ((System.Drawing.Image)(resources.GetObject("btnPK14.Image")));
            this.btnPK14.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPK14.Location = new System.Drawing.Point(17, 19);
            this.btnPK14.Name = "btnPK14";
            this.btnPK14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnPK14.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnPK14.Size = new System.Drawing.Size(156, 128);
            this.btnPK14.TabIndex = 20;
            this.btnPK14.Text = "ปค.14";
            this.btnPK14.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPK14.ThemeName = "Windows7";
            this.btnPK14.Click += new System.EventHandler(this.btnPK14_Click);
            // 
            // btnHukoan
            // 
            this.btnHukoan.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHukoan.Image = ((System.Drawing.Image)(resources.GetObject("btnHukoan.Image")));
            this.btnHukoan.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHukoan.Location = new System.Drawing.Point(192, 19);
            this.btnHukoan.Name = "btnHukoan";
            this.btnHukoan.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnHukoan.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnHukoan.Size = new System.Drawing.Size(156, 128);
            this.btnHukoan.TabIndex = 18;
            this.btnHukoan.Text = "หนังสือขอหักโอน";
            this.btnHukoan.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHukoan.ThemeName = "Windows7";
            this.btnHukoan.Click += new System.EventHandler(this.btnHukoan_Click);
            // 
            // FormMovementPrintRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 166);
            this.Controls.Add(this.btnReportProvince);
            this.Controls.Add(this.btnPK14);
            this.Controls.Add(this.btnHukoan);
            this.Name = "FormMovementPrintRequest";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "จัดพิมพ์";
            this.ThemeName = "Windows7";
            ((System.ComponentModel.ISupportInitialize)(this.btnReportProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPK14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHukoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private RadButton btnReportProvince;
        private RadButton btnPK14;
        private RadButton btnHukoan;
        private System.ComponentModel.IContainer components;
    }
}
