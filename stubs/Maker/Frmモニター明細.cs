// Stand-in for the maker's search monitor form: a small progress window that reads the lines of
// one table of the database stand-in for a company, keeps those inside every From..To it was
// given (an empty From or To is no bound on that side), sorts them by the items' order numbers
// and hands back the columns asked for.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using com.wisdom.db;

namespace Frmモニター明細
{
	public struct udtPara基本
	{
		public string strFrom;     // null は条件なし
		public string strTo;
		public int intOrderBy;     // 0 は並べ替えなし、1 から順に
	}

	public struct udtPara取得
	{
		public bool blnGetFlag;    // 表の列番号ごとに取得するか
	}

	public class mFrmモニター明細 : Form
	{
		// 表番号と表名、項目番号と列名
		private static readonly Dictionary<int, string> mdicTable = new Dictionary<int, string> { { 1, "C_発注_T" } };
		private static readonly Dictionary<int, string> mdicColumn = new Dictionary<int, string>
		{
			{ 1, "SJK_YMD" }, { 3, "TENPO" }, { 6, "BUMON" }, { 7, "SIIRE" }, { 16, "TANA" }, { 17, "TANMATU" }, { 20, "DENNO" }
		};

		public int gintKaisya;
		public udtPara基本[] gPara基本;
		public udtPara取得[] gPara取得M;
		public udtPara取得[] gPara取得T;
		public int gintBaraType;
		public int gintTABLE;
		public bool gblnGeT明細;
		public bool gblnGet合計;
		public bool gblnFrmDisp;
		public bool gblnSort;
		public DataTable gdtbOutTableM;
		public DataTable gdtbOutTableT;
		public int gintRowCoM;
		public int gintRowCoT;

		public mFrmモニター明細()
		{
			Text = "検索中";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(260, 50);
			Controls.Add(new Label { Text = "データを検索しています…", Font = new Font("IPAGothic", 10F), AutoSize = true, Left = 20, Top = 16 });
			subPara_new();
		}

		public void subPara_new()
		{
			gPara基本 = new udtPara基本[31];
			gPara取得M = new udtPara取得[61];
			gPara取得T = new udtPara取得[61];
		}

		// 表示のたびに検索して閉じる
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible)
			{
				BeginInvoke(new Action(() => { Refresh(); subSearch(); Close(); }));
			}
		}

		private void subSearch()
		{
			DataTable dtbSource = mclsDB.fncTable(mdicTable[gintTABLE]);
			IEnumerable<DataRow> rows = mclsDB.fncSelect(mdicTable[gintTABLE], gintKaisya);
			List<int> lstOrder = new List<int>();

			foreach (KeyValuePair<int, string> item in mdicColumn.Where(c => dtbSource.Columns.Contains(c.Value)))
			{
				udtPara基本 para = gPara基本[item.Key];
				if (para.strFrom != null)
				{
					long lngFrom = fncValue(para.strFrom, long.MinValue), lngTo = fncValue(para.strTo, long.MaxValue);
					rows = rows.Where(r => mclsDB.fncLng(r, item.Value) >= lngFrom && mclsDB.fncLng(r, item.Value) <= lngTo).ToList();
				}
				if (para.intOrderBy > 0)
				{
					lstOrder.Add(item.Key);
				}
			}
			foreach (int intItem in lstOrder.OrderBy(i => gPara基本[i].intOrderBy).Reverse())
			{
				rows = rows.OrderBy(r => mclsDB.fncLng(r, mdicColumn[intItem])).ToList();
			}

			gdtbOutTableM = new DataTable(dtbSource.TableName);
			List<DataColumn> lstColumn = dtbSource.Columns.Cast<DataColumn>().Where(c => gPara取得M[c.Ordinal].blnGetFlag).ToList();
			foreach (DataColumn col in lstColumn)
			{
				gdtbOutTableM.Columns.Add(col.ColumnName);
			}
			foreach (DataRow row in rows)
			{
				gdtbOutTableM.Rows.Add(lstColumn.Select(c => row[c]).ToArray());
			}
			gintRowCoM = gdtbOutTableM.Rows.Count;
			gdtbOutTableT = new DataTable(dtbSource.TableName);
			gintRowCoT = 0;
		}

		// 画面の値 (2026/12/01, 13:00, 00001) を数値へ、空はその側の制限なし (lngNone)
		private static long fncValue(string strValue, long lngNone)
		{
			strValue = strValue.Replace("/", "").Replace(":", "").Trim();
			return strValue == "" ? lngNone : Convert.ToInt64(strValue);
		}
	}
}
