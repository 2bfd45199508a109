/*
 * Edits which menus a unit, and optionally one position within it, may use, shown as a checkbox
 * tree of menus. Choosing a unit or position rebuilds the tree from the menu table with
 * loadTreeView and ticks the nodes already stored as permission rows. Saving deletes the stored
 * rows for that unit (or unit and position) and writes one new row per ticked node. The positionId
 * field links these steps: it is set before a load or save and read by the recursive walkers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp
{
    public partial class UserPermission : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// One data context for the form's whole life; every query, delete and insert goes through
        /// it.
        /// </summary>
        MyConnection connection = new MyConnection();
        TreeNode treeNode;
        TreeNode lv1;
        TreeNode lv2;
        TreeNode lv3;
        TreeNode lv4;
         /// <summary>
         /// Null means the rows apply to the whole unit. Otherwise it is the position the next load
         /// or save works on.
         /// </summary>
         string positionId ;
        public UserPermission()
        {
            InitializeComponent();
        }

        private void UserPermission_Load(object sender, EventArgs e)
        {
            // Fills the unit and position combos; nothing is shown in the tree until one of them
            // changes.
            Common.GetUnit(connection, cboUnit); 
            Common.GetPosition_2(connection, radComboBox1);
        }

      
        private void radButton1_Click(object sender, EventArgs e)
        {
         
            if (cboUnit.SelectedValue == null) {
                Dialogs.Error("กรุณาเลือกหน่วยงาน", "แจ้งเตือน"); 
                return; 
            }
            string unitId = cboUnit.SelectedValue.ToString();
            // Position index 0 is treated as no position, so the save then covers the whole unit.
            positionId = radComboBox1.SelectedIndex > 0 ? radComboBox1.SelectedValue.ToString() : null;

            // When positionId is set, only that unit-and-position's rows are removed; otherwise
            // every row for the unit goes, whatever its position.
            if (positionId != null)
            {
           
                var checkPermission = (from user in this.connection.USERPERMISSIONs
                                  where user.UNITID == unitId
                                  where user.POSITION_ID == positionId
                                  select user).ToList();
                if (checkPermission != null)
                {
                    connection.Delete(checkPermission);
                    connection.SaveChanges();
                }
            }
            else { 
            var checkPermission = (from user in this.connection.USERPERMISSIONs
                                   where user.UNITID == unitId
                                   select user).ToList();
            if (checkPermission != null)
            {
                connection.Delete(checkPermission);
                connection.SaveChanges();
            }
        }

           // Runs after the delete has been saved, so the new rows replace the old ones and do not
           // add to them.
           CallNodesSelector();
            MessageBox.Show("บันทึกข้อมูลเรียบร้อย");

        }

        private void CallNodesSelector()
        {
            TreeNodeCollection nodes = this.treeView1.Nodes;
            foreach (TreeNode n in nodes)
            {
                GetNodeRecursive(n);
            }
        }

        /// <summary>
        /// Depth-first walk that inserts a permission row for each ticked node except the
        /// "selectall" root, stamped with the current unit and positionId.
        /// </summary>
        private void GetNodeRecursive(TreeNode treeNode)
        {
            if (treeNode.Checked && treeNode.Name != "selectall")
            {
                // A new ID is the highest stored ID plus one. For example, a highest of 41 gives
                // 42. Each row is saved before the next node is visited, so the next read sees 42
                // and yields 43.
                var max = connection.USERPERMISSIONs.OrderByDescending(basicData => basicData.ID).Select(basicData => basicData.ID).FirstOrDefault();
                max = int.Parse(max.ToString()) + 1;

                var obj = new USERPERMISSION();
                obj.ID = max;
                obj.MENUID = treeNode.Name;
                obj.UNITID = cboUnit.SelectedValue.ToString();
                obj.POSITION_ID = positionId;

                connection.Add(obj);
                connection.SaveChanges();


            }
            foreach (TreeNode n in treeNode.Nodes)
            {
                GetNodeRecursive(n);
            }
        }
        private void CallNodesSelectorForLoad()
        {
            TreeNodeCollection nodes = this.treeView1.Nodes;
            foreach (TreeNode n in nodes)
            {
                GetNodeRecursiveForLoad(n);
            }
            // Cleared after every load, so a later unit change loads the unit-wide rows unless a
            // save has set positionId again.
            positionId = null;
        }

        /// <summary>
        /// Runs the permission query again for every node and ticks the node if any returned row's
        /// MENUID equals the node's Name. The same unit and position filters apply as in the save.
        /// </summary>
        private void GetNodeRecursiveForLoad(TreeNode treeNode)
        {
            if (positionId != null)
            {
                var rows = (from permission in this.connection.USERPERMISSIONs
                            where permission.UNITID == cboUnit.SelectedValue.ToString()
                            where permission.POSITION_ID == positionId
                            select permission).ToList();

                if (rows.Count !=  0)
                {

                    // A node is ticked when one of the position's rows names it; loadTreeView has
                    // rebuilt the tree unchecked.
                    foreach (USERPERMISSION userper in rows)
                    {
                        if (treeNode.Name == userper.MENUID)
                        {
                            treeNode.Checked = true;
                        }
                    
                    }

                    // Children are only visited when the position has at least one row. With none,
                    // nothing could be ticked anyway.
                    foreach (TreeNode n in treeNode.Nodes)
                    {
                        GetNodeRecursiveForLoad(n);
                    }
                }
            }
            else
            {
                var rows = (from permission in this.connection.USERPERMISSIONs
                            where permission.UNITID == cboUnit.SelectedValue.ToString()
                            select permission).ToList();

                foreach (USERPERMISSION userper in rows)
                {
                    if (treeNode.Name == userper.MENUID)
                    {
                        treeNode.Checked = true;
                    }
                  
                }

                foreach (TreeNode n in treeNode.Nodes)
                {
                    GetNodeRecursiveForLoad(n);
                }
            }

        }


        /// <summary>
        /// Index 0 is skipped, so the tree is only rebuilt for a real unit. The load uses whatever
        /// positionId holds at this moment.
        /// </summary>
        private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboUnit.SelectedIndex > 0)
            {

                var session = (from permission in this.connection.USERPERMISSIONs
                               where permission.UNITID == cboUnit.SelectedValue.ToString()
                               select permission).ToList();

                this.treeView1.Nodes.Clear();
                this.loadTreeView();
                CallNodesSelectorForLoad();
            }
        }
        /// <summary>
        /// Builds the tree under a single "selectall" root. A menu's depth is the length of its
        /// MENUID (2, 4, 6 or 8 characters), and its parent is found by prefix. For example,
        /// "010203" goes under "0102", which sits under "01". Levels are added shallowest first so
        /// that the parents already exist.
        /// </summary>
        public void loadTreeView()
        {
            treeNode = new TreeNode();
            treeNode.Name = "selectall";
            treeNode.Text = "เลือกทั้งหมด";
            this.treeView1.Nodes.Add(treeNode);
            this.treeView1.Nodes[0].Expand();



            var query = (
                        from session in this.connection.USERPERMISSION_MENUs
                        where session.MENUID.Length == 2
                        select session).ToList();

            foreach (var menu in query)
            {
                lv1 = new TreeNode();
                lv1.Name = menu.MENUID;
                lv1.Text = menu.MENUNAME;
                this.treeView1.Nodes["selectall"].Nodes.Add(lv1);
            }

            var query2 = (
                     from session in this.connection.USERPERMISSION_MENUs
                     where session.MENUID.Length == 4
                     select session).ToList();
            foreach (var menu in query2)
            {
                lv2 = new TreeNode();
                lv2.Name = menu.MENUID;
                lv2.Text = menu.MENUNAME;
                // The string indexer looks up the parent by node Name. Every 4-character ID
                // therefore needs its 2-character prefix to exist as a menu.
                this.treeView1.Nodes["selectall"].Nodes[menu.MENUID.Substring(0,2)].Nodes.Add(lv2);
                lv2.ForeColor = Color.DodgerBlue;
            }

            var query3 = (
              from session in this.connection.USERPERMISSION_MENUs
              where session.MENUID.Length == 6
              select session).ToList();


            foreach (var menu in query3)
            {
                lv3 = new TreeNode();
                lv3.Name = menu.MENUID;
                lv3.Text = menu.MENUNAME;
                // The same prefix rule holds here: both the 2-character and 4-character prefixes
                // must already be nodes.
                this.treeView1.Nodes["selectall"].Nodes[menu.MENUID.Substring(0, 2)].Nodes[menu.MENUID.Substring(0, 4)].Nodes.Add(lv3);
                lv3.ForeColor = Color.Goldenrod;
            }

            var query4 = (
                     from session in this.connection.USERPERMISSION_MENUs
                     where session.MENUID.Length == 8
                     select session).ToList();
            foreach (var menu in query4)
            {
                lv4 = new TreeNode();
                lv4.Name = menu.MENUID;
                lv4.Text = menu.MENUNAME;
                this.treeView1.Nodes["selectall"].Nodes[menu.MENUID.Substring(0, 2)].Nodes[menu.MENUID.Substring(0, 4)].Nodes[menu.MENUID.Substring(0, 6)].Nodes.Add(lv4);
                lv4.ForeColor = Color.BlueViolet;
            }

            this.treeView1.Nodes[0].Expand();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
           
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {

        }


        /// <summary>
        /// Clicking the root only ever ticks nodes. No handler here unticks the tree in one step.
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
            TreeNodeCollection nodes = this.treeView1.Nodes;
            foreach (TreeNode n in nodes)
            {
                GetNodeRecursiveAll(n);
            }
        }

        /// <summary>
        /// Ticks this node and every node below it, the root included. GetNodeRecursive skips the
        /// root by name when saving.
        /// </summary>
        private void GetNodeRecursiveAll(TreeNode treeNode)
        {
            treeNode.Checked = true;
            foreach (TreeNode n in treeNode.Nodes)
            {
                GetNodeRecursiveAll(n);
            }
        }

        /// <summary>
        /// Opens the unit editor modally and then reloads the unit list. Setting index 0 leaves the
        /// tree as it is, because the unit handler ignores index 0.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            frmUnit frmUnit = new frmUnit();
            frmUnit.ShowDialog();
            Common.GetUnit(connection, cboUnit);
            this.cboUnit.SelectedIndex = 0;
        }

        /// <summary>
        /// Needs a unit to be selected already, because the query and the load both read
        /// cboUnit.SelectedValue.
        /// </summary>
        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.radComboBox1.SelectedIndex > 0)
            {
                // positionId carries the chosen position into CallNodesSelectorForLoad, and is reset
                // to null once the tree is loaded; a save reads the position from the combo again.
                positionId = this.radComboBox1.SelectedValue.ToString();
                var session = (from permission in this.connection.USERPERMISSIONs
                               where permission.UNITID == cboUnit.SelectedValue.ToString()
                               where permission.POSITION_ID == radComboBox1.SelectedValue.ToString()
                               select permission).ToList();


                this.treeView1.Nodes.Clear();
                this.loadTreeView();
                CallNodesSelectorForLoad();
            }
        }
    }
}
