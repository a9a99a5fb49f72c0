using System;
using System.Drawing;
using System.Windows.Forms;

namespace MT0214
{
	partial class mFrmMT0214
	{
		private System.ComponentModel.IContainer components = null;

		public mFrmMT0214()
		{
			InitializeComponent();
		}

		#region コントロール
		private NnsTextBox.NnsTextBox txt1日付From, txt2時間From, txt3店舗From, txt4大分類From, txt5分類From, txt6部門From;
		private NnsTextBox.NnsTextBox txt7仕入From, txt8メーカーFrom, txt9クラスFrom, txt10商品From, txt11担当From, txt12顧客From;
		private NnsTextBox.NnsTextBox txt13客層From, txt14酒級From, txt15レジ番号From, txt16棚番号From, txt17端末番号From, txt18区分From;
		private NnsTextBox.NnsTextBox txt19振替区分From, txt21特売From, txt22委託From, txt23移動先店舗From, txt24年月From, txt25伝票日付From;
		private NnsTextBox.NnsTextBox txt26入荷日付From, txt27発注日付From, txt28ダミー1From, txt29ダミー2From, txt30ダミー3From, txt1日付To;
		private NnsTextBox.NnsTextBox txt2時間To, txt3店舗To, txt4大分類To, txt5分類To, txt6部門To, txt7仕入To;
		private NnsTextBox.NnsTextBox txt8メーカーTo, txt9クラスTo, txt10商品To, txt11担当To, txt12顧客To, txt13客層To;
		private NnsTextBox.NnsTextBox txt14酒級To, txt15レジ番号To, txt16棚番号To, txt17端末番号To, txt18区分To, txt19振替区分To;
		private NnsTextBox.NnsTextBox txt21特売To, txt22委託To, txt23移動先店舗To, txt24年月To, txt25伝票日付To, txt26入荷日付To;
		private NnsTextBox.NnsTextBox txt27発注日付To, txt28ダミー1To, txt29ダミー2To, txt30ダミー3To;
		internal Label lbl21特売NmFrom, lbl22委託NmFrom, lbl23移動先店舗NmFrom, lbl24年月NmFrom;
		internal Label lbl1日付, lbl2時間, lbl3店舗, lbl4大分類, lbl5分類, lbl6部門, lbl7仕入, lbl8メーカー;
		internal Label lbl9クラス, lbl10商品, lbl11担当, lbl12顧客, lbl13客層, lbl14酒級, lbl15レジ番号, lbl16棚番号;
		internal Label lbl17端末番号, lbl18区分, lbl19振替区分, lbl28ダミー1, lbl29ダミー2, lbl30ダミー3;
		private Label _lbl25伝票日付NmFrom, _lbl26入荷日付NmFrom, _lbl27発注日付NmFrom, _lbl28ダミー1NmFrom, _lbl29ダミー2NmFrom, _lbl30ダミー3NmFrom, _lbl21特売NmTo, _lbl22委託NmTo;
		private Label _lbl23移動先店舗NmTo, _lbl24年月NmTo, _lbl25伝票日付NmTo, _lbl26入荷日付NmTo, _lbl27発注日付NmTo, _lbl28ダミー1NmTo, _lbl29ダミー2NmTo, _lbl30ダミー3NmTo;
		private Label _lbl21特売Note, _lbl22委託Note, _lbl23移動先店舗Note, _lbl24年月Note, _lbl25伝票日付Note, _lbl26入荷日付Note, _lbl27発注日付Note, _lbl28ダミー1Note;
		private Label _lbl29ダミー2Note, _lbl30ダミー3Note;
		private GroupBox _gbxMain1, _gbxMain2;
		private RadioButton _rbn1_1, _rbn2_1, _rbn3_1, _rbn4_1, _rbn1_2, _rbn2_2, _rbn3_2, _rbn4_2;
		private MonthCalendar _mclMCalenderFrom, _mclMCalenderTo;
		private ComboBox _cboS1, _cboS2, _cboS3, _cboS4, _cboS5, _cboS6, _cboS7, _cboS8, _cboS9, _cboS10;
		private ComboBox _cboE1, _cboE2, _cboE3, _cboE4, _cboE5, _cboE6, _cboE7, _cboE8, _cboE9, _cboE10;
		private com.wisdom.synorio.CntFP CntFP;
		private com.wisdom.synorio.CntHP CntHP;
		#endregion

