// MT0214 ＥＯＳ手数料請求一覧表 報告書フォーム
//   印刷区分 1 (F5 小計)     : 店舗ごとの小計＋合計付きで印刷プレビュー
//   印刷区分 2 (F6 明細当日) : 明細＋合計（小計なし）で印刷プレビュー
//   印刷区分 3 (F7 ＰＤＦ)   : 区分 1 の内容を PDFsharp で PDF ファイルに書出し、フォームを閉じる
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace MT0214
{
	public partial class mFrmRptPrint : System.Windows.Forms.Form
	{
		#region 定数・変数
		/// <summary>
		/// The GDI+ print font and the PDF resolver both use this family name; the file path is
		/// read only for PDF output.
		/// </summary>
		private const string mstrFONT_NAME = "IPAGothic";
		private const string mstrFONT_FILE = "/usr/share/fonts/opentype/ipafont-gothic/ipag.ttf";
		/// <summary>
		/// A4 in points is the common layout for both outputs, and printing converts it to
		/// hundredths of an inch.
		/// </summary>
		private const float msngPAGE_W = 595f;	// A4 縦 (pt)
		private const float msngPAGE_H = 842f;
		private const float msngLINE_H = 13f;	// 行間 (pt)
		private const float msngFONT_SIZE = 8f;
		/// <summary>
		/// For example, 120 lines print as 54, 54 and 12 on three pages.
		/// </summary>
		private const int mintLINES = 54;		// 1頁の明細行数
		// 列位置 (pt) と揃え (0:左 1:中央 2:右)
		private static readonly float[] msngCOL_X = { 30f, 58f, 160f, 195f, 370f, 410f, 455f, 510f, 565f };
		/// <summary>
		/// Index i matches column i of each line array and of mstrCAPTION. The values 0, 1 and 2
		/// map to StringAlignment Near, Center and Far for printing and to no, half or full width
		/// shift in the PDF.
		/// </summary>
		private static readonly int[] mintCOL_ALIGN = { 0, 0, 0, 0, 2, 2, 2, 2, 2 };
		private static readonly string[] mstrCAPTION = { "店舗", "店舗名", "仕入先", "仕入先名", "EOS基本料金", "処理料", "件数", "合計", "請求額" };

		/// <summary>
		/// These let fncDrawPage lay out a page once for both GDI+ and PDFsharp.
		/// </summary>
		private delegate void dlgText(float sngX, float sngY, string strText, int intAlign);
		private delegate void dlgLine(float sngX1, float sngX2, float sngY);

		private List<string[]> mlstLines;
		/// <summary>
		/// Reset by BeginPrint and advanced in each PrintPage, so every preview or print run
		/// restarts at page 1.
		/// </summary>
		private int mintPage;
		private readonly PrintDocument mobjDoc = new PrintDocument();
		private readonly PrintPreviewControl mobjPreview = new PrintPreviewControl();
		private readonly string mstrDate = DateTime.Now.ToString("yyyy/MM/dd");
		#endregion

		#region 初期化
		public mFrmRptPrint()
		{
			this.Text = ModMT0214_Main.gHeaderTitle;
			this.Size = new Size(1000, 760);
			this.StartPosition = FormStartPosition.CenterScreen;
			mobjDoc.DocumentName = ModMT0214_Main.gHeaderTitle;
			// The size is in hundredths of an inch: 827×1169 is 8.27×11.69 in, which is A4.
			mobjDoc.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
			mobjDoc.BeginPrint += (s, e) => mintPage = 0;
			mobjDoc.PrintPage += subPrintPage;
			mobjPreview.Dock = DockStyle.Fill;
			mobjPreview.Document = mobjDoc;
			mobjPreview.Zoom = 1.0;	// 等倍表示 (Mono の AutoZoom は縮小し過ぎるため)
			ToolStrip objTool = new ToolStrip();
			objTool.Items.Add("印刷", null, (s, e) => subPrint());
			// Back stops at the first page; forward has no upper limit here.
			objTool.Items.Add("前頁", null, (s, e) => mobjPreview.StartPage = Math.Max(0, mobjPreview.StartPage - 1));
			objTool.Items.Add("次頁", null, (s, e) => mobjPreview.StartPage = mobjPreview.StartPage + 1);
			objTool.Items.Add("閉じる", null, (s, e) => this.Close());
			this.Controls.Add(mobjPreview);
			this.Controls.Add(objTool);
			this.Load += subForm_Load;
		}

		private void subForm_Load(object sender, EventArgs e)
		{
			// Types 1 and 3 include store subtotals; type 2 does not.
			mlstLines = fncMakeLines(ModMT0214_Main.gintPrintType != 2);
			if (ModMT0214_Main.gintPrintType != 3) return;
			//報告書印刷＆閉じる (PDF 書出し後、フォームは表示せずに閉じる)
			try {
				// Errors are shown and the form still closes afterwards.
				subPdfWrite(ModMT0214_Main.gobjCommDB.mstrCSV_Write_File_Name);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, ModMT0214_Main.gHeaderTitle);
			}
			//Load の中の Close は Mono の ShowDialog では効かないため、表示後に閉じる
			this.BeginInvoke(new Action(this.Close));
		}
		#endregion

		#region 明細行の作成
		/// <summary>
		/// Subtotals rely on rows arriving grouped by TENPO. Rows for stores A, A, B give A, A, 小計,
		/// B, 小計, 合計, while a store that appears again later gets a second subtotal. An empty table
		/// yields only a zero 合計 line.
		/// </summary>
		private static List<string[]> fncMakeLines(bool blnSubTotal)
		{
			List<string[]> lstLines = new List<string[]>();
			// 処理料 (EOSTESU2) is not summed, so its column stays blank on sum lines.
			int[] intSub = new int[4];		// EOS基本料金, 件数, 合計, 請求額
			int[] intTotal = new int[4];
			object objTenpo = null;
			foreach (DataRow objRow in ModMT0214_Main.gdbtMain.Rows) {
				// objTenpo is null only before the first row; Equals compares the boxed column
				// values.
				if (blnSubTotal && objTenpo != null && !objTenpo.Equals(objRow["TENPO"])) {
					lstLines.Add(fncSumLine("小計", intSub));
					intSub = new int[4];
				}
				objTenpo = objRow["TENPO"];
				// Null and DBNull count as 0.
				int[] intVal = { fncInt(objRow["EOSTESU1"]), fncInt(objRow["KENSU"]), fncInt(objRow["GOUKEI"]), fncInt(objRow["SEIKYU"]) };
				for (int i = 0; i < 4; i++) { intSub[i] += intVal[i]; intTotal[i] += intVal[i]; }
				lstLines.Add(new string[] { Convert.ToString(objRow["TENPO"]), Convert.ToString(objRow["TENPONM"]),
					Convert.ToString(objRow["SIIRE"]), Convert.ToString(objRow["SIIRENM"]),
					intVal[0].ToString("#,##0"), fncInt(objRow["EOSTESU2"]).ToString("#,##0"),
					intVal[1].ToString("#,##0"), intVal[2].ToString("#,##0"), intVal[3].ToString("#,##0") });
			}
			if (blnSubTotal && objTenpo != null) lstLines.Add(fncSumLine("小計", intSub));
			lstLines.Add(fncSumLine("合計", intTotal));
			return lstLines;
		}

		private static string[] fncSumLine(string strLabel, int[] intSum)
		{
			// The label goes in the supplier-name column.
			return new string[] { "", "", "", strLabel, intSum[0].ToString("#,##0"), "",
				intSum[1].ToString("#,##0"), intSum[2].ToString("#,##0"), intSum[3].ToString("#,##0") };
		}

		private static int fncInt(object objVal)
		{
			return (objVal == null || objVal is DBNull) ? 0 : Convert.ToInt32(objVal);
		}
		#endregion

		#region 頁レイアウト（プレビュー・印刷・PDF 共通）
		// 1頁分を描画する。次の頁があれば true を返す。
		private bool fncDrawPage(int intPage, dlgText objText, dlgLine objLine)
		{
			objText(msngPAGE_W / 2, 28f, ModMT0214_Main.gHeaderTitle, 1);
			objText(msngCOL_X[0], 28f, ModMT0214_Main.gstrPGMID, 0);
			objText(msngCOL_X[8], 20f, mstrDate, 2);
			objText(msngCOL_X[8], 33f, intPage + " 頁", 2);
			for (int i = 0; i < mstrCAPTION.Length; i++) objText(msngCOL_X[i], 58f, mstrCAPTION[i], mintCOL_ALIGN[i]);
			objLine(msngCOL_X[0], msngCOL_X[8], 71f);
			int intStart = (intPage - 1) * mintLINES;
			for (int r = intStart; r < mlstLines.Count && r < intStart + mintLINES; r++) {
				float sngY = 76f + (r - intStart) * msngLINE_H;
				for (int i = 0; i < mlstLines[r].Length; i++) objText(msngCOL_X[i], sngY, mlstLines[r][i], mintCOL_ALIGN[i]);
			}
			// With exactly 54 lines, 54 < 54 is false, so there is one page. The 合計 line
			// guarantees at least one line.
			return intStart + mintLINES < mlstLines.Count;
		}
		#endregion

		#region 印刷（プレビュー・プリンタ）
		private void subPrintPage(object sender, PrintPageEventArgs e)
		{
			// 座標は pt → 1/100 インチに換算する (Mono の libgdiplus は PageUnit=Point を DrawString の位置に反映しないため)
			const float k = 100f / 72f;
			// Scaling by 100/72 turns 595 pt into about 826 hundredths, matching the 827 paper
			// width.
			Graphics g = e.Graphics;
			using (Font objFont = new Font(mstrFONT_NAME, msngFONT_SIZE, GraphicsUnit.Point)) {
				// Incrementing before drawing makes the first page number 1.
				mintPage++;
				e.HasMorePages = fncDrawPage(mintPage,
					(x, y, s, a) => { using (StringFormat sf = new StringFormat { Alignment = (StringAlignment)a }) g.DrawString(s, objFont, Brushes.Black, x * k, y * k, sf); },
					(x1, x2, y) => g.DrawLine(Pens.Black, x1 * k, y * k, x2 * k, y * k));
			}
		}

		private void subPrint()
		{
			try {
				mobjDoc.PrintController = new StandardPrintController();	// Mono のプレビューが残した PreviewPrintController を使わない
				mobjDoc.Print();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, ModMT0214_Main.gHeaderTitle);
			}
		}
		#endregion

		#region ＰＤＦ書出し
		private void subPdfWrite(string strFile)
		{
			// The resolver is installed once per process; one already set stays in place.
			if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new clsIpaFontResolver();
			// Unicode encoding is what lets the Japanese text be written into the PDF.
			XFont objFont = new XFont(mstrFONT_NAME, msngFONT_SIZE, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
			using (PdfDocument objPdf = new PdfDocument()) {
				objPdf.Info.Title = ModMT0214_Main.gHeaderTitle;
				bool blnMore = true;
				// Pages are added until fncDrawPage reports none left, so there is always at least
				// one.
				for (int intPage = 1; blnMore; intPage++) {
					PdfPage objPage = objPdf.AddPage();
					objPage.Width = XUnit.FromPoint(msngPAGE_W);
					objPage.Height = XUnit.FromPoint(msngPAGE_H);
					using (XGraphics gfx = XGraphics.FromPdfPage(objPage)) {
						// x is shifted by width × align / 2, so 1 centres the text on x and 2 ends
						// it at x.
						blnMore = fncDrawPage(intPage,
							(x, y, s, a) => gfx.DrawString(s, objFont, XBrushes.Black, x - gfx.MeasureString(s, objFont).Width * a / 2, y, XStringFormats.TopLeft),
							(x1, x2, y) => gfx.DrawLine(XPens.Black, x1, y, x2, y));
					}
				}
				objPdf.Save(strFile);
			}
		}

		// PDFsharp 用フォントリゾルバ：全ての書体を IPA ゴシックにする
		private class clsIpaFontResolver : IFontResolver
		{
			/// <summary>
			/// Every family and style resolves to the single IPA Gothic face.
			/// </summary>
			public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
			{
				return new FontResolverInfo(mstrFONT_NAME);
			}

			public byte[] GetFont(string faceName)
			{
				// The font file is read on each request; a missing file throws and aborts the PDF
				// write.
				return System.IO.File.ReadAllBytes(mstrFONT_FILE);
			}
		}
		#endregion
	}
}
