// Stand-in for the maker's function-key panel control: F1–F12 buttons (also the keyboard's
// F keys of the form it sits on), a message line and a progress bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace com.wisdom.synorio
{
	public class CntFP : UserControl
	{
		public delegate void cntFkey_DownEventHandler(int e);
		public event cntFkey_DownEventHandler cntFkey_Down;

		public int[] mcntFPintPbar = new int[2];         // [0] 件数, [1] 現在
		public string mcntFPstrMsg = "";
		public string[] mcntFPstrFkey = new string[13];  // キー名称 (1–12)
		public bool[] mcntFPblnFkey = new bool[13];      // キー有効 (1–12)

		private Button[] btnFkey = new Button[13];
		private Label lblMsg = new Label();
		private ProgressBar pbrBar = new ProgressBar();

		public CntFP()
		{
			Height = 64;
			for (int i = 1; i <= 12; i++)
			{
				int intKey = i;
				btnFkey[i] = new Button { Font = new Font("IPAGothic", 9F), Enabled = false };
				btnFkey[i].SetBounds(4 + (i - 1) * 82 + (i - 1) / 4 * 8, 30, 80, 30);
				btnFkey[i].Click += (s, e) => subFkey(intKey);
				Controls.Add(btnFkey[i]);
			}
			lblMsg.SetBounds(4, 4, 700, 22);
			lblMsg.Font = new Font("IPAGothic", 10F);
			lblMsg.ForeColor = Color.Red;
			pbrBar.SetBounds(720, 4, 270, 20);
			Controls.Add(lblMsg);
			Controls.Add(pbrBar);
		}

		// 1 キー表示, 5 メッセージ表示, 6 プログレスバー表示
		public void cntsubFP_Disp(int intMode)
		{
			if (intMode == 1)
			{
				for (int i = 1; i <= 12; i++)
				{
					btnFkey[i].Text = "F" + i + " " + mcntFPstrFkey[i];
					btnFkey[i].Enabled = mcntFPblnFkey[i] && !string.IsNullOrEmpty(mcntFPstrFkey[i]);
				}
			}
			else if (intMode == 5)
			{
				lblMsg.Text = mcntFPstrMsg;
				lblMsg.Refresh();
			}
			else if (intMode == 6)
			{
				pbrBar.Maximum = Math.Max(1, mcntFPintPbar[0]);
				pbrBar.Value = Math.Min(Math.Max(0, mcntFPintPbar[1]), pbrBar.Maximum);
			}
		}

		// 親フォームの F キーを受ける
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			Form frmParent = FindForm();
			if (frmParent != null)
			{
				frmParent.KeyPreview = true;
				frmParent.KeyDown += (s, k) =>
				{
					if (k.KeyCode >= Keys.F1 && k.KeyCode <= Keys.F12)
					{
						k.Handled = true;
						subFkey(k.KeyCode - Keys.F1 + 1);
					}
				};
			}
		}

		private void subFkey(int intKey)
		{
			if (btnFkey[intKey].Enabled && cntFkey_Down != null)
			{
				cntFkey_Down(intKey);
			}
		}
	}
}
