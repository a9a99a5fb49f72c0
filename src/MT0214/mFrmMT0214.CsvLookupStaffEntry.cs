/*
 * Handles the form's function-key state, CSV export of gdbtMain, the master search dialog, the
 * staff code check and the LostFocus checks on the date, time, store and major-category fields.
 * The CSV path runs subＣＳＶ書出処理, then the file step in gobjCommDB, then fncCSV_Write_Head (which
 * calls fncCSV_Write_Title), then fncCSV_Write_Item. The search and LostFocus code share form
 * fields: subHome_Key_Down sets mblnChk_Cancel so that LostFocus handlers skip their checks, and
 * it leaves the chosen code and name in mstrCd/mstrNm with mintHomeFlag = 1. The handler of the
 * next focus change copies them into its field. Every handler clears mblnChk_Cancel and sets
 * mblnERR_On when it finds an error or fills a default.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Windows.Forms;

namespace MT0214
{

	public partial class mFrmMT0214 : System.Windows.Forms.Form
	{

		//ファンクションキー状態切替
		private void subChangeState(int mode)
		{
			// A mode of 0 turns Fkey[3] off, and any other mode turns it on.
			if (mode == 0)
			{
				Fkey[3] = false;
			}
			else
			{
				Fkey[3] = true;
			}

			// Keys 5 to 8 are on while mbln有効[0] is false and off while it is true.
			if (!mbln有効[0])
			{
				Fkey[5] = true;
				Fkey[6] = true;
				Fkey[7] = true;
				Fkey[8] = true;
			}
			else
			{
				Fkey[5] = false;
				Fkey[6] = false;
				Fkey[7] = false;
				Fkey[8] = false;
			}
			// Called only after every flag has been set, so the keys are applied in one step.
			subFkey_Function();
		}

		//ＣＳＶ書出し
		private void subＣＳＶ書出処理()
		{
			int intStatus;

			clsCommDB.mclsCommDB objWork = ModMT0214_Main.gobjCommDB;
			// Message 26 goes to the function panel before the save dialog opens.
			if (objWork.FncGET_MSG(26, 26))
			{
				CntFP.mcntFPstrMsg = objWork.mstrMsg_1;
			}
			objWork = null;
			CntFP.cntsubFP_Disp(5);

			ModMT0214_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(ModMT0214_Main.gHeaderTitle, "\u3000", "", 1, -1, CompareMethod.Binary) + "ＣＳＶ書出し";
			// When gintIniCSV_WRITE_Last is 1, the dialog starts at the folder of the last export.
			// Otherwise it starts at the configured folder.
			if (ModMT0214_Main.gintIniCSV_WRITE_Last == 1)
			{
				ModMT0214_Main.gobjCommDB.mstrCSV_Write_Path = ModMT0214_Main.gstrIniCSV_WRITE_PATHLast;
			}
			else
			{
				ModMT0214_Main.gobjCommDB.mstrCSV_Write_Path = ModMT0214_Main.gstrIniCSV_WRITE_PATH;
			}
			ModMT0214_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(ModMT0214_Main.gHeaderTitle, "\u3000", "", 1, -1, CompareMethod.Binary) + "_" + ModMT0214_Main.gstrPGMID + ".csv";
			ModMT0214_Main.gobjCommDB.mstrCSV_Write_Filter = "CSVファイル(*.csv)|*.CSV";
			ModMT0214_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".CSV";
			ModMT0214_Main.gobjCommDB.pfcCSV_Write_Main();

			// Status 0 goes on to write. Status 1 shows message 21, status 2 shows message 22, and
			// any other value shows message 20.
			intStatus = ModMT0214_Main.gobjCommDB.mintCSV_Write_Status;

			if (intStatus == 0)
			{
				if (fncCSV_Write_Head())
				{
					if (fncCSV_Write_Item())
					{
						clsCommDB.mclsCommDB objOk = ModMT0214_Main.gobjCommDB;
						if (objOk.FncGET_MSG(27, 27))
						{
							CntFP.mcntFPstrMsg = objOk.mstrMsg_1;
						}
						objOk = null;
						CntFP.cntsubFP_Disp(5);
						// The folder is saved as the last path only after the header, title and
						// all rows have been written.
						ModMT0214_Main.gstrIniCSV_WRITE_PATHLast = ModMT0214_Main.gobjCommDB.mstrCSV_Write_Path;
					}
				}
			}
			else if (intStatus == 1)
			{
				clsCommDB.mclsCommDB objCancel = ModMT0214_Main.gobjCommDB;
				if (objCancel.FncGET_MSG(21, 21))
				{
					CntFP.mcntFPstrMsg = objCancel.mstrMsg_1;
				}
				CntFP.cntsubFP_Disp(5);
				objCancel = null;
			}
			else if (intStatus == 2)
			{
				clsCommDB.mclsCommDB objOpenErr = ModMT0214_Main.gobjCommDB;
				if (objOpenErr.FncGET_MSG(22, 22))
				{
					CntFP.mcntFPstrMsg = objOpenErr.mstrMsg_1;
				}
				CntFP.cntsubFP_Disp(5);
				objOpenErr = null;
			}
			else
			{
				clsCommDB.mclsCommDB objErr = ModMT0214_Main.gobjCommDB;
				if (objErr.FncGET_MSG(20, 20))
				{
					CntFP.mcntFPstrMsg = objErr.mstrMsg_1;
				}
				CntFP.cntsubFP_Disp(5);
				objErr = null;
			}
		}

		//ＣＳＶヘッダー出力
		private bool fncCSV_Write_Head()
		{
			bool blnResult;
			// The header line ends in its own CRLF, and it is the only write that passes false as
			// the second argument.
			string strHead = Strings.Replace(ModMT0214_Main.gHeaderTitle, "\u3000", "", 1, -1, CompareMethod.Binary) + "(" + ModMT0214_Main.gstrPGMID + ")\r\n";

			// The result is true only if both the header and the title line are written. On a
			// failed header write, message 20 appears in a message box.
			if (ModMT0214_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0214_Main.gstrPGMID, false, strHead))
			{
				if (fncCSV_Write_Title())
				{
					blnResult = true;
				}
				else
				{
					blnResult = false;
				}
			}
			else
			{
				clsCommDB.mclsCommDB objWork = ModMT0214_Main.gobjCommDB;
				if (objWork.FncGET_MSG(20, 20))
				{
					Interaction.MsgBox(objWork.mstrMsg_1, MsgBoxStyle.OkOnly, null);
				}
				objWork = null;
				blnResult = false;
			}
			return blnResult;
		}

		//ＣＳＶタイトル出力
		private bool fncCSV_Write_Title()
		{
			bool blnResult;
			// These nine column titles must keep the same order as the fields joined in
			// fncCSV_Write_Item.
			string strTitle = "店舗,";
			strTitle += "店舗名称,";
			strTitle += "仕入先,";
			strTitle += "仕入先名,";
			strTitle += "EOS基本料金,";
			strTitle += "処理料,";
			strTitle += "件数,";
			strTitle += "合計,";
			strTitle += "請求額";

			if (ModMT0214_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0214_Main.gstrPGMID, true, strTitle))
			{
				blnResult = true;
			}
			else
			{
				clsCommDB.mclsCommDB objWork = ModMT0214_Main.gobjCommDB;
				if (objWork.FncGET_MSG(20, 20))
				{
					Interaction.MsgBox(objWork.mstrMsg_1, MsgBoxStyle.OkOnly, null);
				}
				objWork = null;
				blnResult = false;
			}
			return blnResult;
		}

		//ＣＳＶ明細出力
		private bool fncCSV_Write_Item()
		{
			bool blnResult;
			int intCount;
			string strLine = null;

			intCount = 0;
			// The progress bar takes the row count as its total, and the counter is raised before
			// each row. With 3 rows it shows 1/3, 2/3 and 3/3.
			CntFP.mcntFPintPbar[0] = ModMT0214_Main.gdbtMain.Rows.Count;
			CntFP.mcntFPintPbar[1] = intCount;
			blnResult = true;

			foreach (DataRow row in ModMT0214_Main.gdbtMain.Rows)
			{
				intCount = intCount + 1;
				CntFP.mcntFPintPbar[1] = intCount;
				CntFP.cntsubFP_Disp(6);

				strLine = "";
				// Code and amount columns go through ToInteger before being written, so a stored
				// value such as 00042 or 42.0 is written as 42.
				strLine = strLine + Conversions.ToString(Conversions.ToInteger(row["TENPO"])) + ",";
				strLine = strLine + Conversions.ToString(row["TENPONM"]) + ",";
				strLine = strLine + Conversions.ToString(Conversions.ToInteger(row["SIIRE"])) + ",";
				strLine = strLine + Conversions.ToString(row["SIIRENM"]) + ",";
				strLine = strLine + Conversions.ToString(Conversions.ToInteger(row["EOSTESU1"])) + ",";
				strLine = strLine + Conversions.ToString(Conversions.ToInteger(row["EOSTESU2"])) + ",";
				strLine = strLine + Conversions.ToString(Conversions.ToInteger(row["KENSU"])) + ",";
				strLine = strLine + Conversions.ToString(Conversions.ToInteger(row["GOUKEI"])) + ",";
				strLine += Conversions.ToString(Conversions.ToInteger(row["SEIKYU"]));

				// The first failed write shows message 20, ends the loop and returns false. Rows
				// after it are not attempted.
				if (!ModMT0214_Main.gobjCommDB.pfcCSV_Write_Item(ModMT0214_Main.gstrPGMID, true, strLine))
				{
					clsCommDB.mclsCommDB objWork = ModMT0214_Main.gobjCommDB;
					if (objWork.FncGET_MSG(20, 20))
					{
						Interaction.MsgBox(objWork.mstrMsg_1, MsgBoxStyle.OkOnly, null);
					}
					objWork = null;
					blnResult = false;
					break;
				}
			}
			return blnResult;
		}

		//マスタ検索画面表示
		private void subHome_Key_Down(int intTag)
		{
			// The master to search comes from the mintHome setting of the field whose tag was
			// passed in. The old result and flag are cleared first, so a cancelled search leaves
			// nothing for LostFocus to take.
			int intMaster = ModMT0214_Main.gudt項目Data[intTag].mintHome;
			mstrCd = "";
			mstrNm = "";
			mintHomeFlag = 0;

			frmMASTER_GET.mfrmMASTER_GET frmGet = ModMT0214_Main.gFrmMs_Get;

			// For master 4, when field 3 is active with a To box, the store range is passed only
			// if From and To are equal. Without a To box, the From value is used for both ends.
			if (intMaster == 4)
			{
				if (ModMT0214_Main.gudt項目Data[3].mintFlag == 1)
				{
					if (ModMT0214_Main.gudt項目Data[3].mintToTxtFlag == 1)
					{
						if (string.CompareOrdinal(txt3店舗From.Text, txt3店舗To.Text) == 0)
						{
							frmGet.mlngInCond1_From = Conversions.ToLong(txt3店舗From.Text);
							frmGet.mlngInCond1_To = Conversions.ToLong(txt3店舗To.Text);
						}
					}
					else
					{
						frmGet.mlngInCond1_From = Conversions.ToLong(txt3店舗From.Text);
						frmGet.mlngInCond1_To = Conversions.ToLong(txt3店舗From.Text);
					}
				}
			}
			else if (intMaster == C_商品)
			{
				if (ModMT0214_Main.gudt項目Data[3].mintFlag == 1)
				{
					if (ModMT0214_Main.gudt項目Data[3].mintToTxtFlag == 1)
					{
						if (string.CompareOrdinal(txt10商品From.Text, txt10商品To.Text) == 0)
						{
							frmGet.mlngInCond1_From = Conversions.ToLong(txt3店舗From.Text);
							frmGet.mlngInCond1_To = Conversions.ToLong(txt3店舗To.Text);
						}
					}
					else
					{
						frmGet.mlngInCond1_From = Conversions.ToLong(txt3店舗From.Text);
						frmGet.mlngInCond1_To = Conversions.ToLong(txt3店舗From.Text);
					}
				}
			}
			else
			{
				// In the two branches above, mblnInCond1_Flag and mstrInCond1_Name keep whatever
				// values the shared gFrmMs_Get instance already had.
				frmGet.mblnInCond1_Flag = false;
				frmGet.mstrInCond1_Name = "";
				frmGet.mlngInCond1_From = 0L;
				frmGet.mlngInCond1_To = 0L;
			}

			frmGet.mblnInCond2_Flag = false;
			frmGet.mstrInCond2_Name = "";
			frmGet.mlngInCond2_From = 0L;
			frmGet.mlngInCond2_To = 0L;
			frmGet.mintInMaster = intMaster;
			frmGet.mintInKaisya = ModMT0214_Main.gintIni会社;

			// This is set before the dialog opens, so a LostFocus that runs while the dialog has
			// focus skips its checks.
			mblnChk_Cancel = true;

			if (frmGet.mblnInCond1_Flag)
			{
				// The dialog is 500 high with one condition and 525 with two.
				frmGet.Height = 500;
				if (frmGet.mblnInCond2_Flag)
				{
					frmGet.Height = 525;
				}
			}

			frmGet.ShowDialog();

			if (frmGet.mblnOutFlag)
			{
				string strFormat = null;
				// The format depends on the master number. The patterns have no leading zeros and
				// only make sure at least one digit is shown, so code 0 gives "0" and 123 gives
				// "123". A master number missing from this list leaves strFormat null, and the
				// result is dropped.
				switch (frmGet.mintInMaster)
				{
					case 3:
					case 14:
						strFormat = "####0";
						break;
					case 4:
					case 5:
					case 6:
					case 7:
					case 23:
						strFormat = "###0";
						break;
					case 8:
						strFormat = "#####0";
						break;
					case 9:
						strFormat = "########0";
						break;
					case 10:
					case 22:
						strFormat = "############0";
						break;
				}
				if (strFormat != null)
				{
					mintHomeFlag = 1;
					mstrCd = Strings.Format(frmGet.mlngOutCD, strFormat);
					mstrNm = ModMT0214_Main.gFrmMs_Get.mstrOutNM;
					// Moving focus on fires LostFocus on the current field. That handler sees
					// mintHomeFlag = 1 and copies mstrCd and mstrNm into its text box and label.
					this.SelectNextControl(this.ActiveControl, true, true, true, true);
				}
			}
			else if (intTag == 0)
			{
				subFkey_Function();
			}

			frmGet = null;
		}

		//担当者チェック
		private void subTANTO_Get(bool blnCheck)
		{
			// The error flag is set first, so it stays on unless subTANTO_OK runs.
			mblnERR_On = true;

			if (!mblnChk_Cancel)
			{
				bool blnTanto;
				// The staff code is read from slot 8 of the header panel and checked against the
				// current company.
				long lngTANTO = Conversions.ToLong(CntHP.mcntHP_NAME[8]);
				ModMT0214_Main.gobjTanto.mintKAISYA = ModMT0214_Main.gintIni会社;
				ModMT0214_Main.gobjTanto.mlngCD = lngTANTO;
				blnTanto = ModMT0214_Main.gobjTanto.fncTANTO_Check();

				if (blnTanto)
				{
					// The password is skipped when blnCheck is false or the staff member's stored
					// password is 0. Otherwise the number entered in the dialog must equal the
					// stored one.
					if (!blnCheck)
					{
						subTANTO_OK(lngTANTO);
					}
					else if (ModMT0214_Main.gobjTanto.mintPassWord == 0)
					{
						subTANTO_OK(lngTANTO);
					}
					else
					{
						ModMT0214_Main.gobjPassWord.ShowDialog();
						if (ModMT0214_Main.gobjTanto.mintPassWord == ModMT0214_Main.gobjPassWord.mintPassWord)
						{
							subTANTO_OK(lngTANTO);
						}
						else
						{
							// A wrong password shows message 31 and opens the staff search again.
							clsCommDB.mclsCommDB objWork = ModMT0214_Main.gobjCommDB;
							if (objWork.FncGET_MSG(31, 31))
							{
								Interaction.MsgBox(objWork.mstrMsg_1, MsgBoxStyle.OkOnly, null);
							}
							objWork = null;
							mblnERR_On = true;
							subHome_Key_Down(0);
						}
					}
				}
				else
				{
					// An unknown code puts message 87 in the name slot (9) of the header and opens
					// the search again.
					clsCommDB.mclsCommDB objCmnWork = ModMT0214_Main.gobjCommDB;
					if (objCmnWork.FncGET_MSG(87, 87))
					{
						CntHP.mcntHP_NAME[9] = objCmnWork.mstrMsg_1;
					}
					objCmnWork = null;
					mblnERR_On = true;
					subHome_Key_Down(0);
				}
			}

			// The header is redrawn and the cancel flag is cleared even when the check was
			// skipped.
			CntHP.mcntHP_Disp();
			mblnChk_Cancel = false;
		}

		//担当者確定
		private void subTANTO_OK(long lngTANTO)
		{
			// The code is zero-padded to five digits, so 42 becomes "00042". It and the staff
			// level are stored as the session staff before the screen fields are set up.
			CntHP.mcntHP_NAME[8] = Strings.Format(lngTANTO, "00000");
			CntHP.mcntHP_NAME[9] = ModMT0214_Main.gobjTanto.mstrTANTO_Name;
			ModMT0214_Main.glngIni担当者 = lngTANTO;
			ModMT0214_Main.gintIni担当Level = ModMT0214_Main.gobjTanto.mintLevel;
			mblnERR_On = false;
			sub画面項目セット処理();
		}

		private void txt1日付From_LostFocus(object sender, System.EventArgs e)
		{
			mblnERR_On = false;
			mconCONTROL = this.ActiveControl;

			if (!(mblnChk_Cancel || txt1日付From.NnsErrValue))
			{
				// An empty From date is filled with gintSTART_Date in "0000/00/00" form, so
				// 12345678 shows as "1234/56/78". Focus stays on the field.
				if (txt1日付From.Text == "")
				{
					txt1日付From.Text = Strings.Format(ModMT0214_Main.gintSTART_Date, "0000/00/00");
					txt1日付From.Focus();
					mblnERR_On = true;
				}
			}
			mblnChk_Cancel = false;
		}

		private void txt1日付To_LostFocus(object sender, System.EventArgs e)
		{
			mblnERR_On = false;
			mconCONTROL = this.ActiveControl;

			if (!(mblnChk_Cancel || txt1日付To.NnsErrValue))
			{
				if (txt1日付To.Text == "")
				{
					txt1日付To.Text = Strings.Format(ModMT0214_Main.gintSTART_Date, "0000/00/00");
					txt1日付To.Focus();
					mblnERR_On = true;
				}

				//範囲チェック
				if (string.CompareOrdinal(txt1日付From.Text, txt1日付To.Text) > 0)
				{
					clsCommDB.mclsCommDB objWork = ModMT0214_Main.gobjCommDB;
					if (objWork.FncGET_MSG(16, 16))
					{
						CntFP.mcntFPstrMsg = objWork.mstrMsg_1;
					}
					CntFP.cntsubFP_Disp(5);
					txt1日付To.Focus();
					mblnERR_On = true;
					objWork = null;
				}
				else
				{
					CntFP.mcntFPstrMsg = "";
					CntFP.cntsubFP_Disp(5);
				}
			}
			mblnChk_Cancel = false;
		}

		private void txt2時間From_LostFocus(object sender, System.EventArgs e)
		{
			mblnERR_On = false;
			mconCONTROL = this.ActiveControl;

			if (!(mblnChk_Cancel || txt2時間From.NnsErrValue))
			{
				if (txt2時間From.Text == "")
				{
					// The first four digits of gintSTART_Time become HH:MM, so 123456 gives "1234"
					// and shows as "12:34".
					txt2時間From.Text = Strings.Format(Conversions.ToInteger(Strings.Mid(Conversions.ToString(ModMT0214_Main.gintSTART_Time), 1, 4)), "00:00");
					txt2時間From.Focus();
					mblnERR_On = true;
				}
			}
			mblnChk_Cancel = false;
		}

		private void txt2時間To_LostFocus(object sender, System.EventArgs e)
		{
			mblnERR_On = false;
			mconCONTROL = this.ActiveControl;

			if (!(mblnChk_Cancel || txt2時間To.NnsErrValue))
			{
				if (txt2時間To.Text == "")
				{
					txt2時間To.Text = Strings.Format(Conversions.ToInteger(Strings.Mid(Conversions.ToString(ModMT0214_Main.gintSTART_Time), 1, 4)), "00:00");
					txt2時間To.Focus();
					mblnERR_On = true;
				}

				//範囲チェック
				if (string.CompareOrdinal(txt2時間From.Text, txt2時間To.Text) > 0)
				{
					clsCommDB.mclsCommDB objWork = ModMT0214_Main.gobjCommDB;
					if (objWork.FncGET_MSG(16, 16))
					{
						CntFP.mcntFPstrMsg = objWork.mstrMsg_1;
					}
					CntFP.cntsubFP_Disp(5);
					txt2時間To.Focus();
					mblnERR_On = true;
					objWork = null;
				}
				else
				{
					CntFP.mcntFPstrMsg = "";
					CntFP.cntsubFP_Disp(5);
				}
			}
			mblnChk_Cancel = false;
		}

		private void txt3店舗From_LostFocus(object sender, System.EventArgs e)
		{
			int intCd;
			object[] objKey = new object[1];

			mblnERR_On = false;
			mconCONTROL = this.ActiveControl;

			// If a master search just returned, its code and name are used as they are and no
			// check is run.
			if (mintHomeFlag == 1)
			{
				txt3店舗From.Text = mstrCd;
				lbl3店舗NmFrom.Text = mstrNm;
				mintHomeFlag = 0;
			}
			else if (!(mblnChk_Cancel || txt3店舗From.NnsErrValue))
			{
				if (txt3店舗From.Text == "")
				{
					// An empty field gets field 3's initial From value and keeps focus.
					txt3店舗From.Text = Conversions.ToString(ModMT0214_Main.gudt項目Data[3].mlngInitFrom);
					txt3店舗From.Focus();
					mblnERR_On = true;
				}
				else
				{
					// Only the first five characters are used as the key. Rows.Find requires
					// gdtbTenpo to have a primary key on that single column. A code that is not
					// found leaves the name label blank.
					intCd = Conversions.ToInteger(Strings.Mid(txt3店舗From.Text, 1, 5));
					objKey[0] = intCd;
					DataRow row = ModMT0214_Main.gdtbTenpo.Rows.Find(objKey);
					if (row == null)
					{
						lbl3店舗NmFrom.Text = "";
						if (txt3店舗From.Text == "0")
						{
							lbl3店舗NmFrom.Text = "";
						}
					}
					else
					{
						lbl3店舗NmFrom.Text = row["NM"].ToString();
					}
				}
			}
			mblnChk_Cancel = false;
		}

		private void txt3店舗To_LostFocus(object sender, System.EventArgs e)
		{
			int intCd;
			object[] objKey = new object[1];

			mblnERR_On = false;
			mconCONTROL = this.ActiveControl;

			if (mintHomeFlag == 1)
			{
				txt3店舗To.Text = mstrCd;
				lbl3店舗NmTo.Text = mstrNm;
				mintHomeFlag = 0;
			}
			else if (!(mblnChk_Cancel || txt3店舗To.NnsErrValue))
			{
				if (txt3店舗To.Text == "")
				{
					txt3店舗To.Text = Conversions.ToString(ModMT0214_Main.gudt項目Data[3].mlngInitTo);
					txt3店舗To.Focus();
					mblnERR_On = true;
				}
				else
				{
					intCd = Conversions.ToInteger(Strings.Mid(txt3店舗To.Text, 1, 5));
					objKey[0] = intCd;
					DataRow row = ModMT0214_Main.gdtbTenpo.Rows.Find(objKey);
					if (row == null)
					{
						lbl3店舗NmTo.Text = "";
						if (txt3店舗To.Text == "99999")
						{
							lbl3店舗NmTo.Text = "";
						}
					}
					else
					{
						lbl3店舗NmTo.Text = row["NM"].ToString();
					}
				}
			}

			//範囲チェック
			if (!(mblnChk_Cancel || txt3店舗To.NnsErrValue) && Conversions.ToLong(txt3店舗From.Text) > Conversions.ToLong(txt3店舗To.Text))
			{
				clsCommDB.mclsCommDB objWork = ModMT0214_Main.gobjCommDB;
				if (objWork.FncGET_MSG(16, 16))
				{
					CntFP.mcntFPstrMsg = objWork.mstrMsg_1;
				}
				CntFP.cntsubFP_Disp(5);
				txt3店舗To.Focus();
				mblnERR_On = true;
				objWork = null;
			}
			else
			{
				CntFP.mcntFPstrMsg = "";
				CntFP.cntsubFP_Disp(5);
			}
			mblnChk_Cancel = false;
		}

		private void txt4大分類From_LostFocus(object sender, System.EventArgs e)
		{
			int intCd;
			object[] objKey = new object[1];

			mblnERR_On = false;
			mconCONTROL = this.ActiveControl;

			if (mintHomeFlag == 1)
			{
				txt4大分類From.Text = mstrCd;
				lbl4大分類NmFrom.Text = mstrNm;
				mintHomeFlag = 0;
			}
			else if (!(mblnChk_Cancel || txt4大分類From.NnsErrValue))
			{
				if (txt4大分類From.Text == "")
				{
					txt4大分類From.Text = Conversions.ToString(ModMT0214_Main.gudt項目Data[4].mlngInitFrom);
					txt4大分類From.Focus();
					mblnERR_On = true;
				}
				else
				{
					// The major-category code uses its first four characters as the key and looks
					// it up in gdtbDbnri. An empty field gets field 4's initial From value.
					intCd = Conversions.ToInteger(Strings.Mid(txt4大分類From.Text, 1, 4));
					objKey[0] = intCd;
					DataRow row = ModMT0214_Main.gdtbDbnri.Rows.Find(objKey);
					if (row == null)
					{
						lbl4大分類NmFrom.Text = "";
						if (txt4大分類From.Text == "0")
						{
							lbl4大分類NmFrom.Text = "";
						}
					}
					else
					{
						lbl4大分類NmFrom.Text = row["NM"].ToString();
					}
				}
			}
			mblnChk_Cancel = false;
		}
	}

}
