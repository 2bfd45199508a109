/*
 * Imports selection data stored as XML files into the database reached through the form's
 * connection. Each file is deserialized into a clsDataAllXml. Its dependent lists are cut down to
 * rows whose identification number appears in its registrations, and then each table is written in
 * a fixed order, with progress text appended through ShowProgress and ShowSubProgress. Most
 * sections work in two passes: they first delete stored rows that share the imported rows'
 * date-and-team or person key, then add the imported rows with IDs computed as the current maximum
 * plus one. Registrations and SD1 rows are updated in place instead, while exceptionals and marks
 * are only added when missing. The key of the row being processed reaches the query lambdas
 * through the form fields DateS, idTeam and IDENTIFICATIONNUMBER, so these fields are overwritten
 * at every step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using AmiAgent;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace Sysaza.Client.WinApp
{
    public partial class FrmImportSelection : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs synchronously from the file dialog to the final message box. No exception is caught
        /// here, so a failing file read, conversion or query ends ImpData at that point, after the
        /// SaveChanges calls already made.
        /// </summary>
        private void ImpData()
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();

            // The dialog opens in the user's Personal (Documents) folder. No filter is set, so any
            // file can be picked; its shape is only checked when deserialization reads it.
            string pathhomedrive = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.InitialDirectory = pathhomedrive;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {

                // FileNames holds every selected path. Each file is imported completely, section
                // by section, before the next one starts. The rows saved from one file are
                // therefore seen by the next file's lookups and maximum-ID queries.
                string[] files = openFileDialog.FileNames;

                foreach (string file in files)
                {
                    // A separator line is written only when the progress box already has text. The
                    // first file's log starts without one, and later files are set apart from it.
                    if (this.txrProgress.Text.Length > 0)
                    {
                        ShowProgress("------------------------------------------\r\n");
                    }
                    this.ShowProgress("อ่านข้อมูล...");

                    // The whole file must be XML that XmlSerializer can map to clsDataAllXml. A
                    // file of another shape makes Deserialize throw InvalidOperationException.
                    XmlSerializer serializer = new
                      System.Xml.Serialization.XmlSerializer(typeof(clsDataAllXml));

                    clsDataAllXml dsPersonalSelections;
                    // FileMode.Open requires the file to exist. The using block closes the stream
                    // right after deserialization, before any database work starts.
                    using (FileStream fs = new FileStream(file, FileMode.Open))
                    {
                        dsPersonalSelections = (clsDataAllXml)serializer.Deserialize(fs);
                    }

                    #region ลบข้อมูล registration ของลูกหนี้ออกก่อน ไม่ ect ข้อมูลติดเข้ามา

                    // The Join keeps an SD1 row only when its REGISTRATIONID equals some
                    // registration's IDENTIFICATIONNUMBER in the same file. For example, with
                    // registrations A and B and SD1 rows for A and C, only the row for A remains.
                    // Because this is an inner join, a person listed twice in registrations makes
                    // each of their rows appear twice. The next three lines apply the same filter
                    // to exceptionals, marks and before-regist rows, each matched on its own
                    // identification column.
                    dsPersonalSelections.sd1s = dsPersonalSelections.sd1s.Join(dsPersonalSelections.registrations, sd => sd.REGISTRATIONID, r => r.IDENTIFICATIONNUMBER, (sd, r) => sd).ToList();
                    dsPersonalSelections.exceptionals = dsPersonalSelections.exceptionals.Join(dsPersonalSelections.registrations, exc => exc.IDENTIFICATIONNUMBER, r => r.IDENTIFICATIONNUMBER, (exc, r) => exc).ToList();
                    dsPersonalSelections.marks = dsPersonalSelections.marks.Join(dsPersonalSelections.registrations, m => m.IDENTIFICATION, r => r.IDENTIFICATIONNUMBER, (m, r) => m).ToList();
                    dsPersonalSelections.beforeRegistGongs = dsPersonalSelections.beforeRegistGongs.Join(dsPersonalSelections.registrations, bf => bf.IDENTIFICATIONNUMBER, r => r.IDENTIFICATIONNUMBER, (bf, r) => bf).ToList();
                    // These identity Selects rebuild each list as a new List holding the same
                    // elements in the same order. The rows themselves are neither filtered nor
                    // changed.
                    dsPersonalSelections.selectionTeams = dsPersonalSelections.selectionTeams.Select(st => st).ToList();
                    dsPersonalSelections.selectionNoDistricts = dsPersonalSelections.selectionNoDistricts.Select(selectDI => selectDI).ToList();
                    dsPersonalSelections.selectionRedLabels = dsPersonalSelections.selectionRedLabels.Select(selectionRedLabels => selectionRedLabels).ToList();
                    dsPersonalSelections.selectionBlackLabels = dsPersonalSelections.selectionBlackLabels.Select(selectionBlackLabels => selectionBlackLabels).ToList();
                    dsPersonalSelections.personalSelections = dsPersonalSelections.personalSelections.Select(personalSelections => personalSelections).ToList();
                    dsPersonalSelections.selections = dsPersonalSelections.selections.Select(selections => selections).ToList();
                    dsPersonalSelections.registrations = dsPersonalSelections.registrations.Select(registrations => registrations).ToList();
                    dsPersonalSelections.basicDatas = dsPersonalSelections.basicDatas.Select(basic => basic).ToList();

                    #endregion ลบข้อมูล registration ของลูกหนี้ออกก่อน ไม่ ect ข้อมูลติดเข้ามา

                    ShowProgress("เรียบร้อย\r\n");

                    #region บันทึกข้อมูล ขรก. คตช.
                    // Personal selection rows: every stored row sharing an imported row's
                    // SELECTIONYEAR and TEAM_ID is removed first, then all imported rows are added
                    // with fresh IDs.
                    this.ShowProgress("ข้อมูล จนท. คณะกรรมการตรวจเลือกฯ [" + dsPersonalSelections.personalSelections.Count + "]...");

                    #region ลบก่อน
                    // All deletions finish before any insertion. If both were done row by row, a
                    // later imported row with the same year and team would delete rows just added
                    // from this file. Duplicate keys in the file only cause a second delete that
                    // finds nothing.
                    foreach (PERSONALSELECTION itemperTest in dsPersonalSelections.personalSelections)//เช็คก่อน ยกเลิกรายการก่อน
                    {
                        DateS = itemperTest.SELECTIONYEAR;
                        idTeam = itemperTest.TEAM_ID.ToString();
                        // TEAM_ID goes through its string form and int.Parse. A value that is not
                        // a whole number throws FormatException, and one outside the int range
                        // throws OverflowException.
                        int idT = int.Parse(idTeam);
                        int checkPNO = 0;

                        // SELECTIONYEAR is compared with DateS as a plain string, so stored and
                        // imported years match only when they are written the same way.
                        List<PERSONALSELECTION> lstPERSONALSELECTION = connection.PERSONALSELECTIONs
                                                         .Where(xdata => xdata.SELECTIONYEAR == this.DateS && xdata.TEAM_ID == idT)
                                                         .ToList();

                        if (lstPERSONALSELECTION != null)
                        {
                            foreach (PERSONALSELECTION item in lstPERSONALSELECTION)
                            {
                                PERSONALSELECTION iter = connection.PERSONALSELECTIONs.Where(xx => xx.ID == item.ID).FirstOrDefault();
                                connection.Delete(iter);
                                connection.SaveChanges();
                                checkPNO = checkPNO + 1;
                            }
                        }
                    }
                    #endregion ลบก่อน

                    #region เพิ่ม
                    // Insertion runs over the same imported list after all matching stored rows
                    // are gone.
                    foreach (PERSONALSELECTION itemPs in dsPersonalSelections.personalSelections)
                    {
                        // The next ID is the largest stored ID plus one, re-read for every row
                        // because the previous row was saved just before. FirstOrDefault on an
                        // empty table returns 0, which leaves pid at 1. With IDs up to 57 stored,
                        // three imported rows get 58, 59 and 60. Any ID already in the imported
                        // row is overwritten.
                        long Pmax = connection.PERSONALSELECTIONs.OrderByDescending(xdata => xdata.ID).Select(xdata => xdata.ID).FirstOrDefault();
                        long pid = 1;
                        if (Pmax > 0)
                        {
                            pid = Pmax + 1;
                        }
                        itemPs.ID = pid;
                        connection.Add(itemPs);
                        connection.SaveChanges();
                    }
                    #endregion เพิ่ม

                    ShowProgress("เรียบร้อย\r\n");

                    #endregion บันทึกข้อมูล ขรก. คตช.
                    #region บันทึกข้อมูลใบดำ
                    ShowProgress("ข้อมูลผู้ได้รับใบดำ [" + dsPersonalSelections.selectionBlackLabels.Count + "]...");
                    
                    // Black-label rows follow the same delete-then-add pattern, keyed on the day
                    // of DATETIME and on TEAM_ID.
                    foreach (SELECTION_BLACKLABEL itemperTestBL in dsPersonalSelections.selectionBlackLabels)//เช็คก่อน ยกเลิกรายการก่อน
                    {
                        // DATETIME.Value throws InvalidOperationException when the imported row
                        // has no date. The date goes through ToShortDateString here and back
                        // through DateTime.Parse in the query, both under the current culture.
                        // That round trip drops the time of day, so an imported value at 10:30
                        // becomes midnight of the same day.
                        DateS = itemperTestBL.DATETIME.Value.ToShortDateString();
                        idTeam = itemperTestBL.TEAM_ID.ToString();
                        int checkSBL = 0;

                        // The imported time is cut to midnight and then compared for equality.
                        // Only stored rows whose DATETIME is exactly midnight of that day are
                        // deleted; a stored row carrying a time of day stays. TEAM_ID is compared
                        // as text against idTeam.
                        List<SELECTION_BLACKLABEL> item = connection.SELECTION_BLACKLABELs
                                                        .Where(xdata => xdata.DATETIME.Value == DateTime.Parse(this.DateS) && xdata.TEAM_ID.ToString() == this.idTeam)
                                                        .ToList();

                        if (item != null)
                        {
                            foreach (SELECTION_BLACKLABEL found in item)
                            {
                                SELECTION_BLACKLABEL iter = connection.SELECTION_BLACKLABELs
                                                        .Where(xx => xx.ID == found.ID)
                                                        .FirstOrDefault();
                                connection.Delete(iter);
                                connection.SaveChanges();
                                checkSBL++;
                            }
                        }
                    }

                    // The IDs assigned here continue from the current maximum, read again for
                    // every row after the previous row has been saved.
                    foreach (SELECTION_BLACKLABEL itemBl in dsPersonalSelections.selectionBlackLabels)
                    {
                        // No separate empty-table branch is used here: when the query returns 0,
                        // the first row gets ID 1, as in the other sections.
                        var BLmax = connection.SELECTION_BLACKLABELs.OrderByDescending(xdata => xdata.ID).Select(xdata => xdata.ID).FirstOrDefault();
                        itemBl.ID = BLmax + 1;
                        connection.Add(itemBl);
                        connection.SaveChanges();
                    }
                    ShowProgress("เรียบร้อย\r\n");
                    #endregion บันทึกข้อมูลใบดำ

                    #region บันทึกข้อมูลตำบลที่ไม่มีการตรวจเลือก
                    ShowProgress("ข้อมูลตำบลที่ไม่มีการตรวจเลือก [" + dsPersonalSelections.selectionNoDistricts.Count + "]...");
                    // No-district rows: the same midnight-date and team-text key selects the
                    // stored rows to delete. The loop runs directly over the materialized list, so
                    // deleting inside it does not disturb the enumeration.
                    foreach (SELECTION_NODISTRICT items in dsPersonalSelections.selectionNoDistricts)//เช็คก่อน ยกเลิกรายการก่อน
                    {
                        DateS = items.DATETIME.Value.ToShortDateString();
                        idTeam = items.TEAM_ID.ToString();
                        foreach (SELECTION_NODISTRICT iter in connection.SELECTION_NODISTRICTs
                                                         .Where(xdata => xdata.DATETIME.Value == DateTime.Parse(this.DateS) && xdata.TEAM_ID.ToString() == this.idTeam)
                                                         .ToList())
                        {
                            connection.Delete(iter);
                            connection.SaveChanges();
                        }
                    }

                    foreach (SELECTION_NODISTRICT itemNd in dsPersonalSelections.selectionNoDistricts)
                    {
                        // This is the maximum plus one, written inline. It is evaluated before
                        // Add, so each row sees the ID saved for the row before it.
                        itemNd.ID = connection.SELECTION_NODISTRICTs.OrderByDescending(xdata => xdata.ID).Select(xdata => xdata.ID).FirstOrDefault() + 1;
                        connection.Add(itemNd);
                        connection.SaveChanges();
                    }
                    ShowProgress("เรียบร้อย\r\n");
                    #endregion บันทึกข้อมูลตำบลที่ไม่มีการตรวจเลือก

                    #region บันทึกข้อมูลใบแดง
                    ShowProgress("ข้อมูลผู้ได้รับใบแดง [" + dsPersonalSelections.selectionRedLabels.Count + "]...");
                    // Red-label rows repeat the black-label pattern: delete stored rows matching
                    // the midnight date and team text, then add the imported rows.
                    foreach (SELECTION_REDLABEL items in dsPersonalSelections.selectionRedLabels)//เช็คก่อน ยกเลิกรายการก่อน
                    {
                        DateS = items.DATETIME.Value.ToShortDateString();
                        idTeam = items.TEAM_ID.ToString();

                        #region ยกเลิก ถ้ามี
                        List<SELECTION_REDLABEL> iter2 = connection.SELECTION_REDLABELs
                                                         .Where(xdata => xdata.DATETIME.Value == DateTime.Parse(this.DateS) && xdata.TEAM_ID.ToString() == this.idTeam)
                                                         .ToList();

                        if (iter2 != null)
                        {
                            foreach (SELECTION_REDLABEL iter in iter2)
                            {
                                SELECTION_REDLABEL iterDell = connection.SELECTION_REDLABELs
                                                        .Where(xx => xx.ID == iter.ID)
                                                        .FirstOrDefault();
                                connection.Delete(iterDell);
                                connection.SaveChanges();
                            }
                        }
                        #endregion ยกเลิก ถ้ามี
                    }

                    foreach (SELECTION_REDLABEL itemRl in dsPersonalSelections.selectionRedLabels)
                    {
                        long RLmax = connection.SELECTION_REDLABELs.OrderByDescending(xdata => xdata.ID).Select(xdata => xdata.ID).FirstOrDefault();
                        long idRl;
                        // A maximum of 0, which is also the empty-table result, gives ID 1. Any
                        // other maximum is incremented, so with IDs up to 12 the next red label
                        // gets 13.
                        if (RLmax == 0)
                        {
                            idRl = 1;
                        }
                        else
                        {
                            idRl = RLmax + 1;
                        }
                        itemRl.ID = idRl;
                        connection.Add(itemRl);
                        connection.SaveChanges();
                    }
                    
                    ShowProgress("เรียบร้อย\r\n");
                    #endregion บันทึกข้อมูลใบแดง

                    #region บันทึกข้อมูลคตช.
                    ShowProgress("ข้อมูลคณะตรวจเลือกฯ [" + dsPersonalSelections.selectionTeams.Count + "]...");
                    // Selection teams are keyed on SELECTIONYEAR and IDTEAMSELECTION rather than
                    // on a DATETIME and TEAM_ID.
                    foreach (SELECTION_TEAM items in dsPersonalSelections.selectionTeams)//เช็คก่อน ยกเลิกรายการก่อน
                    {
                        // SELECTIONYEAR.Value throws InvalidOperationException when the imported
                        // team has no year. The date passes through the same short-date round trip
                        // that cuts it to midnight.
                        DateS = items.SELECTIONYEAR.Value.ToShortDateString();
                        idTeam = items.IDTEAMSELECTION.ToString();

                        #region ยกเลิก ถ้ามี
                        // This uses query syntax but the same test as the other sections: the year
                        // cut to midnight and the team ID compared as text.
                        List<SELECTION_TEAM> iter3 = (from item in connection.SELECTION_TEAMs
                                                      where item.SELECTIONYEAR.Value == DateTime.Parse(this.DateS) && item.IDTEAMSELECTION.ToString() == this.idTeam
                                                      select item).ToList();
                        if (iter3 != null)
                        {
                            foreach (SELECTION_TEAM iter in iter3)
                            {
                                SELECTION_TEAM dell = (from item in connection.SELECTION_TEAMs
                                                       where item.ID == iter.ID
                                                       select item).FirstOrDefault();
                                connection.Delete(dell);
                                connection.SaveChanges();
                            }
                        }
                        #endregion ยกเลิก ถ้ามี
                    }

                    foreach (SELECTION_TEAM items in dsPersonalSelections.selectionTeams)
                    {
                        long Tmax = connection.SELECTION_TEAMs.OrderByDescending(xdata => xdata.ID).Select(xdata => xdata.ID).FirstOrDefault();
                        long idst = 1;
                        if (Tmax > 0)
                        {
                            idst = Tmax + 1;
                        }
                        items.ID = idst;
                        connection.Add(items);
                        connection.SaveChanges();
                    }
                    ShowProgress("เรียบร้อย\r\n");
                    #endregion บันทึกข้อมูลคตช.
                    ShowProgress("ข้อมูลการตรวจเลือกฯ [" + dsPersonalSelections.selectionDatas.Count + "]...");
                    // Selection data rows are keyed on DATETIME and TEAM_ID like the label tables.
                    // Their identity column is IDX rather than ID, both for the per-row re-fetch
                    // and for the new-key computation.
                    foreach (SELECTIONDATum items in dsPersonalSelections.selectionDatas)//เช็คก่อน ยกเลิกรายการก่อน
                    {
                        DateS = items.DATETIME.Value.ToShortDateString();
                        idTeam = items.TEAM_ID.ToString();

                        #region ยกเลิก ถ้ามี
                        List<SELECTIONDATum> iter4 = connection.SELECTIONDATa
                                                        .Where(xdata => xdata.DATETIME.Value == DateTime.Parse(this.DateS) && xdata.TEAM_ID.ToString() == this.idTeam)
                                                        .ToList();
                        if (iter4 != null)
                        {
                            foreach (SELECTIONDATum iter in iter4)
                            {
                                SELECTIONDATum item = connection.SELECTIONDATa
                                                        .Where(xx => xx.IDX == iter.IDX)
                                                        .FirstOrDefault();
                                connection.Delete(item);
                                connection.SaveChanges();
                            }
                        }
                        #endregion ยกเลิก ถ้ามี
                    }

                    // The new IDX is the largest stored IDX plus one, or 1 on an empty table. Any
                    // IDX carried in the file is replaced.
                    foreach (SELECTIONDATum items in dsPersonalSelections.selectionDatas)
                    {
                        long SDmax = connection.SELECTIONDATa.OrderByDescending(xdata => xdata.IDX).Select(xdata => xdata.IDX).FirstOrDefault();
                        long idsd = 1;
                        if (SDmax > 0)
                        {
                            idsd = SDmax + 1;
                        }
                        items.IDX = idsd;
                        connection.Add(items);
                        connection.SaveChanges();
                    }

                    ShowProgress("เรียบร้อย\r\n");

                    ShowProgress("ข้อมูลผู้บันทึกการตรวจเลือกฯ [" + dsPersonalSelections.selectionUsers.Count + "]...");
                    // Selection users are keyed on IDENTIFICATION, which is held in the idTeam
                    // field for the query. Only the first stored match is deleted for each
                    // imported user. If the table already held two rows for one identification and
                    // the file lists it once, one of those rows remains.
                    foreach (SELECTION_USER items in dsPersonalSelections.selectionUsers)
                    {
                        idTeam = items.IDENTIFICATION.ToString();
                        // The existence test and the row fetched for deletion use the same
                        // condition, so the deleted row is the first match.
                        SELECTION_USER itemperTestSU = (from item in connection.SELECTION_USERs
                                            where item.IDENTIFICATION == this.idTeam
                                            select item).FirstOrDefault();
                        if (itemperTestSU != null)
                        {
                            #region ยกเลิก ถ้ามี
                            SELECTION_USER iter5 = (from item in connection.SELECTION_USERs
                                                    where item.IDENTIFICATION == this.idTeam
                                                    select item).FirstOrDefault();
                            connection.Delete(iter5);
                            connection.SaveChanges();
                            #endregion ยกเลิก ถ้ามี
                        }
                    }

                    // Users are then added with IDs continuing from the current maximum, or 1 on
                    // an empty table.
                    foreach (SELECTION_USER items in dsPersonalSelections.selectionUsers)
                    {
                        long SUmax = connection.SELECTION_USERs.OrderByDescending(xdata => xdata.ID).Select(xdata => xdata.ID).FirstOrDefault();
                        long idSU = 1;
                        if (SUmax > 0)
                        {
                            idSU = SUmax + 1;
                        }
                        items.ID = idSU;
                        connection.Add(items);
                        connection.SaveChanges();
                    }

                    ShowProgress("เรียบร้อย\r\n");

                    this.ShowProgress("ข้อมูลระหว่างการตรวจเลือกฯ [" + dsPersonalSelections.selections.Count + "]...");
                    // Selections are matched on five columns together: identification number,
                    // team, person type, SD16 number and the midnight-cut selection date. This
                    // first pass removes, for each imported row, the first stored row with that
                    // combination.
                    foreach (SELECTION itemperTestSE in dsPersonalSelections.selections)//เช็คก่อน ยกเลิกรายการก่อน
                    {
                        IDENTIFICATIONNUMBER = itemperTestSE.IDENTIFICATIONNUMBER;
                        DateS = itemperTestSE.SELECTIONDATE.Value.ToShortDateString();
                        idTeam = itemperTestSE.TEAM_ID.Value.ToString();

                        // SD16NO, the team and the date are converted to long and DateTime before
                        // the query, so the lambda compares typed values. Convert.ToInt64 throws
                        // FormatException when the text is not a whole number, and TEAM_ID.Value
                        // throws when the team is missing.
                        long sd16 = Convert.ToInt64(itemperTestSE.SD16NO.ToString());
                        string typeP = itemperTestSE.PERSONTYPE;
                        long TeamID = Convert.ToInt64(idTeam);
                        DateTime date = DateTime.Parse(DateS);

                        SELECTION iter9 = connection.SELECTIONs
                                                      .Where(xdata => xdata.IDENTIFICATIONNUMBER == this.IDENTIFICATIONNUMBER &&
                                                               xdata.TEAM_ID == TeamID && xdata.PERSONTYPE == typeP &&
                                                               xdata.SD16NO == sd16 && xdata.SELECTIONDATE.Value == date)
                                                      .FirstOrDefault();
                        if (iter9 != null)
                        {
                            connection.Delete(iter9);
                            connection.SaveChanges();
                        }
                    }
                    // The second pass adds an imported row only when no stored row has its
                    // five-column key. After the first pass this normally holds, so the row is
                    // added. A second row with the same key in the file finds the first one just
                    // saved and is skipped. No ID is assigned in this section, so the row is
                    // stored with the ID it had after deserialization.
                    foreach (SELECTION itemSE in dsPersonalSelections.selections)//เช็คก่อน เพิ่ม รายการ
                    {
                        IDENTIFICATIONNUMBER = itemSE.IDENTIFICATIONNUMBER;
                        DateS = itemSE.SELECTIONDATE.Value.ToShortDateString();
                        idTeam = itemSE.TEAM_ID.Value.ToString();

                        long sd16 = Convert.ToInt64(itemSE.SD16NO.ToString());
                        string typeP = itemSE.PERSONTYPE;
                        long TeamID = Convert.ToInt64(idTeam);
                        DateTime date = DateTime.Parse(DateS);

                        SELECTION iter = connection.SELECTIONs
                                                      .Where(xdata => xdata.IDENTIFICATIONNUMBER == IDENTIFICATIONNUMBER &&
                                                               xdata.TEAM_ID == TeamID && xdata.PERSONTYPE == typeP &&
                                                               xdata.SD16NO == sd16 && xdata.SELECTIONDATE.Value == date)
                                                      .FirstOrDefault();

                        if (iter == null)
                        {
                            connection.Add(itemSE);
                            connection.SaveChanges();
                        }
                    }
                    ShowProgress("เรียบร้อย\r\n");
                    #region 29 ม.ค. 2557 บันทึกข้อมูล ผู้ถูกเรียก
                    // Registrations are upserted by IDENTIFICATIONNUMBER rather than deleted and
                    // re-added. An existing row therefore stays in place, and any column not
                    // assigned below keeps its stored value.
                    ShowProgress("ข้อมูลผู้เข้ารับการตรวจเลือกฯ [" + dsPersonalSelections.registrations.Count + "]...");
                    int indexp = 0;
                    int allcount = dsPersonalSelections.registrations.Count;
                    foreach (REGISTRATION itemReg1 in dsPersonalSelections.registrations)
                    {
                        // ShowSubProgress receives a running position such as "3 / 120 : "
                        // followed by the identification number. indexp and allcount are reset and
                        // reused for the SD1 section.
                        ShowSubProgress((indexp += 1) + " / " + allcount + " : " + itemReg1.IDENTIFICATIONNUMBER);

                        // When no match is found, the imported object is added as a new row. When
                        // a match is found, the imported values are copied onto the stored row
                        // instead.
                        REGISTRATION searchReg1 = connection.REGISTRATIONs.Where(xdata => xdata.IDENTIFICATIONNUMBER == itemReg1.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (searchReg1 == null)
                        {
                            connection.Add(itemReg1);
                            connection.SaveChanges();
                        }
                        else
                        {
                            // Every assignment in this block overwrites the stored value with the
                            // file's value, and a null in the file is copied as well. A column not
                            // listed here, such as IDENTIFICATIONNUMBER, which was just used for
                            // the match, keeps its stored value.
                            searchReg1.BIRTHCERTDATETIME = itemReg1.BIRTHCERTDATETIME;
                            searchReg1.BIRTHCERTLOCATION = itemReg1.BIRTHCERTLOCATION;
                            searchReg1.BIRTHCERTNO = itemReg1.BIRTHCERTNO;
                            searchReg1.BIRTHDATE = itemReg1.BIRTHDATE;
                            searchReg1.CASENO = itemReg1.CASENO;
                            searchReg1.CENSUSCITY = itemReg1.CENSUSCITY;
                            searchReg1.CENSUSDISTRICT = itemReg1.CENSUSDISTRICT;
                            searchReg1.CENSUSHOMENO = itemReg1.CENSUSHOMENO;
                            searchReg1.CENSUSMOO = itemReg1.CENSUSMOO;
                            searchReg1.CENSUSPOSTALCODE = itemReg1.CENSUSPOSTALCODE;
                            searchReg1.CENSUSROAD = itemReg1.CENSUSROAD;
                            searchReg1.CENSUSSOI = itemReg1.CENSUSSOI;
                            searchReg1.CENSUSSUBDISTRICT = itemReg1.CENSUSSUBDISTRICT;
                            searchReg1.CENSUSTROK = itemReg1.CENSUSTROK;
                            searchReg1.CITY = itemReg1.CITY;
                            searchReg1.CREATEDATE = itemReg1.CREATEDATE;
                            searchReg1.DISTRICT = itemReg1.DISTRICT;
                            searchReg1.FATHERCITY = itemReg1.FATHERCITY;
                            searchReg1.FATHERDISTRICT = itemReg1.FATHERDISTRICT;
                            searchReg1.FATHERFIRSTNAME = itemReg1.FATHERFIRSTNAME;
                            searchReg1.FATHERHOMENO = itemReg1.FATHERHOMENO;
                            searchReg1.FATHERLASTNAME = itemReg1.FATHERLASTNAME;
                            searchReg1.FATHERMOO = itemReg1.FATHERMOO;
                            searchReg1.FATHERNAME = itemReg1.FATHERNAME;
                            searchReg1.FATHERNATIONALITY = itemReg1.FATHERNATIONALITY;
                            searchReg1.FATHERPOSTALCODE = itemReg1.FATHERPOSTALCODE;
                            searchReg1.FATHERROAD = itemReg1.FATHERROAD;
                            searchReg1.FATHERSALUTE = itemReg1.FATHERSALUTE;
                            searchReg1.FATHERSOI = itemReg1.FATHERSOI;
                            searchReg1.FATHERSUBDISTRICT = itemReg1.FATHERSUBDISTRICT;
                            searchReg1.FATHERTROK = itemReg1.FATHERTROK;
                            searchReg1.FIRSTNAME = itemReg1.FIRSTNAME;
                            searchReg1.HOMENO = itemReg1.HOMENO;
                            searchReg1.IDCARDISSUEBY = itemReg1.IDCARDISSUEBY;
                            searchReg1.IDCARDISSUEDATE = itemReg1.IDCARDISSUEDATE;
                            searchReg1.IDCARDNO = itemReg1.IDCARDNO;
                            searchReg1.INPUTBY = itemReg1.INPUTBY;
                            searchReg1.INPUTEND = itemReg1.INPUTEND;
                            searchReg1.INPUTSTART = itemReg1.INPUTSTART;
                            searchReg1.ISACTIVE = itemReg1.ISACTIVE;
                            searchReg1.ISSECTION13_3 = itemReg1.ISSECTION13_3;
                            searchReg1.LASTNAME = itemReg1.LASTNAME;
                            searchReg1.MOO = itemReg1.MOO;
                            searchReg1.MOTHERCITY = itemReg1.MOTHERCITY;
                            searchReg1.MOTHERDISTRICT = itemReg1.MOTHERDISTRICT;
                            searchReg1.MOTHERFIRSTNAME = itemReg1.MOTHERFIRSTNAME;
                            searchReg1.MOTHERHOMENO = itemReg1.MOTHERHOMENO;
                            searchReg1.MOTHERLASTNAME = itemReg1.MOTHERLASTNAME;
                            searchReg1.MOTHERMOO = itemReg1.MOTHERMOO;
                            searchReg1.MOTHERNAME = itemReg1.MOTHERNAME;
                            searchReg1.MOTHERNATIONALITY = itemReg1.MOTHERNATIONALITY;
                            searchReg1.MOTHERPOSTALCODE = itemReg1.MOTHERPOSTALCODE;
                            searchReg1.MOTHERROAD = itemReg1.MOTHERROAD;
                            searchReg1.MOTHERSALUTE = itemReg1.MOTHERSALUTE;
                            searchReg1.MOTHERSOI = itemReg1.MOTHERSOI;
                            searchReg1.MOTHERSUBDISTRICT = itemReg1.MOTHERSUBDISTRICT;
                            searchReg1.MOTHERTROK = itemReg1.MOTHERTROK;
                            searchReg1.PK14 = itemReg1.PK14;
                            searchReg1.POSTALCODE = itemReg1.POSTALCODE;
                            searchReg1.RELIGIOUS = itemReg1.RELIGIOUS;
                            searchReg1.REPBIRTHDATE = itemReg1.REPBIRTHDATE;
                            searchReg1.REPCENCUSBIRTHCERTNO = itemReg1.REPCENCUSBIRTHCERTNO;
                            searchReg1.REPCENCUSIDCARDNO = itemReg1.REPCENCUSIDCARDNO;
                            searchReg1.REPCENSUSBIRTHCERTDATETIME = itemReg1.REPCENSUSBIRTHCERTDATETIME;
                            searchReg1.REPCENSUSBIRTHCERTLOCATION = itemReg1.REPCENSUSBIRTHCERTLOCATION;
                            searchReg1.REPCENSUSCITY = itemReg1.REPCENSUSCITY;
                            searchReg1.REPCENSUSDISTRICT = itemReg1.REPCENSUSDISTRICT;
                            searchReg1.REPCENSUSHOMENO = itemReg1.REPCENSUSHOMENO;
                            searchReg1.REPCENSUSIDCARDISSUEBY = itemReg1.REPCENSUSIDCARDISSUEBY;
                            searchReg1.REPCENSUSIDCARDISSUEDATE = itemReg1.REPCENSUSIDCARDISSUEDATE;
                            searchReg1.REPCENSUSMOO = itemReg1.REPCENSUSMOO;
                            searchReg1.REPCENSUSPOSTALCODE = itemReg1.REPCENSUSPOSTALCODE;
                            searchReg1.REPCENSUSROAD = itemReg1.REPCENSUSROAD;
                            searchReg1.REPCENSUSSOI = itemReg1.REPCENSUSSOI;
                            searchReg1.REPCENSUSSUBDISTRICT = itemReg1.REPCENSUSSUBDISTRICT;
                            searchReg1.REPCENSUSTROK = itemReg1.REPCENSUSTROK;
                            searchReg1.REPCITY = itemReg1.REPCITY;
                            searchReg1.REPDISTRICT = itemReg1.REPDISTRICT;
                            searchReg1.REPFATHERLASTNAME = itemReg1.REPFATHERLASTNAME;
                            searchReg1.REPFATHERNAME = itemReg1.REPFATHERNAME;
                            searchReg1.REPFATHERSALUTE = itemReg1.REPFATHERSALUTE;
                            searchReg1.REPFIRSTNAME = itemReg1.REPFIRSTNAME;
                            searchReg1.REPHOMENO = itemReg1.REPHOMENO;
                            searchReg1.REPIDCARDISSUEBY = itemReg1.REPIDCARDISSUEBY;
                            searchReg1.REPIDCARDISSUEDATE = itemReg1.REPIDCARDISSUEDATE;
                            searchReg1.REPIDCARDNO = itemReg1.REPIDCARDNO;
                            searchReg1.REPLASTNAME = itemReg1.REPLASTNAME;
                            searchReg1.REPMOO = itemReg1.REPMOO;
                            searchReg1.REPMOTHERLASTNAME = itemReg1.REPMOTHERLASTNAME;
                            searchReg1.REPMOTHERNAME = itemReg1.REPMOTHERNAME;
                            searchReg1.REPMOTHERSALUTE = itemReg1.REPMOTHERSALUTE;
                            searchReg1.REPNATIONALITY = itemReg1.REPNATIONALITY;
                            searchReg1.REPORTTODATETIME = itemReg1.REPORTTODATETIME;
                            searchReg1.REPPAKKHAM = itemReg1.REPPAKKHAM;
                            searchReg1.REPPOSTALCODE = itemReg1.REPPOSTALCODE;
                            searchReg1.REPPRENAME = itemReg1.REPPRENAME;
                            searchReg1.REPRELATION = itemReg1.REPRELATION;
                            searchReg1.REPROAD = itemReg1.REPROAD;
                            searchReg1.REPSALUTE = itemReg1.REPSALUTE;
                            searchReg1.REPSOI = itemReg1.REPSOI;
                            searchReg1.REPSUBDISTRICT = itemReg1.REPSUBDISTRICT;
                            searchReg1.REPTROK = itemReg1.REPTROK;
                            searchReg1.ROAD = itemReg1.ROAD;
                            searchReg1.SALUTATION = itemReg1.SALUTATION;
                            searchReg1.SECTION = itemReg1.SECTION;
                            searchReg1.SELFNATIONALITY = itemReg1.SELFNATIONALITY;
                            searchReg1.SHERIFFDISTRICT = itemReg1.SHERIFFDISTRICT;
                            searchReg1.SOI = itemReg1.SOI;
                            searchReg1.STATUS = itemReg1.STATUS;
                            searchReg1.SUBDISTRICT = itemReg1.SUBDISTRICT;
                            searchReg1.TROK = itemReg1.TROK;
                            searchReg1.USEDCENSUS = itemReg1.USEDCENSUS;
                            searchReg1.WRITTENDATE = itemReg1.WRITTENDATE;
                            searchReg1.WRITTENLOCATION = itemReg1.WRITTENLOCATION;
                            searchReg1.ZODIAC = itemReg1.ZODIAC;
                            // The updated stored row is handed to Add and saved, the same two
                            // calls used for a new row.
                            connection.Add(searchReg1);
                            connection.SaveChanges();
                        }
                    }
                    ShowProgress("เรียบร้อย\r\n");
                    #endregion 29 ม.ค. 2557 บันทึกข้อมูล ผู้ถูกเรียก

                    #region 31 ม.ค. 2557 นำเข้าข้อมูลก่อนเข้ากองประจำการ BEFORE_REGISTGONG
                    ShowProgress("ข้อมูลก่อนเข้ากองประจำการ [" + dsPersonalSelections.beforeRegistGongs.Count + "]...");
                    // Before-regist rows are replaced one at a time. A stored row with the same
                    // IDENTIFICATIONNUMBER is deleted, and the imported row is added under that
                    // stored row's ID, so the ID survives the replacement.
                    foreach (BEFORE_REGISTGONG item in dsPersonalSelections.beforeRegistGongs)
                    {
                        BEFORE_REGISTGONG sbf = connection.BEFORE_REGISTGONGs.Where(xdata => xdata.IDENTIFICATIONNUMBER == item.IDENTIFICATIONNUMBER).FirstOrDefault();
                        long idsbf = 1;
                        // With no stored row, the ID becomes the maximum plus one, or stays 1 on
                        // an empty table. For instance, with IDs up to 40 stored, the new row gets
                        // 41.
                        if (sbf == null)
                        {
                            long sbf2 = (from xdata in connection.BEFORE_REGISTGONGs
                                             orderby xdata.ID descending
                                             select xdata.ID).FirstOrDefault();
                            if (sbf2 > 0)
                            {
                                idsbf = sbf2 + 1;
                            }
                        }
                        else
                        {
                            // The stored ID is read before Delete, and the delete is saved before
                            // the Add that reuses that ID.
                            idsbf = sbf.ID;
                            connection.Delete(sbf);
                            connection.SaveChanges();
                        }
                        item.ID = idsbf;
                        connection.Add(item);
                        connection.SaveChanges();
                    }
                    ShowProgress("เรียบร้อย\r\n");
                    #endregion 31 ม.ค. 2557 นำเข้าข้อมูลก่อนเข้ากองประจำการ BEFORE_REGISTGONG

                    #region 30 ม.ค. 2557 นำเข้าข้อมูล SD1
                    ShowProgress("ข้อมูล สด.1 [" + dsPersonalSelections.sd1s.Count + "]...");
                    indexp = 0;
                    allcount = dsPersonalSelections.sd1s.Count;
                    // SD1 rows are upserted by REGISTRATIONID. The earlier Join ensured that each
                    // such ID matches a registration in this file.
                    foreach (SD1 itemsd1 in dsPersonalSelections.sd1s)
                    {
                        // The sub-progress line shows the position and the REGISTRATIONID being
                        // processed.
                        ShowSubProgress((indexp += 1) + " / " + allcount + " : " + itemsd1.REGISTRATIONID);

                        SD1 searchsd1 = connection.SD1
                                                .Where(xdata => xdata.REGISTRATIONID == itemsd1.REGISTRATIONID)
                                                .FirstOrDefault();
                        if (searchsd1 == null)
                        {
                            connection.Add(itemsd1);
                            connection.SaveChanges();
                        }
                        else
                        {
                            searchsd1.BOOKSD9 = itemsd1.BOOKSD9;
                            searchsd1.CREATEDATE = itemsd1.CREATEDATE;
                            searchsd1.EDUCATION = itemsd1.EDUCATION;
                            searchsd1.FATHERNATIONALITY = itemsd1.FATHERNATIONALITY;
                            searchsd1.FLAW = itemsd1.FLAW;
                            // The ID is copied from the file as well, so an updated SD1 row takes
                            // the imported ID. REGISTRATIONID, assigned a few lines below, already
                            // equals the matched value.
                            searchsd1.ID = itemsd1.ID;
                            searchsd1.MATHERNATIONALTITY = itemsd1.MATHERNATIONALTITY;
                            searchsd1.NOSD9 = itemsd1.NOSD9;
                            searchsd1.OCCUPATION = itemsd1.OCCUPATION;
                            searchsd1.PHONEMOBILE = itemsd1.PHONEMOBILE;
                            searchsd1.PHONENUMBER = itemsd1.PHONENUMBER;
                            searchsd1.REGISTRATIONID = itemsd1.REGISTRATIONID;
                            searchsd1.RELIGIOUS = itemsd1.RELIGIOUS;
                            searchsd1.SD27 = itemsd1.SD27;
                            searchsd1.SD35 = itemsd1.SD35;
                            searchsd1.SKILL = itemsd1.SKILL;
                            searchsd1.RUNNINGNO = itemsd1.RUNNINGNO;
                            connection.Add(searchsd1);
                            connection.SaveChanges();
                        }
                    }
                    ShowProgress("เรียบร้อย\r\n");
                    #endregion 30 ม.ค. 2557 นำเข้าข้อมูล SD1

                    #region 31 ม.ค. 2557 บันทึกข้อมูลยกเว้น
                    ShowProgress("ข้อมูลยกเว้น [" + dsPersonalSelections.exceptionals.Count + "]...");
                    // Exceptional rows are insert-only: an identification number that is already
                    // stored is skipped, and its stored row is left unchanged.
                    foreach (EXCEPTIONAL itemexc in dsPersonalSelections.exceptionals)
                    {
                        EXCEPTIONAL exc = connection.EXCEPTIONALs.Where(xdata => xdata.IDENTIFICATIONNUMBER == itemexc.IDENTIFICATIONNUMBER).FirstOrDefault();
                        // A new row's IDX is the maximum plus one, or 1 on an empty table.
                        if (exc == null)
                        {
                            long exc2 = (from xdata in connection.EXCEPTIONALs
                                             orderby xdata.IDX descending
                                             select xdata.IDX).FirstOrDefault();
                            long idexc = 1;
                            if (exc2 > 0)
                            {
                                idexc = exc2 + 1;
                            }
                            itemexc.IDX = idexc;
                            connection.Add(itemexc);
                            connection.SaveChanges();
                        }
                    }
                    ShowProgress("เรียบร้อย\r\n");
                    #endregion 31 ม.ค. 2557 บันทึกข้อมูลยกเว้น

                    #region 29 ม.ค. 2557 บันทึกข้อมูล การรับหมาย MARK
                    ShowProgress("ข้อมูลการรับหมาย [" + dsPersonalSelections.marks.Count + "]...");
                    // Marks follow the same insert-only rule, keyed on IDENTIFICATION, with new
                    // IDs continuing from the current maximum.
                    foreach (MARK itemmark in dsPersonalSelections.marks)
                    {
                        MARK searchMark = connection.MARKs.Where(xdata => xdata.IDENTIFICATION == itemmark.IDENTIFICATION).FirstOrDefault();
                        if (searchMark == null)
                        {
                            long Mmax = connection.MARKs.OrderByDescending(xdata => xdata.ID).Select(xdata => xdata.ID).FirstOrDefault();
                            long idMark = 1;
                            if (Mmax > 0)
                            {
                                idMark = Mmax + 1;
                            }

                            itemmark.ID = idMark;
                            connection.Add(itemmark);
                            connection.SaveChanges();
                        }
                    }
                    // This last progress message also closes the file's log with a separator line.
                    ShowProgress("เรียบร้อย\r\n------------------------------------------\r\n");
                    #endregion 29 ม.ค. 2557 บันทึกข้อมูล การรับหมาย MARK
                }
                // This message is shown once, after all selected files are processed. Cancelling
                // the dialog skips both the import and this message.
                MessageBox.Show("นำเข้าข้อมูลเรียบร้อย");
            }
        }
    }
}
