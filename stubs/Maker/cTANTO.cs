// Stand-in for the maker's staff master class and its password dialog: staff name, level and
// password from the staff table of the database stand-in; a modal dialog with one masked box.
using System;
using System.Data;
using System.Windows.Forms;
using com.wisdom.db;

namespace cTANTO
{
	public class mclsTANTO : mclsMaster
	{
		public int mintKAISYA;
		public long mlngCD;
		public string mstrTANTO_Name;
		public int mintLevel;
		public int mintPassWord;
		protected override string mstrTable { get { return "M_TANTO"; } }
		protected override int mintCompany { get { return mintKAISYA; } }

		// 担当者の有無。有れば名称・レベル・パスワードをセット
		public bool fncTANTO_Check()
		{
			DataRow row = mclsDB.fncFind(mstrTable, mintKAISYA, "CD", mlngCD);
			mstrTANTO_Name = row == null ? "" : Convert.ToString(row["NM"]);
			mintLevel = row == null ? 0 : Convert.ToInt32(row["LEVEL"]);
			mintPassWord = row == null ? 0 : Convert.ToInt32(row["PASSWORD"]);
			return row != null;
		}
	}

	public class mfrmPassWord : Form
	{
		public int mintPassWord;
		private TextBox txtPassWord = new TextBox();

		public mfrmPassWord()
		{
			Text = "パスワード";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new System.Drawing.Size(220, 70);
			Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 70, Top = 38 };
			txtPassWord.SetBounds(10, 10, 200, 20);
			txtPassWord.PasswordChar = '*';
			Controls.AddRange(new Control[] { txtPassWord, btnOK });
			AcceptButton = btnOK;
		}

		// 表示のたびに空にし、閉じるときに入力された番号 (未入力は 0) を持つ
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible)
			{
				txtPassWord.Text = "";
				txtPassWord.Focus();
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			int.TryParse(txtPassWord.Text.Trim(), out mintPassWord);
			base.OnFormClosing(e);
		}
	}
}
