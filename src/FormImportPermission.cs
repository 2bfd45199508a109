/*
 * Lets the user pick an XML permission file and replaces all stored user permissions with the
 * records it holds. The button handler opens the file dialog, shows the waiting bar, and reads
 * each chosen file into a clsDataAllXml. It then marks each stored USERPERMISSION row for deletion
 * through the form's one MyConnection, adds the file's records with new IDs, and saves. A message
 * box reports completion, and the waiting bar is hidden again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Xml;
using System.Xml.Serialization;
namespace Sysaza.Client.WinApp
{
    public partial class FormImportPermission : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// One connection serves every import made while this form is open.
        /// </summary>
        MyConnection connection = new MyConnection();

        public FormImportPermission()
        {
            InitializeComponent();
            // The waiting bar is docked to fill the form and would cover the button and label, so
            // it stays hidden until a file is chosen.
            this.radWaitingBar1.Hide();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.radWaitingBar1.Show();
                this.radWaitingBar1.StartWaiting();
                foreach (string file in ofd.FileNames)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(clsDataAllXml));
                    FileStream fs = new FileStream(file, FileMode.Open);
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // A file that contains a DTD makes the read throw instead of being processed.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    XmlReader reader = XmlReader.Create(fs, settings);
                    clsDataAllXml data = (clsDataAllXml)serializer.Deserialize(reader);

                    data.userPermission = (from user in data.userPermission
                                         select user).ToList();

                    // Stored rows are loaded again for each file, so a later file replaces what an
                    // earlier one imported.
                    List<USERPERMISSION> stored = (from rg in this.connection.USERPERMISSIONs select rg).ToList();

                    // The file's records take the place of every stored permission. Deletes and
                    // adds are saved together below, so a failure part way leaves the stored
                    // permissions as they were.
                    foreach (USERPERMISSION us in stored)
                    {
                        this.connection.Delete(us);
                    }

                    // The imported records get consecutive IDs starting at 1, as they are all the
                    // table holds once saved. Any ID carried in the file is overwritten.
                    long maxID = 0;
                    foreach (USERPERMISSION us in data.userPermission)
                    {
                        int count_id;

                        // maxID is 0 only before the first record, so the first record gets 1, the
                        // next 2, and the third 3.
                        if (maxID == 0)////ไม่มีข้อมูล
                        {
                            count_id = 1;
                        }
                        else
                        {
                            count_id = int.Parse(maxID.ToString()) + 1;
                        }


                        us.ID = count_id;
                        maxID = count_id;

                        this.connection.Add(us);
                    }
                    this.connection.SaveChanges();


                    fs.Close();

                    this.radWaitingBar1.EndWaiting();
                    
                    // The message box blocks until it is dismissed, and the bar is hidden
                    // whichever way it closes.
                    if (MessageBox.Show("นำเข้าข้อมูลเรียบร้อย") == DialogResult.OK)
                    {
                        this.radWaitingBar1.Hide();
                    }
                    else
                    {
                        this.radWaitingBar1.Hide();
                    }

                }

            }
        }
    }
}
