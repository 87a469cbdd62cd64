/*
 * A detail form that shows, adds, edits, deletes and saves one classification-group record, as a
 * locker group when entityID is "#LOCKERITGROUP" and as a room group otherwise. Load reads mid for
 * displayID, registers rentItMastDS with the base form and then builds combos and bindings. view,
 * add, setControls and save all work on row 0 of the RentItMast table in rentItMastDS. save copies
 * the text box back into that row, stamps fixed column values, validates, and passes the row to
 * the Deposit.RentItMast facade through saveToBusiness. The static loadlist methods open a
 * DpCommonList that is set up to open this form by its type name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Common;
using Deposit.DS;
using BusinessRules;
using WinUI;

namespace DepositUI
{
	public class RentItMastDetail : WinUI.Base_Forms.BaseForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelRentItName;
		/// <summary>
		/// The designer sets this editor to upper-case typed input, so the RentItName that is saved
		/// comes from that upper-cased text.
		/// </summary>
		private WindowsControlLibraryInfragistic.UCTextEditor txtRentItName;

		/// <summary>
		/// This is the one DataSet every method here reads and writes. After view, fill or add has
		/// run, the code expects row 0 of the RentItMast table to exist.
		/// </summary>
		private Deposit.DS.RentItMastDS rentItMastDS = new Deposit.DS.RentItMastDS();

		public RentItMastDetail() {

			InitializeComponent();
		}
		public RentItMastDetail(string paramDisplayID):base(paramDisplayID) {

			InitializeComponent();
		}
		//Event Function=============================================================================
		#region Form Events

		private void RentItMastDetail_Load(object sender, System.EventArgs e)
		{

            // This expects at least one row back for a non-empty displayID. The mid read here is
            // written into the row on every save.
            if (!string.IsNullOrEmpty(displayID))
            {
                Deposit.RentItMast rentItMastFacade = new Deposit.RentItMast();
                DataSet ds = rentItMastFacade.getentityproperty(displayID);

                mid = ds.Tables[0].Rows[0]["mid"].ToString();

            }

			// Only an exact match on "#LOCKERITGROUP" gives the locker caption, and any other
			// entityID, null included, gives the room caption. save uses the same test to choose
			// AcActId.
			if(entityID == "#LOCKERITGROUP")  this.Text	= "LOCKER Classification Group Master";
			else this.Text	= "ROOM Classification Group Master";
		

			// Registers this form's DataSet, table name and key column in base-class fields before
			// the combos and bindings are built.
			baseTempDS = rentItMastDS;		
			baseTempFactTblName = "RentItMast";
			baseTempFactTblFieldName = "RentItMastID";	

			buildCombo();
			bindControls();
		

			showActive();
		}


		/// <summary>
		/// Makes the list an MDI child of mainForm and hands it this form's full type name as a
		/// string, so renaming the class also means changing this string.
		/// </summary>
		public static void loadlist(Form mainForm,string menuID, string strEntityID)
		{
			DpCommonList frmCommon =new DpCommonList();
			frmCommon.MdiParent = mainForm;
			frmCommon.mid = menuID;
			frmCommon.entityID = strEntityID;
			frmCommon.strDetailFormname = "DepositUI.RentItMastDetail";

			if(strEntityID == "#LOCKERITGROUP") frmCommon.Text	= "Locker Classification Group List";
			else frmCommon.Text	= "Room Classification Group List";

		
			frmCommon.showPermitted();
		}

		/// <summary>
		/// Sets up the list the same way as loadlist, but does not call showPermitted and instead
		/// returns the form to the caller.
		/// </summary>
		public static Form loadlistWPF(Form mainForm,string menuID, string strEntityID)
		{
			DpCommonList frmCommon =new DpCommonList();
			frmCommon.MdiParent = mainForm;
			frmCommon.mid = menuID;
			frmCommon.entityID = strEntityID;
			frmCommon.strDetailFormname = "DepositUI.RentItMastDetail";

			if(strEntityID == "#LOCKERITGROUP") frmCommon.Text	= "Locker Classification Group List";
			else frmCommon.Text	= "Room Classification Group List";
		

			return frmCommon;
		}
		public override void showActive()
		{
			base.showActive();
		}


		#endregion

		//Interface Function=========================================================================
		#region Interface Function

		protected override void view()
		{


			base.view();
			// Clearing first keeps rows from the previous record out of the new view. Modify
			// copies modifiedDS in, and every other action reloads by displayID.
			rentItMastDS.Clear();
			if(action==ActionEnum.Modify)
			{
				Utility.dumpDSToDS(modifiedDS, rentItMastDS);
				baseTempDS = rentItMastDS;
			}
			else
			{
				BusinessHelper.SetPrimaryId(rentItMastDS);
				fill();
			}

			setControls();

			refreshcheckingCtrls();
		}

		public override DataSet fill() 
		{
			//called for each master
			base.fill();
			Deposit.RentItMast rentItMastFacade = new Deposit.RentItMast();
			// The result lands in rentItMastDS, and fill itself always returns null.
			rentItMastFacade.fillByID(rentItMastDS, displayID);
		
			return null;
		}

		protected override void setControls()
		{
		
			base.setControls();

			// Throws if no row 0 exists, which is why add creates a blank row before calling this.
			DataRow tblRow = rentItMastDS.Tables["RentItMast"].Rows[0];

			txtRentItName.Text			= tblRow["RentItName"].ToString();

			txtRentItName.Focus();  
		}
		
		protected override void buildCombo()
		{
			base.buildCombo();
		
		}

		protected override void bindControls()
		{
			base.bindControls();
		}

		protected override void add()
		{
			base.add();

			rentItMastDS.Clear();
			BusinessHelper.SetPrimaryId(rentItMastDS);
			// Creates the blank RentItMast row under a new tran number so that setControls and
			// save have a row 0 to work on.
			BusinessHelper.CreateBlank(rentItMastDS, "RentItMast", BusinessHelper.getTranNumber());

			setControls();

			txtRentItName.Focus();
		}

		protected override bool modify()
		{
			// Returns true whether or not the base allows modification, and only shows a message
			// when it does not.
			if(base.modify())
			{
				modifyRefresh();
				txtRentItName.Focus();
				
			}		
			else
			{
				WinUIHelper.msgbox("Modification Restricted");
			}
			return true;	
		}

		protected override bool delete()
		{
			if(base.delete())
			{
				Common.ErrorData errorData = new Common.ErrorData();
				Deposit.RentItMast rentItMastFacade = new Deposit.RentItMast();
				// The form closes only when the facade delete succeeds. errorData is collected
				// here but not displayed.
				if(rentItMastFacade.delete(rentItMastDS,errorData))
				{
				
					Close();
				}
				else
				{
					WinUIHelper.msgbox("Cannot Delete");
				}
			}
			return true;	
		}		
	
		protected override void print()
		{
			base.print();
		}

		protected override void refresh()
		{
			// Takes the current key before base.refresh, so the reload targets the record now on
			// screen, including a freshly added one.
			displayID = rentItMastDS.Tables["RentItMast"].Rows[0]["RentItMastId"].ToString();
			base.refresh();
		}

		protected override void find()
		{
			base.find();
		}

		protected override void save()
		{
			base.save();		

			// Besides the name, every save forces ParentId to null, Type to 1, AcActId by entityID
			// and mid to the value read at Load.
			DataRow dtlRow = rentItMastDS.Tables["RentItMast"].Rows[0];

			dtlRow["RentItName"] 	= txtRentItName.Text;
			dtlRow["ParentId"] 	= System.DBNull.Value;
			if(entityID == "#LOCKERITGROUP") dtlRow["AcActId"]	= "#ACTSLOCKER";
			else dtlRow["AcActId"]	= "#ACTROOM";
			dtlRow["Type"] 		= 1;
			dtlRow["mid"] = mid;
		
			//Check all the controls are validated if any not validated made the DataRow 
			//to edit mode to prevent partial editing
			this.BindingContext[rentItMastDS, "RentItMast"].EndCurrentEdit();

			// The save path runs only if the name check passes. Otherwise nothing reaches the
			// facade.
			if(plValidate()) //Pass the mismatched data record to Error list display
			{
			
				//save To DataBase

				bool blSaved = false;

				Common.ErrorData errorData = new Common.ErrorData();

				try
				{
					// FillLink runs before insert or update.
					BusinessHelper.FillLink(rentItMastDS,"RentItMast","RentItMastId");
					blSaved = saveToBusiness(errorData);
					if(!blSaved)
					{
						if(errorData != null && errorData.toDataSet().Tables[0].Rows.Count != 0)
						{
							bool blAllRowsOnlyWarnings = true ;
							txtErrorDatas.Visible = true;
							// Only Responsetype 1 rows are listed, numbered by their row index.
							// For types [1,2,1] the text gets "0. msg" and "2. msg".
							for(int i=0;i<errorData.toDataSet().Tables[0].Rows.Count;i++)
							{
								if(int.Parse(errorData.toDataSet().Tables[0].Rows[i]["Responsetype"].ToString())==1)
									txtErrorDatas.Text = txtErrorDatas.Text+i+". "+errorData.toDataSet().Tables[0].Rows[i]["ErrorMsg"].ToString()+"\r\n";
							}
							// One row of any type other than 2 clears the flag. [2,2] keeps it
							// true, while [2,1] breaks at index 1 and skips the dialog.
							for(int i=0;i<errorData.toDataSet().Tables[0].Rows.Count;i++)
							{
								if(int.Parse(errorData.toDataSet().Tables[0].Rows[i]["Responsetype"].ToString()) != 2)
								{
									blAllRowsOnlyWarnings = false;
									break;
								}
							}
							if(blAllRowsOnlyWarnings == true)
							{
								ErrorList frmErrorList = new ErrorList(errorData,rentItMastDS);
								DialogResult errDlgResult = frmErrorList.ShowDialog();

								// OK saves again with the same errorData. Ignore posts the record
								// for approval, starts a blank record through add and returns.
								if(errDlgResult == DialogResult.OK) //From for if user wishes to save even after warning
									blSaved = saveToBusiness(errorData);

								if(errDlgResult == DialogResult.Ignore)
								{
									Deposit.RentItMast rentItMast = new Deposit.RentItMast();
									rentItMast.postAnyWay(rentItMastDS,entry);

									WinUIHelper.msgbox("Record has transferred for Approval");
									add();
									return;
								}
							}
						}
						else
						{
							txtErrorDatas.Visible = true;
							txtErrorDatas.Text = "Updation Failed";
						}
					}

					//=============================================================
					if(blSaved)
					{
						// On success the saved key becomes displayID and view reloads the record
						// from the facade.
						refreshAfterSave();
						displayID				 = rentItMastDS.Tables["RentItMast"].Rows[0]["RentItMastId"].ToString();
						view();
					}
				}
				catch(DALException dalEx)
				{
					// If the user answers Yes, blank rows are restored, the overwrite flag is
					// added to the DataSet and save runs again. Any other answer leaves blSaved
					// false.
					if (dalEx.ErrorCode == DALException.DALExceptionCode.ConcurrencyConflicts )
					{
						ConcurrencyLog frmCL = new ConcurrencyLog();
						if (frmCL.ShowDialog() == DialogResult.Yes)
						{
							BusinessHelper.createBlankForEmptyTables(rentItMastDS);
							
							rentItMastDS.ExtendedProperties.Add("UpdateDatasetOverwrite",true);
							this.save();
							return;
						}
					}
					else
					{
						WinUIHelper.showDalException(dalEx);
						txtErrorDatas.Visible = true;
						txtErrorDatas.Text = dalEx.Message;
					}
				}
				catch(Exception exp)
				{
						txtErrorDatas.Text	= exp.Message;
						txtErrorDatas.Visible = true;
					WinUIHelper.showException(exp);
				}

				if (!blSaved)
				{
					// After a failed save, blank rows go back into any tables left empty.
					BusinessHelper.createBlankForEmptyTables(rentItMastDS);
				}		
			}
		}	

		/// <summary>
		/// errorData is passed straight through to the facade, and save reads it afterwards to
		/// decide which messages and dialogs to show.
		/// </summary>
		private bool saveToBusiness(Common.ErrorData errorData)
		{
			bool blSaved = false;

			Deposit.RentItMast rentItMast = new Deposit.RentItMast();
			// Post-dated mode saves nothing and returns false, so save shows "Updation Failed". Entry
			// values other than Add and Modify also return false.
			if(saveMode == Common.SaveModeEnum.TransferForApproval || saveMode == Common.SaveModeEnum.DirectSave)
			{
				switch(entry)
				{
					case EntryEnum.Add			:blSaved = rentItMast.insert(rentItMastDS,errorData);					
						break;
					case EntryEnum.Modify		:blSaved = rentItMast.update(rentItMastDS,errorData);
						break;
				}
			}
			else if(saveMode == Common.SaveModeEnum.PostDatedSave)
			{
				WinUIHelper.msgbox("Entry mode not implimented..");
			}

			return blSaved;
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

		protected override void readXml()
		{
			// Passes this form's DataSet to the base readXml.
			base.readXml(rentItMastDS);
		}




		#endregion

		//Privale Function===============================================================================
		#region Private

		//===========================================================================
		private bool plValidate() // Pl means put logic here
		{
			// The prompt is built from the label text, giving "Enter Group Name". A name made only
			// of spaces is not empty and so passes this check.
			if(string.IsNullOrEmpty(txtRentItName.Text))
			{
				WinUIHelper.msgbox("Enter "+labelRentItName.Text);
				txtRentItName.Focus();
				return false;
			}

			return true;
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on explicit disposal, and the base form is
			// disposed in both cases.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cmbSaveType", -1);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.labelRentItName = new System.Windows.Forms.Label();
			this.txtRentItName = new WindowsControlLibraryInfragistic.UCTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.detailFormToolBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucGroupBox1)).BeginInit();
			this.ucGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEntBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVerifiedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApprovedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSaveType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRentItName)).BeginInit();
			this.SuspendLayout();
			// 
			// txtErrorDatas
			// 
			this.txtErrorDatas.Location = new System.Drawing.Point(6, 60);
			this.txtErrorDatas.Size = new System.Drawing.Size(346, 48);
			// 
			// _BaseForm_Toolbars_Dock_Area_Left
			// 
			this._BaseForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._BaseForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 124);
			// 
			// _BaseForm_Toolbars_Dock_Area_Right
			// 
			this._BaseForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(367, 27);
			this._BaseForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 124);
			// 
			// _BaseForm_Toolbars_Dock_Area_Top
			// 
			this._BaseForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(367, 27);
			// 
			// _BaseForm_Toolbars_Dock_Area_Bottom
			// 
			this._BaseForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 151);
			this._BaseForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(367, 0);
			// 
			// detailFormToolBar
			// 
			this.detailFormToolBar.MenuSettings.ForceSerialization = true;
			this.detailFormToolBar.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			// 
			// ucGroupBox1
			// 
			this.ucGroupBox1.Location = new System.Drawing.Point(122, 120);
			this.ucGroupBox1.TabIndex = 1;
			// 
			// detailFormtoolTip1
			// 
			this.detailFormtoolTip1.SetToolTip(this.cmdExit, "Exit from the Screen");
			// 
			// txtEntBy
			// 
			this.txtEntBy.Location = new System.Drawing.Point(34, 252);
			// 
			// txtVerifiedBy
			// 
			this.txtVerifiedBy.Location = new System.Drawing.Point(108, 252);
			// 
			// txtApprovedBy
			// 
			this.txtApprovedBy.Location = new System.Drawing.Point(190, 252);
			// 
			// txtLocation
			// 
			this.txtLocation.Location = new System.Drawing.Point(272, 252);
			// 
			// detailFormtoolTip1
			// 
			this.detailFormtoolTip1.SetToolTip(this.cmdReset, "Reset Data");
			// 
			// lblEntBy
			// 
			this.lblEntBy.Location = new System.Drawing.Point(3, 318);
			// 
			// lblVerified
			// 
			this.lblVerified.Location = new System.Drawing.Point(77, 318);
			// 
			// lblApproved
			// 
			this.lblApproved.Location = new System.Drawing.Point(158, 318);
			// 
			// lblAt
			// 
			this.lblAt.Location = new System.Drawing.Point(244, 318);
			// 
			// lblPhId
			// 
			this.lblPhId.Location = new System.Drawing.Point(294, 318);
			// 
			// txtPhid
			// 
			this.txtPhid.Location = new System.Drawing.Point(322, 252);
			// 
			// lblSaveType
			// 
			this.lblSaveType.Location = new System.Drawing.Point(144, 98);
			// 
			// cmbSaveType
			// 
			appearance5.BorderColor = System.Drawing.Color.Black;
			appearance5.BorderColor3DBase = System.Drawing.Color.Black;
			this.cmbSaveType.DisplayLayout.Appearance = appearance5;
			this.cmbSaveType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand3.ColHeadersVisible = false;
			this.cmbSaveType.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.cmbSaveType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.cmbSaveType.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.cmbSaveType.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.cmbSaveType.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			this.cmbSaveType.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.cmbSaveType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.cmbSaveType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance1.BorderColor = System.Drawing.Color.White;
			this.cmbSaveType.DisplayLayout.Override.RowAppearance = appearance1;
			this.cmbSaveType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.cmbSaveType.DisplayLayout.Override.RowSpacingAfter = 0;
			this.cmbSaveType.DisplayLayout.Override.RowSpacingBefore = 0;
			this.cmbSaveType.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.cmbSaveType.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.cmbSaveType.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.cmbSaveType.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.cmbSaveType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cmbSaveType.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.cmbSaveType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cmbSaveType.Location = new System.Drawing.Point(206, 95);
			// 
			// labelRentItName
			// 
			this.labelRentItName.AutoSize = true;
			this.labelRentItName.Location = new System.Drawing.Point(6, 36);
			this.labelRentItName.Name = "labelRentItName";
			this.labelRentItName.Size = new System.Drawing.Size(67, 13);
			this.labelRentItName.TabIndex = 0;
			this.labelRentItName.Text = "Group Name";
			this.detailFormtoolTip1.SetToolTip(this.labelRentItName, "Reference name ( Room/Locker etc.)");
			// 
			// txtRentItName
			// 
			this.txtRentItName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRentItName.AutoSize = true;
			this.txtRentItName.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.txtRentItName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRentItName.Location = new System.Drawing.Point(79, 33);
			this.txtRentItName.Name = "txtRentItName";
			this.txtRentItName.Size = new System.Drawing.Size(273, 19);
			this.txtRentItName.TabIndex = 1;
			// 
			// RentItMastDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(367, 151);
			this.Controls.Add(this.txtRentItName);
			this.Controls.Add(this.labelRentItName);
			this.MinimumSize = new System.Drawing.Size(375, 185);
			this.Name = "RentItMastDetail";
			this.ShowInTaskbar = false;
			this.Text = "RentItMastDetail";
			this.Load += new System.EventHandler(this.RentItMastDetail_Load);
			this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Bottom, 0);
			this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Top, 0);
			this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Right, 0);
			this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Left, 0);
			this.Controls.SetChildIndex(this.cmbSaveType, 0);
			this.Controls.SetChildIndex(this.lblSaveType, 0);
			this.Controls.SetChildIndex(this.labelRentItName, 0);
			this.Controls.SetChildIndex(this.lblEntBy, 0);
			this.Controls.SetChildIndex(this.lblVerified, 0);
			this.Controls.SetChildIndex(this.lblApproved, 0);
			this.Controls.SetChildIndex(this.lblAt, 0);
			this.Controls.SetChildIndex(this.lblPhId, 0);
			this.Controls.SetChildIndex(this.txtLocation, 0);
			this.Controls.SetChildIndex(this.txtEntBy, 0);
			this.Controls.SetChildIndex(this.txtVerifiedBy, 0);
			this.Controls.SetChildIndex(this.txtApprovedBy, 0);
			this.Controls.SetChildIndex(this.txtPhid, 0);
			this.Controls.SetChildIndex(this.ucGroupBox1, 0);
			this.Controls.SetChildIndex(this.txtErrorDatas, 0);
			this.Controls.SetChildIndex(this.txtRentItName, 0);
			((System.ComponentModel.ISupportInitialize)(this.detailFormToolBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucGroupBox1)).EndInit();
			this.ucGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtEntBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVerifiedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApprovedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSaveType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRentItName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
