/*
 * Enters staff codes in the header control CntHP and checks the password dialog, the staff lookup
 * and the error flag mblnERR_On that blocks the function keys. Dialogs are answered in the order
 * queued: the password form first, then the master lookup.
 */
using System.Linq;
using System.Windows.Forms;
using MT0214;
using Xunit;

public class StaffTests
{
	// ヘッダーに担当者コードを入れて Enter
	static void Enter(mFrmMT0214 frm, string code, params System.Func<Form, bool>[] dialogs)
	{
		var hp = Ui.Get<com.wisdom.synorio.CntHP>(frm, "CntHP");
		var box = hp.Controls.OfType<TextBox>().Single();
		box.Focus();
		box.Text = code;
		Ui.Answer(dialogs);
		Ui.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
	}

	static System.Func<Form, bool> Password(string typed)
	{
		return Ui.Do<cTANTO.mfrmPassWord>(p =>
		{
			p.Controls.OfType<TextBox>().Single().Text = typed;
			((Button)p.AcceptButton).PerformClick();
		});
	}

	[Fact]
	public void StaffCode_PasswordAndUnknownCode_HoldTheKeys()
	{
		Ui.Run(frm =>
		{
			var hp = Ui.Get<com.wisdom.synorio.CntHP>(frm, "CntHP");
			bool lookup = false;
			Enter(frm, "2", Password("1111"), Ui.Do<frmMASTER_GET.mfrmMASTER_GET>(m =>
			{
				// Records whether the lookup was opened for master 11, which is the staff table in
				// the lookup's map.
				lookup = m.mintInMaster == 11;
				m.Controls.OfType<ListView>().Single().Items[0].Selected = true;
				((Button)m.AcceptButton).PerformClick();
			}));
			Assert.Equal(new[] { "パスワードが違います" }, Ui.Messages);
			Assert.True(lookup);
			Assert.True(Ui.Get<bool>(frm, "mblnERR_On"));
			// 担当者の選択は次の店舗へ持ち越さない
			TextBox tenpo = Ui.Box(frm, "txt3店舗From");
			tenpo.Text = "2";
			Ui.Call(tenpo, "OnLostFocus", System.EventArgs.Empty);
			Assert.Equal("2", tenpo.Text);

			// The right password puts the staff name in slot 9 of the header and sets glngIni担当者
			// to the code.
			Enter(frm, "2", Password("1234"));
			Assert.Equal("高橋花子", hp.mcntHP_NAME[9]);
			Assert.Equal(2, ModMT0214_Main.glngIni担当者);
			Assert.False(Ui.Get<bool>(frm, "mblnERR_On"));

			// An unknown code with the lookup closed shows 該当なし and sets the error, so F5 only
			// shows the input-error message.
			Enter(frm, "99", Ui.Do<frmMASTER_GET.mfrmMASTER_GET>(m => m.Close()));
			Assert.Equal("該当なし", hp.mcntHP_NAME[9]);
			Ui.Call(frm, "CntFP_cntFkey_Down", 5);
			Assert.Equal("入力エラーがあります", Ui.Msg(frm));
		});
	}
}
