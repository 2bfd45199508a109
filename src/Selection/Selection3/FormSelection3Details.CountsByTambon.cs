#region

using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

#endregion

namespace Sysaza.Client.WinApp.Selection.Selection3
{
	public partial class FormSelection3Details : RadForm
	{
		#region Methods

		private void count()
		{
			panel5.Hide();
			tambon = cboTamBom;
			type = accType;
			date = dateP2;


			var mycon = new MyConnection();
			// DateTime.Parse uses the current culture and throws if date cannot be parsed. The
			// query is deferred, so that failure surfaces at the first Count(), before any label
			// is set.
			var temp = from acc in mycon.REGISTRATIONs
					   join add in mycon.SELECTIONs
					   on acc.IDENTIFICATIONNUMBER equals add.IDENTIFICATIONNUMBER
					   where acc.CENSUSSUBDISTRICT == tambon
					   && add.SELECTIONDATE.Value == DateTime.Parse(date)
					   && add.CLASSIFY == "1"
					   && add.PERSONTYPE == type
					   select add;



			// Count() runs the join on the database, so each of the four counts is a separate
			// query.
			int i = (temp.Count());
			string count = i.ToString();
			classify1All.Text = count.ToString();

			var temps = from acc in mycon.REGISTRATIONs
						join add in mycon.SELECTIONs
						on acc.IDENTIFICATIONNUMBER equals add.IDENTIFICATIONNUMBER
						where acc.CENSUSSUBDISTRICT == tambon
						&& add.SELECTIONDATE.Value == DateTime.Parse(date)
						&&add.MEASURERESULTFLAG==49
						&& add.PERSONTYPE == type
						select add;
			int ii = (temps.Count());
			string count1 = ii.ToString();
			countMeaSult1.Text = count1.ToString();


			var temps1 = from acc in mycon.REGISTRATIONs
						join add in mycon.SELECTIONs
						on acc.IDENTIFICATIONNUMBER equals add.IDENTIFICATIONNUMBER
						where acc.CENSUSSUBDISTRICT == tambon
						&& add.SELECTIONDATE.Value == DateTime.Parse(date)
						&&add.MEASURERESULTFLAG==50
						&& add.PERSONTYPE == type
						select add;
			int ii1 = (temps1.Count());
			string count2 = ii1.ToString();
			countMeaSult2.Text = count2.ToString();


			var temps2 = from acc in mycon.REGISTRATIONs
						join add in mycon.SELECTIONs
						on acc.IDENTIFICATIONNUMBER equals add.IDENTIFICATIONNUMBER
						where acc.CENSUSSUBDISTRICT == tambon
						&& add.SELECTIONDATE.Value == DateTime.Parse(date)
						&&add.MEASURERESULTFLAG==51
						&& add.PERSONTYPE == type
						select add;
			int ii2 = (temps2.Count());
			string count3 = ii2.ToString();
			countMeaSult3.Text = count3.ToString();

			// Reparses the three labels set just above, so it must stay after them. The total
			// covers only the three result groups and leaves out the classification count.
			ResultAll.Text = (int.Parse(countMeaSult1.Text) + int.Parse(countMeaSult2.Text) + int.Parse(countMeaSult3.Text)).ToString();

			// Fixed at zero without a query.
			classify2All.Text = "0";

		}
		#endregion
	}
}
