/*
 * Checks how the entry boxes react to focus loss, keys, the combo buttons, the calendars and the
 * master lookup. The handlers are private, so events are raised by invoking the protected On
 * methods through Ui.Call. Modal lookups and calendars are answered by steps queued with Ui.Answer
 * before the key that opens them. The assertions read the boxes, the name labels and the status
 * message of CntFP.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MT0214;
using Xunit;

public class EntryTests
{
	static void Raise(Control c, string on, EventArgs e) { Ui.Call(c, on, e); }
	static void Key(Control c, Keys k) { Ui.Call(c, "OnKeyDown", new KeyEventArgs(k)); }
	static string Lbl(mFrmMT0214 frm, string name) { return Ui.Get<Label>(frm, name).Text; }

	// 選んだ日付をカレンダーの DateSelected として返す
	static void Pick(MonthCalendar cal, DateTime d)
	{
		cal.SetDate(d);
		Ui.Call(cal, "OnDateSelected", new DateRangeEventArgs(d, d));
	}

	[Fact]
	public void LostFocus_StoreNameDefaultAndRangeCheck()
	{
		Ui.Run(frm =>
		{
			TextBox from = Ui.Box(frm, "txt3店舗From"), to = Ui.Box(frm, "txt3店舗To");
			// 数字以外の文字は入らない
			from.Text = "";
			// 0x0102 is WM_CHAR; sending 'a' and then '2' through WndProc shows that the box takes
			// only the digit.
			foreach (char c in "a2") Ui.Call(from, "WndProc", Message.Create(from.Handle, 0x0102, (IntPtr)c, IntPtr.Zero));
			Assert.Equal("2", from.Text);
			// Losing focus looks up the code, so store 2 puts its name in the From label.
			Raise(from, "OnLostFocus", EventArgs.Empty);
			Assert.Equal("駅前店", Lbl(frm, "lbl3店舗NmFrom"));

			to.Text = "";
			// An empty To is filled with 99999 when it loses focus.
			Raise(to, "OnLostFocus", EventArgs.Empty);
			Assert.Equal("99999", to.Text);

			to.Text = "1";
			// A To of 1 below a From of 2 still shows the store name, but it sets the range error
			// message.
			Raise(to, "OnLostFocus", EventArgs.Empty);
			Assert.Equal("本店", Lbl(frm, "lbl3店舗NmTo"));
			Assert.Equal("範囲指定が正しくありません", Ui.Msg(frm));

			// コードは数値で比べる (2 ～ 10 は正しい範囲)
			to.Text = "10";
			Raise(to, "OnLostFocus", EventArgs.Empty);
			// A valid range leaves the status message empty.
			Assert.Equal("", Ui.Msg(frm));
		});
	}

	[Fact]
	public void EnterOrTab_CopiesFromToToWhereTheFlagIsSet()
	{
		Ui.Run(frm =>
		{
			Ui.Box(frm, "txt7仕入From").Text = "102";
			Key(Ui.Box(frm, "txt7仕入From"), Keys.Tab);
			Assert.Equal("102", Ui.Box(frm, "txt7仕入To").Text);

			Ui.Box(frm, "txt3店舗From").Text = "0";
			Key(Ui.Box(frm, "txt3店舗From"), Keys.Return);
			// With From 0, Return leaves the store To at 99999, so the copy from From to To
			// happens only for the supplier.
			Assert.Equal("99999", Ui.Box(frm, "txt3店舗To").Text);
		});
	}

	[Fact]
	public void ComboButtons_FillCodeAndNameOrOpenTheCalendar()
	{
		Ui.Run(frm =>
		{
			var cboE = Ui.Get<ComboBox>(frm, "cboE3");
			Raise(cboE, "OnDropDown", EventArgs.Empty);
			cboE.SelectedIndex = 2;
			// Committing index 2 of cboE3 writes that row's code and name into the supplier To box
			// and its label.
			Raise(cboE, "OnSelectionChangeCommitted", EventArgs.Empty);
			Assert.Equal("103", Ui.Box(frm, "txt7仕入To").Text);
			Assert.Equal("田中商事", Lbl(frm, "lbl7仕入NmTo"));

			// The date combo cboS1 opens the From calendar instead of a list.
			Raise(Ui.Get<ComboBox>(frm, "cboS1"), "OnDropDown", EventArgs.Empty);
			var cal = Ui.Get<MonthCalendar>(frm, "mclMCalenderFrom");
			Assert.True(cal.Visible);
			Pick(cal, new DateTime(2026, 11, 3));
			Assert.Equal("2026/11/03", Ui.Box(frm, "txt1日付From").Text);
		});
	}

	[Fact]
	public void DoubleClickOrHome_OnADate_OpensTheCalendarForThatBox()
	{
		Ui.Run(frm =>
		{
			Raise(Ui.Box(frm, "txt1日付To"), "OnDoubleClick", EventArgs.Empty);
			Pick(Ui.Get<MonthCalendar>(frm, "mclMCalenderTo"), new DateTime(2026, 12, 24));
			Assert.Equal("2026/12/24", Ui.Box(frm, "txt1日付To").Text);

			TextBox from = Ui.Box(frm, "txt1日付From");
			// Home acts on the focused box, so the box gets focus before the key is sent.
			from.Focus();
			Key(from, Keys.Home);
			Pick(Ui.Get<MonthCalendar>(frm, "mclMCalenderFrom"), new DateTime(2026, 12, 1));
			Assert.Equal("2026/12/01", from.Text);
		});
	}

	[Fact]
	public void Home_OnACode_TakesTheLookupsChoice()
	{
		Ui.Run(frm =>
		{
			TextBox from = Ui.Box(frm, "txt3店舗From");
			from.Focus();
			// Closing the lookup without a choice leaves mblnOutFlag false, so the box keeps 0.
			Ui.Answer(Ui.Do<frmMASTER_GET.mfrmMASTER_GET>(m => m.Close()));
			Key(from, Keys.Home);
			Assert.Equal("0", from.Text);

			from.Focus();
			// The lookup lists rows ordered by CD, so the second row selected here is store 2.
			Ui.Answer(Ui.Do<frmMASTER_GET.mfrmMASTER_GET>(m =>
			{
				var list = m.Controls.OfType<ListView>().Single();
				list.Items[1].Selected = true;
				((Button)m.AcceptButton).PerformClick();
			}));
			Key(from, Keys.Home);
			// Processes the messages queued when the dialog closed before the box and label are
			// read.
			Application.DoEvents();
			Assert.Equal("2", from.Text);
			Assert.Equal("駅前店", Lbl(frm, "lbl3店舗NmFrom"));
		});
	}

	[Fact]
	public void YearMonth_GivesTheClosingPeriodsOrRefusesTheRange()
	{
		Ui.Run(frm =>
		{
			TextBox from = Ui.Box(frm, "txt24年月From"), to = Ui.Box(frm, "txt24年月To");
			TextBox dFrom = Ui.Box(frm, "txt1日付From"), dTo = Ui.Box(frm, "txt1日付To");
			// 締日 20: 2026/11 度は 10/21～11/20、From は To へコピー
			from.Text = "2026/11";
			Key(from, Keys.Return);
			Key(to, Keys.Return);
			// Worked number with closing day 20: the start is the closing day of the month before
			// plus one day (10/20 + 1 = 10/21), and the end is 11/20.
			Assert.Equal(new[] { "2026/10/21", "2026/11/20" }, new[] { dFrom.Text, dTo.Text });
			to.Text = "2027/01";
			Key(to, Keys.Return);
			// With fiscal start month 4, 2027/01 still falls in fiscal year 2026, like 2026/11, so
			// the range is accepted and ends on 2027/01/20.
			Assert.Equal(new[] { "2026/10/21", "2027/01/20" }, new[] { dFrom.Text, dTo.Text });

			// 期首 4 月: 年度をまたぐ範囲、終了が開始より前は注意
			Ui.Answer();
			// 2027/03 belongs to fiscal year 2026 and 2027/04 to 2027, so this range is refused.
			from.Text = "2027/03"; to.Text = "2027/04";
			Key(to, Keys.Return);
			from.Text = "2026/12"; to.Text = "2026/11";
			Key(to, Keys.Return);
			// 不正な年月 (: の打ち間違い) も注意で断る
			to.Text = "2026:12";
			Key(to, Keys.Return);
			// Three warnings were recorded, and the dates keep the last accepted range.
			Assert.Equal(3, Ui.Messages.Count);
			Assert.Equal("2027/01/20", dTo.Text);

			// カレンダーで選んだ年月はその月の初日～月末
			Raise(Ui.Get<ComboBox>(frm, "cboS4"), "OnDropDown", EventArgs.Empty);
			Pick(Ui.Get<MonthCalendar>(frm, "mclMCalenderFrom"), new DateTime(2028, 2, 10));
			// 2028 is a leap year, so the month picked from the calendar ends on 02/29.
			Assert.Equal(new[] { "2028/02", "2028/02/01", "2028/02/29" }, new[] { from.Text, dFrom.Text, dTo.Text });
		});
	}

	[Fact]
	public void YearMonth_FromOnly_SetsTheDatesOnEnterNotOnEachKey()
	{
		Ui.Run(frm =>
		{
			// 画面定義で年月の To 入力なし
			ModMT0214_Main.gudt項目Data[24].mintToTxtFlag = 0;
			TextBox from = Ui.Box(frm, "txt24年月From"), dFrom = Ui.Box(frm, "txt1日付From"), dTo = Ui.Box(frm, "txt1日付To");
			dFrom.Text = "2026/12/05"; dTo.Text = "2026/12/10";
			from.Text = "";
			Key(from, Keys.D2);
			from.Text = "2026:";
			Key(from, Keys.D1);
			// Digit keys, even after an invalid partial year-month, leave the dates untouched.
			Assert.Equal(new[] { "2026/12/05", "2026/12/10" }, new[] { dFrom.Text, dTo.Text });

			from.Text = "2026/11";
			Key(from, Keys.Return);
			// Without a To box, Return gives the calendar month 11/01 to 11/30, not the closing
			// period seen in the other test.
			Assert.Equal(new[] { "2026/11/01", "2026/11/30" }, new[] { dFrom.Text, dTo.Text });
			// 不正な年月の Enter でも落ちない
			from.Text = "2026:12";
			Key(from, Keys.Return);
		});
	}
}
