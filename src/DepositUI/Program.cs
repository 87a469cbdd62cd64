/*
 * Starts the Deposit program and hosts its screens. Main reads the settings before building any
 * form, then runs an MDI main window. Its Deposit menu opens the room and locker classification
 * lists and the rent renewal screen, each with its own menu id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace DepositUI
{
	internal static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment, among others for the file dialog that
		/// BaseForm opens for Read XML.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			// Runs before MainForm is built so the static settings exist before any screen reads
			// them; if the file cannot be read, the exception stops the program before a window
			// shows.
			Settings.load();
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}

	/// <summary>The MDI main window; its Deposit menu opens the module's screens.</summary>
	public class MainForm : Form
	{
		public MainForm()
		{
			Text = "Deposit";
			IsMdiContainer = true;
			Size = new Size(900, 650);
			ToolStripMenuItem deposit = new ToolStripMenuItem("&Deposit");
			// Each click calls the loader again, passing this window as owner, a menu id and the
			// DpCommonList entity for that screen.
			deposit.DropDownItems.Add("&Room Classification Group", null, delegate { RentItMastDetail.loadlist(this, "DP101", DpCommonList.RoomEntity); });
			deposit.DropDownItems.Add("&Locker Classification Group", null, delegate { RentItMastDetail.loadlist(this, "DP102", DpCommonList.LockerEntity); });
			deposit.DropDownItems.Add("Rent Re&newal", null, delegate { AcRentRenewDetail.loadMe(this, "DP103", DpCommonList.RenewalEntity); });
			MainMenuStrip = new MenuStrip();
			MainMenuStrip.Items.Add(deposit);
			// Setting MainMenuStrip alone does not show the strip; it must also be added to
			// Controls.
			Controls.Add(MainMenuStrip);
		}
	}
}
