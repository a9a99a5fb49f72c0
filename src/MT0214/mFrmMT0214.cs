/*
 * Handles the form's function keys: key 1 closes the form, key 3 resets the screen, and keys 5 to
 * 8 run a search and then print a subtotal report, print a detail report, write a PDF or write a
 * CSV. A search first writes the radio-button choice to ModMT0214_Main.gintRbnFlag. It then sets
 * sort and retrieval parameters, runs the query through the shared monitor-detail dialog, and
 * copies the results into gdbtMain. The row counts in mdecRec_Cnt decide whether any output step
 * runs. Messages are fetched by number from gobjCommDB and shown through CntFP.cntsubFP_Disp(5).
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.OracleClient;

namespace MT0214
{
	public partial class mFrmMT0214 : System.Windows.Forms.Form
	{
		private void CntFP_cntFkey_Down(int e)
		{
			// The print form is created before the key is checked, but it is only shown and
			// disposed in the branches that print.
			mFrmRptPrint DispFrm = new mFrmRptPrint();
			ModMT0214_Main.gcntFP = this.CntFP;
			// Every key press first clears the progress bar value and the message line, so no text
			// is left over from the previous action.
			this.CntFP.mcntFPintPbar[1] = 0;
			this.CntFP.cntsubFP_Disp(6);
			this.CntFP.mcntFPstrMsg = "";
			this.CntFP.cntsubFP_Disp(5);
			
			//** 終了 **
			if (e == 1) {
				this.Close();
				//** 再検索 **
			} else if (e == 3) {
				sub画面初期化();
                //小計
            } else if (e == 5) {

                // When mblnERR_On is true, message 17 is shown in place of a search, and nothing
                // is printed.
                if (mblnERR_On == true)
                {
                    //エラーメッセージなどがセットされていた場合
                    //メッセージ取得
                    var objCom = ModMT0214_Main.gobjCommDB;

                    if (objCom.FncGET_MSG(17, 17) == true)
                    {
                        this.CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
                    }
                    objCom = null;
                    this.CntFP.cntsubFP_Disp(5);
                }
                else
                {
                    // Only the first checked radio button sets gintRbnFlag. If none is checked,
                    // the previous value stays and fncGet_Exec sorts by it.
                    if (this.rbn1_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 1;
                    }
                    else if (this.rbn2_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 2;
                    }
                    else if (this.rbn3_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 3;
                    }
                    else if (this.rbn4_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 4;
                    }

                    subSearch_Syori();
                    // mdecRec_Cnt is zero when the search failed or found no rows, so the report
                    // dialog is skipped in those cases.
                    if (mdecRec_Cnt > 0)
                    {
                        // gintPrintType is written to the shared module before ShowDialog: 1 for
                        // subtotal here, 2 for the detail key and 3 for PDF.
                        ModMT0214_Main.gintPrintType = 1;
                        //報告書印刷＆閉じる
                        DispFrm.ShowDialog();
                        DispFrm.Dispose();
                        DispFrm = null;
                    }
                }
                //明細当日
            } else if (e == 6) {

                if (mblnERR_On == true)
                {
                    //エラーメッセージなどがセットされていた場合
                    //メッセージ取得
                    var objCom = ModMT0214_Main.gobjCommDB;

                    if (objCom.FncGET_MSG(17, 17) == true)
                    {
                        this.CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
                    }
                    objCom = null;
                    this.CntFP.cntsubFP_Disp(5);
                }
                else
                {
                    if (this.rbn1_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 1;
                    }
                    else if (this.rbn2_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 2;
                    }
                    else if (this.rbn3_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 3;
                    }
                    else if (this.rbn4_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 4;
                    }

                    subSearch_Syori();
                    if (mdecRec_Cnt > 0)
                    {
                        ModMT0214_Main.gintPrintType = 2;
                        //報告書印刷＆閉じる
                        DispFrm.ShowDialog();
                        DispFrm.Dispose();
                        DispFrm = null;
                    }
                }
                //ＰＤＦ出力
            } else if (e == 7) {

                if (mblnERR_On == true)
                {
                    //エラーメッセージなどがセットされていた場合
                    //メッセージ取得
                    var objCom = ModMT0214_Main.gobjCommDB;

                    if (objCom.FncGET_MSG(17, 17) == true)
                    {
                        this.CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
                    }
                    objCom = null;
                    this.CntFP.cntsubFP_Disp(5);
                }
                else
                {
                    if (this.rbn1_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 1;
                    }
                    else if (this.rbn2_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 2;
                    }
                    else if (this.rbn3_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 3;
                    }
                    else if (this.rbn4_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 4;
                    }

                    subSearch_Syori();
                    if (mdecRec_Cnt > 0)
                    {
                        var objCom = ModMT0214_Main.gobjCommDB;

                        // Message 28 is shown while the PDF save step runs, and fncPDFFile_Out
                        // later replaces it with the result message.
                        if (objCom.FncGET_MSG(28, 28) == true)
                        {
                            this.CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
                        }
                        objCom = null;
                        this.CntFP.cntsubFP_Disp(5);

                        // The print dialog opens only when the write status is 0. Any other status
                        // leaves only the error message set by fncPDFFile_Out.
                        if (fncPDFFile_Out() == 0)
                        {
                            ModMT0214_Main.gintPrintType = 3;
                            //報告書印刷＆閉じる
                            DispFrm.ShowDialog();
                            DispFrm.Dispose();
                            DispFrm = null;
                        }
                    }
                    else
                    {
                        //対象データが無い場合
                        this.CntFP.mcntFPstrMsg = "";
                        this.CntFP.cntsubFP_Disp(5);
                    }
                }
            } else if (e == 8) {

                if (mblnERR_On == true)
                {
                    //エラーメッセージなどがセットされていた場合
                    //メッセージ取得
                    var objCom = ModMT0214_Main.gobjCommDB;

                    if (objCom.FncGET_MSG(17, 17) == true)
                    {
                        this.CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
                    }
                    objCom = null;
                    this.CntFP.cntsubFP_Disp(5);
                }
                else
                {
                    if (this.rbn1_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 1;
                    }
                    else if (this.rbn2_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 2;
                    }
                    else if (this.rbn3_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 3;
                    }
                    else if (this.rbn4_1.Checked == true)
                    {
                        ModMT0214_Main.gintRbnFlag = 4;
                    }

                    subSearch_Syori();
                    // CSV output runs only when rows were found. Otherwise the message line is
                    // cleared.
                    if (mdecRec_Cnt > 0)
                    {
                        //ＣＳＶ書出処理

                        subＣＳＶ書出処理();
                    }
                    else
                    {
                        //対象データが無い場合
                        this.CntFP.mcntFPstrMsg = "";
                        this.CntFP.cntsubFP_Disp(5);
                    }
                }
            }
		}
		
		/// <summary>
		/// Runs the search and records its outcome. On success the screen state changes via
		/// subChangeState(1). On failure, which includes zero rows, the record count is forced to 0
		/// so the callers skip output.
		/// </summary>
		private void subSearch_Syori()
		{
			if (fncGet_Exec() == true) {
				subChangeState(1);
			} else {
				mdecRec_Cnt = 0;
			}
		}
		
		private int fncPDFFile_Out()
		{
			//PDF書出し処理
			ModMT0214_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(ModMT0214_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary) + "ＰＤＦ書出し";
            ModMT0214_Main.gobjCommDB.mstrCSV_Write_Path = ModMT0214_Main.gstrIniPDF_PATH;
            ModMT0214_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(ModMT0214_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary) + "_" + ModMT0214_Main.gstrPGMID + ".PDF";
			ModMT0214_Main.gobjCommDB.mstrCSV_Write_Filter = "PDFファイル(*.pdf)|*.PDF";
			ModMT0214_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".PDF";
			ModMT0214_Main.gobjCommDB.pfcCSV_Write_Main();
			
			// Status 0 shows message 29, 1 shows 21, 2 shows 23, and any other value shows 20. The
			// status is returned unchanged to the caller.
			int intChk = ModMT0214_Main.gobjCommDB.mintCSV_Write_Status;
			
			if (intChk == 0) {
				
				var objCom = ModMT0214_Main.gobjCommDB;

				if (objCom.FncGET_MSG(29, 29) == true)
				{
					this.CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
				}
				objCom = null;
				this.CntFP.cntsubFP_Disp(5);
			} else if (intChk == 1) {
				var objCom = ModMT0214_Main.gobjCommDB;

				if (objCom.FncGET_MSG(21, 21) == true)
				{
					this.CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
				}
				this.CntFP.cntsubFP_Disp(5);
				objCom = null;
			} else if (intChk == 2) {
				var objCom = ModMT0214_Main.gobjCommDB;

				if (objCom.FncGET_MSG(23, 23) == true)
				{
					this.CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
				}
				this.CntFP.cntsubFP_Disp(5);
				objCom = null;
			} else {
				var objCom = ModMT0214_Main.gobjCommDB;

				if (objCom.FncGET_MSG(20, 20) == true)
				{
					this.CntFP.mcntFPstrMsg = objCom.mstrMsg_1;
				}
				this.CntFP.cntsubFP_Disp(5);
				objCom = null;
			}
			return intChk;
		}
		
		
		/// <summary>
		/// Runs the detail query through the shared monitor-detail form and loads the results into
		/// gdbtMain. Returns true only when at least one row reached gdbtMain.
		/// </summary>
		private bool fncGet_Exec()
		{
			//** データ取得 **
			mdecRec_Cnt = 0;
			mdecRec_Cnt_M = 0;
			mdecRec_Cnt_T = 0;
			// gdbtMain is cleared so that rows from an earlier search do not mix with the new
			// results.
			ModMT0214_Main.gdbtMain.Clear();
			
			//** 検索条件セット **
			int intRow = 0;
			int i = 0;
			
			Frmモニター明細.mFrmモニター明細 wobjDB = ModMT0214_Main.gFrmモニター明細;
			
			// subPara_new resets the form's parameter arrays. The module fields take these arrays,
			// are adjusted below, and are assigned back before the query runs.
			wobjDB.subPara_new();
			ModMT0214_Main.gPara基本 = wobjDB.gPara基本;
			ModMT0214_Main.gpara取得M = wobjDB.gPara取得M;
			ModMT0214_Main.gpara取得T = wobjDB.gPara取得T;
			
			wobjDB.gintBaraType = 0;
			// Only detail rows are requested (gblnGeT明細 true, gblnGet合計 false), with table C_発注_T
			// and sorting inside the form turned off.
			wobjDB.gintTABLE = C_発注_T;
			wobjDB.gblnGeT明細 = true;
			wobjDB.gblnGet合計 = false;
			wobjDB.gblnFrmDisp = true;
			wobjDB.gblnSort = false;
			
			//ソート順セット
			for (i = 1; i <= mintMax_項目 / 2; i++) {
				ModMT0214_Main.gPara基本[i].intOrderBy = ModMT0214_Main.gudt項目Data[i].mintOrder;
			}
			// The radio flag overrides the first four sort keys. Items 3, 1 and C_伝票番号 always come
			// first, and the fourth key is item 6, 7, 16 or 17 for flags 1 to 4. Any other flag
			// keeps the loop's order.
			if (ModMT0214_Main.gintRbnFlag == 1) 
                {
                    ModMT0214_Main.gPara基本[3].intOrderBy = 1;
                    ModMT0214_Main.gPara基本[1].intOrderBy = 2;
                    ModMT0214_Main.gPara基本[C_伝票番号].intOrderBy = 3;
                    ModMT0214_Main.gPara基本[6].intOrderBy = 4;
				
			} else if (ModMT0214_Main.gintRbnFlag == 2) {
                ModMT0214_Main.gPara基本[3].intOrderBy = 1;
                ModMT0214_Main.gPara基本[1].intOrderBy = 2;
                ModMT0214_Main.gPara基本[C_伝票番号].intOrderBy = 3;
                ModMT0214_Main.gPara基本[7].intOrderBy = 4;
				
			} else if (ModMT0214_Main.gintRbnFlag == 3) {
                ModMT0214_Main.gPara基本[3].intOrderBy = 1;
                ModMT0214_Main.gPara基本[1].intOrderBy = 2;
                ModMT0214_Main.gPara基本[C_伝票番号].intOrderBy = 3;
                ModMT0214_Main.gPara基本[16].intOrderBy = 4;
            } else if (ModMT0214_Main.gintRbnFlag == 4) {
                ModMT0214_Main.gPara基本[3].intOrderBy = 1;
                ModMT0214_Main.gPara基本[1].intOrderBy = 2;
                ModMT0214_Main.gPara基本[C_伝票番号].intOrderBy = 3;
                ModMT0214_Main.gPara基本[17].intOrderBy = 4;
			}

            // Search conditions are set after the sort keys and before the retrieval flags below.
            sub検索条件設定();
            // From item 2 up to mintMax_項目, each item is fetched from the M side and not from the
            // T side. Item 1 keeps whatever subPara_new set.
            for (intRow = 2; intRow <= mintMax_項目; intRow++)
            {
				ModMT0214_Main.gpara取得M[intRow].blnGetFlag = true;
				ModMT0214_Main.gpara取得T[intRow].blnGetFlag = false;
			}
			
			//** 検索条件Set **
			wobjDB.gPara基本 = ModMT0214_Main.gPara基本;
			wobjDB.gPara取得M = ModMT0214_Main.gpara取得M;
			wobjDB.gPara取得T = ModMT0214_Main.gpara取得T;
			
			//SQL実行
			wobjDB.ShowDialog();
			// The dialog runs modally, so the output tables and row counts are read only after it
			// closes.
			ModMT0214_Main.gDBTableM = wobjDB.gdtbOutTableM;
			ModMT0214_Main.gDBTableT = wobjDB.gdtbOutTableT;
			mdecRec_Cnt_M = wobjDB.gintRowCoM;
			mdecRec_Cnt_T = wobjDB.gintRowCoT;
			// mdecRec_Cnt is the sum of the M and T counts. mdecRec_Cnt_M is then replaced by the
			// row count of gdbtMain once the conversion is done.
			mdecRec_Cnt = wobjDB.gintRowCoM + wobjDB.gintRowCoT;
			
			//Mデータへ
			subdtbData_To_dtbMain_Syori();
			
			mdecRec_Cnt_M = ModMT0214_Main.gdbtMain.Rows.Count;
			
			wobjDB = null;
			
			this.Refresh();

            if (mdecRec_Cnt_M >= 0)
            {
                // With zero rows, message 15 appears in a message box, focus moves to mTxtBox and
                // the result is false.
                if (mdecRec_Cnt_M == 0)
                    {
						
						//対象データがありません
						var objCom = ModMT0214_Main.gobjCommDB;

                        if (objCom.FncGET_MSG(15, 15) == true)
                        {
							Interaction.MsgBox(objCom.mstrMsg_1, MsgBoxStyle.OkOnly, null);
						}
						objCom = null;
						mTxtBox.Focus();
						return false;
					}
				return true;
			}

			return false;
		}
	}
} //end of root namespace
