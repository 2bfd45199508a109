/*
 * Fills the subdistrict summary labels by counting SELECTIONs rows joined to REGISTRATIONs on
 * IDENTIFICATIONNUMBER. Each count is filtered by the chosen subdistrict, selection date and
 * person type. countByTambon first copies cboTamBom, accType and dateP2 into the shared fields
 * tambon, type and date, and every query reads those fields.
 */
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

		private void countByTambon()
		{
			panel5.Hide();
			tambon = cboTamBom;
			type = accType;
			date = dateP2;


			var mycon = new MyConnection();
			// Counts the matching rows whose CLASSIFY is "1".
			var temp = from acc in mycon.REGISTRATIONs
					   join add in mycon.SELECTIONs
					   on acc.IDENTIFICATIONNUMBER equals add.IDENTIFICATIONNUMBER
					   where acc.CENSUSSUBDISTRICT == tambon
					   && add.SELECTIONDATE.Value == DateTime.Parse(date)
					   && add.CLASSIFY == "1"
					   && add.PERSONTYPE == type
					   select add;



			classify1All.Text = temp.Count().ToString();

			// The three flag queries differ only in the MEASURERESULTFLAG value they match (49, 50
			// or 51), and each Count() runs its own query.
			var temps = from acc in mycon.REGISTRATIONs
						join add in mycon.SELECTIONs
						on acc.IDENTIFICATIONNUMBER equals add.IDENTIFICATIONNUMBER
						where acc.CENSUSSUBDISTRICT == tambon
						&& add.SELECTIONDATE.Value == DateTime.Parse(date)
						&&add.MEASURERESULTFLAG==49
						&& add.PERSONTYPE == type
						select add;
			countMeaSult1.Text = temps.Count().ToString();


			var temps1 = from acc in mycon.REGISTRATIONs
						join add in mycon.SELECTIONs
						on acc.IDENTIFICATIONNUMBER equals add.IDENTIFICATIONNUMBER
						where acc.CENSUSSUBDISTRICT == tambon
						&& add.SELECTIONDATE.Value == DateTime.Parse(date)
						&&add.MEASURERESULTFLAG==50
						&& add.PERSONTYPE == type
						select add;
			countMeaSult2.Text = temps1.Count().ToString();


			var temps2 = from acc in mycon.REGISTRATIONs
						join add in mycon.SELECTIONs
						on acc.IDENTIFICATIONNUMBER equals add.IDENTIFICATIONNUMBER
						where acc.CENSUSSUBDISTRICT == tambon
						&& add.SELECTIONDATE.Value == DateTime.Parse(date)
						&&add.MEASURERESULTFLAG==51
						&& add.PERSONTYPE == type
						select add;
			countMeaSult3.Text = temps2.Count().ToString();

			// Adds the three flag counts by parsing the label texts set just above. For example,
			// 4, 0 and 2 give 6.
			ResultAll.Text = (int.Parse(countMeaSult1.Text) + int.Parse(countMeaSult2.Text) + int.Parse(countMeaSult3.Text)).ToString();

			// classify2All is not counted here and is always set to 0.
			classify2All.Text = "0";

		}
		#endregion
	}
}
