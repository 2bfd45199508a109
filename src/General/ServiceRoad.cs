/*
 * Turns a DataTable into a string-to-string lookup built from its first two columns, and keeps
 * both the lookup and the table for later reads through dtRoad and receiveData2. Both properties
 * stay null until work has run.
 */
using System.Collections.Generic;
using System.Data;


namespace Sysaza.Client.WinApp.General
{
    public class ServiceRoad
    {
        // property

        private DataTable dtRoad_;

        public DataTable dtRoad
        {
            get { return dtRoad_; }
            set { dtRoad_ = value; }
        }

        private Dictionary <string,string> receiveData2_;

        public Dictionary<string, string> receiveData2
        {
            get { return receiveData2_; }
            set { receiveData2_ = value; }
        }


        Dictionary <string,string> receiveData = new Dictionary<string, string>();

        public void work(System.Data.DataTable  dt_)
        {
            receiveData = new Dictionary <string,string>();
            // Seeds an entry with an empty key, so the map is never empty, even for a table with
            // no rows.
            receiveData[""] = "";


            foreach (DataRow dr in dt_.Rows)
            {
                foreach (DataColumn dc in dt_.Columns)
                {
                    // The first column is the key and the second is the value; a repeated key
                    // keeps its last value. A table with only one column throws when dr[1] is
                    // read.
                    receiveData[dr[0].ToString()] = dr[1].ToString();
                }
            }

            receiveData2 = receiveData;
            dtRoad = dt_;
        }




    }
}
