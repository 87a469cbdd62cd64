using System;
using System.Linq;
using System.Windows.Forms;
using DepositUI;
using WindowsControlLibraryInfragistic;
using Xunit;

public class RentItMastTests
{
	private static string unique(string name)
	{
		return name + " " + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
	}

	[Theory]
	[InlineData("Locker Classification Group", "Locker Classification Group List", "LOCKER Classification Group Master", "#ACTSLOCKER", "DP102")]
	[InlineData("Room Classification Group", "Room Classification Group List", "ROOM Classification Group Master", "#ACTROOM", "DP101")]
	public void new_group_is_stored_for_its_class_and_listed(string item, string listTitle, string title, string acActId, string mid)
	{
		MainForm main = Ui.menu(item);
		DpCommonList list = Ui.child<DpCommonList>(main);
		Assert.Equal(listTitle, list.Text);
		Ui.click(list, "New");
		RentItMastDetail detail = Ui.child<RentItMastDetail>(main);
		Assert.Equal(title, detail.Text);
		string name = unique("GROUP");
		Ui.get<UCTextEditor>(detail, "txtRentItName").Text = name;
		Assert.Empty(Ui.answering(() => Ui.click(detail, "Save")));
		Assert.Equal(1L, Ui.scalar("SELECT count(*) FROM rentitmast WHERE rentitname=@p0 AND acactid=@p1 AND type=1 AND parentid IS NULL AND mid=@p2", name, acActId, mid));
		Assert.True(Ui.tool(detail, "Modify").Enabled);
		list.Activate();
		main.Close();
	}
}
