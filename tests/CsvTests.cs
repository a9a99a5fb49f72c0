/*
 * Drives the F8 CSV export end to end. Each test fills the date and store range boxes and queues
 * an answer for the save dialog. It then presses F8 through the private handler CntFP_cntFkey_Down
 * and reads back the file in Shift_JIS. The expected rows fix the grouping per store and supplier,
 * a billing of basic fee plus count times fee, and the messages for no data and for cancel.
 */
using System.Linq;
using System.IO;
using System.Text;
using MT0214;
using Xunit;

public class CsvTests
{
	/// <summary>
	/// F8 deletes this path first, so a file that is missing afterwards means the screen wrote
	/// nothing.
	/// </summary>
	static readonly string Csv = Path.Combine(Path.GetTempPath(), "MT0214_test.csv");

	// 日付・店舗の範囲を入れて F8、保存ダイアログで Csv を選ぶ
	static string[] F8(mFrmMT0214 frm, string from, string to, string tenpoFrom, string tenpoTo, string file)
	{
		File.Delete(Csv);
		Ui.Box(frm, "txt1日付From").Text = from;
		Ui.Box(frm, "txt1日付To").Text = to;
		Ui.Box(frm, "txt3店舗From").Text = tenpoFrom;
		Ui.Box(frm, "txt3店舗To").Text = tenpoTo;
		// The save dialog is modal and only Ui's timer can answer it while the handler waits, so
		// the answer is queued before the key is pressed.
		Ui.Answer(Ui.SaveAs(file));
		Ui.Call(frm, "CntFP_cntFkey_Down", 8);
		// Returns null when no file appeared, which the no-data and cancel cases assert.
		return File.Exists(Csv) ? File.ReadAllLines(Csv, Encoding.GetEncoding("shift_jis")) : null;
	}

	[Fact]
	public void F8_WritesCountTotalAndBillingPerStoreAndSupplier()
	{
		Ui.Run(frm =>
		{
			// Worked row: store 1 and supplier 101 have 3 counted lines at 10, giving 30, and 1000
			// + 30 gives a billing of 1030.
			string[] lines = F8(frm, "2026/11/01", "2026/12/31", "0", "99999", Csv);
			Assert.Equal(new[]
			{
				"ＥＯＳ手数料請求一覧表(MT0214)", "",
				"店舗,店舗名称,仕入先,仕入先名,EOS基本料金,処理料,件数,合計,請求額",
				// 発注方法 2 と数量 0 の行は数えない、マスタに無い仕入先・店舗は「該当なし」
				"1,本店,101,山田食品,1000,10,3,30,1030",
				"1,本店,102,鈴木物産,1500,15,1,15,1515",
				"1,本店,999,該当なし,0,0,1,0,0",
				"2,駅前店,103,田中商事,2000,20,2,40,2040",
				"2,駅前店,101,山田食品,1000,10,1,10,1010",
				"3,該当なし,102,鈴木物産,1500,15,1,15,1515",
			}, lines);
			Assert.Equal("ＣＳＶ書出しが終了しました", Ui.Msg(frm));
		});
	}

	[Fact]
	public void F8_KeepsOnlyTheLinesInsideTheConditions()
	{
		Ui.Run(frm =>
		{
			string[] lines = F8(frm, "2026/12/01", "2026/12/31", "2", "2", Csv);
			Assert.Equal(new[] { "2,駅前店,101,山田食品,1000,10,1,10,1010", "2,駅前店,103,田中商事,2000,20,1,20,2020" }, lines.Skip(3));

			// 空の From はその側の制限なし
			Ui.Box(frm, "txt7仕入From").Text = "";
			Ui.Box(frm, "txt7仕入To").Text = "101";
			lines = F8(frm, "2026/12/01", "2026/12/31", "2", "2", Csv);
			Assert.Equal(new[] { "2,駅前店,101,山田食品,1000,10,1,10,1010" }, lines.Skip(3));
		});
	}

	[Fact]
	public void F8_NoDataOrCancel_WritesNothing()
	{
		Ui.Run(frm =>
		{
			// Nothing falls in January 2025, so a message box appears instead of a file, and Ui
			// records its text.
			Assert.Null(F8(frm, "2025/01/01", "2025/01/31", "0", "99999", Csv));
			Assert.Equal(new[] { "対象データがありません" }, Ui.Messages);

			// A null path makes SaveAs press cancel, so no file is written and the status message
			// changes instead.
			Assert.Null(F8(frm, "2026/11/01", "2026/12/31", "0", "99999", null));
			Assert.Equal("キャンセルしました", Ui.Msg(frm));
		});
	}
}