		private void InitializeComponent()
		{
			int i;
			components = new System.ComponentModel.Container();
			this.SuspendLayout();

			//テキストボックス: [1..30] From, [31..60] To
			cntTextBox = new NnsTextBox.NnsTextBox[] { null,
				txt1日付From = new NnsTextBox.NnsTextBox(), txt2時間From = new NnsTextBox.NnsTextBox(), txt3店舗From = new NnsTextBox.NnsTextBox(), txt4大分類From = new NnsTextBox.NnsTextBox(),
				txt5分類From = new NnsTextBox.NnsTextBox(), txt6部門From = new NnsTextBox.NnsTextBox(), txt7仕入From = new NnsTextBox.NnsTextBox(), txt8メーカーFrom = new NnsTextBox.NnsTextBox(),
				txt9クラスFrom = new NnsTextBox.NnsTextBox(), txt10商品From = new NnsTextBox.NnsTextBox(), txt11担当From = new NnsTextBox.NnsTextBox(), txt12顧客From = new NnsTextBox.NnsTextBox(),
				txt13客層From = new NnsTextBox.NnsTextBox(), txt14酒級From = new NnsTextBox.NnsTextBox(), txt15レジ番号From = new NnsTextBox.NnsTextBox(), txt16棚番号From = new NnsTextBox.NnsTextBox(),
				txt17端末番号From = new NnsTextBox.NnsTextBox(), txt18区分From = new NnsTextBox.NnsTextBox(), txt19振替区分From = new NnsTextBox.NnsTextBox(), txt20伝票番号From = new NnsTextBox.NnsTextBox(),
				txt21特売From = new NnsTextBox.NnsTextBox(), txt22委託From = new NnsTextBox.NnsTextBox(), txt23移動先店舗From = new NnsTextBox.NnsTextBox(), txt24年月From = new NnsTextBox.NnsTextBox(),
				txt25伝票日付From = new NnsTextBox.NnsTextBox(), txt26入荷日付From = new NnsTextBox.NnsTextBox(), txt27発注日付From = new NnsTextBox.NnsTextBox(), txt28ダミー1From = new NnsTextBox.NnsTextBox(),
				txt29ダミー2From = new NnsTextBox.NnsTextBox(), txt30ダミー3From = new NnsTextBox.NnsTextBox(), txt1日付To = new NnsTextBox.NnsTextBox(), txt2時間To = new NnsTextBox.NnsTextBox(),
				txt3店舗To = new NnsTextBox.NnsTextBox(), txt4大分類To = new NnsTextBox.NnsTextBox(), txt5分類To = new NnsTextBox.NnsTextBox(), txt6部門To = new NnsTextBox.NnsTextBox(),
				txt7仕入To = new NnsTextBox.NnsTextBox(), txt8メーカーTo = new NnsTextBox.NnsTextBox(), txt9クラスTo = new NnsTextBox.NnsTextBox(), txt10商品To = new NnsTextBox.NnsTextBox(),
				txt11担当To = new NnsTextBox.NnsTextBox(), txt12顧客To = new NnsTextBox.NnsTextBox(), txt13客層To = new NnsTextBox.NnsTextBox(), txt14酒級To = new NnsTextBox.NnsTextBox(),
				txt15レジ番号To = new NnsTextBox.NnsTextBox(), txt16棚番号To = new NnsTextBox.NnsTextBox(), txt17端末番号To = new NnsTextBox.NnsTextBox(), txt18区分To = new NnsTextBox.NnsTextBox(),
				txt19振替区分To = new NnsTextBox.NnsTextBox(), txt20伝票番号To = new NnsTextBox.NnsTextBox(), txt21特売To = new NnsTextBox.NnsTextBox(), txt22委託To = new NnsTextBox.NnsTextBox(),
				txt23移動先店舗To = new NnsTextBox.NnsTextBox(), txt24年月To = new NnsTextBox.NnsTextBox(), txt25伝票日付To = new NnsTextBox.NnsTextBox(), txt26入荷日付To = new NnsTextBox.NnsTextBox(),
				txt27発注日付To = new NnsTextBox.NnsTextBox(), txt28ダミー1To = new NnsTextBox.NnsTextBox(), txt29ダミー2To = new NnsTextBox.NnsTextBox(), txt30ダミー3To = new NnsTextBox.NnsTextBox(),
			};
			//名称ラベル
			cntlbl = new Label[] { null,
				lbl1日付NmFrom = new Label(), lbl2時間NmFrom = new Label(), lbl3店舗NmFrom = new Label(), lbl4大分類NmFrom = new Label(),
				lbl5分類NmFrom = new Label(), lbl6部門NmFrom = new Label(), lbl7仕入NmFrom = new Label(), lbl8メーカーNmFrom = new Label(),
				lbl9クラスNmFrom = new Label(), lbl10商品NmFrom = new Label(), lbl11担当NmFrom = new Label(), lbl12顧客NmFrom = new Label(),
				lbl13客層NmFrom = new Label(), lbl14酒級NmFrom = new Label(), lbl15レジ番号NmFrom = new Label(), lbl16棚番号NmFrom = new Label(),
				lbl17端末番号NmFrom = new Label(), lbl18区分NmFrom = new Label(), lbl19振替区分NmFrom = new Label(), lbl20伝票番号NmFrom = new Label(),
				lbl21特売NmFrom = new Label(), lbl22委託NmFrom = new Label(), lbl23移動先店舗NmFrom = new Label(), lbl24年月NmFrom = new Label(),
				lbl25伝票日付NmFrom = new Label(), lbl26入荷日付NmFrom = new Label(), lbl27発注日付NmFrom = new Label(), lbl28ダミー1NmFrom = new Label(),
				lbl29ダミー2NmFrom = new Label(), lbl30ダミー3NmFrom = new Label(), lbl1日付NmTo = new Label(), lbl2時間NmTo = new Label(),
				lbl3店舗NmTo = new Label(), lbl4大分類NmTo = new Label(), lbl5分類NmTo = new Label(), lbl6部門NmTo = new Label(),
				lbl7仕入NmTo = new Label(), lbl8メーカーNmTo = new Label(), lbl9クラスNmTo = new Label(), lbl10商品NmTo = new Label(),
				lbl11担当NmTo = new Label(), lbl12顧客NmTo = new Label(), lbl13客層NmTo = new Label(), lbl14酒級NmTo = new Label(),
				lbl15レジ番号NmTo = new Label(), lbl16棚番号NmTo = new Label(), lbl17端末番号NmTo = new Label(), lbl18区分NmTo = new Label(),
				lbl19振替区分NmTo = new Label(), lbl20伝票番号NmTo = new Label(), lbl21特売NmTo = new Label(), lbl22委託NmTo = new Label(),
				lbl23移動先店舗NmTo = new Label(), lbl24年月NmTo = new Label(), lbl25伝票日付NmTo = new Label(), lbl26入荷日付NmTo = new Label(),
				lbl27発注日付NmTo = new Label(), lbl28ダミー1NmTo = new Label(), lbl29ダミー2NmTo = new Label(), lbl30ダミー3NmTo = new Label(),
			};
			//項目名ラベル
			cntlblTitle = new Label[] { null,
				lbl1日付 = new Label(), lbl2時間 = new Label(), lbl3店舗 = new Label(), lbl4大分類 = new Label(), lbl5分類 = new Label(),
				lbl6部門 = new Label(), lbl7仕入 = new Label(), lbl8メーカー = new Label(), lbl9クラス = new Label(), lbl10商品 = new Label(),
				lbl11担当 = new Label(), lbl12顧客 = new Label(), lbl13客層 = new Label(), lbl14酒級 = new Label(), lbl15レジ番号 = new Label(),
				lbl16棚番号 = new Label(), lbl17端末番号 = new Label(), lbl18区分 = new Label(), lbl19振替区分 = new Label(), lbl20伝票番号 = new Label(),
				lbl21特売 = new Label(), lbl22委託 = new Label(), lbl23移動先店舗 = new Label(), lbl24年月 = new Label(), lbl25伝票日付 = new Label(),
				lbl26入荷日付 = new Label(), lbl27発注日付 = new Label(), lbl28ダミー1 = new Label(), lbl29ダミー2 = new Label(), lbl30ダミー3 = new Label(),
			};
			udt_cboS = new ComboBox[] { null, cboS1 = new ComboBox(), cboS2 = new ComboBox(), cboS3 = new ComboBox(), cboS4 = new ComboBox(), cboS5 = new ComboBox(),
				cboS6 = new ComboBox(), cboS7 = new ComboBox(), cboS8 = new ComboBox(), cboS9 = new ComboBox(), cboS10 = new ComboBox() };
			udt_cboE = new ComboBox[] { null, cboE1 = new ComboBox(), cboE2 = new ComboBox(), cboE3 = new ComboBox(), cboE4 = new ComboBox(), cboE5 = new ComboBox(),
				cboE6 = new ComboBox(), cboE7 = new ComboBox(), cboE8 = new ComboBox(), cboE9 = new ComboBox(), cboE10 = new ComboBox() };

			for (i = 1; i <= mintMax_項目; i++)
			{
				//Tag: From 2N-1, To 2N
				cntTextBox[i].Tag = i <= C_ダミー3 ? i * 2 - 1 : (i - C_ダミー3) * 2;
				cntTextBox[i].Visible = false;
				cntTextBox[i].DoubleClick += subTextBox_DoubleClick;
				cntTextBox[i].KeyDown += subTextBox_Home_KeyDown;
				cntlbl[i].Visible = false;
				cntlbl[i].BorderStyle = BorderStyle.Fixed3D;
				this.Controls.Add(cntTextBox[i]);
				this.Controls.Add(cntlbl[i]);
			}
			for (i = 1; i <= C_ダミー3; i++)
			{
				cntlblTitle[i].Visible = false;
				this.Controls.Add(cntlblTitle[i]);
			}
			for (i = 1; i <= 10; i++)
			{
				foreach (ComboBox cbo in new[] { udt_cboS[i], udt_cboE[i] })
				{
					cbo.Tag = i;
					cbo.Visible = false;
					cbo.TabStop = false;
					cbo.DropDownStyle = ComboBoxStyle.DropDownList;
					cbo.DropDownWidth = 300;
					this.Controls.Add(cbo);
				}
				udt_cboS[i].SelectionChangeCommitted += cboS_SelectedIndexChanged;
				udt_cboS[i].DropDown += cboS_DropDown;
				udt_cboS[i].DropDownClosed += cboS_DropDownClose;
				udt_cboE[i].SelectionChangeCommitted += cboE_SelectedIndexChanged;
				udt_cboE[i].DropDown += cboE_DropDown;
				udt_cboE[i].DropDownClosed += cboE_DropDownClose;
			}

			//入力チェック・コピー
			txt1日付From.LostFocus += txt1日付From_LostFocus;
			txt1日付To.LostFocus += txt1日付To_LostFocus;
			txt2時間From.LostFocus += txt2時間From_LostFocus;
			txt2時間To.LostFocus += txt2時間To_LostFocus;
			txt3店舗From.LostFocus += txt3店舗From_LostFocus;
			txt3店舗To.LostFocus += txt3店舗To_LostFocus;
			txt4大分類From.LostFocus += txt4大分類From_LostFocus;
			txt30ダミー3To.LostFocus += txt30ダミー3To_LostFocus;
			txt1日付From.KeyDown += txt1日付From_KeyDown;
			txt2時間From.KeyDown += txt2時間From_KeyDown;
			txt3店舗From.KeyDown += txt3店舗From_KeyDown;
			txt4大分類From.KeyDown += txt4大分類From_KeyDown;
			txt5分類From.KeyDown += txt5分類From_KeyDown;
			txt6部門From.KeyDown += txt6部門From_KeyDown;
			txt7仕入From.KeyDown += txt7仕入From_KeyDown;
			txt8メーカーFrom.KeyDown += txt8メーカーFrom_KeyDown;
			txt9クラスFrom.KeyDown += txt9クラスFrom_KeyDown;
			txt10商品From.KeyDown += txt10商品From_KeyDown;
			txt11担当From.KeyDown += txt11担当From_KeyDown;
			txt12顧客From.KeyDown += txt12顧客From_KeyDown;
			txt13客層From.KeyDown += txt13客層From_KeyDown;
			txt14酒級From.KeyDown += txt14酒級From_KeyDown;
			txt15レジ番号From.KeyDown += txt15レジ番号From_KeyDown;
			txt16棚番号From.KeyDown += txt16棚番号From_KeyDown;
			txt17端末番号From.KeyDown += txt17端末番号From_KeyDown;
			txt18区分From.KeyDown += txt18区分From_KeyDown;
			txt19振替区分From.KeyDown += txt19振替区分From_KeyDown;
			txt21特売From.KeyDown += txt21特売From_KeyDown;
			txt22委託From.KeyDown += txt22委託From_KeyDown;
			txt23移動先店舗From.KeyDown += txt23移動先店舗From_KeyDown;
			txt24年月From.KeyDown += txt24年月From_KeyDown;
			txt25伝票日付From.KeyDown += txt25伝票日付From_KeyDown;
			txt26入荷日付From.KeyDown += txt26入荷日付From_KeyDown;
			txt27発注日付From.KeyDown += txt27発注日付From_KeyDown;
			txt28ダミー1From.KeyDown += txt28ダミー1From_KeyDown;
			txt29ダミー2From.KeyDown += txt29ダミー2From_KeyDown;
			txt30ダミー3From.KeyDown += txt30ダミー3From_KeyDown;
			txt24年月To.KeyDown += txt24年月To_KeyDown;
			//カレンダー
			mclMCalenderFrom = new MonthCalendar { Visible = false, Enabled = false, MaxSelectionCount = 1 };
			mclMCalenderTo = new MonthCalendar { Visible = false, Enabled = false, MaxSelectionCount = 1 };
			this.Controls.Add(mclMCalenderFrom);
			this.Controls.Add(mclMCalenderTo);

			//並び順
			gbxMain1 = new GroupBox { Text = "並び順", Left = 20, Top = 230, Width = 520, Height = 50 };
			rbn1_1 = new RadioButton { Text = "部門", Left = 20, Top = 20, Width = 110 };
			rbn2_1 = new RadioButton { Text = "仕入先", Left = 140, Top = 20, Width = 110, Checked = true };
			rbn3_1 = new RadioButton { Text = "棚番号", Left = 260, Top = 20, Width = 110 };
			rbn4_1 = new RadioButton { Text = "端末番号", Left = 380, Top = 20, Width = 110 };
			gbxMain1.Controls.AddRange(new Control[] { rbn1_1, rbn2_1, rbn3_1, rbn4_1 });
			this.Controls.Add(gbxMain1);

			//ヘッダー・ファンクションキー
			CntHP = new com.wisdom.synorio.CntHP { Dock = DockStyle.Top };
			CntHP.cntTANTO_Enter += () => subTANTO_Get(true);
			CntFP = new com.wisdom.synorio.CntFP { Dock = DockStyle.Bottom };
			CntFP.mcntFPstrFkey = new string[] { "", "終了", "", "再検索", "", "小計", "明細当日", "ＰＤＦ", "ＣＳＶ", "", "", "", "" };
			CntFP.cntFkey_Down += CntFP_cntFkey_Down;
			this.Controls.Add(CntHP);
			this.Controls.Add(CntFP);

			this.Font = new Font("IPAGothic", 10F);
			this.ClientSize = new Size(1000, 420);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = ModMT0214_Main.gHeaderTitle;
			this.Load += mFrmMT0214_Load;
			this.Load += subTANTO_Start;
			this.ResumeLayout(false);
		}
	}
}
