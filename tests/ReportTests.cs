/*
 * Presses F5, F6 or F7 over 2026/11 to 2026/12 and reads the rows the report form keeps in its
 * field mlstLines, joined with '|'. The step for the report form is queued after any steps passed
 * in before, so a test can first act on the preview or on a save dialog. F5 adds a subtotal after
 * each store and F6 only the grand total, with thousands separators in the amounts. Printing is
 * checked by counting CUPS jobs, and the PDF by converting it to text.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MT0214;
using Xunit;

public class ReportTests
{
	// 2026/11–12 の全店・全仕入先で F キーを押し、開いた報告書フォームの行を読む
	static string[] Report(mFrmMT0214 frm, int key, params System.Func<Form, bool>[] before)
	{
		string[] lines = null;
		Ui.Box(frm, "txt1日付From").Text = "2026/11/01";
		Ui.Box(frm, "txt1日付To").Text = "2026/12/31";
		Ui.Answer(before.Concat(new[] { Ui.Do<mFrmRptPrint>(r =>
		{
			Application.DoEvents();
			// DoEvents runs first so the form has loaded its rows; Close ends the modal form so
			// the key handler can return.
			lines = Ui.Get<List<string[]>>(r, "mlstLines").Select(l => string.Join("|", l)).ToArray();
			r.Close();
		}) }).ToArray());
		Ui.Call(frm, "CntFP_cntFkey_Down", key);
		// Stays null when the report form never reached this step, for example when it closed
		// itself after writing a PDF.
		return lines;
	}

	[Fact]
	public void F5_PreviewWithStoreSubtotalsAndTotal()
	{
		Ui.Run(frm =>
		{
			// Store 1 subtotal: basic fees 1000 + 1500 + 0 = 2,500, counts 3 + 1 + 1 = 5, totals
			// 30 + 15 + 0 = 45, billing 2,545; the three subtotals add up to 7,000, 9, 110 and
			// 7,110.
			Assert.Equal(new[]
			{
				"1|本店|101|山田食品|1,000|10|3|30|1,030",
				"1|本店|102|鈴木物産|1,500|15|1|15|1,515",
				"1|本店|999|該当なし|0|0|1|0|0",
				"|||小計|2,500||5|45|2,545",
				"2|駅前店|103|田中商事|2,000|20|2|40|2,040",
				"2|駅前店|101|山田食品|1,000|10|1|10|1,010",
				"|||小計|3,000||3|50|3,050",
				"3|該当なし|102|鈴木物産|1,500|15|1|15|1,515",
				"|||小計|1,500||1|15|1,515",
				"|||合計|7,000||9|110|7,110",
			}, Report(frm, 5));
			Assert.Empty(Ui.Messages);
		});
	}

	[Fact]
	public void F6_PreviewWithoutSubtotals()
	{
		Ui.Run(frm =>
		{
			string[] lines = Report(frm, 6);
			// Seven lines: six detail rows and the total.
			Assert.Equal(7, lines.Length);
			Assert.DoesNotContain(lines, l => l.Contains("小計"));
			Assert.Equal("|||合計|7,000||9|110|7,110", lines.Last());
		});
	}

	// 印刷は既定のプリンタ (.ci/run の CUPS キュー) へ 1 件の印刷ジョブを送り、プレビューはそのまま描ける
	[Fact]
	public void F5_PrintFromThePreviewSendsAJobAndThePreviewStays()
	{
		// The job count is read before and after the screen runs, so the test checks only the
		// growth by one.
		int jobs = Jobs();
		Ui.Run(frm =>
		{
			Report(frm, 5, Ui.Do<mFrmRptPrint>(r =>
			{
				Application.DoEvents();
				// Item 0 of the preview's tool strip is clicked as print; Refresh then repaints
				// the preview to show it still draws afterwards.
				r.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
				r.Refresh();
				Application.DoEvents();
			}));	// 続けて Report の手順が行を読み、閉じる
			Assert.Empty(Ui.Messages);
		});
		Assert.Equal(jobs + 1, Jobs());
	}

	static int Jobs()
	{
		// lpstat -W all -o lists both finished and pending jobs, one per line, so each submitted
		// job adds one non-empty line.
		var p = Process.Start(new ProcessStartInfo("lpstat", "-W all -o") { RedirectStandardOutput = true, UseShellExecute = false });
		return p.StandardOutput.ReadToEnd().Split('\n').Count(l => l.Trim() != "");
	}

	[Fact]
	public void F7_WritesTheReportToThePdfChosen()
	{
		string pdf = Path.Combine(Path.GetTempPath(), "MT0214_test.PDF");
		File.Delete(pdf);
		Ui.Run(frm =>
		{
			// Cancelling the save dialog leaves no file and only the cancel message.
			Report(frm, 7, Ui.SaveAs(null));
			Assert.False(File.Exists(pdf));
			Assert.Equal("キャンセルしました", Ui.Msg(frm));

			Assert.Null(Report(frm, 7, Ui.SaveAs(pdf)));	// 書出し後、報告書フォームは自分で閉じる
			Assert.Equal("ＰＤＦファイルを選択しました", Ui.Msg(frm));
		});
		// The -layout option keeps each row's fields on one line, so the regex can match them with
		// whitespace between; '-' sends the text to standard output.
		var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout -enc UTF-8 \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 });
		string text = p.StandardOutput.ReadToEnd();
		Assert.Contains("ＥＯＳ手数料請求一覧表", text);
		Assert.Matches(@"2\s+駅前店\s+103\s+田中商事\s+2,000\s+20\s+2\s+40\s+2,040", text);
		// One subtotal line per store, three in all.
		Assert.Equal(3, text.Split('\n').Count(l => l.Contains("小計")));
		Assert.Matches(@"合計\s+7,000\s+9\s+110\s+7,110", text);
	}
}
