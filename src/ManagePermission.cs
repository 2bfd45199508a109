/*
 * Lets an operator pick an identification in cboUnit and grant it menus by ticking them in a
 * checkbox tree, which is built from the menus linked to the unit fixed in radComboBox1. Menu IDs
 * encode the hierarchy by length (2, 4, 6 or 8 characters), and each child's ID begins with its
 * parent's ID. Choosing an identification rebuilds the tree and ticks the menus already stored in
 * SUB_USERPERMISSIONs for it. Saving deletes that identification's stored rows and inserts one row
 * for each ticked node. All queries and writes go through the single connection field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Sysaza.Client.WinApp.General;
using System.Management;
using Microsoft.Win32;
using Telerik.WinControls;

namespace Sysaza.Client.WinApp
{
    public class ManagePermission : Form
    {
        private IContainer components = null;
        private Telerik.WinControls.UI.RadComboBox cboUnit;
        private Label label1;
        private TreeView treeView1;
        private Label label2;
        private Telerik.WinControls.UI.RadComboBox radComboBox1;
        private Telerik.WinControls.UI.RadButton radButton1;
        /// <summary>
        /// These node fields only hold the node most recently created for each level, and every
        /// loop iteration replaces them.
        /// </summary>
        private TreeNode treeNode;
        private TreeNode lv1;
        private TreeNode lv2;
        private TreeNode lv3;
        private TreeNode lv4;
        private string positionId;

        /// <summary>
        /// This is shared by every query and write on the form, and each insert or delete is
        /// committed straight away through SaveChanges.
        /// </summary>
        MyConnection connection = new MyConnection();
        public ManagePermission()
        {
            InitializeComponent();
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
            this.cboUnit = new Telerik.WinControls.UI.RadComboBox();
            this.label1 = new Label();
            this.treeView1 = new TreeView();
            this.label2 = new Label();
            this.radComboBox1 = new Telerik.WinControls.UI.RadComboBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            ((ISupportInitialize)(this.cboUnit)).BeginInit();
            ((ISupportInitialize)(this.radComboBox1)).BeginInit();
            ((ISupportInitialize)(this.radButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // cboUnit
            // 
            this.cboUnit.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboUnit.Location = new Point(98, 23);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.RootElement.AutoSizeMode = RadAutoSizeMode.WrapAroundChildren;
            this.cboUnit.Size = new Size(186, 24);
            this.cboUnit.TabIndex = 4;
            this.cboUnit.TabStop = false;
            this.cboUnit.ThemeName = "Windows7";
            this.cboUnit.SelectedIndexChanged += new EventHandler(this.cboUnit_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new Point(33, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "ผู้ใช้งาน";
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.FullRowSelect = true;
            this.treeView1.Location = new Point(27, 89);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(400, 322);
            this.treeView1.TabIndex = 7;
            this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new Point(51, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(34, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "กลุ่ม";
            // 
            // radComboBox1
            // 
            this.radComboBox1.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radComboBox1.Location = new Point(98, 51);
            this.radComboBox1.Name = "radComboBox1";
            this.radComboBox1.RootElement.AutoSizeMode = RadAutoSizeMode.WrapAroundChildren;
            this.radComboBox1.Size = new Size(186, 24);
            this.radComboBox1.TabIndex = 8;
            this.radComboBox1.TabStop = false;
            this.radComboBox1.ThemeName = "Windows7";
            this.radComboBox1.SelectedIndexChanged += new EventHandler(this.radComboBox1_SelectedIndexChanged);
            // 
            // radButton1
            // 
            this.radButton1.Location = new Point(303, 28);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new Size(97, 33);
            this.radButton1.TabIndex = 10;
            this.radButton1.Text = "บันทึก";
            this.radButton1.Click += new EventHandler(this.radButton1_Click);
            // 
            // ManagePermission
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(462, 423);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radComboBox1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboUnit);
            this.Name = "ManagePermission";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "การให้สิทธิการใช้งาน";
            this.Load += new EventHandler(this.ManagePermission_Load);
            ((ISupportInitialize)(this.cboUnit)).EndInit();
            ((ISupportInitialize)(this.radComboBox1)).EndInit();
            ((ISupportInitialize)(this.radButton1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void ManagePermission_Load(object sender, EventArgs e)
        {

            // The unit list is filled first, then fixed at index 2 and disabled, so every tree is
            // built for that one unit; cboUnit is filled afterwards with identifications.
            Common.GetUnit(connection, radComboBox1);
            radComboBox1.SelectedIndex = 2;
            radComboBox1.Enabled = false;
            mCommon.GetIdentification(connection, cboUnit);


        }
        /// <summary>
        /// Builds the tree in four passes, one for each ID length. Each pass runs in order, so a
        /// parent node already exists before its children look it up by Name. If a longer ID has no
        /// loaded prefix parent, the string indexer returns null and Add throws.
        /// </summary>
        public void loadTreeView()
        {
            this.treeNode = new TreeNode();
            this.treeNode.Name = "selectall";
            this.treeNode.Text = "เลือกทั้งหมด";
            // Every level is attached under this root, which later code finds by the name
            // "selectall".
            this.treeView1.Nodes.Add(this.treeNode);
            this.treeView1.Nodes[0].Expand();

            // Joins each menu to the USERPERMISSIONs rows for the selected unit and keeps only
            // two-character IDs, which become the top level.
            var level1 = connection.USERPERMISSION_MENUs.Join(connection.USERPERMISSIONs, permission => permission.MENUID, ss => ss.MENUID, (permission, ss) => new { permission, ss }).Where(h => h.ss.UNITID == radComboBox1.SelectedValue.ToString() && h.permission.MENUID.Length == 2).Select(h => h.permission).ToList();
            foreach (var item in level1)
            {
                this.lv1 = new TreeNode();
                this.lv1.Name = item.MENUID;
                this.lv1.Text = item.MENUNAME;
                this.treeView1.Nodes["selectall"].Nodes.Add(this.lv1);


            }

            var level2 = connection.USERPERMISSION_MENUs.Join(connection.USERPERMISSIONs, permission => permission.MENUID, ss => ss.MENUID, (permission, ss) => new { permission, ss }).Where(h => h.ss.UNITID == radComboBox1.SelectedValue.ToString() && h.permission.MENUID.Length == 4).Select(h => h.permission).ToList();
            foreach (var item in level2)
            {

                this.lv2 = new TreeNode();
                this.lv2.Name = item.MENUID;
                this.lv2.Text = item.MENUNAME;

                // For example, ID "0102" is added under the node named "01", which is itself under
                // "selectall".
                this.treeView1.Nodes["selectall"].Nodes[item.MENUID.Substring(0, 2)].Nodes.Add(this.lv2);
                this.lv2.ForeColor = Color.DodgerBlue;
            }

            var level3 = connection.USERPERMISSION_MENUs.Join(connection.USERPERMISSIONs, permission => permission.MENUID, ss => ss.MENUID, (permission, ss) => new { permission, ss }).Where(h => h.ss.UNITID == radComboBox1.SelectedValue.ToString() && h.permission.MENUID.Length == 6).Select(h => h.permission).ToList();
            foreach (var item in level3)
            {

                this.lv3 = new TreeNode();
                this.lv3.Name = item.MENUID;
                this.lv3.Text = item.MENUNAME;

                this.treeView1.Nodes["selectall"].Nodes[item.MENUID.Substring(0, 2)].Nodes[item.MENUID.Substring(0, 4)].Nodes.Add(this.lv3);
                this.lv3.ForeColor = Color.Goldenrod;

            }

            var level4 = connection.USERPERMISSION_MENUs.Join(connection.USERPERMISSIONs, permission => permission.MENUID, ss => ss.MENUID, (permission, ss) => new { permission, ss }).Where(h => h.ss.UNITID == radComboBox1.SelectedValue.ToString() && h.permission.MENUID.Length == 8).Select(h => h.permission).ToList();
            foreach (var item in level4)
            {

                this.lv4 = new TreeNode();
                this.lv4.Name = item.MENUID;
                this.lv4.Text = item.MENUNAME;
                // For example, "01020304" is placed under "010203", then "0102", then "01".
                this.treeView1.Nodes["selectall"].Nodes[item.MENUID.Substring(0, 2)].Nodes[item.MENUID.Substring(0, 4)].Nodes[item.MENUID.Substring(0, 6)].Nodes.Add(this.lv4);
                this.lv4.ForeColor = Color.BlueViolet;

            }


            this.treeView1.Nodes[0].Expand();


        }

        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// The root is the only top-level node, so recursion from it reaches the whole tree.
        /// </summary>
        private void CallNodesSelectorForLoad()
        {
            TreeNodeCollection treeNodes = treeView1.Nodes;

            foreach (TreeNode treeNode in treeNodes)
            {
                GetNodeRecursiveForLoad(treeNode);

            }

        }

        private void GetNodeRecursiveForLoad(TreeNode treeNode)
        {

            // positionId is never assigned a non-null value in this form, so loading always takes
            // the per-user branch below.
            if (positionId != null)
            {


                // This branch filters by both unit and position, and it only recurses into
                // children when at least one row matches.
                var roleInRoom = connection.USERPERMISSIONs.Where(permission => permission.UNITID == cboUnit.SelectedValue.ToString() && permission.POSITION_ID == positionId).ToList();

                if (roleInRoom.Count > 0)
                {
                    foreach (var role in roleInRoom){ 
                    if (treeNode.Name == role.MENUID){
                            treeNode.Checked = true;
                        }else{
                            treeNode.Checked = false;
                        }
                    }

                    foreach (TreeNode childNode in treeNode.Nodes){
                        GetNodeRecursiveForLoad(childNode);
                    }
                }
                positionId = null;
            }
            else if (cboUnit.SelectedIndex > 0)
            {
                // With an identification chosen, a node is ticked when any stored row for it has
                // MENUID equal to the node Name. Nodes are never unticked here, which relies on
                // loadTreeView having just created the nodes unchecked. The query runs once for
                // each node.
                var roleInRoom = connection.SUB_USERPERMISSIONs.Where(permission => permission.IDENTIFICATION == cboUnit.SelectedValue.ToString()).ToList();

                foreach (var item in roleInRoom)
                {
                    if (treeNode.Name == item.MENUID)
                    {
                        treeNode.Checked = true;
                    }


                }

                foreach (TreeNode childNode in treeNode.Nodes)
                {
                    GetNodeRecursiveForLoad(childNode);
                }

            }

            // positionId is reset after each node so a value set for one load cannot carry over
            // into the next.
            positionId = null;
        }


        /// <summary>
        /// Only a click on the root does anything: it ticks every node. No click unticks nodes in
        /// bulk.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name == "selectall")
            {
                CallNodesSelectorAll();

            }

        }

        private void CallNodesSelectorAll()
        {
            TreeNodeCollection treeNodes = treeView1.Nodes;

            foreach (TreeNode treeNode in treeNodes)
            {
                GetNodeRecursiveAll(treeNode);

            }

        }

        /// <summary>
        /// Depth-first: the node is ticked before its children.
        /// </summary>
        private void GetNodeRecursiveAll(TreeNode treeNode)
        {

            treeNode.Checked = true;
            foreach (TreeNode childNode in treeNode.Nodes)
            {
                GetNodeRecursiveAll(childNode);
            }


        }

        /// <summary>
        /// Each ticked node except the root is saved as a new row. Unticked nodes are still walked,
        /// so a ticked child under an unticked parent is saved too.
        /// </summary>
        private void GetNodeRecursive(TreeNode treeNode)
        {


            if (treeNode.Checked == true && treeNode.Name != "selectall")
            {
                // The nullable cast lets Max return null on an empty table, which becomes 0. For
                // example, if the largest ID is 41, this row gets 42. The save right after it
                // makes the next node's query see 42 and give 43.
                long max = connection.SUB_USERPERMISSIONs.Select(basicData => (long?)basicData.ID).Max() ?? 0;
                if (max == 0)
                {
                    max = 1;
                }
                else
                {
                    // int.Parse throws OverflowException once the largest ID is beyond the int
                    // range.
                    max = (int.Parse(max.ToString()) + 1);
                }

                SUB_USERPERMISSION su = new SUB_USERPERMISSION();
                su.ID = max;
                su.MENUID = treeNode.Name;
                su.IDENTIFICATION = cboUnit.SelectedValue.ToString();
                connection.Add(su);
                connection.SaveChanges();
            }
            foreach (TreeNode childNode in treeNode.Nodes)
            {

                GetNodeRecursive(childNode);
            }
        }

        private void CallNodesSelector()
        {

            TreeNodeCollection treeNodes = treeView1.Nodes;

            foreach (TreeNode treeNode in treeNodes)
            {
                GetNodeRecursive(treeNode);

            }
        }


        /// <summary>
        /// Index 0 counts as no identification chosen, which shows an error instead of saving.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            if (cboUnit.SelectedIndex > 0)
            {

                var position = (radComboBox1.SelectedValue.ToString());
                var DelRole = connection.SUB_USERPERMISSIONs.Where(user => user.IDENTIFICATION == cboUnit.SelectedValue.ToString()).ToList();

                // The delete commits before any insert. If an insert then fails, the
                // identification keeps only the rows saved up to that point.
                if (DelRole != null)
                {
                    connection.Delete(DelRole);
                    connection.SaveChanges();
                }

                // Walks from the root and inserts the ticked menus. The root itself is skipped by
                // name.
                CallNodesSelector();
                Dialogs.SaveComplete("การให้สิทธิการใช้งาน");

            }
            else
            {
                Dialogs.Error("กรุณาเลือกผู้ใช้งาน", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Index 0 leaves the current tree as it is. Any other choice clears the tree, rebuilds it
        /// and ticks the stored menus, in that order, because the ticking looks nodes up in the new
        /// tree.
        /// </summary>
        private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboUnit.SelectedIndex > 0)
            {
                var roleInRoom = connection.USERPERMISSIONs.Where(permission => permission.UNITID == cboUnit.SelectedValue.ToString()).ToList();
                treeView1.Nodes.Clear();
                loadTreeView();
                CallNodesSelectorForLoad();
            }
        }


    }
}
