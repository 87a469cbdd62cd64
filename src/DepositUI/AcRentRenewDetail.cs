/*
 * A Windows Forms detail screen for creating and viewing one rent renewal, held as the single
 * "RentMast" row of a typed dataset. Base-form actions drive the flow. add builds a blank row,
 * view reloads the row from the business layer or copies the modified dataset, and setControls
 * pushes the row into the controls. save pulls the controls back into the row, validates them, and
 * inserts or updates through the business layer. The rent amount and maturity date are derived
 * fields in disabled editors, recalculated whenever their inputs change. Two fields carry the last
 * saved account type and section into the next add.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WinUI;
using WinUI.Base_Forms;
using WinUI.Admin_Controls;
using Common;
using BusinessRules;
using WindowsControlLibraryInfragistic;

namespace DepositUI
{
    /// <summary>
    /// Detail form for one rent renewal; mode fields such as entry, action, mid and displayID come
    /// from BaseForm and steer which branch each override takes.
    /// </summary>
    public class AcRentRenewDetail : BaseForm
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Working dataset for the form; every read and write goes through Rows[0] of its
        /// "RentMast" table, so that table must hold a row whenever setControls, save or refresh
        /// runs.
        /// </summary>
        private Deposit.DS.AcRentRenewDS acRentRenewDS = new Deposit.DS.AcRentRenewDS();
        private System.Windows.Forms.Label labeldt;
        private WindowsControlLibraryInfragistic.UCDateTimeEditor dateTimeDt;
        private AcList acList1;
        private SubAcno subAcno1;
        private WindowsControlLibraryInfragistic.UCTextEditor txtRemark;
        private System.Windows.Forms.Label labelAcType;
        private System.Windows.Forms.Label labelAcNo;
        private System.Windows.Forms.Label labelRentFromDt;
        private WindowsControlLibraryInfragistic.UCDateTimeEditor dateTimeRentFromDt;
        private WindowsControlLibraryInfragistic.UCComboBox cmbSecId;
        /// <summary>
        /// Null until the first successful save, then the saved AcHeadId as a string; setControls
        /// in Add mode uses it instead of the account list's default.
        /// </summary>
        private object objOldAcParentID;
        /// <summary>
        /// Section list loaded once in buildCombo; later calls to
        /// resetEntryLocationSectionComboData pass null in its place.
        /// </summary>
        private DataSet allSectionDs;
        private System.Windows.Forms.Label labelInterwal;
        private System.Windows.Forms.Label labelDuePrd;
        private WindowsControlLibraryInfragistic.UCComboBox cmbIntwlPrdtype;
        private WindowsControlLibraryInfragistic.UCCurrencyEditor currencyIntwlPrd;
        private WindowsControlLibraryInfragistic.UCDateTimeEditor dateTimeMatDt;
        private WindowsControlLibraryInfragistic.UCComboBox cmbRentPrdType;
        private WindowsControlLibraryInfragistic.UCCurrencyEditor currencyRentPrd;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.Label labelSecId;
        private WindowsControlLibraryInfragistic.UCCurrencyEditor currencyRentAmt;
        private System.Windows.Forms.Label labelRentAmt;
        /// <summary>
        /// Section preselected on Add; seeded from the user's location in buildCombo and replaced
        /// by the saved row's SecId after each successful save; an empty value leaves the combo as
        /// bound.
        /// </summary>
        private string strOldSecID = string.Empty;

        #endregion

        #region Constructor
        public AcRentRenewDetail()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        #endregion

        #region Routines

        /// <summary>
        /// The order matters: the menu id is resolved first, the dataset is registered before
        /// combos are built, and the picker handlers are attached before showActive.
        /// </summary>
        private void AcRentRenewDetail_Load(object sender, System.EventArgs e)
        {
            //For View 
            if (!string.IsNullOrEmpty(displayID))
            {
                // When opened for a specific record, the menu id is read from the first returned
                // row; an empty result table makes Rows[0] throw.
                Deposit.AcRentRenew AcRR = new Deposit.AcRentRenew();
                DataSet MIDDS = AcRR.getentityproperty(this.displayID);
                this.mid = MIDDS.Tables[0].Rows[0]["mid"].ToString();
            }

            // Registers this dataset, its fact table and its key column with the base form, so
            // base actions operate on RentMast and RentMastId.
            baseTempDS = acRentRenewDS;
            baseTempFactTblName = "RentMast";
            baseTempFactTblFieldName = "RentMastId";

            this.buildCombo();

            this.bindControls();

            // The handlers go on the first child control of each account picker, because that
            // inner control raises the focus and text events.
            this.acList1.Controls[0].Validated += new EventHandler(acList1_Validated);
            this.acList1.Controls[0].TextChanged += new EventHandler(acList1_TextChanged);
            this.subAcno1.Controls[0].Enter += new EventHandler(subAcno1_Enter);
            this.subAcno1.Controls[0].Validated += new EventHandler(subAcno1_Validated);
            this.acList1.Controls[0].Focus();

            this.showActive();
        }

        /// <summary>
        /// Creates the form as an MDI child with the menu and entity ids, then lets showPermitted
        /// decide whether to display it.
        /// </summary>
        public static void loadMe(System.Windows.Forms.Form mainForm, string menuID, string menuEntityID)
        {
            //Instantiate the form
            AcRentRenewDetail AcRentRen = new AcRentRenewDetail();
            AcRentRen.MdiParent = mainForm;
            AcRentRen.mid = menuID;
            AcRentRen.entityID = menuEntityID;

            AcRentRen.showPermitted();
        }

        /// <summary>
        /// Same setup as loadMe, but returns the form without showing it, so the caller decides how
        /// it is hosted.
        /// </summary>
        public static System.Windows.Forms.Form loadMeWPF(System.Windows.Forms.Form mainForm, string menuID, string menuEntityID)
        {
            //Instantiate the form
            AcRentRenewDetail AcRentRen = new AcRentRenewDetail();
            AcRentRen.MdiParent = mainForm;
            AcRentRen.mid = menuID;
            AcRentRen.entityID = menuEntityID;

            return AcRentRen;
        }

        /// <summary>
        /// Opens the shared list form under the same MDI parent, with the same menu and entity ids
        /// and a renewal-list title.
        /// </summary>
        private DpCommonList loadFindList(System.Windows.Forms.Form mainForm, string menuID, string entityID)
        {
            DpCommonList dpCommonList = new DpCommonList();
            dpCommonList.MdiParent = mainForm;

            dpCommonList.mid = menuID;
            dpCommonList.entityID = entityID;
            dpCommonList.Text = "Locker/Room Rent Renewal List";
            dpCommonList.showPermitted();

            return dpCommonList;
        }

        /// <summary>
        /// Links the list form back to this detail form through childForm, so the list knows which
        /// detail form it serves.
        /// </summary>
        private void loadlistFromchild(System.Windows.Forms.Form mainForm, BaseForm childform)
        {
            DpCommonList dpCommonList = this.loadFindList(mainForm, childform.mid, childform.entityID);
            dpCommonList.childForm = childform;
        }

        public override void showActive()
        {
            base.showActive();
        }

        /// <summary>
        /// Reloads the screen. In Modify action it copies the pending modifiedDS into the dataset;
        /// otherwise it resets the primary id and refetches by displayID, then refreshes the
        /// controls.
        /// </summary>
        protected override void view()
        {
            base.view();
            //Locker & Room UP
            WinUIHelper.resetEntryLocationSectionComboData(null, cmbSecId, null, null, this.entry);
            this.acRentRenewDS.Clear();
            if (action == ActionEnum.Modify)
            {
                // The copied dataset is re-registered as baseTempDS, keeping the base form pointed
                // at the same object after the copy.
                Utility.dumpDSToDS(this.modifiedDS, this.acRentRenewDS);
                baseTempDS = acRentRenewDS;
            }
            else
            {
                BusinessHelper.SetPrimaryId(this.acRentRenewDS);
                this.fill();
            }

            setControls();
            this.refreshcheckingCtrls();
        }

        /// <summary>
        /// The data lands in acRentRenewDS through fillByID using displayID; the return value is
        /// always null.
        /// </summary>
        public override DataSet fill()
        {
            //Fill the dataset with the main session from the DB for the given ID
            base.fill();
            Deposit.AcRentRenew acRentRen = new Deposit.AcRentRenew();
            acRentRen.fillByID(this.acRentRenewDS, this.displayID);
            return null;
        }

        /// <summary>
        /// Copies Rows[0] into the controls. DBNull dates become null and DBNull numbers become 0;
        /// for example, a RentAmt of DBNull shows 0, while a value of 1500.50 is parsed back
        /// through its string form.
        /// </summary>
        protected override void setControls()
        {
            base.setControls();

            DataRow dr = this.acRentRenewDS.Tables["RentMast"].Rows[0];

            dateTimeDt.Value = dr.IsNull("Dt") == true ? null : dr["Dt"];
            cmbSecId.Value = dr["SecId"];
            this.acList1.aclistValue = dr["AcHeadId"];
            this.subAcno1.subAcnoValue = dr["AcmastId"];
            dateTimeRentFromDt.Value = dr.IsNull("RentFromDt") == true ? null : dr["RentFromDt"];
            currencyIntwlPrd.Value = (dr["IntwlPrd"] == System.DBNull.Value) ? 0 : decimal.Parse(dr["IntwlPrd"].ToString());
            cmbIntwlPrdtype.Value = dr["IntwlPrdtype"];
            currencyRentAmt.Value = (dr["RentAmt"] == System.DBNull.Value) ? 0 : decimal.Parse(dr["RentAmt"].ToString());
            currencyRentPrd.Value = (dr["RentPrd"] == System.DBNull.Value) ? 0 : decimal.Parse(dr["RentPrd"].ToString());
            cmbRentPrdType.Value = dr["RentPrdType"];
            dateTimeMatDt.Value = dr.IsNull("MatDt") == true ? null : dr["MatDt"];
            this.txtRemark.Text = dr["Remark"].ToString();

            // Add mode overwrites the row's dates with the user's today and restores the last
            // section and account type. View fills the sub-account combo from the row's head and
            // account ids. Other modes keep the row values as loaded.
            switch (entry)
            {
                case EntryEnum.Add:
                    this.Text = "Locker/Room Rent etc.. Renewal";
                    dateTimeDt.Value = Settings.userInfo.today;
                    this.dateTimeRentFromDt.Value = Settings.userInfo.today;
                  
                    if (strOldSecID != string.Empty)
                    {
                        this.cmbSecId.Value = strOldSecID;
                    }
                    if (objOldAcParentID == null)
                    {
                        acList1.setAcListDefaultValue();
                    }
                    else
                    {
                        this.acList1.aclistValue = objOldAcParentID;
                    }
                    break;

                case EntryEnum.View:
                    subAcno1.fillCombo(dr["AcHeadId"].ToString(), dr["AcmastId"].ToString());
                    break;
            }

        }

        /// <summary>
        /// The account-type list is limited by the AcActID condition. Sections come from the
        /// location rules, and one period dataset feeds both period-type combos.
        /// </summary>
        protected override void buildCombo()
        {
            base.buildCombo();
            //List Of AcHeads for Locker and Room
            this.acList1.setAcListComboByCondi("AcActID IN('#ACTSLOCKER','#ACTROOM')");

            BusinessRules.Loc Loc = new Loc();
            allSectionDs = Loc.getSections();
            //Locker & Room UP
            WinUIHelper.resetEntryLocationSectionComboData(null, cmbSecId, null, allSectionDs, this.entry);
            // Seeds the Add default with the current location's section; a successful save later
            // replaces it.
            this.strOldSecID = Settings.locationInfo.SecID;


            //Postype
            BusinessRules.PLCodeMast plcodemast = new PLCodeMast();
            this.cmbIntwlPrdtype.DisplayMember = "PLCodeName";
            this.cmbIntwlPrdtype.ValueMember = "IntCode";
            // One DataSet instance is the DataSource of both period-type combos, each showing
            // PLCodeName and storing IntCode.
            DataSet poDs = plcodemast.getPeriod(string.Empty);
            this.cmbIntwlPrdtype.DataSource = poDs;

            this.cmbRentPrdType.DisplayMember = "PLCodeName";
            this.cmbRentPrdType.ValueMember = "IntCode";
            this.cmbRentPrdType.DataSource = poDs;
        }

        protected override void bindControls()
        {
            base.bindControls();
        }

        /// <summary>
        /// Clears the dataset, assigns the primary id and creates a blank RentMast row numbered by
        /// getTranNumber. The row must exist before setControls reads Rows[0].
        /// </summary>
        protected override void add()
        {
            base.add();

            //Clear the data set
            this.acRentRenewDS.Clear();

            //Call this function to fix the AcmastId as DbNull
            BusinessHelper.SetPrimaryId(this.acRentRenewDS);
            //Call this function to get a blank row in the base table of the dataset
            BusinessHelper.CreateBlank(acRentRenewDS, "RentMast", BusinessHelper.getTranNumber());

            //Locker & Room UP
            WinUIHelper.resetEntryLocationSectionComboData(null, cmbSecId, null, null, this.entry);

            //Refresh the new data associated with this blank DataSet
            setControls();
            this.dateTimeDt.Focus();
        }

        /// <summary>
        /// Acts only when base.modify succeeds, refreshing and resetting the section combo. The
        /// method returns true whatever base.modify returned.
        /// </summary>
        protected override bool modify()
        {
            if (base.modify() == true)
            {
                base.modifyRefresh();

                //Locker & Room UP
                WinUIHelper.resetEntryLocationSectionComboData(null, cmbSecId, null, null, this.entry);
                this.dateTimeDt.Focus();
            }
            return true;
        }

        /// <summary>
        /// When base.delete returns true, the user only sees "Cannot Delete"; the method returns
        /// true in every case.
        /// </summary>
        protected override bool delete()
        {
            if (base.delete())
            {
                WinUIHelper.msgbox("Cannot Delete");
            }
            return true;
        }

        protected override void print()
        {
            base.print();
        }

        /// <summary>
        /// Takes displayID from the current row's key before the base refresh, so the base refresh
        /// works with that id.
        /// </summary>
        protected override void refresh()
        {
            this.displayID = this.acRentRenewDS.Tables["RentMast"].Rows[0]["RentMastId"].ToString();
            base.refresh();
        }

        /// <summary>
        /// Opens the list form only once, while listForm is still null, then hands over to the base
        /// find.
        /// </summary>
        protected override void find()
        {
            if (this.listForm == null)
            {
                this.loadlistFromchild(this.MdiParent, this);
            }
            base.find();
        }

        /// <summary>
        /// Writes every control into Rows[0] before validating, so the row holds the edits even
        /// when validation then stops the save. After a successful save the form reloads; after a
        /// failed one, tables left empty get a blank row again.
        /// </summary>
        protected override void save()
        {
            base.save();
            DataRow dr = acRentRenewDS.Tables["RentMast"].Rows[0];

            // A null date is stored as DBNull; otherwise the editor text is normalized through
            // CleanDate before storing.
            if (dateTimeDt.Value == null)
            {
                dr["Dt"] = System.DBNull.Value;
            }
            else
            {
                dr["Dt"] = Utility.CleanDate(dateTimeDt.Value.ToString());
            }
            // A null control value is stored as DBNull, never as null.
            dr["SecID"] = cmbSecId.Value ?? System.DBNull.Value;
            dr["AcHeadId"] = acList1.aclistValue ?? System.DBNull.Value;
            dr["AcmastId"] = subAcno1.subAcnoValue ?? System.DBNull.Value;
            if (dateTimeRentFromDt.Value == null)
            {
                dr["RentFromDt"] = System.DBNull.Value;
            }
            else
            {
                dr["RentFromDt"] = Utility.CleanDate(dateTimeRentFromDt.Value.ToString());
            }
            dr["IntwlPrd"] = currencyIntwlPrd.Value;

            // An unselected period type is written as 0; for the interval type, plValidate then
            // rejects the null combo value anyway.
            dr["IntwlPrdtype"] = cmbIntwlPrdtype.Value == null ? 0 : cmbIntwlPrdtype.Value;
            dr["RentAmt"] = currencyRentAmt.Value;
            dr["RentPrd"] = currencyRentPrd.Value;

            dr["RentPrdType"] = cmbRentPrdType.Value == null ? 0 : cmbRentPrdType.Value;

            if (dateTimeMatDt.Value == null)
            {
                dr["MatDt"] = System.DBNull.Value;
            }
            else
            {
                dr["MatDt"] = Utility.CleanDate(dateTimeMatDt.Value.ToString());
            }
            dr["Remark"] = txtRemark.Text;
            // Every save marks EntryFlag as 1 and stamps the row with the current menu id.
            dr["EntryFlag"] = 1;
            dr["Mid"] = this.mid;

            //To end the Edit
            this.BindingContext[acRentRenewDS, "RentMast"].EndCurrentEdit();

            // Validation happens only after the row is filled; a failing check returns at once
            // without a message box for saved state.
            if (plValidate() == true)
            {
                bool saved = false;
                // Errordata.. If there is some errordata as if its NO_GOOD or 
                // WARNING then this will be filled..
                // We need to sent the errorData and also get it back from the save method...
                ErrorData errorData = new ErrorData();
                try
                {
                    //To update the main table
                    BusinessHelper.FillLink(this.acRentRenewDS, "RentMast", "RentMastId");
                    // FillLink runs on the RentMast key before the business call, and then the
                    // insert or update is chosen by entry mode.
                    saved = this.saveToBusiness(errorData);

                    if (saved == false)
                    {
                        // Only Responsetype 1 messages are listed, each prefixed with its row
                        // index and appended to existing text. For example, rows (1, "A") and (2,
                        // "B") add "0. A" alone; the type-1 row then makes onlyWarnings false, so
                        // no dialog appears.
                        if (errorData != null && errorData.Tables[0].Rows.Count != 0)
                        {
                            // Boolean variable designed to create authentication user window,
                            // if the save has warning only and no NO_Good errors..
                            bool onlyWarnings = true;
                            this.txtErrorDatas.Visible = true;
                            for (int i = 0; i < errorData.Tables[0].Rows.Count; i++)
                            {
                                if (System.Int32.Parse(errorData.Tables[0].Rows[i]["Responsetype"].ToString()) == 1)
                                {
                                    this.txtErrorDatas.Text = this.txtErrorDatas.Text + i.ToString() + ". " + errorData.Tables[0].Rows[i]["ErrorMsg"].ToString() + "\r\n";
                                }
                            }
                            // onlyWarnings stays true only when every error row has Responsetype
                            // 2. A single row of any other type skips the ErrorList dialog, and
                            // the record stays unsaved.
                            for (int i = 0; i < errorData.Tables[0].Rows.Count; i++)
                            {
                                if (System.Int32.Parse(errorData.Tables[0].Rows[i]["Responsetype"].ToString()) != 2)
                                {
                                    onlyWarnings = false;
                                    break;
                                }
                            }
                            if (onlyWarnings == true)
                            {
                                // OK retries the save with the same errorData. Ignore posts the
                                // record through postAnyWay, reports it as sent for approval and
                                // starts a new Add, returning before the reload. Any other result
                                // leaves saved false.
                                ErrorList error = new ErrorList(errorData, this.acRentRenewDS);
                                DialogResult dlgResult = error.ShowDialog();
                                if (dlgResult == DialogResult.OK)
                                {
                                    saved = this.saveToBusiness(errorData);
                                }
                                if (dlgResult == DialogResult.Ignore)
                                {
                                    Deposit.AcRentRenew acRentRenew = new Deposit.AcRentRenew();
                                    acRentRenew.postAnyWay(this.acRentRenewDS, this.entry);
                                    WinUIHelper.msgbox("Record has transferred for Approval");
                                    this.add();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // A failed save with no error rows shows a generic failure text
                            // instead.
                            txtErrorDatas.Visible = true;
                            this.txtErrorDatas.Text = "Updation Failed";
                        }
                    }
                    if (saved == true)
                    {
                        // On success, displayID is set from the saved row before view, because
                        // fill fetches by displayID. The account type and section are kept for the
                        // next Add.
                        this.refreshAfterSave();
                        objOldAcParentID = this.acRentRenewDS.Tables["RentMast"].Rows[0]["AcHeadId"].ToString();
                        displayID = this.acRentRenewDS.Tables["RentMast"].Rows[0]["RentMastId"].ToString();
                        strOldSecID = this.acRentRenewDS.Tables["RentMast"].Rows[0]["SecId"].ToString();
                        this.view();
                    }
                }
                catch (DALException exp)
                {
                    // A concurrency conflict opens ConcurrencyLog. Ignore reloads the stored
                    // record and returns, skipping the blank-row reset; any other result falls
                    // through with saved false.
                    if (exp.ErrorCode == DALException.DALExceptionCode.ConcurrencyConflicts)
                    {
                        ConcurrencyLog errDialog = new ConcurrencyLog();
                        if (errDialog.ShowDialog() == DialogResult.Ignore)
                        {
                            this.view();
                            return;
                        }
                    }
                    else
                    {
                        // Other data-layer errors are shown centrally and copied into the error
                        // text box.
                        WinUIHelper.showDalException(exp);
                        this.txtErrorDatas.Visible = true;
                        this.txtErrorDatas.Text = exp.Message;
                    }
                }
                catch (System.Exception exp)
                {
                    // Any other exception is written to the error box before the central handler
                    // shows it.
                    this.txtErrorDatas.Text = exp.Message;
                    this.txtErrorDatas.Visible = true;
                    //Centralised exception handling for UI.
                    WinUIHelper.showException(exp);
                }
                // saved is still false after a validation-passed save that failed, threw, or went
                // to ConcurrencyLog without Ignore. Empty tables get a blank row again so
                // setControls and save, which read Rows[0], still find a row.
                if (saved == false)
                {
                    // If the flow comes here, it means that the record has not been saved .
                    //So we need to reset the main table to blank stage
                    BusinessHelper.createBlankForEmptyTables(this.acRentRenewDS);
                }
            }
        }

        /// <summary>
        /// Inserts on Add and updates on Modify, but only in the DirectSave and TransferForApproval
        /// modes. PostDatedSave shows a message, and every other mode or entry combination returns
        /// false.
        /// </summary>
        private bool saveToBusiness(ErrorData errorData)
        {
            bool saved = false;
            Deposit.AcRentRenew acRentRenew = new Deposit.AcRentRenew();
            if (this.saveMode == SaveModeEnum.DirectSave || this.saveMode == SaveModeEnum.TransferForApproval)
            {
                switch (this.entry)
                {
                    case EntryEnum.Add:
                        saved = acRentRenew.insert(this.acRentRenewDS, errorData);
                        break;
                    case EntryEnum.Modify:
                        saved = acRentRenew.update(this.acRentRenewDS, errorData);
                        break;
                }
            }
            else if (this.saveMode == SaveModeEnum.PostDatedSave)
            {
                WinUIHelper.msgbox("Entry mode not implimented..");
            }

            return saved;
        }

        protected override void reset()
        {
            base.reset();
        }

        protected override void back()
        {
            base.back();
        }

        protected override void refreshAfterSave()
        {
            base.refreshAfterSave();
        }

        /// <summary>
        /// Passes this form's dataset to the base XML loader.
        /// </summary>
        protected override void readXml()
        {
            base.readXml(this.acRentRenewDS);
        }

        #endregion
        /// <summary>
        /// Checks fields in screen order and stops at the first failure, showing a message built
        /// from the field's label and focusing that field. The Add defaults from setControls
        /// usually satisfy the two dates.
        /// </summary>
        private bool plValidate()
        {
            if (dateTimeDt.Value == null)
            {
                WinUIHelper.msgbox("Enter " + labeldt.Text);
                dateTimeDt.Focus();
                return false;
            }
            if (cmbSecId.Value == null)
            {
                WinUIHelper.msgbox("Select " + this.labelSecId.Text);
                cmbSecId.Focus();
                return false;
            }
            if ((this.acList1.aclistValue == null) || (this.acList1.aclistValue == System.DBNull.Value))
            {
                WinUIHelper.msgbox("Select " + this.labelAcType.Text);
                acList1.Controls[0].Focus();
                return false;
            }
            if (this.subAcno1.subAcnoValue == null || this.subAcno1.subAcnoValue == System.DBNull.Value || this.subAcno1.subAcnoValue.ToString() == "")
            {
                WinUIHelper.msgbox("Enter/Select " + this.labelAcNo.Text);
                subAcno1.Controls[0].Focus();
                return false;
            }
            if (dateTimeRentFromDt.Value == null)
            {
                WinUIHelper.msgbox("Enter " + this.labelRentFromDt.Text);
                dateTimeRentFromDt.Focus();
                return false;
            }
            // A zero interval is rejected, and setRentAmount also skips its lookup while the
            // interval is zero.
            if ((currencyIntwlPrd.Value == 0))
            {
                WinUIHelper.msgbox("Enter " + this.labelInterwal.Text + " Period");
                currencyIntwlPrd.Focus();
                return false;
            }
            if ((cmbIntwlPrdtype.Value == null) || (cmbIntwlPrdtype.Value == System.DBNull.Value))
            {
                WinUIHelper.msgbox("Select " + this.labelInterwal.Text + " Period type(Year/Month/Days)");
                cmbIntwlPrdtype.Focus();
                return false;
            }

            // Zero here means setRentAmount found no rent for the account and dates. Focus goes to
            // the rent-from date because the amount editor is disabled.
            if (currencyRentAmt.Value == 0)
            {
                WinUIHelper.msgbox("Rent Amount is Zero, First Fix the Rent Amendment And Continue..");
                dateTimeRentFromDt.Focus();
                return false;
            }

            // Without a maturity date the save always fails. The message names the first missing
            // input; when both are present and the date is still empty, it fails without a
            // message.
            if (dateTimeMatDt.Value == null)
            {
                if ((currencyRentPrd.Value == 0))
                {
                    WinUIHelper.msgbox("Enter " + this.labelDuePrd.Text + " Interwal");
                    currencyRentPrd.Focus();
                }
                else if (cmbRentPrdType.Value == null)
                {
                    WinUIHelper.msgbox("Enter " + this.labelDuePrd.Text + " Interwal Period(Year/Month/Days)");
                    cmbRentPrdType.Focus();
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs only in Add or Modify mode, and only with a rent-from date, a non-zero interval and
        /// an interval type. It resolves the rent item id from the chosen sub-account, then asks
        /// RentAmend for the rent at the cleaned date. For example, interval 3 with type code T
        /// calls getRent(id, date, 3, T).
        /// </summary>
        private void setRentAmount()
        {
            if (entry == EntryEnum.Add || entry == EntryEnum.Modify)
            {
                if (dateTimeRentFromDt.Value != null && currencyIntwlPrd.Value != 0 && cmbIntwlPrdtype.Value != null)
                {
                    string rentItMastID = string.Empty;
                    if (this.subAcno1.subAcnoValue != null && this.subAcno1.subAcnoValue != System.DBNull.Value)
                    {
                        Deposit.AcRentMast rentmast = new Deposit.AcRentMast();
                        rentItMastID = rentmast.getRentItMastID(this.subAcno1.subAcnoValue.ToString());
                    }
                    // With no sub-account or no rent item found, the amount is forced to 0, which
                    // plValidate later rejects.
                    if (string.IsNullOrEmpty(rentItMastID) == true)
                    {
                        currencyRentAmt.Value = 0;
                        return;
                    }
                    Deposit.RentAmend rentamend = new Deposit.RentAmend();
                    currencyRentAmt.Value = rentamend.getRent(rentItMastID, Utility.CleanDate(dateTimeRentFromDt.Value.ToString()), (int)currencyIntwlPrd.Value, int.Parse(this.cmbIntwlPrdtype.Value.ToString()));
                }
            }
        }

        /// <summary>
        /// Selects the whole date on entry, so typing replaces it.
        /// </summary>
        private void dateTimeDt_Enter(object sender, System.EventArgs e)
        {
            dateTimeDt.SelectAll();
        }

        private void dateTimeRentFromDt_Enter(object sender, System.EventArgs e)
        {
            dateTimeRentFromDt.SelectAll();
        }

        /// <summary>
        /// The rent depends on the start date, the interval, the interval type and the account, so
        /// a change to any of them recomputes it. The maturity date also runs from the start date.
        /// </summary>
        private void dateTimeRentFromDt_ValueChanged(object sender, EventArgs e)
        {
            // In View mode both helpers return without changes, so loading a record does not
            // overwrite its stored amount or maturity date.
            setRentAmount();
            setMaturityDate();
        }

        private void currencyIntwlPrd_Enter(object sender, EventArgs e)
        {
            currencyIntwlPrd.SelectAll();
        }

        /// <summary>
        /// Recalculates rent on every interval change; the helper skips the lookup while the
        /// interval is 0.
        /// </summary>
        private void currencyIntwlPrd_ValueChanged(object sender, EventArgs e)
        {
            setRentAmount();
        }

        private void currencyRentPrd_Enter(object sender, EventArgs e)
        {
            currencyRentPrd.SelectAll();
        }

        /// <summary>
        /// The due period and its type recalculate the maturity date on Validated, not on every
        /// keystroke; the type also when it is picked, as a toolbar click does not validate it.
        /// </summary>
        private void currencyRentPrd_Validated(object sender, EventArgs e)
        {
            setMaturityDate();
        }

        /// <summary>
        /// Fills the maturity date from the rent-from date plus the due period and its type, or
        /// clears it when any of the three is missing.
        /// </summary>
        private void setMaturityDate()
        {
            // Runs only in Add or Modify mode. The due period is parsed from its string form, and
            // the period type is passed as the combo value's text.
            if (entry == EntryEnum.Add || entry == EntryEnum.Modify)
            {
                if (currencyRentPrd.Value != 0 && cmbRentPrdType.Value != null && dateTimeRentFromDt.Value != null)
                {
                    DepositUIHelper depUI = new DepositUIHelper();
                    dateTimeMatDt.Value = depUI.getMaturityDate(System.DateTime.Parse(dateTimeRentFromDt.Value.ToString()), int.Parse(currencyRentPrd.Value.ToString()), cmbRentPrdType.Value.ToString());
                }
                else
                {
                    // Clearing the date makes plValidate refuse the save until the missing input
                    // is supplied.
                    dateTimeMatDt.Value = null;
                }
            }
        }

        /// <summary>
        /// This handler is attached to both Validated and ValueChanged of the period-type combo.
        /// </summary>
        private void cmbRentPrdType_Validated(object sender, EventArgs e)
        {
            setMaturityDate();
        }

        /// <summary>
        /// A new interval type changes the rent lookup key, so the amount is recalculated.
        /// </summary>
        private void cmbIntwlPrdtype_ValueChanged(object sender, EventArgs e)
        {
            setRentAmount();
        }

        /// <summary>
        /// Passes the chosen account type to the sub-account picker as its search prefix; with no
        /// account type, the previous prefix stays.
        /// </summary>
        private void subAcno1_Enter(object sender, System.EventArgs e)
        {
            if ((acList1.aclistValue != null) && (acList1.aclistValue != System.DBNull.Value))
            {
                subAcno1.searchPfix = acList1.aclistValue.ToString();
            }
        }

        /// <summary>
        /// In Add or Modify mode, editing the account type drops the selected sub-account, so a
        /// number from another type is not kept.
        /// </summary>
        private void acList1_TextChanged(object sender, EventArgs e)
        {
            if (entry == EntryEnum.Add || entry == EntryEnum.Modify)
            {
                subAcno1.subAcnoValue = null;
            }
        }

        /// <summary>
        /// A blank account type asks for confirmation with No as the default. No returns focus to
        /// the picker; Yes allows moving on, though plValidate still blocks the save.
        /// </summary>
        private void acList1_Validated(object sender, EventArgs e)
        {
            if ((acList1.aclistValue == null) || (acList1.aclistValue == System.DBNull.Value))
            {
                if (WinUIHelper.msgbox("Account Type is Blank,Continue ?", MsgButtonsEnum.YesNo, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    acList1.Controls[0].Select();
                }
            }
        }

        /// <summary>
        /// Checks the account status only when the searched value is non-empty and differs from
        /// oldSearchedValue; rent is recalculated either way.
        /// </summary>
        private void subAcno1_Validated(object sender, EventArgs e)
        {
            if (entry == EntryEnum.Add || entry == EntryEnum.Modify)
            {
                //Closed/Disabled Account Checking
                if ((this.subAcno1.searchedValue != null) && (this.subAcno1.searchedValue != string.Empty) && (this.subAcno1.searchedValue.Equals(this.subAcno1.oldSearchedValue) == false))
                {
                    bool accept = true;
                    BusinessRules.SubAccount subaccount = new BusinessRules.SubAccount();
                    // Closed accounts are blocked only while allowClosedAc is 0. Because of the
                    // else-if, a closed but allowed account still goes through the disabled check.
                    if ((subaccount.isClosed(this.subAcno1.searchedValue) == 1) && (subAcno1.allowClosedAc == 0))
                    {
                        WinUIHelper.msgbox("This A/c. has closed,Transaction restricted");
                        accept = false;
                    }
                    else if (subaccount.isDisabled(this.subAcno1.searchedValue) == 1)
                    {
                        WinUIHelper.msgbox("This is Disabled Account,Transaction restricted");
                        accept = false;
                    }
                    // A rejected account has its text and both searched values cleared, so
                    // setRentAmount just below finds no sub-account value.
                    if (!accept)
                    {
                        subAcno1.Controls[0].Text = "";
                        this.subAcno1.searchedValue = string.Empty;
                        this.subAcno1.searchedDisplay = string.Empty;
                    }
                }
                setRentAmount();
            }
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer container, when there is one, before the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            this.labeldt = new System.Windows.Forms.Label();
            this.dateTimeDt = new WindowsControlLibraryInfragistic.UCDateTimeEditor();
            this.acList1 = new WinUI.Admin_Controls.AcList();
            this.subAcno1 = new WinUI.Admin_Controls.SubAcno();
            this.txtRemark = new WindowsControlLibraryInfragistic.UCTextEditor();
            this.labelAcType = new System.Windows.Forms.Label();
            this.labelAcNo = new System.Windows.Forms.Label();
            this.labelRentFromDt = new System.Windows.Forms.Label();
            this.dateTimeRentFromDt = new WindowsControlLibraryInfragistic.UCDateTimeEditor();
            this.cmbSecId = new WindowsControlLibraryInfragistic.UCComboBox();
            this.labelInterwal = new System.Windows.Forms.Label();
            this.labelDuePrd = new System.Windows.Forms.Label();
            this.cmbIntwlPrdtype = new WindowsControlLibraryInfragistic.UCComboBox();
            this.currencyIntwlPrd = new WindowsControlLibraryInfragistic.UCCurrencyEditor();
            this.dateTimeMatDt = new WindowsControlLibraryInfragistic.UCDateTimeEditor();
            this.cmbRentPrdType = new WindowsControlLibraryInfragistic.UCComboBox();
            this.currencyRentPrd = new WindowsControlLibraryInfragistic.UCCurrencyEditor();
            this.labelRemark = new System.Windows.Forms.Label();
            this.labelSecId = new System.Windows.Forms.Label();
            this.currencyRentAmt = new WindowsControlLibraryInfragistic.UCCurrencyEditor();
            this.labelRentAmt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.detailFormToolBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucGroupBox1)).BeginInit();
            this.ucGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifiedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeRentFromDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIntwlPrdtype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyIntwlPrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeMatDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentPrdType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyRentPrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyRentAmt)).BeginInit();
            this.SuspendLayout();
            // 
            // txtErrorDatas
            // 
            this.txtErrorDatas.Location = new System.Drawing.Point(0, 276);
            this.txtErrorDatas.Size = new System.Drawing.Size(285, 48);
            // 
            // _BaseForm_Toolbars_Dock_Area_Left
            // 
            this._BaseForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._BaseForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 298);
            // 
            // _BaseForm_Toolbars_Dock_Area_Right
            // 
            this._BaseForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(544, 27);
            this._BaseForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 298);
            // 
            // _BaseForm_Toolbars_Dock_Area_Top
            // 
            this._BaseForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(544, 27);
            // 
            // _BaseForm_Toolbars_Dock_Area_Bottom
            // 
            this._BaseForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 325);
            this._BaseForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(544, 0);
            // 
            // detailFormToolBar
            // 
            this.detailFormToolBar.MenuSettings.ForceSerialization = true;
            this.detailFormToolBar.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // ucGroupBox1
            // 
            this.ucGroupBox1.Location = new System.Drawing.Point(299, 294);
            this.ucGroupBox1.TabIndex = 21;
            // 
            // cmdExit
            // 
            this.detailFormtoolTip1.SetToolTip(this.cmdExit, "Exit from the Screen");
            // 
            // txtEntBy
            // 
            this.txtEntBy.Location = new System.Drawing.Point(123, 339);
            this.txtEntBy.Size = new System.Drawing.Size(74, 18);
            // 
            // txtVerifiedBy
            // 
            this.txtVerifiedBy.Location = new System.Drawing.Point(197, 339);
            this.txtVerifiedBy.Size = new System.Drawing.Size(80, 18);
            // 
            // txtApprovedBy
            // 
            this.txtApprovedBy.Location = new System.Drawing.Point(279, 339);
            this.txtApprovedBy.Size = new System.Drawing.Size(80, 18);
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(361, 339);
            this.txtLocation.Size = new System.Drawing.Size(48, 18);
            // 
            // cmdReset
            // 
            this.detailFormtoolTip1.SetToolTip(this.cmdReset, "Reset Data");
            // 
            // lblEntBy
            // 
            this.lblEntBy.Location = new System.Drawing.Point(1, 293);
            this.lblEntBy.Size = new System.Drawing.Size(60, 13);
            // 
            // lblVerified
            // 
            this.lblVerified.Location = new System.Drawing.Point(75, 293);
            this.lblVerified.Size = new System.Drawing.Size(58, 13);
            // 
            // lblApproved
            // 
            this.lblApproved.Location = new System.Drawing.Point(156, 293);
            this.lblApproved.Size = new System.Drawing.Size(69, 13);
            // 
            // lblAt
            // 
            this.lblAt.Location = new System.Drawing.Point(242, 293);
            this.lblAt.Size = new System.Drawing.Size(17, 13);
            // 
            // lblPhId
            // 
            this.lblPhId.Location = new System.Drawing.Point(288, 293);
            this.lblPhId.Size = new System.Drawing.Size(18, 13);
            // 
            // txtPhid
            // 
            this.txtPhid.Location = new System.Drawing.Point(411, 339);
            this.txtPhid.Size = new System.Drawing.Size(48, 18);
            // 
            // lblSaveType
            // 
            this.lblSaveType.Location = new System.Drawing.Point(321, 272);
            this.lblSaveType.Size = new System.Drawing.Size(58, 13);
            // 
            // cmbSaveType
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.BorderColor3DBase = System.Drawing.Color.Black;
            this.cmbSaveType.DisplayLayout.Appearance = appearance1;
            this.cmbSaveType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            this.cmbSaveType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbSaveType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.cmbSaveType.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.cmbSaveType.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbSaveType.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.cmbSaveType.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbSaveType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.cmbSaveType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.cmbSaveType.DisplayLayout.Override.RowAppearance = appearance2;
            this.cmbSaveType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.cmbSaveType.DisplayLayout.Override.RowSpacingAfter = 0;
            this.cmbSaveType.DisplayLayout.Override.RowSpacingBefore = 0;
            this.cmbSaveType.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.cmbSaveType.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.cmbSaveType.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.cmbSaveType.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.cmbSaveType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbSaveType.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.cmbSaveType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbSaveType.Location = new System.Drawing.Point(383, 269);
            this.cmbSaveType.Size = new System.Drawing.Size(151, 20);
            // 
            // labeldt
            // 
            this.labeldt.AutoSize = true;
            this.labeldt.Location = new System.Drawing.Point(5, 37);
            this.labeldt.Name = "labeldt";
            this.labeldt.Size = new System.Drawing.Size(74, 13);
            this.labeldt.TabIndex = 0;
            this.labeldt.Text = "Renewal &Date";
            // 
            // dateTimeDt
            // 
            this.dateTimeDt.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.dateTimeDt.Location = new System.Drawing.Point(91, 33);
            this.dateTimeDt.Name = "dateTimeDt";
            this.dateTimeDt.Size = new System.Drawing.Size(100, 20);
            this.dateTimeDt.TabIndex = 1;
            this.dateTimeDt.Enter += new System.EventHandler(this.dateTimeDt_Enter);
            // 
            // acList1
            // 
            this.acList1.aclistValue = null;
            this.acList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.acList1.Location = new System.Drawing.Point(91, 64);
            this.acList1.Name = "acList1";
            this.acList1.Size = new System.Drawing.Size(223, 23);
            this.acList1.TabIndex = 5;
            // 
            // subAcno1
            // 
            this.subAcno1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.subAcno1.Location = new System.Drawing.Point(405, 64);
            this.subAcno1.Name = "subAcno1";
            this.subAcno1.Size = new System.Drawing.Size(126, 22);
            this.subAcno1.subAcnoValue = null;
            this.subAcno1.TabIndex = 7;
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemark.AutoSize = true;
            this.txtRemark.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.txtRemark.Location = new System.Drawing.Point(91, 195);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(440, 72);
            this.txtRemark.TabIndex = 20;
            // 
            // labelAcType
            // 
            this.labelAcType.AutoSize = true;
            this.labelAcType.Location = new System.Drawing.Point(5, 69);
            this.labelAcType.Name = "labelAcType";
            this.labelAcType.Size = new System.Drawing.Size(73, 13);
            this.labelAcType.TabIndex = 4;
            this.labelAcType.Text = "Account &Type";
            // 
            // labelAcNo
            // 
            this.labelAcNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAcNo.AutoSize = true;
            this.labelAcNo.Location = new System.Drawing.Point(335, 69);
            this.labelAcNo.Name = "labelAcNo";
            this.labelAcNo.Size = new System.Drawing.Size(64, 13);
            this.labelAcNo.TabIndex = 6;
            this.labelAcNo.Text = "A/c.&Number";
            // 
            // labelRentFromDt
            // 
            this.labelRentFromDt.AutoSize = true;
            this.labelRentFromDt.Location = new System.Drawing.Point(5, 102);
            this.labelRentFromDt.Name = "labelRentFromDt";
            this.labelRentFromDt.Size = new System.Drawing.Size(57, 13);
            this.labelRentFromDt.TabIndex = 8;
            this.labelRentFromDt.Text = "Rent From";
            // 
            // dateTimeRentFromDt
            // 
            this.dateTimeRentFromDt.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.dateTimeRentFromDt.Location = new System.Drawing.Point(91, 98);
            this.dateTimeRentFromDt.Name = "dateTimeRentFromDt";
            this.dateTimeRentFromDt.Size = new System.Drawing.Size(100, 20);
            this.dateTimeRentFromDt.TabIndex = 9;
            this.dateTimeRentFromDt.ValueChanged += new System.EventHandler(this.dateTimeRentFromDt_ValueChanged);
            this.dateTimeRentFromDt.Enter += new System.EventHandler(this.dateTimeRentFromDt_Enter);
            // 
            // cmbSecId
            // 
            this.cmbSecId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSecId.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.cmbSecId.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbSecId.columnSelection = true;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbSecId.DisplayLayout.Appearance = appearance3;
            this.cmbSecId.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            this.cmbSecId.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbSecId.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbSecId.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSecId.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSecId.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.cmbSecId.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSecId.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.cmbSecId.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbSecId.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbSecId.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbSecId.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.cmbSecId.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbSecId.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSecId.DisplayLayout.Override.CardAreaAppearance = appearance36;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbSecId.DisplayLayout.Override.CellAppearance = appearance37;
            this.cmbSecId.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbSecId.DisplayLayout.Override.CellPadding = 0;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSecId.DisplayLayout.Override.GroupByRowAppearance = appearance38;
            appearance39.TextHAlign = Infragistics.Win.HAlign.Left;
            this.cmbSecId.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.cmbSecId.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.cmbSecId.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            this.cmbSecId.DisplayLayout.Override.RowAppearance = appearance40;
            this.cmbSecId.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.cmbSecId.DisplayLayout.Override.RowSpacingAfter = 0;
            this.cmbSecId.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbSecId.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.cmbSecId.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbSecId.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbSecId.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbSecId.DisplayMember = "";
            this.cmbSecId.LimitToList = true;
            this.cmbSecId.Location = new System.Drawing.Point(269, 33);
            this.cmbSecId.Name = "cmbSecId";
            this.cmbSecId.Size = new System.Drawing.Size(262, 20);
            this.cmbSecId.TabIndex = 3;
            this.detailFormtoolTip1.SetToolTip(this.cmbSecId, "Section Name");
            this.cmbSecId.ValueMember = "";
            // 
            // labelInterwal
            // 
            this.labelInterwal.AutoSize = true;
            this.labelInterwal.Location = new System.Drawing.Point(197, 102);
            this.labelInterwal.Name = "labelInterwal";
            this.labelInterwal.Size = new System.Drawing.Size(73, 13);
            this.labelInterwal.TabIndex = 10;
            this.labelInterwal.Text = "Rent Interwal";
            // 
            // labelDuePrd
            // 
            this.labelDuePrd.AutoSize = true;
            this.labelDuePrd.Location = new System.Drawing.Point(5, 167);
            this.labelDuePrd.Name = "labelDuePrd";
            this.labelDuePrd.Size = new System.Drawing.Size(59, 13);
            this.labelDuePrd.TabIndex = 15;
            this.labelDuePrd.Text = "Due Period";
            // 
            // cmbIntwlPrdtype
            // 
            this.cmbIntwlPrdtype.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.cmbIntwlPrdtype.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbIntwlPrdtype.columnSelection = true;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbIntwlPrdtype.DisplayLayout.Appearance = appearance6;
            this.cmbIntwlPrdtype.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            this.cmbIntwlPrdtype.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbIntwlPrdtype.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbIntwlPrdtype.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbIntwlPrdtype.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbIntwlPrdtype.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.cmbIntwlPrdtype.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbIntwlPrdtype.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.cmbIntwlPrdtype.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbIntwlPrdtype.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbIntwlPrdtype.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbIntwlPrdtype.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.cmbIntwlPrdtype.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbIntwlPrdtype.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIntwlPrdtype.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbIntwlPrdtype.DisplayLayout.Override.CellAppearance = appearance15;
            this.cmbIntwlPrdtype.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbIntwlPrdtype.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbIntwlPrdtype.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlign = Infragistics.Win.HAlign.Left;
            this.cmbIntwlPrdtype.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.cmbIntwlPrdtype.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.cmbIntwlPrdtype.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.cmbIntwlPrdtype.DisplayLayout.Override.RowAppearance = appearance18;
            this.cmbIntwlPrdtype.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.cmbIntwlPrdtype.DisplayLayout.Override.RowSpacingAfter = 0;
            this.cmbIntwlPrdtype.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbIntwlPrdtype.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.cmbIntwlPrdtype.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbIntwlPrdtype.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbIntwlPrdtype.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbIntwlPrdtype.DisplayMember = "";
            this.cmbIntwlPrdtype.LimitToList = true;
            this.cmbIntwlPrdtype.Location = new System.Drawing.Point(316, 98);
            this.cmbIntwlPrdtype.Name = "cmbIntwlPrdtype";
            this.cmbIntwlPrdtype.Size = new System.Drawing.Size(89, 20);
            this.cmbIntwlPrdtype.TabIndex = 12;
            this.cmbIntwlPrdtype.ValueMember = "";
            this.cmbIntwlPrdtype.ValueChanged += new System.EventHandler(this.cmbIntwlPrdtype_ValueChanged);
            // 
            // currencyIntwlPrd
            // 
            this.currencyIntwlPrd.Location = new System.Drawing.Point(274, 97);
            this.currencyIntwlPrd.MaskInput = "nnn";
            this.currencyIntwlPrd.Name = "currencyIntwlPrd";
            this.currencyIntwlPrd.Size = new System.Drawing.Size(34, 22);
            this.currencyIntwlPrd.TabIndex = 11;
            this.currencyIntwlPrd.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.currencyIntwlPrd.ValueChanged += new System.EventHandler(this.currencyIntwlPrd_ValueChanged);
            this.currencyIntwlPrd.Enter += new System.EventHandler(this.currencyIntwlPrd_Enter);
            // 
            // dateTimeMatDt
            // 
            appearance51.ForeColorDisabled = System.Drawing.Color.Black;
            this.dateTimeMatDt.Appearance = appearance51;
            this.dateTimeMatDt.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.dateTimeMatDt.Enabled = false;
            this.dateTimeMatDt.Location = new System.Drawing.Point(299, 163);
            this.dateTimeMatDt.Name = "dateTimeMatDt";
            this.dateTimeMatDt.Size = new System.Drawing.Size(106, 20);
            this.dateTimeMatDt.TabIndex = 18;
            // 
            // cmbRentPrdType
            // 
            this.cmbRentPrdType.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.cmbRentPrdType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbRentPrdType.columnSelection = true;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbRentPrdType.DisplayLayout.Appearance = appearance21;
            this.cmbRentPrdType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            this.cmbRentPrdType.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbRentPrdType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbRentPrdType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbRentPrdType.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbRentPrdType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.cmbRentPrdType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbRentPrdType.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.cmbRentPrdType.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbRentPrdType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbRentPrdType.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbRentPrdType.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.cmbRentPrdType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbRentPrdType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.cmbRentPrdType.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbRentPrdType.DisplayLayout.Override.CellAppearance = appearance28;
            this.cmbRentPrdType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbRentPrdType.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbRentPrdType.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance30.TextHAlign = Infragistics.Win.HAlign.Left;
            this.cmbRentPrdType.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.cmbRentPrdType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.cmbRentPrdType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.cmbRentPrdType.DisplayLayout.Override.RowAppearance = appearance31;
            this.cmbRentPrdType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.cmbRentPrdType.DisplayLayout.Override.RowSpacingAfter = 0;
            this.cmbRentPrdType.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbRentPrdType.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.cmbRentPrdType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbRentPrdType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbRentPrdType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbRentPrdType.DisplayMember = "";
            this.cmbRentPrdType.LimitToList = true;
            this.cmbRentPrdType.Location = new System.Drawing.Point(137, 163);
            this.cmbRentPrdType.Name = "cmbRentPrdType";
            this.cmbRentPrdType.Size = new System.Drawing.Size(148, 20);
            this.cmbRentPrdType.TabIndex = 17;
            this.cmbRentPrdType.ValueMember = "";
            this.cmbRentPrdType.Validated += new System.EventHandler(this.cmbRentPrdType_Validated);
            this.cmbRentPrdType.ValueChanged += new System.EventHandler(this.cmbRentPrdType_Validated);
            // 
            // currencyRentPrd
            // 
            this.currencyRentPrd.Location = new System.Drawing.Point(91, 162);
            this.currencyRentPrd.MaskInput = "nnn";
            this.currencyRentPrd.Name = "currencyRentPrd";
            this.currencyRentPrd.Size = new System.Drawing.Size(34, 22);
            this.currencyRentPrd.TabIndex = 16;
            this.currencyRentPrd.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.currencyRentPrd.Validated += new System.EventHandler(this.currencyRentPrd_Validated);
            this.currencyRentPrd.Enter += new System.EventHandler(this.currencyRentPrd_Enter);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(5, 225);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(70, 13);
            this.labelRemark.TabIndex = 19;
            this.labelRemark.Text = "Other Details";
            // 
            // labelSecId
            // 
            this.labelSecId.AutoSize = true;
            this.labelSecId.Location = new System.Drawing.Point(197, 37);
            this.labelSecId.Name = "labelSecId";
            this.labelSecId.Size = new System.Drawing.Size(60, 13);
            this.labelSecId.TabIndex = 2;
            this.labelSecId.Text = "Se&ction ID.";
            // 
            // currencyRentAmt
            // 
            appearance66.ForeColorDisabled = System.Drawing.Color.Black;
            this.currencyRentAmt.Appearance = appearance66;
            this.currencyRentAmt.Enabled = false;
            this.currencyRentAmt.Location = new System.Drawing.Point(91, 129);
            this.currencyRentAmt.MaskInput = "nnnnnnnn.nn";
            this.currencyRentAmt.Name = "currencyRentAmt";
            this.currencyRentAmt.Size = new System.Drawing.Size(100, 22);
            this.currencyRentAmt.TabIndex = 14;
            this.currencyRentAmt.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // labelRentAmt
            // 
            this.labelRentAmt.AutoSize = true;
            this.labelRentAmt.Location = new System.Drawing.Point(5, 134);
            this.labelRentAmt.Name = "labelRentAmt";
            this.labelRentAmt.Size = new System.Drawing.Size(70, 13);
            this.labelRentAmt.TabIndex = 13;
            this.labelRentAmt.Text = "Rent Amount";
            // 
            // AcRentRenewDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 325);
            this.Controls.Add(this.labelRentAmt);
            this.Controls.Add(this.currencyRentAmt);
            this.Controls.Add(this.labelSecId);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.dateTimeMatDt);
            this.Controls.Add(this.cmbRentPrdType);
            this.Controls.Add(this.currencyRentPrd);
            this.Controls.Add(this.cmbIntwlPrdtype);
            this.Controls.Add(this.currencyIntwlPrd);
            this.Controls.Add(this.labelDuePrd);
            this.Controls.Add(this.labelInterwal);
            this.Controls.Add(this.cmbSecId);
            this.Controls.Add(this.dateTimeRentFromDt);
            this.Controls.Add(this.labelRentFromDt);
            this.Controls.Add(this.labelAcNo);
            this.Controls.Add(this.labelAcType);
            this.Controls.Add(this.subAcno1);
            this.Controls.Add(this.acList1);
            this.Controls.Add(this.labeldt);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.dateTimeDt);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(552, 359);
            this.Name = "AcRentRenewDetail";
            this.Text = "Rent Renewal";
            this.Load += new System.EventHandler(this.AcRentRenewDetail_Load);
            this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.cmbSaveType, 0);
            this.Controls.SetChildIndex(this.lblSaveType, 0);
            this.Controls.SetChildIndex(this.dateTimeDt, 0);
            this.Controls.SetChildIndex(this.txtRemark, 0);
            this.Controls.SetChildIndex(this.labeldt, 0);
            this.Controls.SetChildIndex(this.acList1, 0);
            this.Controls.SetChildIndex(this.subAcno1, 0);
            this.Controls.SetChildIndex(this.txtLocation, 0);
            this.Controls.SetChildIndex(this.txtEntBy, 0);
            this.Controls.SetChildIndex(this.txtVerifiedBy, 0);
            this.Controls.SetChildIndex(this.txtApprovedBy, 0);
            this.Controls.SetChildIndex(this.txtPhid, 0);
            this.Controls.SetChildIndex(this.ucGroupBox1, 0);
            this.Controls.SetChildIndex(this.lblEntBy, 0);
            this.Controls.SetChildIndex(this.lblVerified, 0);
            this.Controls.SetChildIndex(this.lblApproved, 0);
            this.Controls.SetChildIndex(this.lblAt, 0);
            this.Controls.SetChildIndex(this.lblPhId, 0);
            this.Controls.SetChildIndex(this.txtErrorDatas, 0);
            this.Controls.SetChildIndex(this.labelAcType, 0);
            this.Controls.SetChildIndex(this.labelAcNo, 0);
            this.Controls.SetChildIndex(this.labelRentFromDt, 0);
            this.Controls.SetChildIndex(this.dateTimeRentFromDt, 0);
            this.Controls.SetChildIndex(this.cmbSecId, 0);
            this.Controls.SetChildIndex(this.labelInterwal, 0);
            this.Controls.SetChildIndex(this.labelDuePrd, 0);
            this.Controls.SetChildIndex(this.currencyIntwlPrd, 0);
            this.Controls.SetChildIndex(this.cmbIntwlPrdtype, 0);
            this.Controls.SetChildIndex(this.currencyRentPrd, 0);
            this.Controls.SetChildIndex(this.cmbRentPrdType, 0);
            this.Controls.SetChildIndex(this.dateTimeMatDt, 0);
            this.Controls.SetChildIndex(this.labelRemark, 0);
            this.Controls.SetChildIndex(this.labelSecId, 0);
            this.Controls.SetChildIndex(this.currencyRentAmt, 0);
            this.Controls.SetChildIndex(this.labelRentAmt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.detailFormToolBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucGroupBox1)).EndInit();
            this.ucGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEntBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifiedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeRentFromDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIntwlPrdtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyIntwlPrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeMatDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentPrdType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyRentPrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyRentAmt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
