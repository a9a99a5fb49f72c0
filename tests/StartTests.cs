/*
 * Checks the screen right after start: the layout from the screen definition, the loaded masters
 * and the staff name. It also checks that F3 restores the defaults and function keys and that F1
 * closes the screen.
 */
using System.Linq;
using System.Windows.Forms;
using MT0214;
using Xunit;

public class StartTests
{
	[Fact]
	public void Start_LaysOutEnabledItemsAndLoadsMasters()
	{
		Ui.Run(frm =>
		{
			Assert.True(Ui.Box(frm, "txt3店舗From").Visible);
			Assert.Equal("99999", Ui.Box(frm, "txt3店舗To").Text);
			Assert.Equal("店舗", Ui.Get<Label>(frm, "lbl3店舗").Text);
			// Items not enabled in the screen definition, such as the time range, stay hidden.
			Assert.False(Ui.Box(frm, "txt2時間From").Visible);
			Assert.Equal(2, ModMT0214_Main.gdtbTenpo.Rows.Count);
			// The store combo lists code and name separated by a space, in code order.
			Assert.Equal(new object[] { "1 本店", "2 駅前店" }, Ui.Get<ComboBox>(frm, "cboS2").Items.Cast<object>());
			Assert.Equal("佐藤一郎", Ui.Get<com.wisdom.synorio.CntHP>(frm, "CntHP").mcntHP_NAME[9]);
			Assert.False(Ui.Get<bool>(frm, "mblnERR_On"));
		});
	}

	[Fact]
	public void F3_RestoresTheDefaultsAndKeys_F1_Closes()
	{
		Ui.Run(frm =>
		{
			var fp = Ui.Get<com.wisdom.synorio.CntFP>(frm, "CntFP");
			Ui.Box(frm, "txt1日付From").Text = "2026/12/01";
			Ui.Box(frm, "txt3店舗To").Text = "1";
			Ui.Answer(Ui.SaveAs(null));
			// An F8 with a cancelled save dialog leaves key 3 marked true, which F3 then clears.
			Ui.Call(frm, "CntFP_cntFkey_Down", 8);
			Assert.True(fp.mcntFPblnFkey[3]);

			Ui.Call(frm, "CntFP_cntFkey_Down", 3);
			Assert.Equal("99999", Ui.Box(frm, "txt3店舗To").Text);
			// F3 resets the From date to today, in the yyyy/MM/dd format.
			Assert.Equal(System.DateTime.Today.ToString("yyyy/MM/dd"), Ui.Box(frm, "txt1日付From").Text);
			Assert.False(fp.mcntFPblnFkey[3]);

			Ui.Call(frm, "CntFP_cntFkey_Down", 1);
			Assert.False(frm.Visible);
		});
	}
}
