// Stand-in for the maker's master lookup dialog: lists code and name of one master of the
// database stand-in for a company (optionally only the rows whose store lies in InCond1) and
// hands back the chosen code and name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using com.wisdom.db;

namespace frmMASTER_GET
{
	public class mfrmMASTER_GET : Form
	{
		// マスタ番号と表名
		private static readonly Dictionary<int, string> mdicMaster = new Dictionary<int, string>
		{
			{ 3, "M_TENPO" }, { 4, "M_DBNRI" }, { 5, "M_BUNRI" }, { 6, "M_BUMON" }, { 7, "M_SIIRE" }, { 8, "M_MAKER" },
			{ 9, "M_CLASS" }, { 11, "M_TANTO" }, { 15, "M_REGMF" }, { 23, "M_TENPO" }
		};

		public int mintInMaster;
		public int mintInKaisya;
		public bool mblnInCond1_Flag;
		public string mstrInCond1_Name;
		public long mlngInCond1_From;
		public long mlngInCond1_To;
		public bool mblnInCond2_Flag;
		public string mstrInCond2_Name;
		public long mlngInCond2_From;
		public long mlngInCond2_To;
		public bool mblnOutFlag;
		public long mlngOutCD;
		public string mstrOutNM;

		private ListView lvwList = new ListView();
		private DataRow[] mrowList;
		private Form mfrmOwner;

		public mfrmMASTER_GET()
		{
			Text = "マスタ検索";
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(360, 440);
			Font = new Font("IPAGothic", 10F);
			lvwList.SetBounds(10, 10, 340, 380);
			lvwList.View = View.Details;
			lvwList.FullRowSelect = true;
			lvwList.MultiSelect = false;
			lvwList.Columns.Add("コード", 90);
			lvwList.Columns.Add("名称", 230);
			lvwList.DoubleClick += (s, e) => subOK();
			Button btnOK = new Button { Text = "OK", Left = 180, Top = 400 };
			Button btnCancel = new Button { Text = "キャンセル", Left = 270, Top = 400, DialogResult = DialogResult.Cancel };
			btnOK.Click += (s, e) => subOK();
			Controls.AddRange(new Control[] { lvwList, btnOK, btnCancel });
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		// 表示のたびに一覧を作る。閉じたら、Windows と同じく元の画面の入力中のコントロールへ
		// フォーカスを戻す (Mono は元の画面を後からしか活性化しない)
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (!Visible)
			{
				if (mfrmOwner != null && mfrmOwner.ActiveControl != null)
				{
					mfrmOwner.Activate();
					mfrmOwner.ActiveControl.Focus();
				}
				return;
			}
			mfrmOwner = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != this && f.Visible);
			mblnOutFlag = false;
			string strTable;
			mdicMaster.TryGetValue(mintInMaster, out strTable);
			mrowList = mclsDB.fncSelect(strTable ?? "", mintInKaisya)
				.Where(r => !mblnInCond1_Flag || !r.Table.Columns.Contains("TENPO")
					|| (mclsDB.fncLng(r, "TENPO") >= mlngInCond1_From && mclsDB.fncLng(r, "TENPO") <= mlngInCond1_To))
				.OrderBy(r => mclsDB.fncLng(r, "CD")).ToArray();
			lvwList.Items.Clear();
			foreach (DataRow row in mrowList)
			{
				lvwList.Items.Add(new ListViewItem(new[] { Convert.ToString(row["CD"]), Convert.ToString(row["NM"]) }));
			}
			if (lvwList.Items.Count > 0)
			{
				lvwList.Items[0].Selected = true;
			}
			lvwList.Focus();
		}

		private void subOK()
		{
			if (lvwList.SelectedIndices.Count == 0) return;
			DataRow row = mrowList[lvwList.SelectedIndices[0]];
			mlngOutCD = mclsDB.fncLng(row, "CD");
			mstrOutNM = Convert.ToString(row["NM"]);
			mblnOutFlag = true;
			DialogResult = DialogResult.OK;
		}
	}
}
