/*
 * Builds a range-search screen from an XML item definition. subXml_画面定義_Read fills
 * ModMT0214_Main.gudt項目Data by item number, and sub画面項目セット処理 then places each item's title, From
 * box and name label, plus a To box and label stored at index item + C_ダミー3. Only items with Flag
 * 1 are shown. sub画面初期化 resets the boxes to calendar dates or the XML From/To values, and
 * sub検索条件設定 later copies them into ModMT0214_Main.gPara基本. The XML must therefore be read before
 * layout. The Home key and slip-number LostFocus handlers share mblnERR_On, mblnChk_Cancel and
 * mconCONTROL with the rest of the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MT0214
{
	public partial class mFrmMT0214
	{
		#region 定数
		//項目番号
		private const int C_商品 = 10;
		private const int C_担当 = 11;
		private const int C_顧客 = 12;
		private const int C_酒級 = 14;
		private const int C_レジ番号 = 15;
		private const int C_区分 = 18;
		private const int C_振替区分 = 19;
		private const int C_伝票番号 = 20;
		private const int C_特売 = 21;
		private const int C_委託 = 22;
		private const int C_移動先店舗 = 23;
		private const int C_年月 = 24;
		private const int C_伝票日付 = 25;
		private const int C_入荷日付 = 26;
		private const int C_発注日付 = 27;
		private const int C_ダミー2 = 29;
		/// <summary>
		/// C_ダミー3 is both the highest item number and the offset from an item's From controls to
		/// its To controls, so the To boxes and labels occupy indexes 31–60 (mintMax_項目).
		/// </summary>
		private const int C_ダミー3 = 30;
		//検索テーブル: 発注
		private const int C_発注_T = 1;

		//画面配置 (項目のX位置からの距離)
		private const int C_Left_Title = 20;
		/// <summary>
		/// These are added to each item's X from the XML. For example, an item at X=150 gets its
		/// From box at 150, its name label at 275, its To box at 460 and its To name label at 585.
		/// </summary>
		private const int C_Width_Text = 100;
		private const int C_Left_cboS = 100;
		private const int C_Left_NmFrom = 125;
		private const int C_Left_To = 310;
		private const int C_Left_cboE = 410;
		private const int C_Left_NmTo = 435;
		private const int C_Width_Nm = 170;
		private const int C_CalendarX_From = 255;
		private const int C_CalendarX_To = 565;
		private const int C_CalendarWidth = 230;
		private const int C_CalendarHeight = 170;

		private const int intMode_S = 0;
		private const int intMode_E = 1;
		//fncGetTable の戻り値
		private const int intNothing = 0;
		/// <summary>
		/// subSetSource fills the combos only for intTable, and date items are recognised by
		/// intCalender.
		/// </summary>
		private const int intTable = 1;
		private const int intCalender = 2;
		private const int mintMax_項目 = 60;
		#endregion

		#region 変数
		private NnsTextBox.NnsTextBox[] cntTextBox;
		private Label[] cntlbl;
		private Label[] cntlblTitle;
		private ComboBox[] udt_cboS;
		private ComboBox[] udt_cboE;
		/// <summary>
		/// Thirteen function-key flags with only index 1 on; subFkey_Function copies them into
		/// CntFP.
		/// </summary>
		private bool[] Fkey = new bool[] { false, true, false, false, false, false, false, false, false, false, false, false, false };
		private bool[] mbln有効 = new bool[1];
		/// <summary>
		/// The first used From box in item-number order, which takes focus after a reset; it stays
		/// null when no item has Flag 1.
		/// </summary>
		private TextBox mTxtBox;
		private Control mconCONTROL;
		/// <summary>
		/// The LostFocus handlers clear this on entry and set it again only when they pull focus
		/// back for a correction.
		/// </summary>
		private bool mblnERR_On = true;
		/// <summary>
		/// While this is true, the next LostFocus skips its checks, and that handler then clears
		/// the flag.
		/// </summary>
		private bool mblnChk_Cancel;
		private int mintkey;
		private int mintcboNo;
		private int mintHomeFlag;
		private int intSaveLeft;
		private int intSaveSize;
		private string mstrCd = "";
		private string mstrNm = "";
		private decimal mdecRec_Cnt;
		private decimal mdecRec_Cnt_M;
		private decimal mdecRec_Cnt_T;
		#endregion

		#region subTANTO_Start
		//起動時: ヘッダーを表示し、設定の担当者をパスワードなしでチェック
		private void subTANTO_Start(object sender, EventArgs e)
		{
			CntHP.mcntHP_NAME[1] = ModMT0214_Main.gHeaderTitle;
			CntHP.mcntHP_NAME[2] = ModMT0214_Main.gstrPGMID;
			CntHP.mcntHP_NAME[3] = "会社 " + ModMT0214_Main.gintIni会社;
			// The start-date integer is split by the 0000/00/00 pattern into 4, 2 and 2 digits,
			// and the staff code is zero-padded to five digits (123 gives "00123").
			CntHP.mcntHP_NAME[4] = Strings.Format(ModMT0214_Main.gintSTART_Date, "0000/00/00");
			CntHP.mcntHP_NAME[8] = Strings.Format(ModMT0214_Main.glngIni担当者, "00000");
			subChangeState(0);
			subTANTO_Get(false);
		}
		#endregion

		#region subXml_画面定義_Read
		//画面項目定義体(XML): <項目 No= Name= Flag= X= Y= Copy= ToTxt= From= To= Home= Order= />
		private void subXml_画面定義_Read()
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(ModMT0214_Main.gstrIniXML_PATH);
			foreach (XmlElement xmlItem in xmlDoc.DocumentElement.GetElementsByTagName("項目"))
			{
				// No is used directly as the array index. A No outside the array's bounds throws,
				// and a duplicate No replaces the earlier entry, so the last one wins.
				int intNo = Conversions.ToInteger(xmlItem.GetAttribute("No"));
				ModMT0214_Main.項目Data udtItem = new ModMT0214_Main.項目Data();
				udtItem.mintKey = intNo;
				udtItem.mstrName = xmlItem.GetAttribute("Name");
				udtItem.mintFlag = (int)fncXml_Value(xmlItem, "Flag");
				udtItem.mintPosX = (int)fncXml_Value(xmlItem, "X");
				udtItem.mintPosY = (int)fncXml_Value(xmlItem, "Y");
				udtItem.mintCopyFlag = (int)fncXml_Value(xmlItem, "Copy");
				udtItem.mintToTxtFlag = (int)fncXml_Value(xmlItem, "ToTxt");
				udtItem.mlngInitFrom = fncXml_Value(xmlItem, "From");
				udtItem.mlngInitTo = fncXml_Value(xmlItem, "To");
				udtItem.mintHome = (int)fncXml_Value(xmlItem, "Home");
				udtItem.mintOrder = (int)fncXml_Value(xmlItem, "Order");
				ModMT0214_Main.gudt項目Data[intNo] = udtItem;
			}
		}

		/// <summary>
		/// GetAttribute returns "" for a missing attribute, so absent values become 0. Other text
		/// is read as a number rounded half to even ("2.5" gives 2), and non-numeric text throws
		/// InvalidCastException.
		/// </summary>
		private long fncXml_Value(XmlElement xmlItem, string strName)
		{
			string strValue = xmlItem.GetAttribute(strName);
			return strValue == "" ? 0 : Conversions.ToLong(strValue);
		}
		#endregion

		#region sub画面項目セット処理
		//使用する項目を画面定義の位置に表示し、コンボボタンと初期値をセット
		private void sub画面項目セット処理()
		{
			int intCnt;
			mTxtBox = null;
			// Every item from 1 to 30 is positioned even when hidden. The title label spans from
			// x=20 up to the item's X.
			for (intCnt = 1; intCnt <= C_ダミー3; intCnt++)
			{
				ModMT0214_Main.項目Data udtItem = ModMT0214_Main.gudt項目Data[intCnt];
				bool blnUse = udtItem.mintFlag == 1;
				bool blnTo = blnUse && udtItem.mintToTxtFlag == 1;

				cntlblTitle[intCnt].Text = udtItem.mstrName;
				cntlblTitle[intCnt].SetBounds(C_Left_Title, udtItem.mintPosY + 3, udtItem.mintPosX - C_Left_Title, 20);
				cntTextBox[intCnt].SetBounds(udtItem.mintPosX, udtItem.mintPosY, C_Width_Text, 22);
				// From and To get 2n and 2n+1, so Tab goes From then To within each item before
				// the next one (item 10: 20, 21).
				cntTextBox[intCnt].TabIndex = intCnt * 2;
				cntlbl[intCnt].SetBounds(udtItem.mintPosX + C_Left_NmFrom, udtItem.mintPosY, C_Width_Nm, 22);
				cntTextBox[intCnt + C_ダミー3].SetBounds(udtItem.mintPosX + C_Left_To, udtItem.mintPosY, C_Width_Text, 22);
				cntTextBox[intCnt + C_ダミー3].TabIndex = intCnt * 2 + 1;
				cntlbl[intCnt + C_ダミー3].SetBounds(udtItem.mintPosX + C_Left_NmTo, udtItem.mintPosY, C_Width_Nm, 22);

				cntlblTitle[intCnt].Visible = blnUse;
				cntTextBox[intCnt].Visible = cntTextBox[intCnt].Enabled = cntlbl[intCnt].Visible = blnUse;
				// A To box appears only when the item is used and its ToTxt is 1.
				cntTextBox[intCnt + C_ダミー3].Visible = cntTextBox[intCnt + C_ダミー3].Enabled = cntlbl[intCnt + C_ダミー3].Visible = blnTo;
				if (blnUse && mTxtBox == null)
				{
					mTxtBox = cntTextBox[intCnt];
				}
			}
			subコンボボタン(fnc検索項目数());
			sub画面初期化();
		}
		#endregion

		#region sub画面初期化
		//検索条件を画面定義の初期値へ戻し、ファンクションキーを初期状態へ
		private void sub画面初期化()
		{
			for (int intCnt = 1; intCnt <= C_ダミー3; intCnt++)
			{
				// Unused items keep whatever text they already have.
				if (ModMT0214_Main.gudt項目Data[intCnt].mintFlag != 1) continue;

				if (fncGetTable(intCnt, ref ModMT0214_Main.gdtbTable) == intCalender)
				{
					// Integer division by 100 drops the last two digits for the year-month item,
					// and the six digits left are formatted 4/2. Both From and To receive the same
					// date.
					string strDate = intCnt == C_年月 ? Strings.Format(ModMT0214_Main.gintSTART_Date / 100, "0000/00") : Strings.Format(ModMT0214_Main.gintSTART_Date, "0000/00/00");
					cntTextBox[intCnt].Text = strDate;
					cntTextBox[intCnt + C_ダミー3].Text = strDate;
				}
				else
				{
					// Missing From/To attributes were read as 0, so such boxes show "0".
					cntTextBox[intCnt].Text = Conversions.ToString(ModMT0214_Main.gudt項目Data[intCnt].mlngInitFrom);
					cntTextBox[intCnt + C_ダミー3].Text = Conversions.ToString(ModMT0214_Main.gudt項目Data[intCnt].mlngInitTo);
				}
				cntlbl[intCnt].Text = "";
				cntlbl[intCnt + C_ダミー3].Text = "";
			}
			// Mode 5 is the one this form uses to redraw the message line after setting
			// mcntFPstrMsg, so an empty message clears it.
			CntFP.mcntFPstrMsg = "";
			CntFP.cntsubFP_Disp(5);
			subChangeState(0);
			if (mTxtBox != null)
			{
				mTxtBox.Focus();
			}
		}
		#endregion

		#region subFkey_Function
		//ファンクションキーの有効・無効を表示
		private void subFkey_Function()
		{
			// Array.Copy throws if CntFP.mcntFPblnFkey is shorter than the 13 flags.
			Array.Copy(Fkey, CntFP.mcntFPblnFkey, Fkey.Length);
			CntFP.cntsubFP_Disp(1);
		}
		#endregion

		#region subSetSource
		//コンボボタンにマスタのコードと名称をセット (日付項目はカレンダー)
		private void subSetSource(int intKey, int intcboNo)
		{
			// Both lists are cleared first, so items that are not table-backed end with empty
			// combos.
			udt_cboS[intcboNo].Items.Clear();
			udt_cboE[intcboNo].Items.Clear();
			if (fncGetTable(intKey, ref ModMT0214_Main.gdtbTable) == intTable)
			{
				foreach (DataRow row in ModMT0214_Main.gdtbTable.Rows)
				{
					// Each entry is "CD NM" joined by a space; a DBNull column converts to "".
					string strItem = Convert.ToString(row["CD"]) + " " + Convert.ToString(row["NM"]);
					udt_cboS[intcboNo].Items.Add(strItem);
					udt_cboE[intcboNo].Items.Add(strItem);
				}
			}
		}
		#endregion

		#region sub検索条件設定
		//使用する項目の From・To を検索条件へ (To の無い項目は From)
		private void sub検索条件設定()
		{
			for (int intCnt = 1; intCnt <= C_ダミー3; intCnt++)
			{
				if (ModMT0214_Main.gudt項目Data[intCnt].mintFlag == 1)
				{
					ModMT0214_Main.gPara基本[intCnt].strFrom = cntTextBox[intCnt].Text;
					// Items without a To box use From as both ends, giving an exact match (From
					// "5" sends "5" to "5").
					ModMT0214_Main.gPara基本[intCnt].strTo = ModMT0214_Main.gudt項目Data[intCnt].mintToTxtFlag == 1 ? cntTextBox[intCnt + C_ダミー3].Text : cntTextBox[intCnt].Text;
				}
			}
		}
		#endregion

		#region subTextBox_Home_KeyDown
		//Homeキー: 日付項目はカレンダー、コード項目はマスタ検索
		private void subTextBox_Home_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Home) return;

			// The Tag number is mapped by fncChangeTagNo. Numbers above 30 belong to To boxes and
			// are reduced to their item (50 gives item 20).
			int intNo = fncChangeTagNo(Convert.ToInt32(((Control)sender).Tag));
			int intItem = intNo > C_ダミー3 ? intNo - C_ダミー3 : intNo;
			// A calendar item opens the calendar whatever its Home value; other items with Home 0
			// ignore the key.
			if (fncGetTable(intItem, ref ModMT0214_Main.gdtbTable) == intCalender)
			{
				subHomeCalender();
			}
			else if (ModMT0214_Main.gudt項目Data[intItem].mintHome != 0)
			{
				subHome_Key_Down(intItem);
			}
		}
		#endregion

		#region txt20伝票番号_LostFocus
		private void txt20伝票番号From_LostFocus(object sender, System.EventArgs e)
		{
			mblnERR_On = false;
			// This records where focus went, before any Focus call below moves it back.
			mconCONTROL = this.ActiveControl;

			if (!(mblnChk_Cancel || txt20伝票番号From.NnsErrValue))
			{
				if (txt20伝票番号From.Text == "")
				{
					// An emptied From box gets the XML default back, and focus returns to it.
					txt20伝票番号From.Text = Conversions.ToString(ModMT0214_Main.gudt項目Data[C_伝票番号].mlngInitFrom);
					txt20伝票番号From.Focus();
					mblnERR_On = true;
				}
			}
			mblnChk_Cancel = false;
		}

		private void txt20伝票番号To_LostFocus(object sender, System.EventArgs e)
		{
			mblnERR_On = false;
			mconCONTROL = this.ActiveControl;

			if (!(mblnChk_Cancel || txt20伝票番号To.NnsErrValue))
			{
				if (txt20伝票番号To.Text == "")
				{
					// This refill happens before the range check below, so the restored default is
					// what gets compared.
					txt20伝票番号To.Text = Conversions.ToString(ModMT0214_Main.gudt項目Data[C_伝票番号].mlngInitTo);
					txt20伝票番号To.Focus();
					mblnERR_On = true;
				}

				//範囲チェック
				if (string.CompareOrdinal(txt20伝票番号From.Text, txt20伝票番号To.Text) > 0)
				{
					// Reached when From's text sorts after To's character by character, so From
					// "9" and To "10" count as out of range. FncGET_MSG must succeed for the
					// message to change; otherwise the previous text is redisplayed.
					clsCommDB.mclsCommDB objWork = ModMT0214_Main.gobjCommDB;
					if (objWork.FncGET_MSG(16, 16))
					{
						CntFP.mcntFPstrMsg = objWork.mstrMsg_1;
					}
					CntFP.cntsubFP_Disp(5);
					txt20伝票番号To.Focus();
					mblnERR_On = true;
					objWork = null;
				}
				else
				{
					// A valid range clears any earlier message.
					CntFP.mcntFPstrMsg = "";
					CntFP.cntsubFP_Disp(5);
				}
			}
			mblnChk_Cancel = false;
		}
		#endregion
	}
}
